using System.Collections.Generic;
using BL.Core.Interface;

namespace BL.Constructor.Interface.Object
{
    /// <summary>
    /// A document completed with the records its configuration lacked, and the UUIDs of those
    /// records.
    /// </summary>
    public class UpdatedData
    {
        public IBLDocument UpdatedDoc { get; set; }

        public List<string> MissedRecordUuids { get; set; }
    }
}
