using System.Collections.Generic;
using System.Linq;
using AcpBusinessLayer;
using ASTRO.Utility.Flashport;
using SeldeTro;
using SpecialFeatures.Flashport.FlashRadio;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using ConventionalEmergencyProfiles = Pritatro.MackinawCPS.CoreFeatures.ConventionalEmergencyProfiles.ConventionalEmergencyProfiles;
using ConventionalPersonality = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality;
using ConventionalSystem = Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;
using DataProfiles = Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles;
using DataWide = Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWide;
using RadioProfiles = Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.RadioProfiles;
using RadioWide = Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
using SecureWide = Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide;
using TrunkingSystem = Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;

namespace SpecialFeatures.RadioFeatureSet
{
    /// <summary>
    /// Whether the open codeplug uses each flashcode option: the gating rules of the flashcode
    /// table's options. An option whose feature has fields of its own is used when a record of
    /// the codeplug sets them; the others are used when the radio information's option field
    /// that the option names is on.
    /// </summary>
    internal static class FeatureSetConstraints
    {
        /// <summary>
        /// Stored values of the SmartZone and SmartZone Omnilink trunking coverage types.
        /// </summary>
        private const int SmartZoneCoverage = 3;
        private const int SmartZoneOmnilinkCoverage = 7;

        /// <summary>
        /// The data profile selection's None.
        /// </summary>
        private const int NoDataProfile = 0;

        /// <summary>
        /// The web browser's Disabled (its other choice lists the browser only).
        /// </summary>
        private const int WebBrowserDisabled = 0;

        private static Labtool Labtool
        {
            get { return ((RadioInformation)FeatureManager.GetFeature(FeatureID.RadioInformation)[0]).Labtool; }
        }

        /// <summary>
        /// The records of a feature in the open codeplug.
        /// </summary>
        private static IEnumerable<T> Records<T>()
        {
            return FeatureManager.Features.SelectMany(recordset => recordset.OfType<T>());
        }

        /// <summary>
        /// The flashcode of the options that the open codeplug uses: each option's bits hold its
        /// value when its rule finds it used.
        /// </summary>
        internal static string getUsedFcodeValue()
        {
            byte[] flashcodeBytes = new byte[24];
            RadioInformation info = (RadioInformation)FeatureManager.GetFeature(FeatureID.RadioInformation)[0];
            using (FlashcodeTable table = new FlashcodeTable())
            {
                table.InitTable(true, info.General.RadInfoGeneralModelNumber_A8539Value);
                foreach (Option option in table.FLASHcode)
                {
                    if (option.IsOptionUsed != null && option.IsOptionUsed())
                    {
                        flashcodeBytes[option.ByteOffset - 1] |= (byte)option.Mask.Apply(option.BitsValue, MaskApplication.Pack);
                    }
                }
            }

            return FlashcodeFormatter.FormatFlashcodeString(flashcodeBytes, flashcodeBytes.Length);
        }

        /// <summary>
        /// The band options are left out when codeplugs are compared for cloning: never counted as used.
        /// </summary>
        internal static bool BandsIgnoredOnClone()
        {
            return false;
        }

        /// <summary>
        /// Whether the external data modem is of the type.
        /// </summary>
        internal static bool IsDataModemUsedInCP(int modemType)
        {
            return Records<DataWide>().Any(wide => wide.ExternalDataModem.DataWideExternalDataModemType_42843.Value == modemType);
        }

        /// <summary>
        /// ASTRO 25 (9600 baud) trunking: a trunking system of that type.
        /// </summary>
        internal static bool Is9600UsedInCpg()
        {
            return Records<TrunkingSystem>().Any(system => system.General.TrkSysGeneralSystemType_A9252.Value == Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrkSysGeneralSystemType_A9252_Lov.ASTRO25);
        }

        /// <summary>
        /// SmartNet: a Type II trunking system.
        /// </summary>
        internal static bool IsSmartnetUsedInCpg()
        {
            return Records<TrunkingSystem>().Any(system => system.General.TrkSysGeneralSystemType_A9252.Value == Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrkSysGeneralSystemType_A9252_Lov.II);
        }

        /// <summary>
        /// SmartZone: a trunking system whose coverage is SmartZone or SmartZone Omnilink.
        /// </summary>
        internal static bool IsSmartzoneUsedInCpg()
        {
            return Records<TrunkingSystem>().Any(system => system.General.TrkSysGeneralCoverageType_A7782.Value == SmartZoneCoverage || system.General.TrkSysGeneralCoverageType_A7782.Value == SmartZoneOmnilinkCoverage);
        }

