using System;
using System.ComponentModel;
using ASTRO.RadioFeatures.Consts;
using ASTRO.ModelTiering.Special.Utility;
using RadioInformation = Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;

// Where a rule names a list entry that the radio's list lacks (ConvSystem.SystemType.TDMADigital,
// CnvPersonality.SignalingType.DTMF, UsrSelablePLMPLEhance.Enable and DPL), the value is negative,
// so the rule's branch never holds.
namespace ConstraintHelper
{
    /// <summary>
    /// Model checks of the open codeplug for the feature rules. The model tiering sets the model
    /// through ReinitializeAndSetFlagsBasedOnModel, and the product model identifier through
    /// ProductModelId, when a codeplug is created, opened or read.
    /// </summary>
    public static partial class UtilityMack
    {
        private static bool isPortable = false;
        private static bool isMobile = false;
        private static bool isFreon = false;
        private static string productModelIdentifier = IncorrectModelId();

        /// <summary>
        /// Set while the codeplug was opened from Radio Management.
        /// </summary>
        public static bool bOpenFromRMC = false;

        /// <summary>
        /// Set while a configuration exchange file is edited.
        /// </summary>
        public static bool isInCxfEditingMode = false;

        public static bool IsOpenFromRmcOrInCxfEditingMode
        {
            get { return bOpenFromRMC || isInCxfEditingMode; }
        }

        /// <summary>
        /// A 16 bit reference that points at no record.
        /// </summary>
        public const int NONE_VALUE_16Bits = 0xFFFF;

        /// <summary>
        /// Id of the scan list section that holds the scan list's channels.
        /// </summary>
        public const int ScanListChannelIndex = 10132;

        /// <summary>
        /// Id of the ASTRO alerting tone list section of the tone signaling list.
        /// </summary>
        public const int AstroAlertingToneListExpanderIndex = 10787;

        /// <summary>
        /// Raised while a channel's talkgroup or a personality's system changes, so that the
        /// scan list work that follows the change runs once.
        /// </summary>
        public static bool PropertyChanging { get; set; }

        /// <summary>
        /// The DVRS hardware enable of the open codeplug, kept here by the DVRS rules and fixups
        /// for the rules that read it.
        /// </summary>
        public static bool IsDVRSHwEnabled { get; set; }

        /// <summary>
        /// The set value of an 8-bit list flag: the trunking personality's disable transmit mode
        /// stores TG/AG Disabled as 1.
        /// </summary>
        public const int TRUE_VALUE_8Bits = 1;

        /// <summary>
        /// Stored values of the conventional system's type list (ASTRO, MDC, DVRS, Quik-Call II).
        /// It holds no TDMA digital entry, so that value is negative and never matches.
        /// </summary>
        public static class ConvSystem
        {
            public enum SystemType
            {
                TDMADigital = -1
            }
        }

        /// <summary>
        /// Stored values of the conventional personality's lists, as the radio holds them.
        /// </summary>
        public static class CnvPersonality
        {
            public enum RxVoiceSignalType
            {
                NonASTRO = 0,
                MixedMode = 1,
                ASTRO = 2
            }

            public enum TxVoiceSignalType
            {
                NonASTRO = 0,
                ASTRO = 1
            }

            public enum ConvChanTASquelchType
            {
                PL = 2,
                DPL = 3
            }

            /// <summary>
            /// The signaling types the rules test, by their values in CnvPerSignalingSignalingType_A9129_Lov.
            /// </summary>
            public enum SignalingType
            {
                MDC = 4,
                // The list holds no DTMF entry: negative, never matches.
                DTMF = -1
            }

            /// <summary>
            /// The user selectable PL/MPL enhancement's off value, as
            /// CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov gives it. That
            /// list (Disabled, Rx, Tx, All) holds no Enable or DPL entry: those are negative and
            /// never match.
            /// </summary>
            public enum UsrSelablePLMPLEhance
            {
                Disable = 0,
                Enable = -1,
                DPL = -2
            }
        }

