/*
 * Builds a map from each visited field name to the full names of the sets holding it. Each visit
 * adds one entry, with no de-duplication.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using BL.Compile.Service.BLVisitors;

namespace BL.Compile.Service.Visitors
{
    class CreateFieldMapVisitor : Visitor
    {
        private Dictionary<string, List<string>> _fieldMapDict = new Dictionary<string, List<string>>();
        public Dictionary<string, List<string>> FieldMapDict
        {
            get { return _fieldMapDict; }
        }

        public override void VisitField(IField field)
        {
            if (!_fieldMapDict.Keys.Contains(field.Name))
            {
                _fieldMapDict[field.Name] = new List<string>();
            }
            // The grandparent is taken as the owning set. If it is not an IRecSet, the cast yields
            // null and this line throws.
            _fieldMapDict[field.Name].Add((field.Parent.Parent as IRecSet).FullName);
        }
    }

}
