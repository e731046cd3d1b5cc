/*
 * Holds string key constants for trunking system settings, grouped by value prefix into general,
 * feature, status alias, site alias and secure multikey entries, with a few site alert, geofence,
 * unit ID and location keys. Every member is a public const string, so its value is copied into
 * each referencing assembly at compile time, and a changed value reaches callers only after they
 * are rebuilt. Several member names here also appear in sibling classes such as the conventional
 * system set but hold different strings there, so callers must qualify them by class.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class ASTRO25TrunkingSystemSet
    {
        /// <summary>
        /// Field names and values do not always share wording; POP25Enable, for example, maps to a
        /// Labtool key. Compiled callers carry only the string, so a field can be renamed without
        /// changing the key it stands for.
        /// </summary>
        public const string NonAdjacentSiteSearch = "TrkSysGeneralNonAdjacentSiteSearch_A8568";
        public const string TrkSystemType = "TrkSysGeneralSystemType_A9252";
        public const string TrunkingSystemName = "TrkSysGeneralKeyofTrunkingSystem_A12658";

        public const string FixedNetworkEquipment = "TrkSysFixedNetworkEquipment_42165";

        public const string DataProfileSelection = "TrkSysGeneralDataProfileSelection_A19449";
        public const string InCallUserAlertICUAAutoResetTimesec = "TrkSysFeaturesICUAAutoResetTimesec_A7515";
        public const string RadioErgoEmergencyAlarmRxIndicator = "TrkSysFeaturesEmergencyAlarmRxIndicator_A7932";
        public const string DynamicRegroupingDynamicRegroupingEnable = "TrkSysFeaturesDynamicRegroupingEnable_A7969";
        public const string InCallUserAlertICUAReset = "TrkSysFeaturesICUAReset_A8249";
        public const string POP25Enable = "TrkSysLabtoolEnable_A8669";
        public const string RadioInhibit = "TrkSysFeaturesRadioInhibit_A8833";
        public const string RadioErgoSecureLED = "TrkSysFeaturesSecureLED_A9071";
        public const string TextMessagingService = "TrkSysFeaturesTextMessagingService_A9373";
        public const string GroupTextMessagingService = "TrkSysFeaturesGroupTMSEable_42804";
        /// <summary>
        /// The value starts with TrkPer rather than TrkSys like its neighbours, so grouping keys by
        /// the TrkSys prefix leaves this one out.
        /// </summary>
        public const string OTARadioAliasType = "TrkPerFeaturesOTARadioAliasType_42854";
        public const string OTARadioAliasUpdateEnable = "TrkSysFeaturesOTARadioAliasUpdateEnable_A43057";
        public const string TxPowerLevel = "TrkSysFeaturesTxPowerLevel_A9557";
        public const string DynamicRegroupingZone = "TrkSysFeaturesZone_A9717";
        public const string DynamicRegroupingChannel = "TrkSysFeaturesChannel_A7647";
        public const string RemoteMonitorRadioTraceEnable = "TrkSysFeaturesEnable_A7968";

        public const string StatusAliasEnable = "TrkSysStatusAliasStatusAliasEnable_A9195";

        public const string SiteAliasEnable = "TrkSysSiteAliasSiteAliasEnable_A9148";

        /// <summary>
        /// Keys from here through PrivateCallKeySelect share the TrkSysSecureMultikey prefix, and
        /// each secure clear strapping key sits beside the key select entry of the same call type.
        /// </summary>
        public const string OTARASTROOTAR = "TrkSysSecureMultikeyASTROOTAR_A7494";
        public const string DESXLTxRxDefault = "TrkSysSecureMultikeyDESXLTxRxDefault_A7833";
        public const string DynamicSecureClearStrapping = "TrkSysSecureMultikeyDynamicSecureClearStrapping_43489";
        public const string DynamicTalkgroupKeySelect = "TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918";
        public const string FailsoftSecureClearStrapping = "TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479";
        public const string FailsoftKeySelect = "TrkSysSecureMultikeyFailsoftKeySelect_A8012";
        public const string InterconnectSecureClearStrapping = "TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478";
        public const string InterconnectKeySelect = "TrkSysSecureMultikeyInterconnectKeySelect_A8298";
        public const string SystemWideKeySelect = "TrkSysSecureMultikeySystemWideKeySelect_A9253";

        public const string OTARKMFProfileIndex = "TrkSysSecureMultikeyKMFProfileIndex_A8382";

        public const string OTAROTARTx = "TrkSysSecureMultikeyOTARTx_A8676";
        public const string PatchKeySelect = "TrkSysSecureMultikeyPatchKeySelect_A8694";
        public const string PrivateCallSecureClearStrapping = "TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477";
        public const string PrivateCallKeySelect = "TrkSysSecureMultikeyPrivateCallKeySelect_A8757";

        /// <summary>
        /// These two values carry no TrkSys prefix.
        /// </summary>
        public const string SiteSelectableAlertListSelection = "SiteSelectableAlertList_A42060";
        public const string SiteSelectableAlertAliasTextListSelection = "SiteSelectableAlertAliasList_A42100";

        public const string GeofenceMode = "TrkSysASTRO25GeoFenceMode_42322";

        public const string UnitID_RadioSpecific = "TrkSysGeneralUnitID_A12651";

        public const string LTEInterferingFreqPresent = "TrkSysLTEInterferingFreqPresent_A42198";

        public const string PersonnelAccountabilityListSelection = "TrkSysFeaturesPASelection_A42882";

        /// <summary>
        /// The value uses TrkSysFeature in the singular, unlike the TrkSysFeatures keys above.
        /// </summary>
        public const string LocationOnPTT = "TrkSysFeatureLocationOnPTT_43026";
        /// <summary>
        /// From here on each field name is identical to its value. The two can still change
        /// independently, because callers compile against the name and receive the value.
        /// </summary>
        public const string TrkSysSecureMultikeyAutoKeyIDRx_A43185 = "TrkSysSecureMultikeyAutoKeyIDRx_A43185";

        public const string TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670 = "TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670";
        public const string TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669 = "TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669";
    }
}
