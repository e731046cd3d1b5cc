/*
 * Builds the settings fields of the wide General section of the voice announcement feature in one
 * pass of Init, which overrides the FeatureSection member. Seventy of the seventy-four fields come
 * in two kinds: 35 AcpRecRefField selectors that each offer a None and a TTS choice, and 35
 * AcpStringField voice-command texts that start empty and carry the same 35 argument. A sparse
 * priority list, two boolean flags and a replay-attempt range make up the rest. Each field gets
 * this section as its owner, a user view and a DataTransferOrder, and the section's own name, Id,
 * label and order are set after them. The field order values cover 5 through 78 with no gaps or
 * repeats, but they do not follow the sequence in which Init creates the fields.
 */
using System.Windows;

using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace SpecialFeatures.VoiceAnnouncements.Wide
{
    /// <summary>
    /// Depicts Wide version of General feature section of VoiceAnnouncement.
    /// </summary>
    public sealed partial class General : FeatureSection
    {
        /// <summary>
        /// Init.
        /// </summary>
        public override void Init()
        {
            // The priority field starts at 0 and is the only sparse list here. Its converter takes
            // two separate LOVs tables, one of indexes and one of ids, and a third LOVs table
            // supplies the display strings. Editing one of these tables without the other two
            // leaves their entries out of step.
            voiceAnnouncementPriority_A7651 = new AcpSparseLOVField(0,
                new ConstraintHelper.SparseConverter(
                    LOVs.indexVoiceAnnouncementPriority_A76515LovStrs, LOVs.idVoiceAnnouncementPriority_A76515LovStrs),
                this,
                @"VoiceAnnouncementPriority_A7651",
                AppResources.Voice_Announcement_Priority,
                LOVs.VoiceAnnouncementPriority_A76515LovStrs
            );
            // Every field built in Init uses the Admin view except the site-selectable-alert flag
            // near the end, which uses Shade.
            voiceAnnouncementPriority_A7651.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            // Order 6 places the priority just after the site-selectable-alert flag (5) and before
            // Scan On (7), even though Init creates the priority first.
            voiceAnnouncementPriority_A7651.DataTransferOrder = 6; 

            // The flag starts false. Unlike the recref and string fields, it has no value list and
            // no length argument.
            suppressReplay_A44925 = new AcpField<bool>(false,
                this,
                @"SuppressReplay_A44925",
                AppResources.Suppress_Replay
            );
            suppressReplay_A44925.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            // 65 falls between the last hazard-related voice command (64) and the four channel
            // fallback fields (66 to 69).
            suppressReplay_A44925.DataTransferOrder = 65; 

            // The range field starts at 0. The 0 and 15 after the label are its bounds, and the
            // ID_INFINITE resource string is passed with them. The trailing null, 0 and 1 are
            // handed unchanged to AcpSimpleRangeField, and their meaning is defined there.
            radErgoMaximumReplayAttempts = new AcpSimpleRangeField(0,
                this,
                @"RadErgoMaximumReplayAttempts",
                AppResources.ID_Maximum_Replay_Attempts,
                0, 15, AcgResources.ID_INFINITE, null, 0, 1);
            radErgoMaximumReplayAttempts.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            // 70 sits between the channel fallback voice command off (69) and the battery high
            // selector (71), so this field lands in the middle of the channel fallback and battery
            // groups.
            radErgoMaximumReplayAttempts.DataTransferOrder = 70; 

            // The two arrays are parallel by position: None_Id pairs with 0 and TTS_Id pairs with
            // 65535. The same two pairs are repeated for all 35 selectors in this method. Each
            // call builds new arrays, so no two fields share an array instance.
            scanOnAnnouncementID_A22250 = new AcpRecRefField(
                this,
                @"ScanOnAnnouncementID_A22250",
                AppResources.Scan_On,
                new string[] { AppResources.None_Id, AppResources.TTS_Id },
                new int[] { 0, 65535 });
            scanOnAnnouncementID_A22250.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            // Orders 7 through 14 go to the eight scan, monitor, direct mode and tx inhibit
            // selectors. They follow the same sequence in which Init creates them.
            scanOnAnnouncementID_A22250.DataTransferOrder = 7; 

            // The scan off selector repeats the scan on choices exactly; only the name string, the
            // label and the order value differ.
            scanOffAnnouncementID_A22252 = new AcpRecRefField(
                this,
                @"ScanOffAnnouncementID_A22252",
                AppResources.Scan_Off,
                new string[] { AppResources.None_Id, AppResources.TTS_Id },
                new int[] { 0, 65535 });
            scanOffAnnouncementID_A22252.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            scanOffAnnouncementID_A22252.DataTransferOrder = 8; 

            // As in every field here, the name string is the field's own name with a capital first
            // letter. The @ prefix changes nothing, because the literal contains no backslashes or
            // quotes.
            monitorOnAnnouncementID_A22254 = new AcpRecRefField(
                this,
               @"MonitorOnAnnouncementID_A22254",
                AppResources.Monitor_On,
                new string[] { AppResources.None_Id, AppResources.TTS_Id },
                new int[] { 0, 65535 });
            monitorOnAnnouncementID_A22254.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            // Monitor on takes 9 and monitor off takes 10, keeping each on and off pair next to
            // each other in order.
            monitorOnAnnouncementID_A22254.DataTransferOrder = 9; 

            monitorOffAnnouncementID_A22256 = new AcpRecRefField(
                this,
               @"MonitorOffAnnouncementID_A22256",
                AppResources.Monitor_Off,
                new string[] { AppResources.None_Id, AppResources.TTS_Id },
                new int[] { 0, 65535 });
            monitorOffAnnouncementID_A22256.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            monitorOffAnnouncementID_A22256.DataTransferOrder = 10; 

            // The direct mode on and off selectors take 11 and 12, continuing the run that began
            // with scan on.
            directModeOnAnnouncementID_A22258 = new AcpRecRefField(
                this,
                @"DirectModeOnAnnouncementID_A22258",
                AppResources.Direct_Mode_On,
                new string[] { AppResources.None_Id, AppResources.TTS_Id },
                new int[] { 0, 65535 });
            directModeOnAnnouncementID_A22258.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            directModeOnAnnouncementID_A22258.DataTransferOrder = 11; 

            // The numeric suffix in this name is lower than its neighbours' suffixes, but that has
            // no effect on its order value, which is 12.
            directModeOffAnnouncementID_A22121 = new AcpRecRefField(
                this,
                @"DirectModeOffAnnouncementID_A22121",
                AppResources.Direct_Mode_Off,
                new string[] { AppResources.None_Id, AppResources.TTS_Id },
                new int[] { 0, 65535 });
            directModeOffAnnouncementID_A22121.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            directModeOffAnnouncementID_A22121.DataTransferOrder = 12; 

            // Tx inhibit on and off take 13 and 14, and that ends the first run of selectors.
            txInhibitOnAnnouncementID_A22260 = new AcpRecRefField(
                this,
               @"TxInhibitOnAnnouncementID_A22260",
                AppResources.Tx_Inhibit_On,
                new string[] { AppResources.None_Id, AppResources.TTS_Id },
                new int[] { 0, 65535 });
            txInhibitOnAnnouncementID_A22260.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            txInhibitOnAnnouncementID_A22260.DataTransferOrder = 13; 

            txInhibitOffAnnouncementID_A22262 = new AcpRecRefField(
                this,
                @"TxInhibitOffAnnouncementID_A22262",
                AppResources.Tx_Inhibit_Off,
                new string[] { AppResources.None_Id, AppResources.TTS_Id },
                new int[] { 0, 65535 });
            txInhibitOffAnnouncementID_A22262.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            // After 14, the values 15 to 19 go to the exit hazard zone, self check, accessory
            // failure, out of range and over temperature selectors, which Init creates near the
            // end.
            txInhibitOffAnnouncementID_A22262.DataTransferOrder = 14; 

            // The names of the nine selectors from here to 28 differ only by numeric suffix, so
            // the resource label is what tells them apart. This one uses ICUA_On_ID.
            radErgoCfgVAWide_A41497 = new AcpRecRefField(
                this,
                    @"RadErgoCfgVAWide_A41497",
                    AppResources.ICUA_On_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }
                );
            radErgoCfgVAWide_A41497.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            // 20 begins a run of nine consecutive values (20 to 28) that match the order in which
            // these suffixed selectors are created.
            radErgoCfgVAWide_A41497.DataTransferOrder = 20; 

            // This selector uses the ICUA_Off_ID label and order 21, so it directly follows its on
            // counterpart.
            radErgoCfgVAWide_A41499 = new AcpRecRefField(
                this,
                    @"RadErgoCfgVAWide_A41499",
                    AppResources.ICUA_Off_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }
                );
            radErgoCfgVAWide_A41499.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            radErgoCfgVAWide_A41499.DataTransferOrder = 21; 

            // Emergency has an on selector here but no matching off selector anywhere in Init. Its
            // voice command further down also has no off counterpart.
            radErgoCfgVAWide_A41500 = new AcpRecRefField(
                this,
                    @"RadErgoCfgVAWide_A41500",
                    AppResources.Emergency_On_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }
                );
            radErgoCfgVAWide_A41500.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoCfgVAWide_A41500.DataTransferOrder = 22; 

            // The secure tx select on and off selectors take 23 and 24, with the same None and TTS
            // pairs as every other selector.
            radErgoCfgVAWide_A41501 = new AcpRecRefField(
                this,
                    @"RadErgoCfgVAWide_A41501",
                    AppResources.Secure_Tx_Select_On_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }
                );
            radErgoCfgVAWide_A41501.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            radErgoCfgVAWide_A41501.DataTransferOrder = 23; 

            radErgoCfgVAWide_A41502 = new AcpRecRefField(
                this,
                    @"RadErgoCfgVAWide_A41502",
                    AppResources.Secure_Tx_Select_Off_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }
                );
            radErgoCfgVAWide_A41502.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            radErgoCfgVAWide_A41502.DataTransferOrder = 24; 

            // The keypad controls lock on and off selectors take 25 and 26.
            radErgoCfgVAWide_A41503 = new AcpRecRefField(
                this,
                    @"RadErgoCfgVAWide_A41503",
                    AppResources.Keypad_Controls_Lock_On_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }
                );
            radErgoCfgVAWide_A41503.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoCfgVAWide_A41503.DataTransferOrder = 25; 

            radErgoCfgVAWide_A41504 = new AcpRecRefField(
                this,
                    @"RadErgoCfgVAWide_A41504",
                    AppResources.Keypad_Controls_Lock_Off_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }
                );
            radErgoCfgVAWide_A41504.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            radErgoCfgVAWide_A41504.DataTransferOrder = 26; 

            // The multi functional button primary and secondary mode selectors take 27 and 28,
            // which closes the suffixed run.
            radErgoCfgVAWide_A41505 = new AcpRecRefField(
                this,
                    @"RadErgoCfgVAWide_A41505",
                    AppResources.Multi_Functional_Button_Primary_Mode_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }
                );
            radErgoCfgVAWide_A41505.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            radErgoCfgVAWide_A41505.DataTransferOrder = 27;

            radErgoCfgVAWide_A41506 = new AcpRecRefField(
                this,
                    @"RadErgoCfgVAWide_A41506",
                    AppResources.Multi_Functional_Button_Secondary_Mode_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }
                );
            radErgoCfgVAWide_A41506.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            radErgoCfgVAWide_A41506.DataTransferOrder = 28; 

            // Order 29 makes wrong battery the last selector before the voice command strings
            // start at 30. The wider run of selectors covers 7 to 29.
            wrongBatteryOnAnnouncementID_43251 = new AcpRecRefField(
                this,
                    @"WrongBatteryOnAnnouncementID_43251",
                    AppResources.Wrong_Battery_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }
                );
            wrongBatteryOnAnnouncementID_43251.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            wrongBatteryOnAnnouncementID_43251.DataTransferOrder = 29;

            // Each voice-command string starts as string.Empty. The 35 after the label is the same
            // for all 35 string fields in this method, so a change here leaves this one different
            // from the rest unless each is changed.
            radErgoScanOnAnnouncementVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoScanOnAnnouncementVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_SCAN_ON_ANCMNT_VCE_CMD,
                35);
            radErgoScanOnAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            // 30 begins an unbroken run up to 52, and the string fields are created in that same
            // order.
            radErgoScanOnAnnouncementVoiceCommand.DataTransferOrder = 30;

            // The scan off voice command mirrors scan on apart from its name, label and order
            // value of 31.
            radErgoScanOffAnnouncementVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoScanOffAnnouncementVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_SCAN_OFF_ANCMNT_VCE_CMD,
                35);
            radErgoScanOffAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            radErgoScanOffAnnouncementVoiceCommand.DataTransferOrder = 31; 

            // The monitor on and off voice commands take 32 and 33, in the same relative order as
            // their selectors at 9 and 10.
            radErgoMonitorOnVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoMonitorOnVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_MNTR_ON_VCE_CMD,
                35);
            radErgoMonitorOnVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoMonitorOnVoiceCommand.DataTransferOrder = 32;

            radErgoMonitorOffVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoMonitorOffVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_MNTR_OFF_VCE_CMD,
                35);
            radErgoMonitorOffVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoMonitorOffVoiceCommand.DataTransferOrder = 33;

            // The direct mode voice commands take 34 and 35, like the direct mode selectors at 11
            // and 12.
            radErgoDirectModeOnVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoDirectModeOnVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_DRCT_MODE_ON_VCE_CMD,
                35);
            radErgoDirectModeOnVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoDirectModeOnVoiceCommand.DataTransferOrder = 34;

            radErgoDirectModeOffVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoDirectModeOffVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_DRCT_MODE_OFF_VCE_CMD,
                35);
            radErgoDirectModeOffVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoDirectModeOffVoiceCommand.DataTransferOrder = 35;

            // The tx inhibit voice commands take 36 and 37.
            radErgoTxInhibitOnVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoTxInhibitOnVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_TX_INHIBIT_ON_VCE_CMD,
                35);
            radErgoTxInhibitOnVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoTxInhibitOnVoiceCommand.DataTransferOrder = 36;

            radErgoTxInhibitOffVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoTxInhibitOffVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_TX_INHIBIT_OFF_VCE_CMD,
                35);
            radErgoTxInhibitOffVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoTxInhibitOffVoiceCommand.DataTransferOrder = 37;

            // The emergency on voice command takes 38. As with its selector, there is no off
            // counterpart.
            radErgoEmergencyOnVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoEmergencyOnVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_EMERGENCY_ON_VCE_CMD,
                35);
            radErgoEmergencyOnVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoEmergencyOnVoiceCommand.DataTransferOrder = 38;

            // The in call user alert on and off voice commands take 39 and 40. Their resource
            // labels spell the phrase out, whereas the matching selectors use ICUA_On_ID and
            // ICUA_Off_ID.
            radErgoInCallUserAlertOnVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoInCallUserAlertOnVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_IN_CALL_USR_ALERT_ON_VCE_CMD,
                35);
            radErgoInCallUserAlertOnVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoInCallUserAlertOnVoiceCommand.DataTransferOrder = 39;

            radErgoInCallUserAlertOffVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoInCallUserAlertOffVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_IN_CALL_USR_ALERT_OFF_VCE_CMD,
                35);
            radErgoInCallUserAlertOffVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoInCallUserAlertOffVoiceCommand.DataTransferOrder = 40;

            // The secure tx select voice commands take 41 and 42.
            radErgoSecureTxSelectOnVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoSecureTxSelectOnVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_SECURE_TX_SELECT_ON_VCE_CMD,
                35);
            radErgoSecureTxSelectOnVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoSecureTxSelectOnVoiceCommand.DataTransferOrder = 41;

            radErgoSecureTxSelectOffVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoSecureTxSelectOffVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_SECURE_TX_SELECT_OFF_VCE_CMD,
                35);
            radErgoSecureTxSelectOffVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoSecureTxSelectOffVoiceCommand.DataTransferOrder = 42;

            // The keypad controls lock voice commands take 43 and 44.
            radErgoKeyPadControlsLockOnVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoKeyPadControlsLockOnVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_KEY_PAD_CTRL_LOCK_ON_VCE_CMD,
                35);
            radErgoKeyPadControlsLockOnVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoKeyPadControlsLockOnVoiceCommand.DataTransferOrder = 43;

            radErgoKeyPadControlsLockOffVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoKeyPadControlsLockOffVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_KEY_PAD_CTRL_LOCK_OFF_VCE_CMD,
                35);
            radErgoKeyPadControlsLockOffVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoKeyPadControlsLockOffVoiceCommand.DataTransferOrder = 44;

            // The multi functional button primary and secondary mode commands take 45 and 46. Here
            // the label resources end in CMD rather than VCE_CMD.
            radErgoMultiFuntionalButtonPrimaryModeCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoMultiFuntionalButtonPrimaryModeCommand",
                AppResources.ID_STRING_RAD_ERGO_MULT_FUNC_BTN_PRIMARY_MODE_CMD,
                35);
            radErgoMultiFuntionalButtonPrimaryModeCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            radErgoMultiFuntionalButtonPrimaryModeCommand.DataTransferOrder = 45;

            radErgoMultiFuntionalButtonSecondaryModeCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoMultiFuntionalButtonSecondaryModeCommand",
                AppResources.ID_STRING_RAD_ERGO_MULT_FUNC_BTN_SEC_MODE_CMD,
                35);
            radErgoMultiFuntionalButtonSecondaryModeCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            radErgoMultiFuntionalButtonSecondaryModeCommand.DataTransferOrder = 46;

            // The wrong battery voice command takes 47, just after the multi functional button
            // commands.
            radErgoWrongBatteryVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoWrongBatteryVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_WRONG_BATTERY_VCE_CMD,
                35);
            radErgoWrongBatteryVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoWrongBatteryVoiceCommand.DataTransferOrder = 47;

            // The out of range, self check, accessory failure, power down and antenna failure
            // voice commands take 48 through 52 in creation order.
            radErgoOutOfRangeAnnouncementVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoOutOfRangeAnnouncementVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_OUT_OF_RANGE_VCE_CMD,
                35);
            radErgoOutOfRangeAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoOutOfRangeAnnouncementVoiceCommand.DataTransferOrder = 48;

            radErgoSelfCheckFailAnnouncementVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoSelfCheckFailAnnouncementVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_SELF_CHECK_FAILURE_VCE_CMD,
                35);
            radErgoSelfCheckFailAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoSelfCheckFailAnnouncementVoiceCommand.DataTransferOrder = 49;

            radErgoAccessoryFailureAnnouncementVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoAccessoryFailureAnnouncementVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_ACCESSORY_FAILURE_VCE_CMD,
                35);
            radErgoAccessoryFailureAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            radErgoAccessoryFailureAnnouncementVoiceCommand.DataTransferOrder = 50; 

            radErgoPowerDownAnnouncementVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoPowerDownAnnouncementVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_POWER_DOWN_VCE_CMD,
                35);
            radErgoPowerDownAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoPowerDownAnnouncementVoiceCommand.DataTransferOrder = 51;

            // After antenna failure at 52, the next string jumps to 59. The values 53 to 58 go to
            // six selectors that Init creates after all of these strings.
            radErgoAntennaFailureAnnouncementVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoAntennaFailureAnnouncementVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_ANTENNA_FAILURE_VCE_CMD,
                35);
            radErgoAntennaFailureAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoAntennaFailureAnnouncementVoiceCommand.DataTransferOrder = 52;

            // Over temperature at 59 begins the second string run, which ends at 64.
            radErgoOverTemperatureAnnouncementVoiceCommand = new AcpStringField(string.Empty,
               this,
               @"RadErgoOverTemperatureAnnouncementVoiceCommand",
               AppResources.ID_STRING_RAD_ERGO_OVER_TEMPERATURE_VCE_CMD,
               35);
            radErgoOverTemperatureAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoOverTemperatureAnnouncementVoiceCommand.DataTransferOrder = 59;

            // The exit hazard zone mode voice command takes 60. Its selector takes 15.
            radErgoExitHazardZoneModeAnnouncementVoiceCommand = new AcpStringField(string.Empty,
               this,
               @"RadErgoExitHazardZoneModeAnnouncementVoiceCommand",
               AppResources.ID_STRING_RAD_ERGO_EXIT_HAZARDZONE_MODE_VCE_CMD,
               35);
            radErgoExitHazardZoneModeAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoExitHazardZoneModeAnnouncementVoiceCommand.DataTransferOrder = 60; 


            // The three cumulative over temperature voice commands (RF device, optional component,
            // battery) take 61, 62 and 63 in creation order.
            radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_RF_DEVICE_CUMULATIVE_OVER_TEMPERATURE_VCE_CMD,
                35);
            radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.DataTransferOrder = 61; 

            radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_OPTIONAL_CUMULATIVE_OVER_TEMPERATURE_VCE_CMD,
                35);
            radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.DataTransferOrder = 62; 

            radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_BATTERY_CUMULATIVE_OVER_TEMPERATURE_VCE_CMD,
                35);
            radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.DataTransferOrder = 63; 

            // The non HZM accessory voice command at 64 closes the second run of strings.
            radErgoNonHZMAccessoryAnnouncementVoiceCommand = new AcpStringField(string.Empty,
               this,
               @"RadErgoNonHZMAccessoryAnnouncementVoiceCommand",
               AppResources.ID_STRING_RAD_ERGO_NON_HZM_ACCESSORY_VCE_CMD,
               35);
            radErgoNonHZMAccessoryAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoNonHZMAccessoryAnnouncementVoiceCommand.DataTransferOrder = 64; 


            // The power down selector is created after the strings, but its order value of 53
            // fills the gap between antenna failure (52) and over temperature (59).
            radErgoCfgVAWidePowerDown = new AcpRecRefField(
                this,
                @"RadErgoCfgVAWidePowerDown",
                AppResources.Power_Down_ID,
                new string[] { AppResources.None_Id, AppResources.TTS_Id },
                new int[] { 0, 65535 }
            );
            radErgoCfgVAWidePowerDown.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            radErgoCfgVAWidePowerDown.DataTransferOrder = 53; 

            // Antenna failure takes 54, directly after power down, and the selectors continue
            // through 58.
            radErgoCfgVAWideAntennaFailure = new AcpRecRefField(
                this,
                @"RadErgoCfgVAWideAntennaFailure",
                AppResources.Antenna_Failure_ID,
                new string[] { AppResources.None_Id, AppResources.TTS_Id },
                new int[] { 0, 65535 }
            );
            radErgoCfgVAWideAntennaFailure.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoCfgVAWideAntennaFailure.DataTransferOrder = 54; 

            // The RF device and optional component cumulative over temperature selectors take 55
            // and 56.
            radErgoCfgVAWideRFDeviceCumulativeOverTemperature = new AcpRecRefField(
                this,
                @"RadErgoCfgVAWideRFDeviceCumulativeOverTemperature",
                AppResources.RF_Device_Cumulative_Over_Temperature_ID,
                new string[] { AppResources.None_Id, AppResources.TTS_Id },
                new int[] { 0, 65535 }
            );
            radErgoCfgVAWideRFDeviceCumulativeOverTemperature.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoCfgVAWideRFDeviceCumulativeOverTemperature.DataTransferOrder = 55; 

            radErgoCfgVAWideOptionalComponentCumulativeOverTemperature = new AcpRecRefField(
                this,
                @"RadErgoCfgVAWideOptionalComponentCumulativeOverTemperature",
                AppResources.Optional_Component_Cumulative_Over_Temperature_ID,
                new string[] { AppResources.None_Id, AppResources.TTS_Id },
                new int[] { 0, 65535 }
            );
            radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.DataTransferOrder = 56; 

            // The non HZM accessory selector takes 57, before the battery cumulative over
            // temperature selector at 58. Their voice commands are in the opposite order, with
            // battery at 63 and non HZM at 64.
            radErgoCfgVAWideNonHZMAccessory = new AcpRecRefField(
                    this,
                    @"RadErgoCfgVAWideNonHZMAccessory",
                    AppResources.Non_HZM_Accessory_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }
            );
            radErgoCfgVAWideNonHZMAccessory.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoCfgVAWideNonHZMAccessory.DataTransferOrder = 57;

            radErgoCfgVAWideBatteryCumulativeOverTemperature = new AcpRecRefField(
                this,
                @"RadErgoCfgVAWideBatteryCumulativeOverTemperature",
                AppResources.Battery_Cumulative_Over_Temperature_ID,
                new string[] { AppResources.None_Id, AppResources.TTS_Id },
                new int[] { 0, 65535 }
            );
            radErgoCfgVAWideBatteryCumulativeOverTemperature.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoCfgVAWideBatteryCumulativeOverTemperature.DataTransferOrder = 58; 

            // The site-selectable-alert flag starts false. It is the only flag besides
            // SuppressReplay and the only field whose label comes from an ID_ resource without a
            // section prefix.
            siteSelectableAlertAllowedinOutofRange_A42013 = new AcpField<bool>(false,
               this,
               @"SiteSelectableAlertAllowedinOutofRange_A42013",
               AppResources.ID_SSA_ALLOWED_OUT_OF_RANGE);
            // Shade here is the single exception to the Admin view that every other field in Init
            // uses.
            siteSelectableAlertAllowedinOutofRange_A42013.DifferentiatedUserView = DifferentiatedUserViewType.Shade;
            // 5 is the lowest order value of any field, which puts this flag ahead of the priority
            // list at 6.
            siteSelectableAlertAllowedinOutofRange_A42013.DataTransferOrder = 5;

            // This name is a plain literal without @. It behaves the same as the verbatim ones
            // because it contains no escape characters.
            radErgoCfgVAWideExitHazardZoneMode = new AcpRecRefField(
                  this,
                  "RadErgoCfgVAWideExitHazardZoneMode",
                   AppResources.Exit_Hazard_Zone_Mode,
                  new string[] { AppResources.None_Id, AppResources.TTS_Id },
                  new int[] { 0, 65535 }
              );
            radErgoCfgVAWideExitHazardZoneMode.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoCfgVAWideExitHazardZoneMode.DataTransferOrder = 15; 

            // The self check failure and accessory failure selectors take 16 and 17, within the 15
            // to 19 block reserved near the start of the ordering.
            radErgoCfgVAWideSelfCheckFailure = new AcpRecRefField(
                    this,
                    "RadErgoCfgVAWideSelfCheckFailure",
                      AppResources.SELF_CHECK_FAILURE,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }
                );
            radErgoCfgVAWideSelfCheckFailure.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoCfgVAWideSelfCheckFailure.DataTransferOrder = 16; 

            radErgoCfgVAWideAccessoryFailure = new AcpRecRefField(
                    this,
                    "RadErgoCfgVAWideAccessoryFailure",
                      AppResources.ACCESSORY_FAILURE,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }
                );
            radErgoCfgVAWideAccessoryFailure.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoCfgVAWideAccessoryFailure.DataTransferOrder = 17; 

            // The out of range selector takes 18, and over temperature below takes 19, which
            // completes the 15 to 19 block.
            radErgoCfgVAWideOutOfRange = new AcpRecRefField(
                 this,
                 "RadErgoCfgVAWideOutOfRange",
                  AppResources.VC_OUT_OF_RANGE,
                 new string[] { AppResources.None_Id, AppResources.TTS_Id },
                 new int[] { 0, 65535 }
             );
            radErgoCfgVAWideOutOfRange.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoCfgVAWideOutOfRange.DataTransferOrder = 18; 

            radErgoCfgVAWideOverTemperature = new AcpRecRefField(
                this,
                "RadErgoCfgVAWideOverTemperature",
                  AppResources.OVER_TEMPERATURE,
                new string[] { AppResources.None_Id, AppResources.TTS_Id },
                new int[] { 0, 65535 }
            );
            radErgoCfgVAWideOverTemperature.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            radErgoCfgVAWideOverTemperature.DataTransferOrder = 19; 

            // The channel fallback group places both selectors first (66, 67) and then both voice
            // commands (68, 69). The battery group below instead alternates string and selector.
            radErgoChannelFallbackOn = new AcpRecRefField(
                this,
                "RadErgoChannelFallbackOn",
                AppResources.ID_RAD_ERGO_CHANNEL_FALLBACK_ON,
                new string[] { AppResources.None_Id, AppResources.TTS_Id },
                new int[] { 0, 65535 }
            );
            radErgoChannelFallbackOn.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoChannelFallbackOn.DataTransferOrder = 66; 

            radErgoChannelFallbackOff = new AcpRecRefField(
                this,
                "RadErgoChannelFallbackOff",
                AppResources.ID_RAD_ERGO_CHANNEL_FALLBACK_OFF,
                new string[] { AppResources.None_Id, AppResources.TTS_Id },
                new int[] { 0, 65535 }
            );
            radErgoChannelFallbackOff.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoChannelFallbackOff.DataTransferOrder = 67;

            // The channel fallback voice commands use labels ending in _VC rather than _VCE_CMD,
            // but the field kind and the 35 argument match the other strings.
            radErgoChannelFallbackOnVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoChannelFallbackOnVoiceCommand",
                AppResources.ID_RAD_ERGO_CHANNEL_FALLBACK_ON_VC,
                35);
            radErgoChannelFallbackOnVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin;  
            radErgoChannelFallbackOnVoiceCommand.DataTransferOrder = 68; 

            radErgoChannelFallbackOffVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoChannelFallbackOffVoiceCommand",
                AppResources.ID_RAD_ERGO_CHANNEL_FALLBACK_OFF_VC,
                35);
            radErgoChannelFallbackOffVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin;  
            radErgoChannelFallbackOffVoiceCommand.DataTransferOrder = 69; 

            // Battery high's voice command is created first in the battery group but gets 78, the
            // highest order value of any field. Its selector below gets 71.
            radErgoBatteryHighVoiceCommand = new AcpStringField(string.Empty,
               this,
               @"RadErgoBatteryHighVoiceCommand",
               AppResources.ID_STRING_RAD_ERGO_BATTERY_HIGH_VCE_CMD,
               35);
            radErgoBatteryHighVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin;  
            radErgoBatteryHighVoiceCommand.DataTransferOrder = 78; 

            // 71 puts the battery high selector first in the battery group's ordering, just after
            // the replay attempts range at 70.
            radErgoCfgVAWideBatteryHigh = new AcpRecRefField(
                this,
                @"RadErgoCfgVAWideBatteryHigh",
                AppResources.ID_RAD_ERGO_BATTERY_HIGH,
                new string[] { AppResources.None_Id, AppResources.TTS_Id },
                new int[] { 0, 65535 }
            );
            radErgoCfgVAWideBatteryHigh.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoCfgVAWideBatteryHigh.DataTransferOrder = 71; 

            // From battery medium on, each voice command directly precedes its selector: 72 and 73
            // here, then 74 and 75, then 76 and 77.
            radErgoBatteryMediumVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoBatteryMediumVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_BATTERY_MEDIUM_VCE_CMD,
                35);
            radErgoBatteryMediumVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoBatteryMediumVoiceCommand.DataTransferOrder = 72; 

            radErgoCfgVAWideBatteryMedium = new AcpRecRefField(
                this,
                @"RadErgoCfgVAWideBatteryMedium",
                AppResources.ID_RAD_ERGO_BATTERY_MEDIUM,
                new string[] { AppResources.None_Id, AppResources.TTS_Id },
                new int[] { 0, 65535 }
            );
            radErgoCfgVAWideBatteryMedium.DifferentiatedUserView = DifferentiatedUserViewType.Admin;  
            radErgoCfgVAWideBatteryMedium.DataTransferOrder = 73;

            // Battery low: the voice command takes 74 and the selector takes 75.
            radErgoBatteryLowVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoBatteryLowVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_BATTERY_LOW_VCE_CMD,
                35);
            radErgoBatteryLowVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin;  
            radErgoBatteryLowVoiceCommand.DataTransferOrder = 74;

            radErgoCfgVAWideBatteryLow = new AcpRecRefField(
                this,
                @"RadErgoCfgVAWideBatteryLow",
                AppResources.ID_RAD_ERGO_BATTERY_LOW,
                new string[] { AppResources.None_Id, AppResources.TTS_Id },
                new int[] { 0, 65535 }
            );
            radErgoCfgVAWideBatteryLow.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoCfgVAWideBatteryLow.DataTransferOrder = 75; 

            // Battery critical: the voice command takes 76 and the selector takes 77, which leaves
            // 78 held by battery high's voice command.
            radErgoBatteryCriticalVoiceCommand = new AcpStringField(string.Empty,
                this,
                @"RadErgoBatteryCriticalVoiceCommand",
                AppResources.ID_STRING_RAD_ERGO_BATTERY_CRITICAL_VCE_CMD,
                35);
            radErgoBatteryCriticalVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoBatteryCriticalVoiceCommand.DataTransferOrder = 76;

            radErgoCfgVAWideBatteryCritical = new AcpRecRefField(
                this,
                @"RadErgoCfgVAWideBatteryCritical",
                AppResources.ID_RAD_ERGO_BATTERY_CRITICAL,
                new string[] { AppResources.None_Id, AppResources.TTS_Id },
                new int[] { 0, 65535 }
            );
            radErgoCfgVAWideBatteryCritical.DifferentiatedUserView = DifferentiatedUserViewType.Admin; 
            radErgoCfgVAWideBatteryCritical.DataTransferOrder = 77; 

            // The section's identity is set after all fields. FeatureSectionName is a plain
            // literal, whereas UIName below comes from the AppResources strings.
            FeatureSectionName = "General";
            Id = 10501;

            UIName = AppResources.General_Id;
            // This 1 is the section's own order value, which is separate from the per-field values
            // of 5 to 78 assigned above.
            DataTransferOrder = 1;
        }
    }
}
