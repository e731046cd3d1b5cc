/*
 * Creates this feature section's optional settings from a list of producer field names, then fills
 * in the section's own metadata. When AppInfoManager.DropOperation is set and a list is supplied,
 * each known name found in the list causes one field object to be built, attached to this section,
 * given a user view level and given a DataTransferOrder number. The list decides which fields
 * exist. The code decides each field's type, initial argument, label resource and order number.
 * The section name, Id, UI label and order are set at the end on every call, whether or not any
 * field was created.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using ConstraintHelper;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public partial class Features : FeatureSection
    {
        /// <summary>
        /// Each name is tested with List&lt;string&gt;.Contains, which uses exact, case-sensitive
        /// string comparison. A name that differs in case or suffix creates nothing, and names in
        /// the list that match no check are ignored. Each check runs once, so a name listed twice
        /// still builds one field. A member whose name is absent is not assigned here and keeps
        /// whatever it held before.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Both conditions gate all field creation. If DropOperation is false or the list is
            // null, no field below is built and only the section settings at the end are applied.
            // The && short-circuits, so Contains is never called on a null list. An empty list
            // passes the guard but matches nothing.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // Every block has the same shape. The string tested here is the same text passed
                // to the constructor as the field's name. The block then sets exactly two
                // properties, or four for range fields. When adding a setting, keep the tested key
                // and the constructor name identical, or the field is built under a name the
                // producer never sent.
                if (producerFields.Contains("RadWideFeaturesBlockPendingCAPC_A7564"))
				{
				    // Boolean settings are built as AcpField<bool>, with false as the first
				    // argument, this section as the owner and an AcgResources ID for the label.
				    radWideFeaturesBlockPendingCAPC_A7564 = new AcpField<bool>(false, this, "RadWideFeaturesBlockPendingCAPC_A7564", AcgResources.ID_BLOCKPENDINGCAPC);
				    // The view level is chosen per setting, not shared. This one is CommercialPS
				    // and the next is Expert, while other blocks use Partner or Debug. Copying a
				    // block therefore means checking this value too.
				    radWideFeaturesBlockPendingCAPC_A7564.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
				    // DataTransferOrder is an explicit number, not the block's position. This
				    // block gets 17, while the RF modem block further down gets 6. Every number
				    // set on a field in this method is distinct, so a new field needs an unused
				    // value.
				    radWideFeaturesBlockPendingCAPC_A7564.DataTransferOrder = 17;    
				}
                if (producerFields.Contains("RadWideAdvancedCyclicKeying_A7795"))
				{
				    radWideAdvancedCyclicKeying_A7795 = new AcpField<bool>(false, this, "RadWideAdvancedCyclicKeying_A7795", AcgResources.ID_CYCLICKEYING);
				    radWideAdvancedCyclicKeying_A7795.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
				    radWideAdvancedCyclicKeying_A7795.DataTransferOrder = 20;    
				}
                if (producerFields.Contains("RadWideFeaturesChannelFallbackEnable"))
				{
				    radWideFeaturesChannelFallbackEnable = new AcpField<bool>(false, this, "RadWideFeaturesChannelFallbackEnable", AcgResources.ID_CHANNELFALLBACKENABLE);
				    radWideFeaturesChannelFallbackEnable.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
				    radWideFeaturesChannelFallbackEnable.DataTransferOrder = 21;    
				}
                if (producerFields.Contains("RadWideTPSFiregroundEvacuationTone_A7980"))
				{
				    radWideTPSFiregroundEvacuationTone_A7980 = new AcpField<bool>(false, this, "RadWideTPSFiregroundEvacuationTone_A7980", AcgResources.ID_EVACUATIONTONE);
				    radWideTPSFiregroundEvacuationTone_A7980.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
				    radWideTPSFiregroundEvacuationTone_A7980.DataTransferOrder = 26;    
				}
                if (producerFields.Contains("ZnChanCfgFPPProtectionFPPEnable_A8142"))
				{
				    znChanCfgFPPProtectionFPPEnable_A8142 = new AcpField<bool>(false, this, "ZnChanCfgFPPProtectionFPPEnable_A8142", AcgResources.ID_FPPENABLE);
				    znChanCfgFPPProtectionFPPEnable_A8142.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
				    znChanCfgFPPProtectionFPPEnable_A8142.DataTransferOrder = 120;    
				}
                if (producerFields.Contains("RadWideAdvancedPreAmp_A8733"))
				{
				    radWideAdvancedPreAmp_A8733 = new AcpField<bool>(false, this, "RadWideAdvancedPreAmp_A8733", AcgResources.ID_PREAMP);
				    radWideAdvancedPreAmp_A8733.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
				    radWideAdvancedPreAmp_A8733.DataTransferOrder = 31;    
				}
                if (producerFields.Contains("RadWideAdvancedRecordAudio_A8922"))
				{
				    // List settings use AcpListField, with 0 as the first argument and a LOVs
				    // string array that supplies the choices. The LOVs member name repeats the
				    // setting's key with a LovStrs suffix.
				    radWideAdvancedRecordAudio_A8922 = new AcpListField(0, this, "RadWideAdvancedRecordAudio_A8922", AcgResources.ID_RECORDAUDIO, LOVs.RadWideAdvancedRecordAudio_A8922LovStrs);
					radWideAdvancedRecordAudio_A8922.DifferentiatedUserView = DifferentiatedUserViewType.Partner;
				    radWideAdvancedRecordAudio_A8922.DataTransferOrder = 33;
				} 
                if (producerFields.Contains("RadWideAdvancedRFModem_A8972"))
				{
				    radWideAdvancedRFModem_A8972 = new AcpListField(0, this, "RadWideAdvancedRFModem_A8972", AcgResources.ID_RFMODEM, LOVs.RadWideAdvancedRFModem_A8972LovStrs);
					radWideAdvancedRFModem_A8972.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
				    // Order 6 is the lowest field order assigned in this method, although this
				    // block runs eighth.
				    radWideAdvancedRFModem_A8972.DataTransferOrder = 6;
				} 
                if (producerFields.Contains("RadWideFeaturesRotarySwitchScanPrgm_A8986"))
				{
				    radWideFeaturesRotarySwitchScanPrgm_A8986 = new AcpListField(0, this, "RadWideFeaturesRotarySwitchScanPrgm_A8986", AcgResources.ID_ROTARYSWITCHSCANPRGM, LOVs.RadWideFeaturesRotarySwitchScanPrgm_A8986LovStrs);
					radWideFeaturesRotarySwitchScanPrgm_A8986.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
				    radWideFeaturesRotarySwitchScanPrgm_A8986.DataTransferOrder = 36;
				} 
                if (producerFields.Contains("SwitchConventionalSwitchesPosition1_A12643"))
				{
				    // Sparse list fields take a SparseConverter built from two LOVs arrays, an
				    // index array and an id array, followed by the display strings. This call
				    // passes 38 first and an extra true before the strings. The external RF route
				    // field below passes 1 and no flag, so the two constructor calls take
				    // different argument lists.
				    switchConventionalSwitchesPosition1_A12643 = new AcpSparseLOVField(38, new SparseConverter(LOVs.indexSwitchConventionalSwitchesPosition1_A12643LovStrs,LOVs.idSwitchConventionalSwitchesPosition1_A12643LovStrs),this, "SwitchConventionalSwitchesPosition1_A12643", AcgResources.ID_IGNITIONSWITCH, true, LOVs.SwitchConventionalSwitchesPosition1_A12643LovStrs);
					switchConventionalSwitchesPosition1_A12643.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
				    switchConventionalSwitchesPosition1_A12643.DataTransferOrder = 48;
				} 
                if (producerFields.Contains("RadWideFeaturesInactivityAutoPoweroff_A38013"))
				{
				    // Custom range fields are created with 0 as the first argument and two nulls.
				    // They then get their order, a custom value entry and a display flag after
				    // construction.
				    radWideFeaturesInactivityAutoPoweroff_A38013 = new AcpCustomRangeField(0, this, "RadWideFeaturesInactivityAutoPoweroff_A38013", AcgResources.ID_INACTIVITYAUTOPOWEROFFMIN, null, null);
				    radWideFeaturesInactivityAutoPoweroff_A38013.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
					radWideFeaturesInactivityAutoPoweroff_A38013.DataTransferOrder = 156;
					// AddCustomValue pairs the raw value 0 with the ID_DISABLED label. The
					// ignition power-off field and the record/playback buffer field below make the
					// same call, so in all three, 0 carries that label.
					radWideFeaturesInactivityAutoPoweroff_A38013.AddCustomValue(0, AcgResources.ID_DISABLED);
					radWideFeaturesInactivityAutoPoweroff_A38013.ShowHexValue = false;
				}
                if (producerFields.Contains("RadWideFeaturesIgnitionAutoPoweroff_A38014"))
				{
				    radWideFeaturesIgnitionAutoPoweroff_A38014 = new AcpCustomRangeField(0, this, "RadWideFeaturesIgnitionAutoPoweroff_A38014", AcgResources.ID_IGNITIONAUTOPOWEROFFMIN, null, null);
				    radWideFeaturesIgnitionAutoPoweroff_A38014.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
					// Order 155 is one below the inactivity field's 156, even though this field is
					// built after it. Transfer order is independent of code order.
					radWideFeaturesIgnitionAutoPoweroff_A38014.DataTransferOrder = 155;
					radWideFeaturesIgnitionAutoPoweroff_A38014.AddCustomValue(0, AcgResources.ID_DISABLED);
					radWideFeaturesIgnitionAutoPoweroff_A38014.ShowHexValue = false;
				}
                if (producerFields.Contains("RadWideTransmitPowerLevelsBandSplitOverride_A41064"))
				{
				    radWideTransmitPowerLevelsBandSplitOverride_A41064 = new AcpListField(0, this, "RadWideTransmitPowerLevelsBandSplitOverride_A41064", AcgResources.ID_OVERLAPREGIONBANDPREFERENCE, LOVs.RadWideTransmitPowerLevelsBandSplitOverride_A41064LovStrs);
					radWideTransmitPowerLevelsBandSplitOverride_A41064.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
				    radWideTransmitPowerLevelsBandSplitOverride_A41064.DataTransferOrder = 107;
				} 
                if (producerFields.Contains("RadWideFeaturesAccessoryCableConfiguration_41997"))
				{
				    // Debug view with order 11, one of the few low numbers assigned among the
				    // later blocks.
				    radWideFeaturesAccessoryCableConfiguration_41997 = new AcpListField(0, this, "RadWideFeaturesAccessoryCableConfiguration_41997", AcgResources.ID_ACCESSORYCABLECONFIGURATION, LOVs.RadWideFeaturesAccessoryCableConfiguration_41997LovStrs);
					radWideFeaturesAccessoryCableConfiguration_41997.DifferentiatedUserView = DifferentiatedUserViewType.Debug;
				    radWideFeaturesAccessoryCableConfiguration_41997.DataTransferOrder = 11;
				} 
                if (producerFields.Contains("RadWideFeaturesChanChangeOnOffHookEnable_A42354"))
				{
				    // Orders 240, 241 and 242 are given to this enable flag and the two target
				    // fields that follow. The three hook-related settings therefore sit next to
				    // each other in transfer order.
				    radWideFeaturesChanChangeOnOffHookEnable_A42354 = new AcpField<bool>(false, this, "RadWideFeaturesChanChangeOnOffHookEnable_A42354", AcgResources.ID_CHANNELCHANGEONHUBENABLE);
				    radWideFeaturesChanChangeOnOffHookEnable_A42354.DifferentiatedUserView = DifferentiatedUserViewType.Partner;
				    radWideFeaturesChanChangeOnOffHookEnable_A42354.DataTransferOrder = 240;    
				}
                if (producerFields.Contains("RadWideFeaturesTargetZoneOnOffHook_A42355"))
				{
				    // Record reference fields take no initial value argument. The one-element
				    // string and int arrays line up index by index, pairing the ID_UNASSIGNED
				    // label with 0x0. The two trailing flags are true then false.
				    radWideFeaturesTargetZoneOnOffHook_A42355 = new AcpRecRefField(this, "RadWideFeaturesTargetZoneOnOffHook_A42355", AcgResources.ID_CHANNELCHANGEONHUBTARGETZONE, new string[]{AcgResources.ID_UNASSIGNED}, new int[]{0x0}, true, false);
				    radWideFeaturesTargetZoneOnOffHook_A42355.DifferentiatedUserView = DifferentiatedUserViewType.Partner;
				    radWideFeaturesTargetZoneOnOffHook_A42355.DataTransferOrder = 241;
				}
                if (producerFields.Contains("RadWideFeaturesTargetChanOnOffHook_A42356"))
				{
				    // Built exactly like the target zone field above, with the same extra entry
				    // and flags. Only the key, label resource and order differ.
				    radWideFeaturesTargetChanOnOffHook_A42356 = new AcpRecRefField(this, "RadWideFeaturesTargetChanOnOffHook_A42356", AcgResources.ID_CHANNELCHANGEONHUBTARGETCHANNEL, new string[]{AcgResources.ID_UNASSIGNED}, new int[]{0x0}, true, false);
				    radWideFeaturesTargetChanOnOffHook_A42356.DifferentiatedUserView = DifferentiatedUserViewType.Partner;
				    radWideFeaturesTargetChanOnOffHook_A42356.DataTransferOrder = 242;
				}
                if (producerFields.Contains("RadWideFeaturesVoiceAbsenceTimer_42458"))
				{
				    // Simple range fields take a first argument, then two nulls, then 0 and 1. The
				    // first argument is 5 here, 10 for the virtual partner inactivity time and 0
				    // for the standby time. Unlike the custom range fields, they get no
				    // AddCustomValue entry, only the order and the display flag.
				    radWideFeaturesVoiceAbsenceTimer_42458 = new AcpSimpleRangeField(5, this, "RadWideFeaturesVoiceAbsenceTimer_42458", AcgResources.ID_VOICEABSENCETIMERSEC, null, null, 0, 1);
				    radWideFeaturesVoiceAbsenceTimer_42458.DifferentiatedUserView = DifferentiatedUserViewType.Debug;
					radWideFeaturesVoiceAbsenceTimer_42458.DataTransferOrder = 255;
					radWideFeaturesVoiceAbsenceTimer_42458.ShowHexValue = false;
				}
                if (producerFields.Contains("IsolatedGCAIAccessoryPlugAndPlayDisable_42927"))
				{
				    isolatedGCAIAccessoryPlugAndPlayDisable_42927 = new AcpField<bool>(false, this, "IsolatedGCAIAccessoryPlugAndPlayDisable_42927", AcgResources.ID_DISABLEPLUGANDPLAY);
				    isolatedGCAIAccessoryPlugAndPlayDisable_42927.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
				    // Order 243 follows the hook settings' 240 to 242, though the voice absence
				    // field built just before it has 255.
				    isolatedGCAIAccessoryPlugAndPlayDisable_42927.DataTransferOrder = 243;    
				}
                if (producerFields.Contains("RadWideFeaturePreAmpVHF_A42960"))
				{
				    radWideFeaturePreAmpVHF_A42960 = new AcpField<bool>(false, this, "RadWideFeaturePreAmpVHF_A42960", AcgResources.ID_PREAMPVHF);
				    radWideFeaturePreAmpVHF_A42960.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
				    radWideFeaturePreAmpVHF_A42960.DataTransferOrder = 250;    
				}
                if (producerFields.Contains("RadWideFeaturePreAmpUHF_A42962"))
				{
				    radWideFeaturePreAmpUHF_A42962 = new AcpField<bool>(false, this, "RadWideFeaturePreAmpUHF_A42962", AcgResources.ID_PREAMPUHF);
				    radWideFeaturePreAmpUHF_A42962.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
				    radWideFeaturePreAmpUHF_A42962.DataTransferOrder = 251;    
				}
                // This key begins with a lowercase r, unlike most keys here. Contains matches case
                // exactly, so the producer list must carry this exact spelling for the field to be
                // created.
                if (producerFields.Contains("radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000"))
				{
				    radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000 = new AcpField<bool>(false, this, "radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000", AcgResources.ID_DISPLAYLASTACKNOWLEDGEDUSERSTATUSORMESSAGE);
				    radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
				    radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000.DataTransferOrder = 253;    
				}
                if (producerFields.Contains("RadWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015"))
				{
				    radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015 = new AcpField<bool>(false, this, "RadWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015", AcgResources.ID_DISABLEIGNITIONAUTOPOWEROFFALERT);
				    radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
				    radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015.DataTransferOrder = 254;    
				}
                if (producerFields.Contains("RadWideFeaturesExtRFRoute_A43020"))
				{
				    // Second sparse list field. It passes 1 as the first argument and no boolean
				    // flag before the LOVs strings; otherwise it is built like the switch position
				    // field.
				    radWideFeaturesExtRFRoute_A43020 = new AcpSparseLOVField(1, new SparseConverter(LOVs.indexRadWideFeaturesExtRFRoute_A43020LovStrs,LOVs.idRadWideFeaturesExtRFRoute_A43020LovStrs),this, "RadWideFeaturesExtRFRoute_A43020", AcgResources.ID_EXTERNALRFROUTING, LOVs.RadWideFeaturesExtRFRoute_A43020LovStrs);
					radWideFeaturesExtRFRoute_A43020.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
				    radWideFeaturesExtRFRoute_A43020.DataTransferOrder = 171;
				} 
                if (producerFields.Contains("RadWideFeaturesRadioCertificationType_43064"))
				{
				    radWideFeaturesRadioCertificationType_43064 = new AcpListField(0, this, "RadWideFeaturesRadioCertificationType_43064", AcgResources.ID_RADIOCERTIFICATIONTYPE, LOVs.RadWideFeaturesRadioCertificationType_43064LovStrs);
					radWideFeaturesRadioCertificationType_43064.DifferentiatedUserView = DifferentiatedUserViewType.Partner;
				    radWideFeaturesRadioCertificationType_43064.DataTransferOrder = 350;
				} 
                if (producerFields.Contains("RadWideFeaturesRecordPlaybackAudioBufferSize_A43125"))
				{
				    // Another custom range field. After construction it gets order 352, 0 is
				    // paired with the disabled label, and ShowHexValue is turned off, matching the
				    // two power-off fields.
				    radWideFeaturesRecordPlaybackAudioBufferSize_A43125 = new AcpCustomRangeField(0, this, "RadWideFeaturesRecordPlaybackAudioBufferSize_A43125", AcgResources.ID_RECORDPLAYBACKAUDIOBUFFERSIZESEC, null, null);
				    radWideFeaturesRecordPlaybackAudioBufferSize_A43125.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
					radWideFeaturesRecordPlaybackAudioBufferSize_A43125.DataTransferOrder = 352;
					radWideFeaturesRecordPlaybackAudioBufferSize_A43125.AddCustomValue(0, AcgResources.ID_DISABLED);
					radWideFeaturesRecordPlaybackAudioBufferSize_A43125.ShowHexValue = false;
				}
                // Keys without a numeric suffix are matched the same way. The text must appear in
                // the list exactly as written.
                if (producerFields.Contains("RadWideFeaturesCloudServicesDisabled"))
				{
				    radWideFeaturesCloudServicesDisabled = new AcpField<bool>(false, this, "RadWideFeaturesCloudServicesDisabled", AcgResources.ID_DISABLE_CLOUD_SERVICES);
				    radWideFeaturesCloudServicesDisabled.DifferentiatedUserView = DifferentiatedUserViewType.Debug;
				    radWideFeaturesCloudServicesDisabled.DataTransferOrder = 100;    
				}
                if (producerFields.Contains("RadWideFeaturesZoneCloneEnable_43130"))
				{
				    radWideFeaturesZoneCloneEnable_43130 = new AcpField<bool>(false, this, "RadWideFeaturesZoneCloneEnable_43130", AcgResources.ID_ZONECLONEENABLE);
				    radWideFeaturesZoneCloneEnable_43130.DifferentiatedUserView = DifferentiatedUserViewType.Partner;
				    // Order 500 is the highest value assigned to any field in this method.
				    radWideFeaturesZoneCloneEnable_43130.DataTransferOrder = 500;    
				}
                if (producerFields.Contains("RadWideFeaturesVoiceControlPriority"))
				{
				    radWideFeaturesVoiceControlPriority = new AcpListField(0, this, "RadWideFeaturesVoiceControlPriority", AcgResources.ID_RADIOWIDEFEATURESVOICECONTROLPRIORITY, LOVs.RadWideFeaturesVoiceControlPriorityLovStrs);
					radWideFeaturesVoiceControlPriority.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
				    radWideFeaturesVoiceControlPriority.DataTransferOrder = 353;
				} 
                if (producerFields.Contains("RadCfgVirtualPartnerMode"))
				{
				    radCfgVirtualPartnerMode = new AcpListField(0, this, "RadCfgVirtualPartnerMode", AcgResources.ID_VIRTUALPARTNERMODE, LOVs.RadCfgVirtualPartnerModeLovStrs);
					radCfgVirtualPartnerMode.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
				    radCfgVirtualPartnerMode.DataTransferOrder = 354;
				} 
                if (producerFields.Contains("RadWideFeaturesVirtualPartnerAudioPriority"))
				{
				    radWideFeaturesVirtualPartnerAudioPriority = new AcpListField(0, this, "RadWideFeaturesVirtualPartnerAudioPriority", AcgResources.ID_RADWIDEFEATURESVIRTUALPARTNERAUDIOPRIORITY, LOVs.RadWideFeaturesVirtualPartnerAudioPriorityLovStrs);
					radWideFeaturesVirtualPartnerAudioPriority.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
				    radWideFeaturesVirtualPartnerAudioPriority.DataTransferOrder = 355;
				} 
                if (producerFields.Contains("RadCfgVirtualPartnerInactivityTime"))
				{
				    // A simple range field like the voice absence timer, but with 10 as its first
				    // argument.
				    radCfgVirtualPartnerInactivityTime = new AcpSimpleRangeField(10, this, "RadCfgVirtualPartnerInactivityTime", AcgResources.ID_VIRTUALPARTNERINACTIVITYTIME, null, null, 0, 1);
				    radCfgVirtualPartnerInactivityTime.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
					radCfgVirtualPartnerInactivityTime.DataTransferOrder = 356;
					radCfgVirtualPartnerInactivityTime.ShowHexValue = false;
				}
                if (producerFields.Contains("RadWideFeaturesSmartMessagingSmartMessageMode"))
				{
				    radWideFeaturesSmartMessagingSmartMessageMode = new AcpListField(0, this, "RadWideFeaturesSmartMessagingSmartMessageMode", AcgResources.ID_RADIOFEATURESSMARTMESSAGINGSMARTMESSAGEMODE, LOVs.RadWideFeaturesSmartMessagingSmartMessageModeLovStrs);
					radWideFeaturesSmartMessagingSmartMessageMode.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
				    radWideFeaturesSmartMessagingSmartMessageMode.DataTransferOrder = 357;
				} 
                if (producerFields.Contains("RadWideFeaturesNFPACompliant"))
				{
				    radWideFeaturesNFPACompliant = new AcpField<bool>(false, this, "RadWideFeaturesNFPACompliant", AcgResources.ID_NFPACOMPLIANT);
				    radWideFeaturesNFPACompliant.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
				    radWideFeaturesNFPACompliant.DataTransferOrder = 358;    
				}
                if (producerFields.Contains("RadWideFeaturesPowerManagementStandbyTime"))
				{
				    // Given order 112, well below the 353 to 359 values of the blocks around it.
				    radWideFeaturesPowerManagementStandbyTime = new AcpSimpleRangeField(0, this, "RadWideFeaturesPowerManagementStandbyTime", AcgResources.ID_POWERDOWNSTANDBYMODEHRS, null, null, 0, 1);
				    radWideFeaturesPowerManagementStandbyTime.DifferentiatedUserView = DifferentiatedUserViewType.Partner;
					radWideFeaturesPowerManagementStandbyTime.DataTransferOrder = 112;
					radWideFeaturesPowerManagementStandbyTime.ShowHexValue = false;
				}
                if (producerFields.Contains("RadWideFeatureAnalogWidebandData"))
				{
				    radWideFeatureAnalogWidebandData = new AcpField<bool>(false, this, "RadWideFeatureAnalogWidebandData", AcgResources.ID_ANALOGWIDEBANDDATA);
				    radWideFeatureAnalogWidebandData.DifferentiatedUserView = DifferentiatedUserViewType.Debug;
				    radWideFeatureAnalogWidebandData.DataTransferOrder = 359;    
				}
                if (producerFields.Contains("RadWideFeaturesVLIFPLOSSFIELD_A9596"))
				{
				    // A list field whose choices come from the LOVs array named after its key,
				    // like the other AcpListField blocks.
				    radWideFeaturesVLIFPLOSSFIELD_A9596 = new AcpListField(0, this, "RadWideFeaturesVLIFPLOSSFIELD_A9596", AcgResources.ID_VLIFPLOSSFIELD, LOVs.RadWideFeaturesVLIFPLOSSFIELD_A9596LovStrs);
					radWideFeaturesVLIFPLOSSFIELD_A9596.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
				    radWideFeaturesVLIFPLOSSFIELD_A9596.DataTransferOrder = 360;
				} 

                if (producerFields.Contains("RadWideCustomLogoEnabled"))
				{
				    radWideCustomLogoEnabled = new AcpField<bool>(false, this, "RadWideCustomLogoEnabled", AcgResources.ID_CUSTOMLOGOENABLED);
				    radWideCustomLogoEnabled.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
				    radWideCustomLogoEnabled.DataTransferOrder = 361;    
				}

                if (producerFields.Contains("RadWideFeaturesRadioInhibitUIEnabled_44914"))
				{
				    radWideFeaturesRadioInhibitUIEnabled_44914 = new AcpField<bool>(false, this, "RadWideFeaturesRadioInhibitUIEnabled_44914", AcgResources.ID_RADWIDEFEATURESRADIOINHIBITUIENABLED);
				    radWideFeaturesRadioInhibitUIEnabled_44914.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
				    radWideFeaturesRadioInhibitUIEnabled_44914.DataTransferOrder = 363;    
				}

                if (producerFields.Contains("RadWideFeaturesRadioInhibitDisplayTextLine1_44915"))
				{
				    // Text settings use AcpField<string> with string.Empty as the first argument.
				    // The two display line fields are configured alike and take orders 364 and
				    // 365.
				    radWideFeaturesRadioInhibitDisplayTextLine1_44915 = new AcpField<string>(string.Empty, this, "RadWideFeaturesRadioInhibitDisplayTextLine1_44915", AcgResources.ID_RADWIDEFEATURESRADIOINHIBITDISPLAYTEXTLINE1);
				    radWideFeaturesRadioInhibitDisplayTextLine1_44915.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
				    radWideFeaturesRadioInhibitDisplayTextLine1_44915.DataTransferOrder = 364;    
				}
                if (producerFields.Contains("RadWideFeaturesRadioInhibitDisplayTextLine2_44916"))
				{
				    radWideFeaturesRadioInhibitDisplayTextLine2_44916 = new AcpField<string>(string.Empty, this, "RadWideFeaturesRadioInhibitDisplayTextLine2_44916", AcgResources.ID_RADWIDEFEATURESRADIOINHIBITDISPLAYTEXTLINE2);
				    radWideFeaturesRadioInhibitDisplayTextLine2_44916.DifferentiatedUserView = DifferentiatedUserViewType.CommercialPS;
				    radWideFeaturesRadioInhibitDisplayTextLine2_44916.DataTransferOrder = 365;    
				}
				if (producerFields.Contains("RadWideFeaturesEnableInvalidSIMNotification_A44945"))
				{
				    // Last optional field, with order 366. The run from 350 up has no field at 351
				    // or 362, so those numbers remain free among the values set here.
				    radWideFeaturesEnableInvalidSIMNotification_A44945 = new AcpField<bool>(false, this, "RadWideFeaturesEnableInvalidSIMNotification_A44945", AcgResources.ID_RADWIDEFEATURESENABLEINVALIDSIMNOTIFICATION);
				    radWideFeaturesEnableInvalidSIMNotification_A44945.DifferentiatedUserView = DifferentiatedUserViewType.Partner;
				    radWideFeaturesEnableInvalidSIMNotification_A44945.DataTransferOrder = 366;
				}
			} 

			// These four assignments sit outside the guard, so they run on every call. That
			// includes calls where DropOperation is false, the list is null or nothing matched.
			// They set values on the FeatureSection base, not on any field.
			base.FeatureSectionName = "Features";
            base.Id = 10105;
            base.UIName = AcgResources.ID_FEATURES;
            // The section's own order is 4, separate from the per-field DataTransferOrder values
            // set on each field object above.
            base.DataTransferOrder = 4;
        }
    }
}
