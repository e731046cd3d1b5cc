using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.DVRS_Configuration.DVRS_Profiles
{
    /// <summary>
    /// Third-level rules for DVRS profiles that depend on the DVRS-wide record.
    /// </summary>
    [ConstraintSettingClass(DVRSProfilesRecord, ConstraintLevel = ConstraintLevel.LEVEL_3rd)]
    public static class DVRSProfiles_External
    {
        /// <summary>
        /// These profile settings apply only while DVRS hardware is enabled in the first DVRS-wide
        /// record; that set must hold at least one record.
        /// </summary>
        [Applicable(HostNode = DVRSProfGeneralDVRSRemoteActivation_A41800)]
        [Applicable(HostNode = DVRSProfGeneralGenStsOnDVRSModChg_A41801)]
        [Applicable(HostNode = DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869)]
        [Applicable(HostNode = DVRSProfGeneralICMAllowed_A41802)]
        [Applicable(HostNode = DVRSProfGeneralLocalTxFallback_A41806)]
        [Applicable(HostNode = DVRSProfGeneralMSUSysPTTInLocalMode_A41803)]
        [Applicable(HostNode = DVRSProfGeneralOutSysRepLocalMode_A41804)]
        [Applicable(HostNode = DVRSProfGeneralProxyLimitPatienceTimer_A41808)]
        [Applicable(HostNode = DVRSProfGeneralProxyRFSSReponseTimer_A41810)]
        [Applicable(HostNode = DVRSProfGeneralProxyTimeOutTimer_A41807)]
        [Applicable(HostNode = DVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805)]
        [Applicable(HostNode = "DVRSProfGeneralSuspendScanOnDVRSActive_42782")]
        [ReferSet(SetName = DVRSWideRecord)]
        public static bool ConDVRSHardWareIsEnabled(INode self)
        {
            IRecord dvrsSetRecord = self.GetRecSetOfTopLevel(DVRSWideRecord)[0];
            IBoolField dvrEnabled = dvrsSetRecord.GetField(RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911) as IBoolField;

            return dvrEnabled.Value;
        }
    }
}
