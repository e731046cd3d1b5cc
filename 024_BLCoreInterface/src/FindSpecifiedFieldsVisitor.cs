using System.Collections.Generic;

namespace BL.Core.Interface
{
    /// <summary>
    /// Collects the fields of the given names met during a visit, in visit order.
    /// </summary>
    public class FindSpecifiedFieldsVisitor : Visitor
    {
        private List<string> fieldNames;

        public FindSpecifiedFieldsVisitor(List<string> fieldNames)
        {
            this.fieldNames = fieldNames;
            BLFields = new List<IField>();
        }

        public List<IField> BLFields { get; private set; }

        public override void VisitField(IField field)
        {
            if (fieldNames.Contains(field.Name))
            {
                BLFields.Add(field);
            }
        }
    }
}
