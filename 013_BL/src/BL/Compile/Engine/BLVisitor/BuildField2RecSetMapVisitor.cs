/*
 * Builds a map from each field name to the recsets that are grandparents of fields with that name.
 * A recset is added once for every visited field, so a recset with several records carrying the
 * same field appears several times.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using BL.Compile.Interface;

namespace BL.Compile.Engine.BLVisitor
{
    class BuildField2RecSetMapVisitor : Visitor
    {
        #region Property

        public Dictionary<string, List<IRecSet>> Field2RecsetMap
        {
            get { return this._field2RecsetMap; }
        }

        #endregion

        #region Public Methods

        public override void VisitField(IField a)
        {
            // The grandparent is cast with as, so a non-recset grandparent adds a null entry.
            this.AddField(a.Name, a.Parent.Parent as IRecSet);
        }

        #endregion


        #region Private Memebers

        Dictionary<string, List<IRecSet>> _field2RecsetMap=new Dictionary<string,List<IRecSet>>();
        /// <summary>
        /// Creates the list on the first occurrence of a name, then appends without checking for
        /// duplicates.
        /// </summary>
        private void AddField(string name, IRecSet recset)
        {
            if (!_field2RecsetMap.Keys.Contains(name))
            {
                _field2RecsetMap[name] = new List<IRecSet>();
            }

            _field2RecsetMap[name].Add(recset);
        }


        #endregion

    }
}
