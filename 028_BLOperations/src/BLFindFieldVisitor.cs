/*
 * Collects, during a visitor walk, every field whose name or culture-insensitive string value
 * contains a search string. Case is ignored by upper-casing both sides with the invariant culture.
 * Matches build up in a list that the caller reads after the walk and that disposal clears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;

namespace BL.Operations
{
    internal class BLFindFieldVisitor : Visitor
    {
        private bool _checkRsource = false;
        private string _findString = string.Empty;
        private IList<INode> _lstFindingFields = new List<INode>();
        public BLFindFieldVisitor(string findString, bool bCheckResource=false)
        {
            _checkRsource = bCheckResource;
            // Upper-cased once here, so each VisitField only upper-cases the field side; a null
            // findString throws at this point.
            _findString = findString.ToUpperInvariant();
        }

        public IList<INode> LstFindingFields
        {
            get { return _lstFindingFields; }

        }

        public override void VisitField(IField field)
        {
            if (field.Name.ToUpperInvariant().Contains(_findString))
            {
                _lstFindingFields.Add(field);
            }
            else
            {
                if (!string.IsNullOrEmpty(field.StrValueCultureInsensitive))
                {

                    if (field.StrValueCultureInsensitive.ToUpperInvariant().Contains(_findString))
                    {
                        _lstFindingFields.Add(field);
                        return;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _lstFindingFields.Clear();
            }
            base.Dispose(disposing);
        }

    }
}
