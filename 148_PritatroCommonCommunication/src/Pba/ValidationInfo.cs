using BL.Compile.Interface.Parameters;

namespace Pritatro.Common.Communication.Pba
{
    /// <summary>
    /// What a check of a codeplug found.
    /// </summary>
    public class ValidationInfo
    {
        private ValidationInfo()
        {
        }

        /// <summary>
        /// A value of the radio (by its device information name, "SoftwareVersion" ...) that the
        /// job compares with the one the codeplug needs.
        /// </summary>
        public ValidationInfo(string name, string value, ValidationMethod method)
        {
            this.Name = name;
            this.Value = value;
            this.Method = method;
        }

        public string Name { get; set; }

        public string Value { get; set; }

        public ValidationMethod Method { get; set; }
    }
}
