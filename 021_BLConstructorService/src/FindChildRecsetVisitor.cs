/*
 * Collects every recordset the walk reaches, in visit order, and exposes the live list through
 * ChildRecsets.
 */
using System.Collections.Generic;
using BL.Core.Interface;

namespace BL.Constructor.Service
{
    public class FindChildRecsetVisitor : Visitor
    {
        private List<IRecSet> childRecsets = new List<IRecSet>();
        
        public List<IRecSet> ChildRecsets
        {
            get { return childRecsets; }
        }
        
        public override void VisitRecSet(IRecSet set)
        {
            childRecsets.Add(set);
        }
    }
}
