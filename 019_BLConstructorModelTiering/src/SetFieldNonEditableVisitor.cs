/*
 * Marks every field the visitor reaches as not editable.
 */
using BL.Core.Interface;

namespace BL.Constructor.ModelTiering
{
    public class SetFieldNonEditableVisitor : Visitor
    {
        public override void VisitField(IField field)
        {
            field.Editable = false;
        }
    }
}
