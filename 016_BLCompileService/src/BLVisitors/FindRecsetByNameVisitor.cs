using System.Collections.Generic;
using BL.Core.Interface;

namespace BL.Compile.Service.BLVisitors
{
    /// <summary>
    /// Collects the record sets of the given name met during a visit.
    /// </summary>
    internal class FindRecsetByNameVisitor : Visitor
    {
        private string name;

        public FindRecsetByNameVisitor(string name)
        {
            this.name = name;
            FoundRecSets = new List<IRecSet>();
        }

        public List<IRecSet> FoundRecSets { get; private set; }

        public override void VisitRecSetHeader(IRecSet set)
        {
            if (set.Name == name)
            {
                FoundRecSets.Add(set);
            }
        }
    }
}
