using System.Collections.Generic;
using BL.Core.Interface;

namespace BL.Compile.Service.BLVisitors
{
    /// <summary>
    /// Collects the embedded sets the codeplug brought no records for (sets new to its version),
    /// so they can be topped up to the minimum their latest version needs.
    /// </summary>
    internal class AppendRecordsForNewSetVisitor : Visitor
    {
        public AppendRecordsForNewSetVisitor()
        {
            Need2AppendRecordsForNewSet = new List<IRecSet>();
        }

        public List<IRecSet> Need2AppendRecordsForNewSet { get; private set; }

        public override void VisitRecSetHeader(IRecSet set)
        {
            if (set.RecSetType == SetType.SpecificEmbedded && set.TotalNum == 0)
            {
                Need2AppendRecordsForNewSet.Add(set);
            }
        }
    }
}
