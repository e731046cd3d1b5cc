/*
 * Builds the radio-wide Features section of the template. Init creates each setting as a field
 * object bound to this section. Each field gets a persisted key, a label resource and a starting
 * value, and choice or numeric fields also get their allowed values. Each field is then tagged
 * with a user-view category and a DataTransferOrder. Flags use AcpField<bool>, text uses
 * AcpField<string>, list picks use AcpListField or AcpSparseLOVField, numeric settings use the
 * custom or simple range types, and the hub targets use AcpRecRefField. After the fields, Init
 * sets the section's own name, Id, label and transfer order.
 */
using System.Windows;
using System.Xml.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public partial class Features : FeatureSection
    {
        /// <summary>
        /// Initialize all fields inside the template
        /// </summary>
        public override void Init()
        {
            // Each field takes this section as its owner and a string key that is the field name
            // with its first letter in upper case, as in radWideFeaturesBlockPendingCAPC_A7564
            // becoming "RadWideFeaturesBlockPendingCAPC_A7564". DataTransferOrder is set per field
            // and does not follow the statement order: this field gets 17, the next 21 and the
            // third 20.
            radWideFeaturesBlockPendingCAPC_A7564 = new AcpField<bool>(false, this, "RadWideFeaturesBlockPendingCAPC_A7564"/* do not change */, AcgResources.ID_BLOCKPENDINGCAPC)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 17,
            }; 
            // This key has no numeric suffix, unlike its neighbours, yet it is built the same way
            // with false as the starting value.
            radWideFeaturesChannelFallbackEnable = new AcpField<bool>(false, this, "RadWideFeaturesChannelFallbackEnable"/* do not change */, AcgResources.ID_CHANNELFALLBACKENABLE)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 21,
            }; 
            // Cyclic keying uses the custom view rather than branded. The pre-amp flags, the band
            // split override and the VLIF list further down also use custom.
            radWideAdvancedCyclicKeying_A7795 = new AcpField<bool>(false, this, "RadWideAdvancedCyclicKeying_A7795"/* do not change */, AcgResources.ID_CYCLICKEYING)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.custom,
                DataTransferOrder = 20,
            }; 
            radWideTPSFiregroundEvacuationTone_A7980 = new AcpField<bool>(false, this, "RadWideTPSFiregroundEvacuationTone_A7980"/* do not change */, AcgResources.ID_EVACUATIONTONE)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 26,
            }; 
            // This key starts with ZnChanCfg rather than RadWide, but it is still created in this
            // section. Its transfer order of 120 is well above those of the fields created just
            // before and after it (26 and 31).
            znChanCfgFPPProtectionFPPEnable_A8142 = new AcpField<bool>(false, this, "ZnChanCfgFPPProtectionFPPEnable_A8142"/* do not change */, AcgResources.ID_FPPENABLE)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 120,
            }; 
            radWideAdvancedPreAmp_A8733 = new AcpField<bool>(false, this, "RadWideAdvancedPreAmp_A8733"/* do not change */, AcgResources.ID_PREAMP)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.custom,
                DataTransferOrder = 31,
            }; 
            // The first argument is the starting value 0, and the last argument is the LOVs string
            // table named after the same key, which supplies the choices shown for this list.
            radWideAdvancedRecordAudio_A8922 = new AcpListField(0, this, "RadWideAdvancedRecordAudio_A8922"/* do not change */, AcgResources.ID_RECORDAUDIO, LOVs.RadWideAdvancedRecordAudio_A8922LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.standard,
                DataTransferOrder = 33,
            }; 
            // The RF modem gets transfer order 6, the lowest of any field in this section, even
            // though it is the eighth one created.
            radWideAdvancedRFModem_A8972 = new AcpListField(0, this, "RadWideAdvancedRFModem_A8972"/* do not change */, AcgResources.ID_RFMODEM, LOVs.RadWideAdvancedRFModem_A8972LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 6,
            }; 
            radWideFeaturesRotarySwitchScanPrgm_A8986 = new AcpListField(0, this, "RadWideFeaturesRotarySwitchScanPrgm_A8986"/* do not change */, AcgResources.ID_ROTARYSWITCHSCANPRGM, LOVs.RadWideFeaturesRotarySwitchScanPrgm_A8986LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 36,
            }; 
            // Sparse list fields convert values through a SparseConverter built from two LOVs
            // tables, an index table and an id table, and take the display strings as their last
            // argument. This one starts at 38. Unlike the external RF route field below, it passes
            // an extra true before the string table.
            switchConventionalSwitchesPosition1_A12643 = new AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexSwitchConventionalSwitchesPosition1_A12643LovStrs, LOVs.idSwitchConventionalSwitchesPosition1_A12643LovStrs), this, "SwitchConventionalSwitchesPosition1_A12643"/* do not change */, AcgResources.ID_IGNITIONSWITCH, true, LOVs.SwitchConventionalSwitchesPosition1_A12643LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 48,
            }; 
            // The starting value 0 lies below the 15 to 840 span passed later, which has a step of
            // 1. The AddCustomValue call on the closing line gives 0 the disabled label, so the
            // starting value has its own named entry outside that span.
            radWideFeaturesInactivityAutoPoweroff_A38013 = new AcpCustomRangeField(0, this, "RadWideFeaturesInactivityAutoPoweroff_A38013"/* do not change */, AcgResources.ID_INACTIVITYAUTOPOWEROFFMIN, 15, 840, 1, null, null)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 156,
            }; radWideFeaturesInactivityAutoPoweroff_A38013.AddCustomValue(0, AcgResources.ID_DISABLED);
            // ShowHexValue is set after construction rather than in the initializer. In this
            // method it is set only on the range fields, and all six of them turn it off.
            radWideFeaturesInactivityAutoPoweroff_A38013.ShowHexValue = false;
            // This follows the same pattern as the inactivity field, but the span is 3 to 840
            // instead of 15 to 840, and 0 is again added with the disabled label.
            radWideFeaturesIgnitionAutoPoweroff_A38014 = new AcpCustomRangeField(0, this, "RadWideFeaturesIgnitionAutoPoweroff_A38014"/* do not change */, AcgResources.ID_IGNITIONAUTOPOWEROFFMIN, 3, 840, 1, null, null)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 155,
            }; radWideFeaturesIgnitionAutoPoweroff_A38014.AddCustomValue(0, AcgResources.ID_DISABLED);
            radWideFeaturesIgnitionAutoPoweroff_A38014.ShowHexValue = false;
            // The band split override list uses the custom view and transfer order 107.
            radWideTransmitPowerLevelsBandSplitOverride_A41064 = new AcpListField(0, this, "RadWideTransmitPowerLevelsBandSplitOverride_A41064"/* do not change */, AcgResources.ID_OVERLAPREGIONBANDPREFERENCE, LOVs.RadWideTransmitPowerLevelsBandSplitOverride_A41064LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.custom,
                DataTransferOrder = 107,
            }; 
            // The disabled view is used here and on three other fields: the voice absence timer,
            // cloud services and analog wideband data.
            radWideFeaturesAccessoryCableConfiguration_41997 = new AcpListField(0, this, "RadWideFeaturesAccessoryCableConfiguration_41997"/* do not change */, AcgResources.ID_ACCESSORYCABLECONFIGURATION, LOVs.RadWideFeaturesAccessoryCableConfiguration_41997LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.disabled,
                DataTransferOrder = 11,
            }; 
            // The enable flag and the target zone and target channel fields that follow take
            // consecutive transfer orders 240, 241 and 242.
            radWideFeaturesChanChangeOnOffHookEnable_A42354 = new AcpField<bool>(false, this, "RadWideFeaturesChanChangeOnOffHookEnable_A42354"/* do not change */, AcgResources.ID_CHANNELCHANGEONHUBENABLE)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.standard,
                DataTransferOrder = 240,
            }; 
            // This record-reference field gets two parallel arrays that pair the single label
            // ID_UNASSIGNED with the value 0. The trailing true and false arguments are passed
            // through as they stand.
            radWideFeaturesTargetZoneOnOffHook_A42355 = new AcpRecRefField(this, "RadWideFeaturesTargetZoneOnOffHook_A42355"/* do not change */, AcgResources.ID_CHANNELCHANGEONHUBTARGETZONE, new string[]{AcgResources.ID_UNASSIGNED}, new int[] {0}, true, false)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.standard,
                DataTransferOrder = 241,
            }; 
            // Built exactly like the target zone field, with only the key and label changed to the
            // channel ones.
            radWideFeaturesTargetChanOnOffHook_A42356 = new AcpRecRefField(this, "RadWideFeaturesTargetChanOnOffHook_A42356"/* do not change */, AcgResources.ID_CHANNELCHANGEONHUBTARGETCHANNEL, new string[]{AcgResources.ID_UNASSIGNED}, new int[] {0}, true, false)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.standard,
                DataTransferOrder = 242,
            }; 
            // The simple range field starts at 5, which equals the lower end of its 5 to 60 span,
            // so unlike the custom range fields it gets no AddCustomValue call.
            radWideFeaturesVoiceAbsenceTimer_42458 = new AcpSimpleRangeField(5, this, "RadWideFeaturesVoiceAbsenceTimer_42458"/* do not change */, AcgResources.ID_VOICEABSENCETIMERSEC, 5, 60, null, null, 0, 1)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.disabled,
                DataTransferOrder = 255,
            }; 
            // The hex display is turned off after construction, as on the other range fields.
            radWideFeaturesVoiceAbsenceTimer_42458.ShowHexValue = false;
            // This key starts with Isolated rather than RadWide and has no A before its number,
            // but it is built like the other flags.
            isolatedGCAIAccessoryPlugAndPlayDisable_42927 = new AcpField<bool>(false, this, "IsolatedGCAIAccessoryPlugAndPlayDisable_42927"/* do not change */, AcgResources.ID_DISABLEPLUGANDPLAY)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 243,
            }; 
            // The VHF and UHF pre-amp flags take transfer orders 250 and 251, apart from the
            // general pre-amp flag at 31.
            radWideFeaturePreAmpVHF_A42960 = new AcpField<bool>(false, this, "RadWideFeaturePreAmpVHF_A42960"/* do not change */, AcgResources.ID_PREAMPVHF)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.custom,
                DataTransferOrder = 250,
            }; 
            radWideFeaturePreAmpUHF_A42962 = new AcpField<bool>(false, this, "RadWideFeaturePreAmpUHF_A42962"/* do not change */, AcgResources.ID_PREAMPUHF)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.custom,
                DataTransferOrder = 251,
            }; 
            // The dynamic icons flag takes transfer order 252, directly after the two pre-amp band
            // flags.
            radWideFeatureDynamicIcons_A42963 = new AcpField<bool>(false, this, "RadWideFeatureDynamicIcons_A42963"/* do not change */, AcgResources.ID_DYNAMICICONS)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 252,
            }; 
            // This field gets transfer order 358 even though it is created before the fields
            // numbered 253 and 254.
            radWideFeaturesNFPACompliant = new AcpField<bool>(false, this, "RadWideFeaturesNFPACompliant"/* do not change */, AcgResources.ID_NFPACOMPLIANT)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 358,
            }; 
            radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000 = new AcpField<bool>(false, this, "RadWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000"/* do not change */, AcgResources.ID_DISPLAYLASTACKNOWLEDGEDUSERSTATUSORMESSAGE)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 253,
            }; 
            // This alert flag takes transfer order 254, next to the acknowledged status flag at
            // 253.
            radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015 = new AcpField<bool>(false, this, "RadWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015"/* do not change */, AcgResources.ID_DISABLEIGNITIONAUTOPOWEROFFALERT)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 254,
            }; 
            // This field starts at 1 rather than 0. It passes no boolean before its string table,
            // so it calls a different constructor overload from the switch position field.
            radWideFeaturesExtRFRoute_A43020 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexRadWideFeaturesExtRFRoute_A43020LovStrs, LOVs.idRadWideFeaturesExtRFRoute_A43020LovStrs), this, "RadWideFeaturesExtRFRoute_A43020"/* do not change */, AcgResources.ID_EXTERNALRFROUTING, LOVs.RadWideFeaturesExtRFRoute_A43020LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 171,
            }; 
            // The transfer orders from 350 onward are assigned roughly in a run across the fields
            // that follow, though not in strict statement order.
            radWideFeaturesRadioCertificationType_43064 = new AcpListField(0, this, "RadWideFeaturesRadioCertificationType_43064"/* do not change */, AcgResources.ID_RADIOCERTIFICATIONTYPE, LOVs.RadWideFeaturesRadioCertificationType_43064LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.standard,
                DataTransferOrder = 350,
            }; 
            // This uses the same custom range pattern with a span of 10 to 60 and 0 added with the
            // disabled label.
            radWideFeaturesRecordPlaybackAudioBufferSize_A43125 = new AcpCustomRangeField(0, this, "RadWideFeaturesRecordPlaybackAudioBufferSize_A43125"/* do not change */, AcgResources.ID_RECORDPLAYBACKAUDIOBUFFERSIZESEC, 10, 60, 1, null, null)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 352,
            }; radWideFeaturesRecordPlaybackAudioBufferSize_A43125.AddCustomValue(0, AcgResources.ID_DISABLED);
            radWideFeaturesRecordPlaybackAudioBufferSize_A43125.ShowHexValue = false;
            // The cloud services flag takes transfer order 351, between the certification type at
            // 350 and the buffer size at 352.
            radWideFeaturesCloudServicesDisabled = new AcpField<bool>(false, this, "RadWideFeaturesCloudServicesDisabled"/* do not change */, AcgResources.ID_DISABLE_CLOUD_SERVICES)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.disabled,
                DataTransferOrder = 351,
            }; 
            // Zone clone gets transfer order 500, the highest of any field in this section.
            radWideFeaturesZoneCloneEnable_43130 = new AcpField<bool>(false, this, "RadWideFeaturesZoneCloneEnable_43130"/* do not change */, AcgResources.ID_ZONECLONEENABLE)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.standard,
                DataTransferOrder = 500,
            }; 
            // This voice control priority list, the two virtual partner lists and the smart
            // message mode list that follow all start at index 0 with their own LOVs tables.
            radWideFeaturesVoiceControlPriority = new AcpListField(0, this, "RadWideFeaturesVoiceControlPriority"/* do not change */, AcgResources.ID_RADIOWIDEFEATURESVOICECONTROLPRIORITY, LOVs.RadWideFeaturesVoiceControlPriorityLovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 353,
            }; 
            radCfgVirtualPartnerMode = new AcpListField(0, this, "RadCfgVirtualPartnerMode"/* do not change */, AcgResources.ID_VIRTUALPARTNERMODE, LOVs.RadCfgVirtualPartnerModeLovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 354,
            }; 
            radWideFeaturesVirtualPartnerAudioPriority = new AcpListField(0, this, "RadWideFeaturesVirtualPartnerAudioPriority"/* do not change */, AcgResources.ID_RADWIDEFEATURESVIRTUALPARTNERAUDIOPRIORITY, LOVs.RadWideFeaturesVirtualPartnerAudioPriorityLovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 355,
            }; 
            // The starting value 10 sits inside the 5 to 255 span. The trailing 0 and 1 are the
            // same as on the other simple range fields.
            radCfgVirtualPartnerInactivityTime = new AcpSimpleRangeField(10, this, "RadCfgVirtualPartnerInactivityTime"/* do not change */, AcgResources.ID_VIRTUALPARTNERINACTIVITYTIME, 5, 255, null, null, 0, 1)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 356,
            }; 
            radCfgVirtualPartnerInactivityTime.ShowHexValue = false;
            // Smart message mode takes transfer order 357, which continues the run of orders
            // started by the voice control and virtual partner fields.
            radWideFeaturesSmartMessagingSmartMessageMode = new AcpListField(0, this, "RadWideFeaturesSmartMessagingSmartMessageMode"/* do not change */, AcgResources.ID_RADIOFEATURESSMARTMESSAGINGSMARTMESSAGEMODE, LOVs.RadWideFeaturesSmartMessagingSmartMessageModeLovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 357,
            }; 
            // The span is 0 to 8 with a starting value of 0, so here 0 is inside the range and
            // needs no custom value.
            radWideFeaturesPowerManagementStandbyTime = new AcpSimpleRangeField(0, this, "RadWideFeaturesPowerManagementStandbyTime"/* do not change */, AcgResources.ID_POWERDOWNSTANDBYMODEHRS, 0, 8, null, null, 0, 1)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.standard,
                DataTransferOrder = 112,
            }; 
            radWideFeaturesPowerManagementStandbyTime.ShowHexValue = false;
            // The analog wideband data flag is the last of the four fields that use the disabled
            // view.
            radWideFeatureAnalogWidebandData = new AcpField<bool>(false, this, "RadWideFeatureAnalogWidebandData"/* do not change */, AcgResources.ID_ANALOGWIDEBANDDATA)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.disabled,
                DataTransferOrder = 359,
            }; 
            // The VLIF list uses the custom view and transfer order 360.
            radWideFeaturesVLIFPLOSSFIELD_A9596 = new AcpListField(0, this, "RadWideFeaturesVLIFPLOSSFIELD_A9596"/* do not change */, AcgResources.ID_VLIFPLOSSFIELD, LOVs.RadWideFeaturesVLIFPLOSSFIELD_A9596LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.custom,
                DataTransferOrder = 360,
            }; 
            // The custom logo flag takes transfer order 361. The next field jumps to 363, so no
            // field in this section uses 362.
            radWideCustomLogoEnabled = new AcpField<bool>(false, this, "RadWideCustomLogoEnabled"/* do not change */, AcgResources.ID_CUSTOMLOGOENABLED)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 361,
            }; 
            radWideFeaturesRadioInhibitUIEnabled_44914 = new AcpField<bool>(false, this, "RadWideFeaturesRadioInhibitUIEnabled_44914"/* do not change */, AcgResources.ID_RADWIDEFEATURESRADIOINHIBITUIENABLED)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 363,
            }; 
            // String fields start as an empty string. The two inhibit text lines take orders 364
            // and 365, right after the inhibit UI flag at 363.
            radWideFeaturesRadioInhibitDisplayTextLine1_44915 = new AcpField<string>(string.Empty, this, "RadWideFeaturesRadioInhibitDisplayTextLine1_44915"/* do not change */, AcgResources.ID_RADWIDEFEATURESRADIOINHIBITDISPLAYTEXTLINE1)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 364,
            }; 
            radWideFeaturesRadioInhibitDisplayTextLine2_44916 = new AcpField<string>(string.Empty, this, "RadWideFeaturesRadioInhibitDisplayTextLine2_44916"/* do not change */, AcgResources.ID_RADWIDEFEATURESRADIOINHIBITDISPLAYTEXTLINE2)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.branded,
                DataTransferOrder = 365,
            }; 
            // The invalid SIM notification flag takes transfer order 366 and is the last field
            // created.
            radWideFeaturesEnableInvalidSIMNotification_A44945 = new AcpField<bool>(false, this, "RadWideFeaturesEnableInvalidSIMNotification_A44945"/* do not change */, AcgResources.ID_RADWIDEFEATURESENABLEINVALIDSIMNOTIFICATION)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.standard,
                DataTransferOrder = 366,
            }; 
            // The section-level values are set after every field has been created. The section's
            // own DataTransferOrder of 4 is a separate setting from the per-field orders above.
            FeatureSectionName = "Features";
            Id = 10105;
            UIName = AcgResources.ID_FEATURES;
            DataTransferOrder = 4;
        }
    }
}
