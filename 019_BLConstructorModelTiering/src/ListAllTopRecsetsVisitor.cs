/*
 * Adds each record-set header whose type is table to Res, in visit order; other set types are
 * ignored, and the list keeps growing if the same visitor is reused.
 */
using System.Collections.Generic;
using BL.Core.Interface;

namespace BL.Constructor.ModelTiering
{
    public class ListAllTopRecsetsVisitor : Visitor
    {
        private List<IRecSet> res = new List<IRecSet>();
        public List<IRecSet> Res { get { return this.res; } }

        /// <summary>
        /// Visit recordSetHeader
        /// </summary>
        public override void VisitRecSetHeader(IRecSet set)
        {
            if (set.RecSetType == SetType.table)
            {
                Res.Add(set);
            }
        }
    }
}
