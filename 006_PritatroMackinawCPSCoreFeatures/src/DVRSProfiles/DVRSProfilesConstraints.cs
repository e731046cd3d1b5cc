/*
 * Boolean checks over a General feature section's DVRS profile settings. Each casts the section to
 * General, so it must be one, and reduces one or more flags to a single result. The combined check
 * reuses the hardware check.
 */
using SeldeTro;
using AcpBusinessLayer;
using AcpUI;

namespace Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles
{
    public static class DVRSProfilesConstraints
    {
        internal static bool ConDVRSHardWareIsEnabled(IAcpFeatureSection self)
        {
            General general = self as General;
            bool retVal = general.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value;
            return retVal;
        }

        internal static bool ConOutBoundSysRepLocalMode(IAcpFeatureSection self)
        {
            General general = self as General;
            bool retVal = true;
            // When the MSU system PTT local-mode flag is off, the result stays true whatever the
            // outbound setting is.
            if (general.DVRSProfGeneralMSUSysPTTInLocalMode_A41803.Value)
            {
                 retVal = general.DVRSProfGeneralOutSysRepLocalMode_A41804.Value;
            }
            return retVal;
        }
        internal static bool ConMSUSysPTTLocalMode(IAcpFeatureSection self)
        {
            General general = self as General;
            bool retVal = true;
            // With local TX fallback off the result is true. With it on, the result is the inverse
            // of the MSU PTT local-mode flag, so PTT on gives false.
            if(general.DVRSProfGeneralLocalTxFallback_A41806.Value)
            {
                retVal = !general.DVRSProfGeneralMSUSysPTTInLocalMode_A41803.Value;
            }
            return retVal;
        }
        internal static bool ConDVRSHardWareIsEnabledAndHoldoffIsEnabled(IAcpFeatureSection self)
        {
            General general = self as General;
            // Reusing the hardware check keeps both methods reading the same wide-level flag.
            bool bHWEnabled = ConDVRSHardWareIsEnabled(self);
            bool bHoldoff = general.DVRSProfGeneralGenStsOnDVRSModChg_A41801.Value;
            return (bHWEnabled && bHoldoff);
        }

       

    }
}
