/*
 * Collects the reference fields of one top-level set and the set types they can point to.
 * ReferFieldVisitor passes each reference field to SetReferData.AppendReferField, which fills the
 * field list and a set list without duplicates.
 */
using System.Collections.Generic;
using BL.Core.Interface;

namespace Client.Commands.BEdit
{
    public class SetReferData
    {
        private IList<string> referFieldList = new List<string>();
        private IList<string> referSetList = new List<string>();

        public IList<string> ReferFieldList
        {
            get { return referFieldList; }
        }

        public IList<string> ReferSetList
        {
            get { return referSetList; }
        }

        public void AppendReferField(IRefField field)
        {
            string fieldName = field.Name;
            IList<string> setList = field.AvaiRefSetTypeLstOriginal;

            // A field that can refer only to one embedded set in its own document is listed as an
            // internal reference, and its set is not added to ReferSetList.
            if (setList.Count == 1)
            {
                string refSet = setList[0];
                IBLDocumentInternal doc = field.DocumentInternal;
                if (doc.IsSetInDocument(refSet) && doc.IfSetIsEmbeddedSet(refSet))
                {
                    referFieldList.Add(field.Name + "    internalr refernce");
                    return;
                }
            }

            // Any other field is listed by name, and every set type it can refer to is added once,
            // in first-seen order.
            referFieldList.Add(field.Name);

            foreach (string set in setList)
            {
                if (!referSetList.Contains(set))
                {
                    referSetList.Add(set);
                }
            }
        }

        public string setType { get; set; }

    }

    public class ReferFieldVisitor : Visitor
    {
        private SetReferData _data;

        public ReferFieldVisitor(SetReferData data)
        {
            _data = data;
        }

        public override void VisitField(IField field)
        {
            if (!(field is IRefField))
            {
                return;
            }

            _data.AppendReferField(field as IRefField);
        }
    }
}