        /// <summary>
        /// Omnilink: a trunking system whose coverage is SmartZone Omnilink.
        /// </summary>
        internal static bool IsOmnilinkUsedInCpg()
        {
            return Records<TrunkingSystem>().Any(system => system.General.TrkSysGeneralCoverageType_A7782.Value == SmartZoneOmnilinkCoverage);
        }

        /// <summary>
        /// ADP software encryption: the ADP algorithm enabled.
        /// </summary>
        internal static bool IsADPSwUsedInCpg()
        {
            return Records<SecureWide>().Any(wide => wide.General.SecureWideADPAlgorithmEnable_43200Value);
        }

        /// <summary>
        /// AES software encryption: the AES algorithm enabled.
        /// </summary>
        internal static bool IsAESUsedInCpg()
        {
            return Records<SecureWide>().Any(wide => wide.General.SecureWideAESAlgorithmEnable_43201Value);
        }

        /// <summary>
        /// DES software encryption: the DES algorithm enabled.
        /// </summary>
        internal static bool IsDesSwCryptoUsedInCpg()
        {
            return Records<SecureWide>().Any(wide => wide.General.SecureWideDESAlgorithmEnable_43744Value);
        }

        /// <summary>
        /// ASK: the radio requires an advanced system key.
        /// </summary>
        internal static bool IsASKEnableUsedInCpg()
        {
            return Records<RadioWide>().Any(wide => wide.General.RadWideGeneralASKRequired_A37152Value);
        }

        /// <summary>
        /// Bluetooth enabled.
        /// </summary>
        internal static bool IsBluetoothUsedInCpg()
        {
            return Records<RadioWide>().Any(wide => wide.Bluetooth.RadWideBluetoothBluetoothEnable_A37028Value);
        }

        /// <summary>
        /// The radio set up as a motorcycle radio.
        /// </summary>
        internal static bool IsMotorcycleRadioUsedInCpg()
        {
            return Records<RadioWide>().Any(wide => wide.General.RadInfoGeneralMotorcycleRadio_A8546Value);
        }

        /// <summary>
        /// The RF preamplifier on.
        /// </summary>
        internal static bool IsPreAMPInCpg()
        {
            return Records<RadioWide>().Any(wide => wide.Features.RadWideAdvancedPreAmp_A8733Value);
        }

        /// <summary>
        /// Multi-codeplug programming enabled.
        /// </summary>
        internal static bool isMultiCodeplugHOption()
        {
            return Records<RadioWide>().Any(wide => wide.MultiCodeplug.RadWideMultiCodeplugEnableValue);
        }

        /// <summary>
        /// Wi-Fi enabled.
        /// </summary>
        internal static bool IsWifiCapabilityUsedInCpg()
        {
            return Records<DataWide>().Any(wide => wide.WIFI.DataWideWIFIEnable_42506Value);
        }

        /// <summary>
        /// The web browser enabled.
        /// </summary>
        internal static bool IsWebBrowserUsedInCpg()
        {
            return Records<DataWide>().Any(wide => wide.WebBrowser.DataWideWebBrowserEnableFldValue != WebBrowserDisabled);
        }

        /// <summary>
        /// Conventional tactical rekey: a personality with tactical rekey.
        /// </summary>
        internal static bool IsCnvTactRekeyUsedInCpg()
        {
            return Records<ConventionalPersonality>().Any(personality => personality.Features.CnvPerFeaturesTacticalRekeyEnable_A19309Value);
        }

        /// <summary>
        /// Fireground accountability: a personality with fireground registration.
        /// </summary>
        internal static bool IsFiregroundAccountabilitySoftwareInCpg()
        {
            return Records<ConventionalPersonality>().Any(personality => personality.Features.CnvPerFeaturesFiregroundRegistration_A33242Value);
        }

        /// <summary>
        /// APCO packet data: a trunking or conventional system that selects a data profile.
        /// </summary>
        internal static bool IsDataUsedInCpg()
        {
            return Records<TrunkingSystem>().Any(system => system.General.TrkSysGeneralDataProfileSelection_A19449Value != NoDataProfile)
                || Records<ConventionalSystem>().Any(system => system.General.CnvSysGeneralDataProfileSelection_A13266Value != NoDataProfile);
        }

        /// <summary>
        /// Extended dispatch: a conventional system with it.
        /// </summary>
        internal static bool IsExtendedDispatchEnabledInCpg()
        {
            return Records<ConventionalSystem>().Any(system => system.Features.CnvSysFeaturesExtendedDispatchEn_A37220Value);
        }

        /// <summary>
        /// LTE: a data profile with LTE enabled.
        /// </summary>
        internal static bool IsLTEUsedInCpg()
        {
            return Records<DataProfiles>().Any(profile => profile.LTE.DataProfLTEEnabled_A42075Value);
        }

