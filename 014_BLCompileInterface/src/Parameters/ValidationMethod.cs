using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Interface.Parameters
{
    public enum ValidationMethod
    {
        Equal,
        EqualOrLargerThan,
        EqualOrLargerThanBaselineVersion,
        EqualOrLargerThanOrEqualTargetVersion,
    }

    /// <summary>
    /// A value the radio must have before a codeplug is written, and how it is compared.
    /// </summary>
    public class ValidationInfo
    {
        public ValidationInfo(string name, string value, ValidationMethod method)
        {
            Name = name;
            Value = value;
            Method = method;
        }

        public string Name { get; private set; }

        public string Value { get; private set; }

        public ValidationMethod Method { get; private set; }
    }

    public class RadioUpgradeResult
    {
        public DeviceInfo DeviceInfo { get; set; }

        public PbaObject Pba { get; set; }
    }
}
