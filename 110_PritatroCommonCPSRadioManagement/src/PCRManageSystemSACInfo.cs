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

        public int? DeviceID
        {
            get { return Entity.DeviceID; }
            set
            {
                if (value != Entity.DeviceID)
                {
                    Entity.DeviceID = value;
                    RaisePropertyChanged(() => DeviceID);
                }
            }
        }

        public string DeviceType
        {
            get { return Entity.DeviceType; }
            set
            {
                if (value != Entity.DeviceType)
                {
                    Entity.DeviceType = value;
                    RaisePropertyChanged(() => DeviceType);
                }
            }
        }

        /// <summary>
        /// Whether another record of the system has the same device ID.
        /// </summary>
        public bool DuplicateDeviceID { get; set; }

        /// <summary>
        /// Whether the record has no physical serial number.
        /// </summary>
        public bool EmptyPSN { get; set; }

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
