using System;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Constants;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A PCR radio beside the DMR system it is on: a row of the PCR system grid.
    /// </summary>
    public class PCRSystem : EntityWrapper<PCRRadioSystemSummary>
    {
        public PCRSystem()
            : this(new PCRRadioSystemSummary())
        {
        }

        /// <summary>
        /// A null summary is replaced by an empty one, so the wrapped summary is never null.
        /// </summary>
        public PCRSystem(PCRRadioSystemSummary summary)
            : base(summary ?? new PCRRadioSystemSummary())
        {
        }

        private PCRRadioSystemSummary Summary
        {
            get { return Entity; }
        }

        public PCRRadioSystemSummary GetRawObject()
        {
            return Entity;
        }

        /// <summary>
        /// The summary's own ID; RadioID names the radio.
        /// </summary>
        public override Guid? ID
        {
            get { return ((IEntity)Summary).Uuid; }
            set { ((IEntity)Summary).Uuid = value ?? Guid.Empty; }
        }

        public Guid? RadioID
        {
            get { return Summary.RadioUuid; }
            set
            {
                if (value != Summary.RadioUuid)
                {
                    Summary.RadioUuid = value;
                    RaisePropertyChanged(() => RadioID);
                }
            }
        }

        public string DeviceID
        {
            get { return Summary.DeviceID; }
            set
            {
                if (value != Summary.DeviceID)
                {
                    Summary.DeviceID = value;
                    RaisePropertyChanged(() => DeviceID);
                }
            }
        }

        public string DMR3AuthenticationKey
        {
            get { return Summary.DMR3AuthenticationKey; }
            set
            {
                if (value != Summary.DMR3AuthenticationKey)
                {
                    Summary.DMR3AuthenticationKey = value;
                    RaisePropertyChanged(() => DMR3AuthenticationKey);
                }
            }
        }

        public int? RedundancyGroupIdIndex
        {
            get { return Summary.RedundancyGroupIdIndex; }
            set
            {
                if (value != Summary.RedundancyGroupIdIndex)
                {
                    Summary.RedundancyGroupIdIndex = value;
                    RaisePropertyChanged(() => RedundancyGroupIdIndex);
                }
            }
        }

        public DMR3FNEType? DMR3FNEType
        {
            get { return Summary.DMR3FNEType; }
            set
            {
                if (value != Summary.DMR3FNEType)
                {
                    Summary.DMR3FNEType = value;
                    RaisePropertyChanged(() => DMR3FNEType);
                }
            }
        }

        public JobStatus? JobStatus
        {
            get { return Summary.JobStatus; }
            set
            {
                if (value != Summary.JobStatus)
                {
                    Summary.JobStatus = value;
                    RaisePropertyChanged(() => JobStatus);
                }
            }
        }

        /// <summary>
        /// The radio's product family, by which the system validators choose their rules.
        /// </summary>
        public ProductFamily? productFamily
        {
            get { return Summary.ProductFamily; }
            set
            {
                if (value != Summary.ProductFamily)
                {
                    Summary.ProductFamily = value;
                    RaisePropertyChanged(() => productFamily);
                }
            }
        }

        public string DeviceIDError { get; set; }

        public string DMR3AuthenticationKeyError { get; set; }

        public string RedundancyGroupIdError { get; set; }

        public string DeviceIDMask { get; set; }

        public string DeviceIDRangeToolTip { get; set; }

        public bool IsRadioIDEditable { get; set; }

        public bool IsDMR3AuthenticationKeyEditable { get; set; }

        public ValueEditType RedundancyGroupIdEditType { get; set; }
    }
}
