/*
 * Defines string constants that name the RadioWide set and the elements and fields inside it. The
 * class holds no state and has no methods, so code only reads these values as lookup keys. Because
 * each is a const, its value is compiled into every assembly that refers to it, so changing a
 * value means rebuilding those callers too.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Names of the RadioWide set and of fields the rules read from it.
    /// </summary>
    [Serializable]
    public static class RadioWide
    {
        /// <summary>
        /// Each element value is its constant's descriptive name in mixed case followed by an
        /// underscore and a suffix, and the suffix must be kept exactly.
        /// </summary>
        public const string ELEMENTNAME_RADINFOFREQUENCYRANGES700MHZUSEDINCODEPLUG = "RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551";
        public const string ELEMENTNAME_RADINFOFREQUENCYRANGES800MHZUSEDINCODEPLUG = "RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552";
        /// <summary>
        /// Conv and Trk variants exist only for the Low and Minimum power levels; High and Maximum
        /// each have a single element.
        /// </summary>
        public const string ELEMENTNAME_RADWIDETRANSMITPOWERLEVELSCONVTXPOWERLEVELLOWW = "RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175";
        public const string ELEMENTNAME_RADWIDETRANSMITPOWERLEVELSCONVTXPOWERLEVELMINIMUMW = "RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41173";
        public const string ELEMENTNAME_RADWIDETRANSMITPOWERLEVELSTRKTXPOWERLEVELLOWW = "RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41176";
        public const string ELEMENTNAME_RADWIDETRANSMITPOWERLEVELSTRKTXPOWERLEVELMINIMUMW = "RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41174";
        public const string ELEMENTNAME_RADWIDETRANSMITPOWERLEVELSTXPOWERLEVELHIGHW = "RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152";
        public const string ELEMENTNAME_RADWIDETRANSMITPOWERLEVELSTXPOWERLEVELLOWW = "RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153";
        public const string ELEMENTNAME_RADWIDETRANSMITPOWERLEVELSTXPOWERLEVELMAXIMUMW = "RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039";
        public const string ELEMENTNAME_RADWIDETRANSMITPOWERLEVELSTXPOWERLEVELMINIMUMW = "RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A20038";
        /// <summary>
        /// Field IDs follow the same name-and-suffix pattern as the element names, but they are
        /// kept as a separate group under their own prefix.
        /// </summary>
        public const string FIELDID_RADINFOFREQUENCYRANGES7800MHZUSEDINCODEPLUG = "RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512";
        public const string FIELDID_RADINFOFREQUENCYRANGES8900MHZUSEDINCODEPLUG = "RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502";
        public const string FIELDID_RADINFOFREQUENCYRANGES900MHZUSEDINCODEPLUG = "RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516";
        public const string FIELDID_RADINFOFREQUENCYRANGESALLOWINVALIDFREQUENCIES = "RadInfoFrequencyRangesAllowInvalidFrequencies_A12493";
        public const string FIELDID_RADINFOFREQUENCYRANGESOPENFREQUENCY = "RadInfoFrequencyRangesOpenFrequency_A22699";
        public const string FIELDID_RADINFOFREQUENCYRANGESUHF1USEDINCODEPLUG = "RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504";
        public const string FIELDID_RADINFOFREQUENCYRANGESUHF2USEDINCODEPLUG = "RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507";
        public const string FIELDID_RADINFOFREQUENCYRANGESVHFUSEDINCODEPLUG = "RadInfoFrequencyRangesVHFUsedinCodeplug_A8481";
        public const string FIELDID_RADWIDETRANSMITPOWERLEVELSTXPOWERLEVELCONFIGTYPE = "RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179";
        public const string FIELDID_RADWIDETXPOWERLEVELSNEWBANDPLAN78MHZBANDSELECTION = "RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851";
        /// <summary>
        /// Unlike the other constants, this value equals its own identifier and carries no suffix.
        /// </summary>
        public const string GetField = "GetField";
        /// <summary>
        /// The set name carries no suffix, unlike the element and field values above.
        /// </summary>
        public const string RIID_RADIOWIDE = "RadioWide";
    }
}
