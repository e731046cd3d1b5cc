/*
 * Leaves each visited record set with exactly one record. A set holding three records is cleared
 * and then given one fresh record, and an empty set gets one record without child sets.
 */
using System;
using System.Diagnostics;
using System.Linq;
using BL.Core.Interface;

namespace BL.Compile.Service.Visitors
{
    class CreateDefaultRecordVisitor : Visitor
    {
        public override void VisitRecSetHeader(IRecSet set)
        {
            if (set.Count() > 1)
            {
                Trace.WriteLine("structure config exceed 1 record. " + set.FullName);
                set.DelAllRecords(); 
            }
            if (set.Count() == 0)
            {
                set.AppendRecordWoChildSet();
                Trace.WriteLine("Add one Record : " + set.Last().FullName);
            }
        }
    }
}
