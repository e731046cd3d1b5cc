using System.Collections.Generic;
using System.Net;
using CommonResources;
using RadioInformation = Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;

namespace ConstraintHelper
{
    /// <summary>
    /// The model family checks of the feature rules, by the model number that
    /// ReinitializeAndSetFlagsBasedOnModel keeps. The tree names no model number of the NFPA,
    /// Mahalo or APX 100 kinds (the product list has no APX 100), so their lists are empty and
    /// the checks answer false until models are listed there.
    /// </summary>
    public static partial class UtilityMack
    {
        /// <summary>
        /// Model numbers of NFPA radios. The tree names none: the list is empty.
        /// </summary>
        public static readonly HashSet<string> NFPAModelNumbers = new HashSet<string>();

        /// <summary>
        /// Model numbers of Mahalo radios. The tree names none: the list is empty.
        /// </summary>
        public static readonly HashSet<string> MahaloModelNumbers = new HashSet<string>();

        /// <summary>
        /// Model numbers of APX 100 radios. The tree names none: the list is empty.
        /// </summary>
        public static readonly HashSet<string> APX100ModelNumbers = new HashSet<string>();

        /// <summary>
        /// Model numbers of TXM 3000 radios and of APX 900 radios. The tree names none: the lists
        /// are empty.
        /// </summary>
        public static readonly HashSet<string> TXM3000ModelNumbers = new HashSet<string>();

        public static readonly HashSet<string> APX900ModelNumbers = new HashSet<string>();

        /// <summary>
        /// The IP addresses the zone clone feature takes for itself while it is enabled. The tree
        /// names none: the list is empty.
        /// </summary>
        public static readonly List<IPAddress> ZoneCloneIPAddresses = new List<IPAddress>();

        /// <summary>
        /// The radio wide smart message modes that send messages as ASTRO SMS; the menu rules
        /// take the same two values (1 and 2) out of the messaging menu.
        /// </summary>
        public const int SMS_MSG_MODE_ASTRO_SMS = 1;
        public const int GPS_SMS_MSG_MODE_ASTRO_SMS = 2;

        public static bool IsNFPARadio
        {
            get { return IsListed(NFPAModelNumbers); }
        }

        public static bool IsMahaloRadio
        {
            get { return IsListed(MahaloModelNumbers); }
        }

        public static bool IsAPX100Radio
        {
            get { return IsListed(APX100ModelNumbers); }
        }

        public static bool IsTXM3000
        {
            get { return IsListed(TXM3000ModelNumbers); }
        }

        public static bool IsAPX900Radio
        {
            get { return IsListed(APX900ModelNumbers); }
        }

        /// <summary>
        /// Whether the model number is one of the AMP line's.
        /// </summary>
        public static bool IsAmpCodeplug(string modelNumber)
        {
            return Pritatro.Common.Communication.CommonUtil.ModelNumber.IsAmp(modelNumber);
        }

        /// <summary>
        /// A Mahalo radio that has the VHF band.
        /// </summary>
        public static bool IsMahaloVHFRadio
        {
            get { return IsMahaloRadio && IsVHFSupported(); }
        }

        /// <summary>
        /// A Mahalo radio that has the 700/800 MHz band.
        /// </summary>
        public static bool IsMahalo7800Radio
        {
            get { return IsMahaloRadio && Has7800MHzBand(); }
        }

        /// <summary>
        /// An Aloha radio that has the 700/800 MHz band.
        /// </summary>
        public static bool IsAloha7800Radio
        {
            get { return IsAlohaRadio && Has7800MHzBand(); }
        }

        /// <summary>
        /// A radio whose one band option is 8900 MHz: 900 MHz and neither 700 nor 800 MHz.
        /// </summary>
        public static bool IsSingleOption8900MHzRadio
        {
            get { return Is900MHzBandForFreon(RadioInformationRecord()) && !Has7800MHzBand(); }
        }

        /// <summary>
        /// False when the zone clone feature is enabled and takes the address for itself.
        /// </summary>
        public static bool CheckIPConflictionWithZoneCloneFeature(IPAddress address)
        {
            var radioWide = SeldeTro.FeatureManager.GetFeature(RadioWideFeatureId)?[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            if (radioWide?.Features?.RadWideFeaturesZoneCloneEnable_43130 == null || !radioWide.Features.RadWideFeaturesZoneCloneEnable_43130.Value)
            {
                return true;
            }
            return !ZoneCloneIPAddresses.Contains(address);
        }

        /// <summary>
        /// True when the frequencies of an ASTRO 25 channel id, from its base frequency over its
        /// 4096 channels of the given spacing (field values, times ConvertHzToCp in Hz), reach
        /// into a 700 MHz receive split of the radio.
        /// </summary>
        public static bool IsNextTo700MHzRxFrequency(int baseFrequency, int channelSpacing)
        {
            int start = baseFrequency * Pritatro.MackinawCPS.CoreFeatures.FrequencyConstants.ConvertHzToCp;
            int end = start + channelSpacing * Pritatro.MackinawCPS.CoreFeatures.FrequencyConstants.ConvertHzToCp * 4095;
            foreach (BandSplit split in FrequencySplits(true))
            {
                if ((split.Name == AcgResources.ID_P_700M || split.Name == AcgResources.ID_P_700M_1 || split.Name == AcgResources.ID_P_700M_2)
                    && start <= split.End && end >= split.Start)
                {
                    return true;
                }
            }
            return false;
        }

        private static bool IsListed(HashSet<string> modelNumbers)
        {
            return modelNumber != null && modelNumbers.Contains(modelNumber);
        }

        private static bool Has7800MHzBand()
        {
            RadioInformation info = RadioInformationRecord();
            return IsFreonRadio ? Is700MHzBandForFreon(info) || Is800MHzBandForFreon(info) : Is7800MHzBandForNonFreon(info);
        }
    }
}
