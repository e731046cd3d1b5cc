using BL.Core.Interface;

namespace BL.Compile.Service.BLVisitors
{
    /// <summary>
    /// Drops the CP values the compile left on the fields.
    /// </summary>
    internal class ClearCPValueVisitor : Visitor
    {
        public override void VisitField(IField field)
        {
            field.CPValue = null;
        }
    }
}
