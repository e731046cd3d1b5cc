/*
 * Resets every visited CP field whose value is the NotExist sentinel to its default through
 * AssignToDefault, and leaves fields holding any other value unchanged.
 */
namespace BL.Compile.Engine.CPVisitor
{
    using BL.Compile.Interface;
    using BL.Compile.Interface.CPValue;
    using BL.Compile.Interface.CPVisitor;

    internal class PrefixCPDocumentVisitor : CPAVisitor
    {
        #region override functions
        public override object VisitField(ICPField field, object context)
        {
            if (field.CPValue == CPValue.NotExist)
            {
                field.AssignToDefault();
            }

            return context;
        }
        #endregion
    }
}
