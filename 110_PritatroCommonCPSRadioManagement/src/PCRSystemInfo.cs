using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A PCR system with the count of radios on it.
    /// </summary>
    public class PCRSystemInfo : EntityWrapper<PCRSystemInfoSummary>
    {
        public PCRSystemInfo()
            : this(new PCRSystemInfoSummary())
        {
        }

        /// <summary>
        /// A null summary is replaced by an empty one, so the wrapped summary is never null.
        /// </summary>
        public PCRSystemInfo(PCRSystemInfoSummary summary)
            : base(summary ?? new PCRSystemInfoSummary())
        {
        }

        private PCRSystemInfoSummary Summary
        {
            get { return Entity; }
        }

        public PCRSystemInfoSummary GetRawObject()
        {
            return Entity;
        }

        public string SystemId
        {
            get { return Summary.SystemId; }
            set
            {
                if (value != Summary.SystemId)
                {
                    Summary.SystemId = value;
                    RaisePropertyChanged(() => SystemId);
                }
            }
        }

        public string DMR3SystemAlias
        {
            get { return Summary.DMR3SystemAlias; }
            set
            {
                if (value != Summary.DMR3SystemAlias)
                {
                    Summary.DMR3SystemAlias = value;
                    RaisePropertyChanged(() => DMR3SystemAlias);
                }
            }
        }

        public PcrSystemSubType? SubSystemType
        {
            get { return Summary.SubSystemType; }
            set
            {
                if (value != Summary.SubSystemType)
                {
                    Summary.SubSystemType = value;
                    RaisePropertyChanged(() => SubSystemType);
                }
            }
        }
    }
}