        /// <summary>
        /// ATAK: a data profile using it.
        /// </summary>
        internal static bool isAtakHOption()
        {
            return Records<DataProfiles>().Any(profile => profile.Features.DataProfFeaturesAtakFieldValue);
        }

        /// <summary>
        /// Night vision goggle mode: a radio profile with it.
        /// </summary>
        internal static bool IsNightVisionGoggleUsedInCpg()
        {
            return Records<RadioProfiles>().Any(profile => profile.General.RadProfNVGEnable_A41615Value);
        }

        /// <summary>
        /// Man down: a conventional emergency profile with it.
        /// </summary>
        internal static bool IsManDownUsedInCpg()
        {
            return Records<ConventionalEmergencyProfiles>().Any(profile => profile.General.CnvPerManDownEnable_42038Value);
        }

        /// <summary>
        /// Impact detection: a conventional emergency profile with it.
        /// </summary>
        internal static bool IsImpactDetectionUsedInMobileCpg()
        {
            return Records<ConventionalEmergencyProfiles>().Any(profile => profile.General.CnvEmerProfImpactDetectionEn_A43391Value);
        }

        internal static bool Is6000XEUsedInCpg()
        {
            return Labtool.RadInfoLabtoolQA02006APX6000XE_A38951.Value;
        }

        internal static bool isAdaptiveSpeakerVolumeHOption()
        {
            return Labtool.RadInfoLabtoolQA08676_AdaptiveSpeakerVolume.Value;
        }

        internal static bool IsAPXLiUsedInCpg()
        {
            return Labtool.RadInfoLabtoolQA02751APXLiRadioTrigger_A41197.Value;
        }

        internal static bool IsAuthenticationUsedInCpg()
        {
            return Labtool.RadInfoLabtoolAuthentication_A37609.Value;
        }

        internal static bool IsCollaborativePhase1UsedInCpg()
        {
            return Labtool.RadInfoLabtoolCollaborativePhase1_A41683.Value;
        }

        internal static bool IsDigitalIMBEUsedInCpg()
        {
            return Labtool.RadInfoLabtoolQ806IMBE_A8191.Value;
        }

        internal static bool IsDigitalToneSignalingOperationUsedInCpg()
        {
            return Labtool.RadInfoLabtoolAstroAlertingOperHOption.Value;
        }

        internal static bool IsDINCPlusUsedInCpg()
        {
            return Labtool.RadInfoLabtoolDINCPlusAudio_42670.Value;
        }

        internal static bool IsDualRadioUsedInCpg()
        {
            return Labtool.RadInfoLabtoolDualRadioOperation_A42245.Value;
        }

        internal static bool IsDVRSConScanUsedInCpg()
        {
            return Labtool.RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.Value;
        }

        internal static bool IsDVRSMSUUsedInCpg()
        {
            return Labtool.RadioInfoLabToolGA00631DvrsMsuOperation_A41827.Value;
        }

        internal static bool IsDVRSUsedInCpg()
        {
            return Labtool.RadioInfoLabToolQA00631DvrsPsuActivation_A40166.Value;
        }

        internal static bool IsEncryptedTacticalInhibitUsedInCpg()
        {
            return Labtool.RadInfoLabtoolH02EncryTacticalInhibit_A41560.Value;
        }

        internal static bool IsEnhancedDataEnabledInCpg()
        {
            return Labtool.EnhancedDataOperation_42024.Value;
        }

        internal static bool IsEnhancedZoneBankUsedInCpg()
        {
            return Labtool.RadInfoLabtoolQA01768EnhancedZoneBank_A37209.Value;
        }

        internal static bool IsEnhLevel1UsedInCpg()
        {
            return Labtool.RadInfoLabtoolQA01770GA01770EnhancementLev1_38632.Value;
        }

        internal static bool IsEnhLevel2UsedInCpg()
        {
            return Labtool.RadInfoLabtoolQA01771GA01771EnhancementLev2_37660.Value;
        }

        internal static bool IsEnVPNGatewayUsedInCpg()
        {
            return Labtool.RadInfoLabtoolEncryptedVPNGateway_42279.Value;
        }

        internal static bool IsExtremeNoiseReductionUsedInCpg()
        {
            return Labtool.RadioInfoLabtoolExtremeNoiseReduction_A37723.Value;
        }

        internal static bool IsFCCNarrowBandMandateUsedInCpg()
        {
            return Labtool.RadInfoLabtoolQ507G507FCCMANDATE_A38198.Value;
        }

