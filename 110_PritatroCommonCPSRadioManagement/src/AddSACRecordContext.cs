using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Add SAC Record dialog: the record the dialog fills for the system.
    /// </summary>
    public class AddSACRecordContext : ContextBase
    {
        public AddSACRecordContext(string systemID)
        {
            this.SystemID = systemID;
            this.Record = new PCRManageSystemSACInfo { SystemUuid = Guid.Parse(systemID) };
        }

        public string SystemID { get; private set; }

        public PCRManageSystemSACInfo Record { get; private set; }

        /// <summary>
        /// The record to add, of the dialog's system.
        /// </summary>
        public PCRManageSystemSACInfo GenerateSACRecord()
        {
            this.Record.SystemUuid = Guid.Parse(this.SystemID);
            return this.Record;
        }
    }
}
