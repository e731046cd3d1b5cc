/*
 * Orders ushort values from largest to smallest: Compare(3, 7) returns 1, so 7 sorts first.
 */
namespace SpecialFeatures.DdiltBuilder
{
    using System.Collections.Generic;
    using AcpUI.Common;
    using SeldeTro;
    using CommonResources;
    using AcpBusinessLayer;
    public class DDILTComparer : IComparer<ushort>
    {
        public int Compare(ushort x, ushort y)
        {
            // Left as -1 when x > y.
            int result = -1;
            if (x < y)
            {
                result = 1;
            }
            if (x == y)
            {
                result = 0;
            }
            return result;
        }
    }
}
