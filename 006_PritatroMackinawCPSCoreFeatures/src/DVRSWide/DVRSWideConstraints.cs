/*
 * Rule functions for the DVRS wide General section. One reads the hardware enable flag, one always
 * reports applicable while copying that flag into a shared helper, and one judges validity against
 * radio-wide settings and every conventional personality. Each casts self to General, so any other
 * section type makes it throw.
 */
using SeldeTro;
using AcpBusinessLayer;
using Common;


using Pritatro.MackinawCPS.CoreFeatures;
using Pritatro.MackinawCPS.CoreFeatures.RadioVIPs;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;



using Pritatro.MackinawCPS.CoreFeatures.DVRSWide;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;


namespace Pritatro.MackinawCPS.CoreFeatures.DVRSWide
{
    public static class DVRSWideConstraints
    {
#pragma warning disable CS1591 // Constraints are only used in internal code and don't require documentation

        internal static bool ConDVRSHardWareIsEnabled(IAcpFeatureSection self)
        {
            return (self as General).RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value;
        }

        public static bool ConDVRSHardWareIsApplicable(IAcpFeatureSection self)
        {
            RadioVIPsRecset radioVipsRecset = (SeldeTro.FeatureManager.GetFeature(2125)) as RadioVIPsRecset;
            _ = radioVipsRecset[0][10797].EmbeddedRecset;

            var dvrsHardwareEnable = (self as General).RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911;
            // The shared flag is written only when it differs from the field's value, and the
            // method returns true in every case.
            if (ConstraintHelper.UtilityMack.IsDVRSHwEnabled != dvrsHardwareEnable.Value)
            {
                ConstraintHelper.UtilityMack.IsDVRSHwEnabled = dvrsHardwareEnable.Value;
            }
            return true;

            
        }

        public static bool ConDVRSHardWareIsValid(IAcpFeatureSection self)
        {
            General general = self as General;
            RadioWide.RadioWide radioWide = (SeldeTro.FeatureManager.GetFeature(2045)[0]) as RadioWide.RadioWide;
            bool analogFlatAudio = false;
            ConventionalPersonalityRecset personalityRecset = (SeldeTro.FeatureManager.GetFeature(2059)) as ConventionalPersonalityRecset;
            int personalityCount = personalityRecset.Count;
            // Scans the personalities from last to first and stops at the first one with analog
            // flat audio on; an empty recordset leaves the flag false.
            for (int j = personalityCount - 1; j >= 0; --j)
            {
                analogFlatAudio = (SeldeTro.FeatureManager.GetFeature(2059)[j][10140] as ConventionalPersonality.Advanced).CnvPerAdvancedAnalogFlatAudio_A7443.Value;
                if (analogFlatAudio)
                    break;
            }
            // With the hardware flag off, the result is always true. With it on, range extension
            // must be on or the modem value must be 0, and no personality may use flat audio; for
            // example, hardware on, extension off and modem 1 is invalid.
            return (!(general.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value) || (radioWide.Labtool.DVRSRangeExt_44809.Value) || (radioWide.Features.RadWideAdvancedRFModem_A8972.Value == 0)) && (!(analogFlatAudio) || !(general.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value));
        }


#pragma warning restore CS1591 // Constraints are only used in internal code and don't require documentation
    }
}
