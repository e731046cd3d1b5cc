using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A SAC record of a PCR system.
    /// </summary>
    public class PCRManageSystemSACInfo : EntityWrapper<SACRecordSummary>
    {
        public PCRManageSystemSACInfo()
            : this(new SACRecordSummary())
        {
        }

        /// <summary>
        /// A null record is replaced by an empty one, so the wrapped record is never null.
        /// </summary>
        public PCRManageSystemSACInfo(SACRecordSummary record)
            : base(record ?? new SACRecordSummary())
        {
        }

        public SACRecordSummary GetRawObject()
        {
            return Entity;
        }

        public Guid? SystemUuid
        {
            get { return Entity.SystemUuid; }
            set
            {
                if (value != Entity.SystemUuid)
                {
                    Entity.SystemUuid = value;
                    RaisePropertyChanged(() => SystemUuid);
                }
            }
        }

        public Guid? RadioUuid
        {
            get { return Entity.RadioUuid; }
            set
            {
                if (value != Entity.RadioUuid)
                {
                    Entity.RadioUuid = value;
                    RaisePropertyChanged(() => RadioUuid);
                }
            }
        }
    }
}
