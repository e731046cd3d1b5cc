/*
 * Deletes all records from each visited set, keeping the set's structure.
 */
using BL.Core.Interface;
using System;
using System.Linq;

namespace BL.Compile.Service.Visitors
{
    class RemoveAllRecordVisitor: Visitor
    {
        public override void VisitRecSetHeader(IRecSet set)
        {
            if (set.Count() > 0)
            {
                set.DelRecords(0, set.Count());
            }
        }
    }
}
