using System;
using System.Diagnostics;
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Converters.Converters
{
    /// <summary>
    /// Converter for the MAC Address field. converts
    /// 
    /// Supported Format - MAC ID is a 48 bit identification number.
    ///     - use dashes (-) to separate each byte.
    ///      Correct format: AA-BB-CC-DD-EE-FF
    ///     
    /// Note: uppercase letters as well as lowercase letters in hexidecimal numbers are allowed.
    ///       example: AA-BB-cc-DD-ee-FF is valid.
    /// Maximum size: 48 bit (6 octets of 8 bits each)   0xAABBCCDDEEFF
    /// </summary>
    [BLValueConverter("ExtendedFields", "RadInfoGeneralMACAddress_A41837")]
    public class MACAddressConverter : AbstractBLValueConverter
    {
        /// <summary>
        /// Convert from the string found in the binary file to the formatted string expected in the UI
        /// e.g. "8109DA6F5B2D" -> "81-09-DA-6F-5B-2D"
        /// </summary>
        /// <param name="dlField"></param>
        public override void UnPack(IField dlField)
        {
            // Same layout as ColonMACAddressConverter, but with dashes as the separator. CPValue
            // must be a string of exactly 12 characters.
            string value = (string)dlField.CPValue;

            if (value != null && value.Length == 12)
            {
                (dlField as IStrField).Value = value.Substring(0, 2) + "-" + value.Substring(2, 2) + "-" + value.Substring(4, 2) + "-" + 
                    value.Substring(6, 2) + "-" + value.Substring(8, 2) + "-" + value.Substring(10, 2);
            }
            else
            {
                (dlField as IStrField).Value = "";
                // Any other length or null gives an empty user value, which is only traced.
                Trace.WriteLine("MACAddressConverter - " + dlField.FullName + " is empty");
            }
        }

        /// <summary>
        /// Convert from the formatted string found in the UI to the string expected in the binary file
        /// e.g. "81-09-DA-6F-5B-2D" -> "8109DA6F5B2D"
        /// </summary>
        /// <param name="dlField"></param>
        public override void Pack(IField dlField)
        {
            // Only the length of 17 is checked. The separator positions are skipped whatever they
            // contain.
            string value = ConvertTo<IStrField>(dlField).Value;

            // Other lengths leave the previously stored CPValue in place.
            if (value != null && value.Length == 17)
            {
                dlField.CPValue = value.Substring(0, 2) + 
                    value.Substring(3, 2) +
                    value.Substring(6, 2) +
                    value.Substring(9, 2) +
                    value.Substring(12, 2) +
                    value.Substring(15,2);
            }
        }


    }
}
