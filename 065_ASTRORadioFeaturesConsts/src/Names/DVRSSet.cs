using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Names of the DVRS profile and DVRS-wide sets and of their fields.
    /// </summary>
    [Serializable]
    public static class DVRSSet
    {
        public const string DVRSProfilesRecord = "DVRSProfiles";
        public const string DVRSWideRecord = "DVRSWide";
        public const string DVRSProfGeneralDVRSRemoteActivation_A41800 = "DVRSProfGeneralDVRSRemoteActivation_A41800";
        public const string DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869 = "DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869";
        public const string DVRSProfGeneralGenStsOnDVRSModChg_A41801 = "DVRSProfGeneralGenStsOnDVRSModChg_A41801";
        public const string DVRSProfGeneralICMAllowed_A41802 = "DVRSProfGeneralICMAllowed_A41802";
        public const string DVRSProfGeneralLocalTxFallback_A41806 = "DVRSProfGeneralLocalTxFallback_A41806";
        public const string DVRSProfGeneralMSUSysPTTInLocalMode_A41803 = "DVRSProfGeneralMSUSysPTTInLocalMode_A41803";
        public const string DVRSProfGeneralOutSysRepLocalMode_A41804 = "DVRSProfGeneralOutSysRepLocalMode_A41804";
        public const string DVRSProfGeneralProxyLimitPatienceTimer_A41808 = "DVRSProfGeneralProxyLimitPatienceTimer_A41808";
        public const string DVRSProfGeneralProxyRFSSReponseTimer_A41810 = "DVRSProfGeneralProxyRFSSReponseTimer_A41810";
        public const string DVRSProfGeneralProxyTimeOutTimer_A41807 = "DVRSProfGeneralProxyTimeOutTimer_A41807";
        public const string DVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805 = "DVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805";
        public const string DVRSWideGeneralInCarMonitor_A41799 = "DVRSWideGeneralInCarMonitor_A41799";
        public const string DVRSWideGeneralVIPCtrlofDVRS_A41798 = "DVRSWideGeneralVIPCtrlofDVRS_A41798";
        public const string RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911 = "RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911";
    }
}
