using System.Collections.Generic;

namespace BL.Core.Interface
{
    /// <summary>
    /// Collects the record sets of the given names met during a visit, in visit order.
    /// </summary>
    public class FindSpecifiedRecSetsVisitor : Visitor
    {
        private List<string> setNames;

        public FindSpecifiedRecSetsVisitor(List<string> setNames)
        {
            this.setNames = setNames;
            BLRecsets = new List<IRecSet>();
        }

        public List<IRecSet> BLRecsets { get; private set; }

        public override void VisitRecSetHeader(IRecSet set)
        {
            if (setNames.Contains(set.Name))
            {
                BLRecsets.Add(set);
            }
        }
    }
}
