/*
 * Classifies record sets by RecSetType: Normal sets are top-level, top-level ones with MaxNum 1
 * are single-instance, and Embedded sets are embedded.
 */
using BL.Core.Interface;

namespace BL.Compile.Service.Helper
{
    internal class BLPathHelper
    {
        internal static bool IsTopRecSet(IRecSet recset)
        {
            return recset.RecSetType == SetType.Normal;
        }
        internal static bool IsTopSingleInstanceRecSet(IRecSet recset)
        {
            return IsTopRecSet(recset) && recset.MaxNum == 1;
        }
        internal static bool IsEmbeddedRecSet(IRecSet recset)
        {
            return recset.RecSetType == SetType.Embedded;
        }
    }
}