        /// <summary>
        /// False when the channel receives and transmits on the same frequency with matching
        /// signalling: for a non-ASTRO transmit voice, the same squelch type and then carrier
        /// squelch, the same PL frequency or the same DPL code and invert; for an ASTRO transmit
        /// voice, the same network id. True in every other case, any frequency difference
        /// included. The BL model's ConstraintUtility (010) makes the same check.
        /// </summary>
        public static bool CheckForTalkAroundStrapped(Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality cnvPer,
            Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.FrequencyOptionsInnerSection freqOptions)
        {
            if (freqOptions.CnvPerConventionalChannelOptionsRxFrequency_A8911.Value != freqOptions.CnvPerConventionalChannelOptionsTxFrequency_A9414.Value)
            {
                return true;
            }
            int txVoiceSignalType = cnvPer.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value;
            if (txVoiceSignalType == (int)CnvPersonality.TxVoiceSignalType.NonASTRO)
            {
                int rxSquelch = freqOptions.CnvPerConventionalChannelOptionsRxSquelchType_A8919.Value;
                int txSquelch = freqOptions.CnvPerConventionalChannelOptionsTxSquelchType_A9426.Value;
                if (rxSquelch == txSquelch)
                {
                    // Carrier squelch stores 0, PL 2 and DPL 3.
                    if (rxSquelch == 0)
                    {
                        return false;
                    }
                    if (txSquelch == (int)CnvPersonality.ConvChanTASquelchType.PL
                        && freqOptions.CnvPerConventionalChannelOptionsTxPLFreq_A9419.Value == freqOptions.CnvPerConventionalChannelOptionsRxPLFreq_A8918.Value)
                    {
                        return false;
                    }
                    if (txSquelch == (int)CnvPersonality.ConvChanTASquelchType.DPL
                        && freqOptions.CnvPerConventionalChannelOptionsTxDPLCode_A9409.Value == freqOptions.CnvPerConventionalChannelOptionsRxDPLCode_A8908.Value
                        && freqOptions.CnvPerConventionalChannelOptionsTxDPLInvert_A9410.Value == freqOptions.CnvPerConventionalChannelOptionsRxDPLInvert_A8909.Value)
                    {
                        return false;
                    }
                }
                return true;
            }
            if (txVoiceSignalType == (int)CnvPersonality.TxVoiceSignalType.ASTRO
                && freqOptions.CnvPerConventionalChannelOptionsRxNetworkID_A9023.Value == freqOptions.CnvPerConventionalChannelOptionsTxNetworkID_A9550.Value)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The product name of the radio ("APX8500" ...). It is set with the product model
        /// identifier's decimal value ("27"); an identifier the product list does not hold names
        /// an incorrect model.
        /// </summary>
        public static string ProductModelId
        {
            get { return productModelIdentifier; }
            set
            {
                int identifier;
                if (int.TryParse(value, out identifier) && Enum.IsDefined(typeof(ASTRO.RadioFeatures.Consts.ProductModelId), identifier))
                {
                    productModelIdentifier = Description((ASTRO.RadioFeatures.Consts.ProductModelId)identifier);
                }
                else
                {
                    productModelIdentifier = IncorrectModelId();
                }
            }
        }

        /// <summary>
        /// Model type 0 is a portable and 1 a mobile. Both flags are cleared first, so an unknown
        /// type leaves the radio neither portable nor mobile.
        /// </summary>
        public static void ReinitializeAndSetFlagsBasedOnModel(int nType, string modelNumber)
        {
            isMobile = false;
            isPortable = false;
            switch (nType)
            {
                case 0:
                    isPortable = true;
                    break;
                case 1:
                    isMobile = true;
                    break;
            }
            isFreon = IsFreonCodeplug(modelNumber);
            UtilityMack.modelNumber = modelNumber;
        }

        /// <summary>
        /// True when the model tiering puts the model number in the Freon group.
        /// </summary>
        public static bool IsFreonCodeplug(string modelNumber)
        {
            return !string.IsNullOrEmpty(modelNumber) && Cache.IsFronModel(modelNumber);
        }

        public static bool IsFreonRadio
        {
            get { return isFreon; }
        }

        /// <summary>
        /// The radio information bytes of a Freon model are laid out apart from the others.
        /// </summary>
        public static bool IsFreonCodeplugLayout
        {
            get { return isFreon; }
        }

        public static bool IsMobile()
        {
            return isMobile;
        }

        public static bool IsPortable()
        {
            return isPortable;
        }

        /// <summary>
        /// A model that is both portable and mobile is neither mobile only nor portable only.
        /// </summary>
        public static bool IsMobileOnly()
        {
            return IsMobile() && !IsPortable();
        }

        public static bool IsPortableOnly()
        {
            return IsPortable() && !IsMobile();
        }

        /// <summary>
        /// The portable flag of the language pack rules: the Radio Management side checks the same
        /// rule with the radio's RadInfoGeneralIsPortable.
        /// </summary>
        public static bool IsPortablePro
        {
            get { return IsPortable(); }
        }

        /// <summary>
        /// World-wide pro models are the portables of the APX 8000 world-wide line: the APX8000XE
        /// and the APX8000HXE.
        /// </summary>
        public static bool IsWorldWidePro
        {
            get
            {
                return IsPortable()
                    && (ProductModelId == ConstStringProductModel.APX8000XE
                        || ProductModelId == Description(ASTRO.RadioFeatures.Consts.ProductModelId.APX8000HXE));
            }
        }

        /// <summary>
        /// True when the radio has the VHF band: on a Freon radio its primary band flag, otherwise
        /// the labtool band code 0x02 or 0x03 as primary band, or as secondary band with dual band
        /// on.
        /// </summary>
        public static bool IsVHFSupported()
        {
            RadioInformation radioInformation = RadioInformationRecord();
            if (IsFreonRadio)
            {
                return radioInformation.General.RadInfoGeneralPrimaryFrequencyBandVHF_A42545.Value;
            }
            Pritatro.MackinawCPS.CoreFeatures.RadioInformation.Labtool labtool = radioInformation.Labtool;
            return IsVHFBandCode(labtool.RadInfoLabtoolPrimaryBands_A23987.Value)
                || (labtool.RadInfoLabtoolDualBandEnable_A23986.Value && IsVHFBandCode(labtool.RadInfoLabtoolSecondaryBands_A23988.Value));
        }

        /// <summary>
        /// True when the frequency is one of the FCC exception points or lies in an exception
        /// range; the BL model's ConstraintUtility (010) holds the exception lists.
        /// </summary>
        public static bool FreqValueIsFCCExceptionPoints(int inputFrequency)
        {
            return ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FreqValueIsFCCExceptionPoints(inputFrequency);
        }

        /// <summary>
        /// True when the range lies within one of the trunking FCC exception ranges of the BL
        /// model's ConstraintUtility (010).
        /// </summary>
        public static bool FreqRanageIsWithInFCCExceptionRangeList(int freqStart, int freqEnd)
        {
            return ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.FreqRanageIsWithInFCCExceptionRangeList(freqStart, freqEnd);
        }

        public static bool Is7800MHzUsedinCodeplug()
        {
            return RadioInformationRecord().FrequencyRanges.RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Value;
        }

        /// <summary>
        /// The major number of a codeplug version: the two digits after its letter ("R38.00.00"
        /// gives 38). Null for a missing version, or one whose digits there are no number.
        /// </summary>
        public static int? GetCodeplugMajorVersionFormString(string codeplugVersion)
        {
            int major;
            if (codeplugVersion == null || codeplugVersion.Length < 3 || !int.TryParse(codeplugVersion.Substring(1, 2), out major))
            {
                return null;
            }
            return major;
        }

        private static bool IsVHFBandCode(int bandCode)
        {
            return bandCode == 0x02 || bandCode == 0x03;
        }

        private static RadioInformation RadioInformationRecord()
        {
            return SeldeTro.FeatureManager.GetFeature(2049)[0] as RadioInformation;
        }

        private static string IncorrectModelId()
        {
            return Description(ASTRO.RadioFeatures.Consts.ProductModelId.IncorrectModelID);
        }

        private static string Description(ASTRO.RadioFeatures.Consts.ProductModelId model)
        {
            var description = typeof(ASTRO.RadioFeatures.Consts.ProductModelId).GetField(model.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            return (description[0] as DescriptionAttribute).Description;
        }
    }
}
