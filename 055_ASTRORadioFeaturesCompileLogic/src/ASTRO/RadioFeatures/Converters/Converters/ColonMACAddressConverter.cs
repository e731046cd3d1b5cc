using System;
using System.Diagnostics;
using System.Linq;
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Converters.Converters
{
    /// <summary>
    /// Converter for the MAC Address field. converts
    /// 
    /// Supported Format - MAC ID is a 48 bit identification number.
    ///     - use colons (:) to separate each byte.
    ///       Correct format: AA:BB:CC:DD:EE:FF
    ///     
    /// Note: uppercase letters as well as lowercase letters in hexidecimal numbers are allowed.
    ///       example: AA:BB:cc:DD:ee:FF is valid.
    /// Maximum size: 48 bit (6 octets of 8 bits each)   0xAABBCCDDEEFF
    /// </summary>
    /// <remarks>
    /// this converter is only meant for usage with a MACAddress.
    /// Its for sure NOT suited for anything else. 
    /// </remarks>
    [BLValueConverter("ExtendedFields", "RadInfoGeneralWiFiMACAddress_42509")]
    [BLValueConverter("ExtendedFields", "RadInfoGeneralWiFiBTMACAddress_42510")]
    public class ColonMACAddressConverter : AbstractBLValueConverter
    {
        /// <summary>
        /// Convert from the string found in the binary file to the formatted string expected in the UI
        /// e.g. "8109DA6F5B2D" -> "81:09:DA:6F:5B:2D"
        /// </summary>
        /// <param name="dlField"></param>
        public override void UnPack(IField dlField)
        {
            // The stored value is expected to be exactly 12 hex characters with no separators. The
            // cast to string throws if CPValue holds another type.
            string value = (string)dlField.CPValue;

            // Every 2-character pair becomes one colon-separated octet, so "8109DA6F5B2D" is shown
            // as "81:09:DA:6F:5B:2D".
            if (value != null && value.Length == 12)
            {
                (dlField as IStrField).Value = value.Substring(0, 2) + ":" + value.Substring(2, 2) + ":" + value.Substring(4, 2) + ":" +
                    value.Substring(6, 2) + ":" + value.Substring(8, 2) + ":" + value.Substring(10, 2);
            }
            else
            {
                (dlField as IStrField).Value = "";
                // Any other length, or null, shows an empty string and is only traced.
                Trace.WriteLine("ColonMACAddressConverter - " + dlField.FullName + " is empty");
            }
        }

        /// <summary>
        /// Convert from the formatted string found in the UI to the string expected in the binary file
        /// e.g. "81:09:DA:6F:5B:2D" -> "8109DA6F5B2D"
        /// </summary>
        /// <param name="dlField"></param>
        public override void Pack(IField dlField)
        {
            // Only the length is checked. The characters at positions 2, 5, 8, 11 and 14 are
            // skipped without being verified as colons.
            string value = ConvertTo<IStrField>(dlField).Value;

            // A value that isn't 17 characters long leaves CPValue as it was, so clearing the
            // field doesn't clear the stored value.
            if (value != null && value.Length == 17)
            {
                // Takes the two hex digits at offsets 0, 3, 6, 9, 12 and 15. Letter case is kept
                // as typed.
                dlField.CPValue = value.Substring(0, 2) +
                    value.Substring(3, 2) +
                    value.Substring(6, 2) +
                    value.Substring(9, 2) +
                    value.Substring(12, 2) +
                    value.Substring(15, 2);
            }
        }
    }
}
