using System.ServiceModel;

namespace BL.Core.Interface
{
    /// <summary>
    /// The IStrField interface. This interface is targeting for all kinds of string field. EG: IP Address. etc.
    /// </summary>
    public interface IStrField : IField
    {
        /// <summary>
        /// force set value.
        /// </summary>
        /// <param name="value">the new value.</param>
        void ForceSetValue(string value);

        /// <summary>
        /// Gets or sets the value of the field.
        /// </summary>
        /// <value>The value.</value>
        string Value { get; set; }

        /// <summary>
        /// Gets or sets the default of the string field.
        /// </summary>
        /// <value>The default.</value>
        string Default { get; set; }

        /// <summary>
        /// Gets the latest stored default value.
        /// </summary>
        string DefaultOriginal { get; }

        /// <summary>
        /// Gets or sets the telephone number regular expression for telephone number field.
        /// </summary>
        /// <value>The reg exp.</value>
        string RegExp { get; set; }

        /// <summary>
        /// Gets or sets the max length of the string field.
        /// </summary>
        /// <value>The max length.</value>
        int MaxLength { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is localization field.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is localization field; otherwise, <c>false</c>.
        /// </value>
        bool IsLocalizationField { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is an IP addr field.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is IP addr field; otherwise, <c>false</c>.
        /// </value>
        bool IsIPAddrField { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is a general string field.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is a general string field; otherwise, <c>false</c>.
        /// </value>
        bool IsGeneralStringField { get; set; }

        /// <summary>
        /// Get the sub type for current instance of class StrField.
        /// </summary>
        SubTypeOfStrField SubType { get;}

        /// <summary>
        /// Gets the con max length constraint.
        /// </summary>
        /// <value>The con max length constraint.</value>
        ConsMethodInfo ConMaxLengthConstraint { get; }

        /// <summary>
        /// Tries to parse the string value into its orignal representation.
        /// </summary>
        /// <param name="strValue">The value in string form.</param>
        /// <param name="sValue">The orignal  value</param>
        /// <returns><c>true</c> if the conversion pass, <c>false</c> otherwise.</returns>
        bool TryParseStringValueToValue(string strValue, out string sValue);
    }
}
