namespace BL.Compile.Interface
{
    /// <summary>
    /// Points at a CP record of a block type, or at a list entry of it. Indexes past the end make
    /// the compiler append default records or entries.
    /// </summary>
    public class CPRecordDescriptor
    {
        public ICPBlockType BlockType { get; set; }

        public int RecIndex { get; set; }

        public bool IsListEntry { get; set; }

        public int EntryIndex { get; set; }
    }
}
