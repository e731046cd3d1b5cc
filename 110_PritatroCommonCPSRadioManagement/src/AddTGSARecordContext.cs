using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Add TGSA Record dialog: a range of Count talk groups from the first
    /// talk group ID, with the queue priority and priority monitor they all take.
    /// </summary>
    public class AddTGSARecordContext : ContextBase
    {
        public AddTGSARecordContext(string systemID)
        {
            this.SystemID = systemID;
            this.Count = 1;
        }

        public string SystemID { get; private set; }

        public int FirstTalkGroupID { get; set; }

        public int Count { get; set; }

        public int QueuePriority { get; set; }

        public bool PriorityMonitor { get; set; }

        /// <summary>
        /// One record for each talk group of the range, of the dialog's system.
        /// </summary>
        public IList<PCRManageSystemTGSAInfo> GenerateTGSARecords(out Guid systemUuid)
        {
            systemUuid = Guid.Parse(this.SystemID);
            List<PCRManageSystemTGSAInfo> records = new List<PCRManageSystemTGSAInfo>();
            for (int i = 0; i < this.Count; i++)
            {
                records.Add(new PCRManageSystemTGSAInfo
                {
                    TalkGroupID = this.FirstTalkGroupID + i,
                    QueuePriority = this.QueuePriority,
                    PriorityMonitor = this.PriorityMonitor,
                    SystemUuid = systemUuid
                });
            }
            return records;
        }
    }
}
