/*
 * Flags each visited compile-tree block as a syned record when its IshItemType appears in the list
 * given at construction, and passes the visit context through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using BL.Compile.Interface.CPVisitor;


namespace BL.Compile.Service.CPVisitor
{
    class AssignSynedIshTypeVisitor : CPAVisitor
    {
        List<int> synedIshTypeList = null;

        internal AssignSynedIshTypeVisitor(List<int> synedIshTypes)
            : base()
        {
            synedIshTypeList = synedIshTypes;
        }

        public override object VisitBlockType(Interface.ICPBlockType blk, object context)
        {
            // This only ever sets the flag, so a block not in the list keeps whatever
            // IsSynedRecord value it already had.
            if (synedIshTypeList.Contains(blk.IshItemType))
            {
                blk.IsSynedRecord = true;
            }
            return context;
        }
    }
}
