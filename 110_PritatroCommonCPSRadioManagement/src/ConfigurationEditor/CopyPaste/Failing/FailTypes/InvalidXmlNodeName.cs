/*
 * Describes a paste failure caused by an unexpected XML child node name inside a set. The set is
 * the model and the node name both the invalid value and the argument of the message.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels.ConfigurationEditor.CopyPaste.Failing.FailTypes
{
    using ResourceRepository;

    public class InvalidXmlNodeName : IFailType
    {
        private readonly Set _containingSet;

        public InvalidXmlNodeName(Set containingSet, string unexpectedXmlNodeName)
        {
            this._containingSet = containingSet;
            InvalidValue        = unexpectedXmlNodeName;
        }

        public UIModelBase Model => _containingSet;

        public string InvalidValue { get; }

        public override string ToString()
        {
            return string.Format(Resources.RMC_Cannot_paste_invlid_xml, InvalidValue);
        }
    }
}
