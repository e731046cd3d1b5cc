using BL.Core.Interface;

namespace BL.Compile.Interface.Converters
{
    /// <summary>
    /// A reference whose CP index 0 is the "none" choice: the records are counted from one.
    /// </summary>
    public class OneBaseRefFieldConverter : BLRefFieldConverter
    {
        protected override int GetPackingRefIndex(IRecord rec)
        {
            return rec.RecNum + 1;
        }

        protected override int GetUnpackingRefIndex(int index)
        {
            return index - 1;
        }
    }
}