        internal static bool IsFedFPPUsedInCpg()
        {
            return Labtool.RadInfoLabtoolQ52FEDFPPAndZoneClone_A8798.Value;
        }

        internal static bool IsFrontDisplayFullKeypadUsedInCpg()
        {
            return Labtool.RadInfoLabtoolFrontDisplayFullKeypad_A23985.Value;
        }

        internal static bool IsGeofenceActivationUsedInCpg()
        {
            return Labtool.RadInfoLabtoolGeoFence_42325.Value;
        }

        internal static bool IsGermanFedGovEnabledOptionUsedInCpg()
        {
            return Labtool.RadioInfoLabToolGermanFedGovEnabled_43792.Value;
        }

        internal static bool IsGPSActivationUsedInCpg()
        {
            return Labtool.RadInfoLabtoolGPSActivation_A23983.Value;
        }

        internal static bool IsGroupServicesUsedInCpg()
        {
            return Labtool.RadInfoLabtoolGroupServices_42787.Value;
        }

        internal static bool IsIntelligentNoiseReductionHOption()
        {
            return Labtool.RadInfoLabtoolQA10089IntelligentNoiseReduction.Value;
        }

        internal static bool IsLegacySWEnableUsedInCpg()
        {
            return Labtool.RadInfoLabtoolQA01749LegacySWEnable_A37151.Value;
        }

        internal static bool isLTEHwEnablement()
        {
            return Labtool.RadInfoLabtoolLTEHWEnablement_QA08887.Value;
        }

        internal static bool IsMissionCriticalGeofenceUsedInCpg()
        {
            return Labtool.RadInfoLabtoolMissionCriticalGeofencing_A43013.Value;
        }

        internal static bool IsMultikeyUsedInCpg()
        {
            return Labtool.RadInfoLabtoolH869W969Multikey_A8193.Value;
        }

        internal static bool IsMultiSystemOTARUsedInCpg()
        {
            return Labtool.RadInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695.Value;
        }

        internal static bool IsNonFedFPPUsedInCpg()
        {
            return Labtool.RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.Value;
        }

        internal static bool IsOneTouchUsedInCpg()
        {
            return Labtool.RadInfoLabtoolH46G683OneTouchStatusMsg_37658.Value;
        }

        internal static bool IsOtapUsedInCpg()
        {
            return Labtool.RadInfoLabtoolG966OTAP_A22740.Value;
        }

        internal static bool IsOtarMkeyUsedInCpg()
        {
            return Labtool.RadInfoLabtoolH868W968OtarAndMultikey_A8192.Value;
        }

        internal static bool IsP25CommonAirInterfaceOptionUsedInCpg()
        {
            return Labtool.RadInfoLabtoolP25CommonAirInterface_A42122.Value;
        }

        internal static bool IsRegRegionEnabledETSIOption_43771()
        {
            return Labtool.RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.Value;
        }

        internal static bool IsRSIDataUsedInCpg()
        {
            return Labtool.RadInfoLabtoolRSIData_42491.Value;
        }

        internal static bool IsSiteSelAlertInCpg()
        {
            return Labtool.RadInfoLabtool00982SiteSelAlertForP25_42052.Value;
        }

        internal static bool IsSmartConnectUsedInCpg()
        {
            return Labtool.RadInfoLabtoolSmartConnect_43719.Value;
        }

        internal static bool IsSOLNERELEmergencyRxTxToneSetInCpg()
        {
            return Labtool.RadInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509.Value;
        }

        internal static bool isTacticalServicesHOption()
        {
            return Labtool.RadInfoLabtoolTacticalServicesHOption.Value;
        }

        internal static bool IsTDMAUsedInCpg()
        {
            return Labtool.RadInfoLabtoolTDMAOperation_A23984.Value;
        }

        internal static bool IsTrkSingleSystemTriggerUsedInCpg()
        {
            return Labtool.RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198.Value;
        }

        internal static bool IsTrunkedRadioTraceRemoteMonitorUsedInCpg()
        {
            return Labtool.RadInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551.Value;
        }

        internal static bool IsV24SoftwareEnabledInCpg()
        {
            return Labtool.RadInfoLabtoolV24Software_A41828.Value;
        }

        internal static bool IsViQi_VoiceControl()
        {
            return Labtool.RadInfoLabtoolQA09028ViQi_VoiceControl.Value;
        }

        internal static bool isVoiceControlBasic()
        {
            return Labtool.RadInfoLabtoolQA08715VoiceControlBasic.Value;
        }

        internal static bool IsVotingScanUsedInCpg()
        {
            return Labtool.RadInfoLabtoolQ387G387ConvVoteScan_A8795.Value;
        }
    }
}
