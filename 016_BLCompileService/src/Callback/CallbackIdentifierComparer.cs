/*
 * Orders callback identifiers. Identifiers equal under == compare as 0. Identifiers whose product
 * family flags share a bit are ordered by BLVersion.CompareTo_Descending on the start of their CP
 * versions. All others report x as less than y.
 */
using System.Collections.Generic;
using System.Collections;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Compile.Definitions;

namespace BL.Compile.Service.Callback
{
    internal  class CallbackIdentifierComparer : IComparer<CallbackIdentifier>
    {
        public int Compare(CallbackIdentifier x, CallbackIdentifier y)
        {
            if (x == y)
            {
                return 0;
            }

            if ((x.ProductFamily & y.ProductFamily) > 0)
            {
                BLVersion xV = new BLVersion(VersionHelper.GetStartVersion(x.CPVersion));
                BLVersion yV = new BLVersion(VersionHelper.GetStartVersion(y.CPVersion));

                return xV.CompareTo_Descending(yV);
            }
            return -1;
        }
    }
}
