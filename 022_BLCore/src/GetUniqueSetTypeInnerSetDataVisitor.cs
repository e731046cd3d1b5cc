namespace BL.Core
{
    using BL.Core.Interface;
    using System.Collections.Generic;
    using System.Linq;
    /// <summary>
    /// to get one record set of each set name
    /// </summary>
    class GetUniqueSetTypeInnerSetDataVisitor : Visitor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetUniqueSetTypeInnerSetDataVisitor"/> class.
        /// </summary>
        /// <param name="recSetList">The record set list.</param>
        internal GetUniqueSetTypeInnerSetDataVisitor(IList<IRecSet> recSetList)
        {
            this._lstRecSet = recSetList;
        }

        IList<IRecSet> _lstRecSet = null;
        /// <summary>
        /// Visits the record set.
        /// </summary>
        /// <param name="set">The record set.</param>
        public override void VisitRecSet(IRecSet set)
        {
            if (!_lstRecSet.Any(Item => Item.Name == set.Name))
            {
                this._lstRecSet.Add(set);
            }
        }
    }
}
