/*
 * Empties every visited recset whose full name, with its index removed, is not found in the
 * kept-name list, and logs whether the recset really ended up empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using BL.Compile.Interface;
using BL.Compile.Definitions;


namespace BL.Compile.Core.BLVisitor
{
    class RemoveEmptyRecsetVisitor : Visitor
    {
        private List<string> RecsetNameList;

        #region Constructor
        
        /// <summary>
        /// The list is held by reference, so later changes to it affect matching.
        /// </summary>
        internal RemoveEmptyRecsetVisitor(List<string> recsetNameList)
        {
            RecsetNameList = recsetNameList;
        }
        #endregion

        #region Override for visitor implementation

        public override void VisitRecSet(IRecSet set)
        {

            var name = CompileUtility.RemoveIndex(set.FullName);

            // Matching is by substring: a recset is kept when any list entry contains its name, so
            // "A.B" is kept by an entry "A.B.C".
            if (RecsetNameList.FindIndex(s => s.Contains(name ))==-1)
            {
                int numRecs = set.Count();
                if (numRecs > 0)
                {
                    set.DelAllRecords();
                    if (set.Count() == 0)
                    {
                        Loger.Debug("Clear recset: " + set.FullName);
                    }
                    else
                    {
                        Loger.Debug("Clear recset failed on " + set.FullName);
                    }
                }
            }

        }
        #endregion
    }
}
