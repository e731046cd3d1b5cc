/*
 * Pairs a CP block type with a flag that says whether the field host is a list entry.
 */
using BL.Compile.Interface;

namespace BL.Compile.Core
{
    public class FieldHostParam
    {
        ICPBlockType block;
        bool isListEntry;

        public ICPBlockType Block
        {
            get { return block; }
            set { block = value; }
        }

        public bool IsListEntry
        {
            get { return isListEntry; }
            set { isListEntry = value; }
        }
    }
}
