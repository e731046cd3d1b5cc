using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Names of the VirtualRadioOptions set and of its fields.
    /// </summary>
    [Serializable]
    public static class VirtualRadioOptions
    {
        public const string ELEMENTNAME_RADINFOLABTOOL900MHZENABLE = "RadInfoLabtool900MHzEnable_A42570";
        public const string ELEMENTNAME_RADINFOLABTOOLQA00569_7800MHZ = "RadInfoLabtoolQA00569_7800MHZ_A42596";
        public const string ELEMENTNAME_RADINFOLABTOOLQA00570VHF = "RadInfoLabtoolQA00570VHF_A37151";
        public const string ELEMENTNAME_RADINFOLABTOOLQA00571UHFRANGE1 = "RadInfoLabtoolQA00571UHFRange1_A42594";
        public const string ELEMENTNAME_RADINFOLABTOOLQA00572UHFRANGE2 = "RadInfoLabtoolQA00572UHFRange2_A42595";
        public const string FIELDID_RADINFOLABTOOLDUALBANDENABLE = "RadInfoLabtoolDualBandEnable_A23986";
        public const string FIELDID_RADINFOLABTOOLH37G50SMARTNET = "RadInfoLabtoolH37G50Smartnet_A8184";
        public const string FIELDID_RADINFOLABTOOLH38G51SMARTZONE = "RadInfoLabtoolH38G51Smartzone_A8185";
        public const string FIELDID_RADINFOLABTOOLPRIMARYBANDS = "RadInfoLabtoolPrimaryBands_A23987";
        public const string FIELDID_RADINFOLABTOOLSECONDARYBANDS = "RadInfoLabtoolSecondaryBands_A23988";
        public const string RIID_VIRTUALRADIOOPTIONS = "VirtualRadioOptions";
    }
}
