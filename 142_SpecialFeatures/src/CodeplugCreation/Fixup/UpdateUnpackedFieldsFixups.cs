using System;
using AcpBusinessLayer;
using SeldeTro;
using SeldeTro.UndoRedo;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    /// <summary>
    /// This class handles all fixups that need to be run during the UpdateUnpackedFieldsFixups process
    /// </summary>
    public class UpdateUnpackedFieldsFixups
    {
        #region Public Methods

        /// <summary>
        /// PreUpdateFixup group
        /// </summary>
        /// <param name="codeplugVersion"></param>
        /// <param name="isWindowMain"></param>
        public static void UpdateUnpackedFieldsPreResetDirty(Version codeplugVersion, bool isWindowMain)
        {
            // Undo recording stays off through all three groups and is turned back on only at the
            // end of UpdateUnpackedFieldsPostKmf, so fixup changes never become undoable steps.
            UndoManager.StopUndoRedo();

            // bpdata's fields sync
            QuickCallIIFixups.SyncQC2Code();
            // sync refs
            TrkPersonalityFixups.InitTrkPerAnnGroup();
            //emergency wide
            EmergencyWideFixups.ResetMotionSensitivityDefaultValue();
            // radio wide
            RadioWideFixups.ResetEmergencyAlarmRetryRateDefaultValue(codeplugVersion);
            // The calls that follow run in this exact order; several later fixups read values set
            // by earlier ones, so reordering can change results.
            ScanlistFixups.RestoreScanZoneChannelWhenCNVTalkGroupIsDVNOrATG();
            RadioErgoFixups.SetStatusAutoExitToAlwaysAndUpdateConStatusAliasNumber(codeplugVersion);
            RadioWideFixups.SetAudioConfigurationLevelToBasic();
            RadioProfileFixups.SetAudioSettingGroupSettingValueToCustom(codeplugVersion);
            RadioProfileFixups.SyncValueForAccessoryFieldsForAudioEnhancementFeature(codeplugVersion);
            RadioProfileFixups.RefreshAudioEnhancementForConsolette(codeplugVersion);
            RadioErgoFixups.SetActionTypeAfterUpgrade();
            RadioErgoFixups.SyncActiveMicForBTPTT(codeplugVersion);
            PortableFixups.RefreshPowerLevelForSRX2200();
            // control head
            ControlHeadFixups.SetControlHeadAliasList();

            // vip
            RadioVipFixups.SetGCAITable();
            ZoneChannelAssignmentFixups.RefreshDynChannelName();
            
            // refresh broadband fields
            DataProfileFixups.RefreshBroadbandFields();

            CnvPersonalityFixups.RefreshUserSelectablePL();
            CnvPersonalityFixups.RefreshRemoteFreqMonitorOption();

            RadioErgoFixups.RefreshActionConsolidation();
            CnvPersonalityFixups.RefreshToneSignalingList();

            // fix password
            PasswordFixups.FixPassword();

            // fix rsi site number
            ZoneChannelAssignmentFixups.FixRSISiteNumber();

            // Fixup for FPP Protected zone password
            RadioWideFixups.UnpackFixupForFPPProtectedZonePassword();

            // Fixup for Data Wide LTE HW enable
            DataWideFixups.UnpackFixupForDataWideLTEHWEnable(codeplugVersion);

            // Fixup for Data Wide LTE disablement enable
            DataWideFixups.UnpackFixupForDataWideLTEDisablementEnable(codeplugVersion);

            // Fixup for Radio Ergo Wide Advanced Power Up In Hazard Zone Mode
            RadioErgoFixups.UnpackFixupForRadErgoWideAdvancedPowerUpInHazardZoneMode(codeplugVersion);

            // Fixup for Radio Wide Bluetooth Pairing Type
            RadioWideFixups.UnpackFixupForRadWideBluetoothPairingType(codeplugVersion);

            // Fixup Secure related fields
            SecureWideFixups.RefreshAESFields();

            // Mobile only fixups
            MobileFixups.SynPreAmp();

            // SInce Dfc requirements are changed, need to set new field values for CNV Hot mic 
            TrkCnvEmergencyProfilesFixups.SetValueForNewCnvHotMicTxPeriodField(codeplugVersion);

            // SInce Dfc requirements are changed, need to set new field value for Trunking Hot mic 
            TrkCnvEmergencyProfilesFixups.SetValueForNewTrkHotMicTxPeriodField(codeplugVersion);

            // SInce Dfc requirements are changed, need to set default value for Emergency alarm rx indicator type for NFPA radios
            TrkCnvEmergencyProfilesFixups.SetEmergencyAlarmRxIndicatorTypeToAlertAndDisplayForNfpaRadios(codeplugVersion);

            // Fix for "Attempts Allowed" default value
            RadioWideFixups.AttemptsAllowedDefaultValueFixUp();
            
            // Fix for unpack 'CNK Emer Prof-General-Tx Period (sec)2_A43600' and 'CNV Emer Prof-General-Tx Period (sec)2_A43600'
            TrkCnvEmergencyProfilesFixups.InitCnvEmerProfGeneralTxPeriodsec2_A43600AterUnpack();
            TrkCnvEmergencyProfilesFixups.InitTrkEmerProfGeneralTxPeriodsec2_A43601AfterUnpack();
            TrkPersonalityFixups.InitTrkPerFeaturesPriorityDispatchTimeOutTimer43598AfterUnpack();

            // Runs after the emergency and trunking personality initialisers above.
            RadioErgoFixups.UpdateValidityOfAdvancedPowerUpOnLastSelectedZoneAndChannel();

            //Fix for WiFi Regulatory Region
            RadioInfoFixups.SetValueForWiFiRegulatoryRegion_A43772AfterUnpack();

            // ASTRO OTAR fields fixups
            SecureWideFixups.ResetASTROOTARRadioID();

            // fix for MPL dirty issue
            MplFixups.MPLCloneFixUp();

            // fix for corrupted Trunking personality and conventioanl personality talkgroup list fields
            CnvPersonalityFixups.CnvPerTalkgroupTextListFixup();

            //fix RadErgoWide.ExternalAccEnable to default if later version running on old CP file
            RadioErgoFixups.RadErgoWideExternalAccEnableFixup();

            // fix default value of WNRLevel for accessory profile, if SPM is not present for F/W 7550
            RadioProfileFixups.SetWindNoiseReductionLevelForAccessories();

            // fix for FB006 control head signle row button to correct known issue
            ControlHeadFixups.KMButtonConventionalFeatureFixup();

            // fix for  pointer valued fields in Trunking Personality Data Service Options for FOTA.
            TrkPersonalityFixups.SynchronizePointerValuesForTrunkingPersonality();

            // fix for out of supported value that set for Narrowband Radio Profile - Alert Tones - Standby Chirp - sec #9179
            RadioWideFixups.SetRadProfAlertTonesStandbyChirpsec_A9179IfNfpaAndValueOutOfRange();

            // fix for default audio configuration is selected for VA command name and created correct graph when SET is executed.
            VoiceAnnouncementFixups.SetVoiceAnnouncementDefaultsOnCodeplugUpdate();

            //Synchronize codeplug and internal field BCO Sensitivity  for Mobile only
            if (ConstraintHelper.UtilityMack.IsMobileOnly())
            {
                // The BCO sync takes the isWindowMain flag and runs only on mobile-only radios.
                MobileFixups.SyncBcoRelatedFields(isWindowMain);
            }

            // The undo history is cleared so nothing recorded before or during unpack can be
            // undone.
            UndoManager.Reset();
        }


        /// <summary>
        /// PostResetDirtyFixup group
        /// </summary>
        public static void UpdateUnpackedFieldsPostResetDirty(Version codeplugVersion, bool isDocumentOperation = false)
        {
            // The PostResetDirty group runs after dirty state is reset; a document operation swaps
            // in the MPL and OTAR ID variants below.
            ControlHeadFixups.AssignValuesFromTrkCnvSystemsToRadioErgo();

            // radio wide
            if (isDocumentOperation)
            {
                MplFixups.UnpackMplListRecordsFixUpForDocumentOperation();
            }
            else
            {
                MplFixups.UnpackMplListRecordsFixUp();
            }

            // conventional personlity
            CnvPersonalityFixups.SetCnvPersonalityFrequencies();
            ControlHeadFixups.FixupKeyButton();

            // switches
            SwitchesFixups.SetTrkCnvSwitches();
            SwitchesFixups.SetTrkCnvSwitchesForMobile();

            // trunking system
            TrkSystemFixups.SetTrkNetworkId();

            //mc geofence
            McGeofenceFixups.CalculateMcGeofenceVisibility();

            // Secure Wide
            if (isDocumentOperation)
            {
                SecureWideFixups.SetOtarIdForDocumentOperation();
            }
            else
            {
                SecureWideFixups.SetOtarId();
            }
            // FCC - Wide
            FccFixups.InitFCCNarrowBandSplit();
            SecureWideFixups.SetEncryptionKeylist();
            RadioErgoFixups.SetColorText();
            PasswordFixups.CombinePinPartsToPinPassword();
            NoiseReductionFixups.ChangeLegacyDINCFieldsFromLowerToUpperCase();

            RadioErgoFixups.RemoveTheRecordOfCallAlertIDDisplay();

            //UCL Call list fix
            UclFixups.CallListFixup();

            SwitchesFixups.SynO2O7MFK();

            //soft - emer 5/9 should map to same switches
            ControlHeadFixups.UpdateControlHeadEmergencyBtns();
            ControlHeadFixups.SyncDataButton();
            ControlHeadFixups.SyncO2O3O7O5O9NavigationControls();
            CnvSystemFixups.SetEmergencyAckForConventionalSystem(codeplugVersion);
            DataProfileFixups.FixupDataProfileARSMode(codeplugVersion);

            //New Feature be Backward Compatibility to old Radio version
            CnvPersonalityFixups.FixupConventionalPersonalityOTARTx();
            RadioWideFixups.UpdatePaddingSpacesForSoftIDUsername();
            ControlHeadFixups.ConsolidatedActionBCOTableInit();

            //Mobile Only
            if (ConstraintHelper.UtilityMack.IsMobileOnly())
            {
                MobileFixups.CalculateMiscVisibilityForMobile();
            }

            // fix to reset the record count of conventional personality and conventional alias list
            CnvPersonalityFixups.RefreshMaxChangeRecords();
        }

        /// <summary>
        /// PostKmfFixup group
        /// </summary>
        public static void UpdateUnpackedFieldsPostKmf(Version codeplugVersion)
        {
            // Mobile button press fixups use IsMobile, a wider check than the IsMobileOnly guards
            // in the other groups.
            if (ConstraintHelper.UtilityMack.IsMobile())
            {
                MobileFixups.ButtonPressFixupForMobile();
            }

            ToneSignalingFixups.ToneSignalingListToneAliasFixup(codeplugVersion);
            SwitchesFixups.SoftPowerOffFixUp();
            VoiceAnnouncementFixups.CalculateValidityForVoiceAnnouncementNames();
            // Undo recording turns on again only here, ending the sequence that
            // UpdateUnpackedFieldsPreResetDirty began.
            UndoManager.StartUndoRedo();
        }

        #endregion
    }
}
