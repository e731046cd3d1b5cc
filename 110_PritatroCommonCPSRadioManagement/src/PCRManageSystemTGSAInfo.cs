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
