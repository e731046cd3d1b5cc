/*
 * Holds a name with a record and a summary of its parent record.
 */
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.DBUpgrade
{
    internal class RecordInfo
    {
        public string Name { get; set; }
        public Record Record { get; set; }
        public RecordSummary ParentRecord { get; set; }
    }
}
