/*
 * Registers the inherited three-section IP address conversion for the single field
 * DataWideGeneralInternalRadioSubnet_A42073.
 */
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using System;

namespace ASTRO.RadioFeatures.Converters
{
    /// <summary>
    /// Converter for the IP Address field. converts between "4-262-125" and {'1', '4', '2', '6', '2', '1', '2', '5'}.
    /// </summary>
    [BLValueConverter("DataWide", "DataWideGeneralInternalRadioSubnet_A42073", "12.00.00")]
    public class IPAddressConverterThreeSection : CPIPAddressConverterThreeSection
    {
        /// <summary>
        /// The constructor is empty, so all conversion behaviour comes from
        /// CPIPAddressConverterThreeSection.
        /// </summary>
        public IPAddressConverterThreeSection()
        {
        }
    }
}
