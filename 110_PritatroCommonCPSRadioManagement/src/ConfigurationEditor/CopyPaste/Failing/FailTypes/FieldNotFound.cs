/*
 * Describes a paste failure in which a field name was not found in a set. The set is the model and
 * the missing name the invalid value, which the paste status collection uses to merge repeated
 * reports.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels.ConfigurationEditor.CopyPaste.Failing.FailTypes
{
    using ResourceRepository;

    public class FieldNotFound : IFailType
    {
        private readonly Set _containingSet;
        private readonly string _missingFieldName;

        public FieldNotFound(Set containingSet, string missingFieldName)
        {
            _containingSet     = containingSet;
            _missingFieldName = missingFieldName;
        }

        public UIModelBase Model => _containingSet;

        public string InvalidValue => _missingFieldName;

        public override string ToString()
        {
            return string.Format(Resources.RMC_Cannot_paste_field_not_found, _missingFieldName);
        }
    }
}
