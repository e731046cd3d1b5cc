/*
 * Orders packed int keys by two bit fields: ascending by the value in bits 18 to 28, then
 * descending by the value in bits 29 to 31.
 */
namespace BL.Compile.Core.Ish.Collections
{
    using BL.Compile.Interface;
    using System.Collections.Generic;

    public class FieldLayoutPositionComparer : IComparer<int>
    {
        public FieldLayoutPositionComparer()
        {
        }
        //复合字段中的字段在复合字段中的位置
        public int Compare(int x, int y)
        {
            // Bits 0 to 17 are ignored, so keys that differ only there compare equal. The count is
            // shifted as a uint so that a set bit 31 does not sign-extend. Example: at the same
            // address, count 2 sorts before count 1.
            int xAddress = (x & 0x1FFC0000) >> 18;
            int xCount = (int)(((uint)x & 0xE0000000u) >> 29);
            int yAddress = (y & 0x1FFC0000) >> 18;
            int yCount = (int)(((uint)y & 0xE0000000u) >> 29);
            if (xAddress < yAddress)
            {
                return -1;
            }
            if (xAddress > yAddress)
            {
                return 1;
            }
            if (xCount > yCount)
            {
                return -1;
            }
            if (xCount < yCount)
            {
                return 1;
            }
            return 0;
        }
    }
}
