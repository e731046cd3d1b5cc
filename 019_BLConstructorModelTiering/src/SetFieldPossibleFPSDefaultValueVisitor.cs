/*
 * Hands every field the visitor reaches to the model-tiering object's SetPossibleFPSDefaultValue,
 * so any decision about that field's default is made by that object.
 */
using BL.Constructor.ModelTiering;
using BL.Core.Interface;

namespace BL.Constructor.ModelTiering
{
    public class SetFieldPossibleFPSDefaultValueVisitor : Visitor
    {
        private IModelTiering mt;

        public SetFieldPossibleFPSDefaultValueVisitor(IModelTiering _mt)
        {
            mt = _mt;
        }

        public override void VisitField(IField field)
        {
            mt.SetPossibleFPSDefaultValue(field);
        }
    }
}
