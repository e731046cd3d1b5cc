/*
 * Describes a paste failure in which a value could not be pasted into a field. The field is the
 * model and the rejected text the invalid value, which ClearErrors matches on.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels.ConfigurationEditor.CopyPaste.Failing.FailTypes
{
    using ResourceRepository;

    public class InvalidFieldValue : IFailType
    {
        private readonly FieldBase _fieldBase;

        public InvalidFieldValue(FieldBase fieldBase, string fieldValueToPaste)
        {
            _fieldBase   = fieldBase;
            InvalidValue = fieldValueToPaste;
        }

        public UIModelBase Model => _fieldBase;

        public string InvalidValue { get; }

        public override string ToString()
        {
            return string.Format(Resources.RMC_Cannot_paste_invlid_value, InvalidValue);
        }
    }
}
