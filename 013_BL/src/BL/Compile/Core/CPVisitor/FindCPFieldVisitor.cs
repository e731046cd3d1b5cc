/*
 * Searches the visited CP fields for one whose FieldName equals the name given at construction and
 * keeps it in MatchedCPField.
 */
namespace BL.Compile.Core.CPVisitor
{
    using BL.Compile.Interface;
    using BL.Compile.Interface.CPVisitor;
    using BL.Core.Interface;

    internal class FindCPFieldVisitor : CPAVisitor
    {
        public ICPField MatchedCPField { get; set; }

        private string _fieldName = null;

        internal FindCPFieldVisitor(string fieldName)
        {
            _fieldName = fieldName;
        }

        #region override functions
        public override object VisitField(ICPField field, object context)
        {
            // Matching continues after a hit, so the last matching field wins; MatchedCPField
            // stays null when nothing matches.
            if (field.FieldName == _fieldName)
            {
                MatchedCPField = field;
            }
            
            return context;
        }
        #endregion
    }
}
