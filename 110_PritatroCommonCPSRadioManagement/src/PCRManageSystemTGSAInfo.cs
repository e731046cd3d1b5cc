using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A TGSA record of a PCR system.
    /// </summary>
    public class PCRManageSystemTGSAInfo : EntityWrapper<TGSARecord>
    {
        public PCRManageSystemTGSAInfo()
            : this(new TGSARecord())
        {
        }

        /// <summary>
        /// A null record is replaced by an empty one, so the wrapped record is never null.
        /// </summary>
        public PCRManageSystemTGSAInfo(TGSARecord record)
            : base(record ?? new TGSARecord())
        {
        }

        public TGSARecord GetRawObject()
        {
            return Entity;
        }

        public int TalkGroupID
        {
            get { return Entity.TalkGroupID; }
            set
            {
                if (value != Entity.TalkGroupID)
                {
                    Entity.TalkGroupID = value;
                    RaisePropertyChanged(() => TalkGroupID);
                }
            }
        }

        public Guid? TGSASiteSelUuid
        {
            get { return Entity.TGSASiteSelUuid; }
            set
            {
                if (value != Entity.TGSASiteSelUuid)
                {
                    Entity.TGSASiteSelUuid = value;
                    RaisePropertyChanged(() => TGSASiteSelUuid);
                }
            }
        }

        public int QueuePriority
        {
            get { return Entity.QueuePriority; }
            set
            {
                if (value != Entity.QueuePriority)
                {
                    Entity.QueuePriority = value;
                    RaisePropertyChanged(() => QueuePriority);
                }
            }
        }

        public bool PriorityMonitor
        {
            get { return Entity.PriorityMonitor; }
            set
            {
                if (value != Entity.PriorityMonitor)
                {
                    Entity.PriorityMonitor = value;
                    RaisePropertyChanged(() => PriorityMonitor);
                }
            }
        }

        /// <summary>
        /// Whether another record of the system has the same talkgroup ID.
        /// </summary>
        public bool DuplicateDeviceID { get; set; }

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
    }
}
