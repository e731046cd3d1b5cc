/*
 * Tops up each visited recordset with new records marked New, counting from its current total
 * toward its maximum. When a finite pool limit exists, it is counted across the grandparent
 * recordset and stops the filling early.
 */
using System.Diagnostics;
using System.Globalization;
using BL.Core.Interface;

namespace BL.Constructor.Service
{
    public class CreateMaxConfigurationVisitor : Visitor
    {
        static int createdRecordCount = 0;
        
        public override void VisitRecSetHeader(IRecSet set)
        {
            Debug.WriteLine(string.Format(CultureInfo.InvariantCulture,"RecsetName={0},Number={1}", set.Name, set.MaxNum));
            int count = 0;
            // With no grandparent, or with an int.MaxValue pool, there is no shared limit and
            // count stays 0.
            if (set.Parent.Parent != null && set.MaxPoolNum != int.MaxValue)
            {
                using (CountRecSetRecordsNumVisitor factory = new CountRecSetRecordsNumVisitor(set.Name))
                {
                    (set.Parent.Parent as IRecSet).Accept(factory);
                    // The pool is already over its limit, so nothing is added.
                    if (factory.Count > set.MaxPoolNum)
                    {
                        return;
                    }
                    count = factory.Count;
                }
            }
            
            for (int i = set.TotalNum; i < set.MaxNum; i++)
            {
                // Example: count 3, MaxPoolNum 5, TotalNum 1 means i=1 adds a record, while
                // i=2 stops because 5 >= 5.
                if (count + i >= set.MaxPoolNum)
                {
                    return;
                }
                var myTemp = set.AppendRecordWoChildSet();
                myTemp.CreateRel = CreateRelationship.New;
                createdRecordCount++;
            }
        }
    }
}
