/*
 * Decides whether the general DVRS profile fields named in its HostNode attributes are applicable.
 * It reads the DVRS hardware enable flag from the DVRS wide set instead of from the profile
 * record, so every listed field is applicable only while that flag is true.
 */
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using static ASTRO.RadioFeatures.Consts.DVRSSet;

namespace ASTRO.RadioFeatures.Constraints.DVRS_Configuration.DVRS_Profiles
{
    [ConstraintSettingClass(DVRSProfilesRecord, ConstraintLevel.LEVEL_3rd)]
    public static class DVRSProfiles_External
    {
        [HostNode("Applicable", DVRSProfGeneralDVRSRemoteActivation_A41800)]
        [HostNode("Applicable", DVRSProfGeneralGenStsOnDVRSModChg_A41801)]
        [HostNode("Applicable", DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869)]
        [HostNode("Applicable", DVRSProfGeneralICMAllowed_A41802)]
        [HostNode("Applicable", DVRSProfGeneralLocalTxFallback_A41806)]
        [HostNode("Applicable", DVRSProfGeneralMSUSysPTTInLocalMode_A41803)]
        [HostNode("Applicable", DVRSProfGeneralOutSysRepLocalMode_A41804)]
        [HostNode("Applicable", DVRSProfGeneralProxyLimitPatienceTimer_A41808)]
        [HostNode("Applicable", DVRSProfGeneralProxyRFSSReponseTimer_A41810)]
        [HostNode("Applicable", DVRSProfGeneralProxyTimeOutTimer_A41807)]
        [HostNode("Applicable", DVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805)]
        [HostNode("Applicable", "DVRSProfGeneralSuspendScanOnDVRSActive_42782")]
        [ReferSet(DVRSWideRecord)]
        public static bool ConDVRSHardWareIsEnabled(INode self)
        {
            // Takes the first record of the top-level DVRS wide set, so that set must hold at
            // least one record; the ReferSet attribute declares the same set.
            IRecord dvrsSetRecord = self.GetRecSetOfTopLevel(DVRSWideRecord)[0];
            IBoolField dvrEnabled = dvrsSetRecord.GetField(RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911) as IBoolField;

            // Returns the flag as is, so changing it changes applicability for all twelve host
            // fields at once.
            return dvrEnabled.Value;
        }
    }
}
