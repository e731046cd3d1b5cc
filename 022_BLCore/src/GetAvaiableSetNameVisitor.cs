namespace BL.Core
{
    using BL.Core.Interface;
    using System.Collections.Generic;

    /// <summary>
    /// to get all SetNames in Avai struct
    /// </summary>
    class GetAvaiableSetNameVisitor : Visitor
    {
        private IList<string> _lstSetNames = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetAvaiableSetNameVisitor"/> class.
        /// </summary>
        /// <param name="setNameList">The set name list.</param>
        internal GetAvaiableSetNameVisitor(IList<string> setNameList)
        {
            this._lstSetNames = setNameList;
        }

        /// <summary>
        /// Visits the record set.
        /// </summary>
        /// <param name="set">The set.</param>
        public override void VisitRecSet(IRecSet set)
        {
            // Sets with no records are left out of the name list.
            if (set.TotalNum == 0)
            {
                // should not add set whose total num is 0
                return;
            }
            if (!this._lstSetNames.Contains(set.Name))
            {
                this._lstSetNames.Add(set.Name);
            }
        }
    }
}
