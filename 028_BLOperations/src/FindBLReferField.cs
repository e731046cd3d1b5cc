/*
 * Gathers every visited reference field into ReferFields, in visit order, keeping duplicates if a
 * field is visited twice.
 */
using System.Collections.Generic;
using BL.Core.Interface;

namespace BL.Operations
{
    class FindBLReferField : Visitor
    {
        private List<IRefField> _lstFindingFields = new List<IRefField>();

        public List<IRefField> ReferFields
        {
            get { return this._lstFindingFields; }
        }

        public override void VisitField(IField field)
        {
            if (field is IRefField)
            {
                _lstFindingFields.Add(field as IRefField);
            }
        }
    }
}
