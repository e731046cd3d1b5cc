/*
 * Builds the fields of the General voice-announcement section. It creates only the fields the
 * caller names in producerFields, and only while AppInfoManager.DropOperation is true. Each
 * created field gets this section as its owner, a name string identical to the list entry that
 * enabled it, and a label from AppResources. It is then given a DifferentiatedUserView and a
 * DataTransferOrder. Most fields are AcpRecRefField choices offering None_Id or TTS_Id, or
 * AcpStringField fields constructed with an empty string, alongside two boolean AcpField<bool>
 * flags, one AcpSparseLOVField and one AcpSimpleRangeField. After the conditional block, the
 * section's own name, Id, UI label and transfer order are set on every call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace SpecialFeatures.VoiceAnnouncements.Wide
{
    public sealed partial class General : FeatureSection
    {
        /// <summary>
        /// Overrides the base section's Init and treats producerFields as a whitelist. A field is
        /// built only when its exact name appears in the list, compared with the default
        /// case-sensitive string equality that List&lt;string&gt;.Contains uses. Each Contains call
        /// scans the list from the start, so a full pass makes 74 linear scans, one per field.
        /// Duplicate entries change nothing, because only presence is tested. An empty list creates
        /// no fields, yet the section identity at the end is still set.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            #region Initialize Fields

            // Both conditions must hold before any field is touched. The non-short-circuit &
            // evaluates both sides, but the right side is only a null comparison, so the result is
            // the same as with &&. A null list skips every Contains call instead of throwing. When
            // DropOperation is false, the whole block is skipped even for a full list, so no field
            // below is assigned on that call.
            if (AppInfoManager.DropOperation & (producerFields != null))
            {
                // The name literal appears twice in every block: once in the Contains test and
                // once as the constructor's name argument. The two copies must be changed
                // together. Otherwise the list entry that enables the field and the name the field
                // is created with will differ.
                if (producerFields.Contains("VoiceAnnouncementPriority_A7651"))
                {
                    // The only AcpSparseLOVField in the section. It is constructed with 0 first
                    // and a SparseConverter built from two LOVs arrays, the index table and the id
                    // table. The LOVs string table is passed last, after the owner, name and
                    // AppResources label.
                    voiceAnnouncementPriority_A7651 = new AcpSparseLOVField(
                    0, new ConstraintHelper.SparseConverter(LOVs.indexVoiceAnnouncementPriority_A76515LovStrs, LOVs.idVoiceAnnouncementPriority_A76515LovStrs),
                    this,
                    "VoiceAnnouncementPriority_A7651",
                    AppResources.Voice_Announcement_Priority,
                    LOVs.VoiceAnnouncementPriority_A76515LovStrs);
                    // Client is the view given to every field in this method except
                    // SiteSelectableAlertAllowedinOutofRange_A42013, which alone receives
                    // Personality.
                    voiceAnnouncementPriority_A7651.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    // Order 6 places this field between the site-selectable alert flag at 5 and
                    // ScanOn at 7, even though this block runs first. Every order value is written
                    // explicitly, so moving a block does not renumber anything.
                    voiceAnnouncementPriority_A7651.DataTransferOrder = 6;
                }

                if (producerFields.Contains("SuppressReplay_A44925"))
                {
                    // One of two AcpField<bool> flags here, both constructed with false. The label
                    // is AppResources.Suppress_Replay.
                    suppressReplay_A44925 = new AcpField<bool>(false, this,
                    "SuppressReplay_A44925",
                    AppResources.Suppress_Replay);
                    suppressReplay_A44925.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    // Order 65 falls between the text field that ends the over-temperature group
                    // at 64 and the channel fallback fields starting at 66, although this block is
                    // the second one in the method.
                    suppressReplay_A44925.DataTransferOrder = 65;
                }

                if (producerFields.Contains("RadErgoMaximumReplayAttempts"))
                {
                    // The only AcpSimpleRangeField. It is constructed with 0, then the owner, name
                    // and label, followed by 0, 15, the ID_INFINITE string from AcgResources (a
                    // different resource class from AppResources), null, 0 and 1. What each of
                    // those trailing values controls is decided inside AcpSimpleRangeField.
                    radErgoMaximumReplayAttempts = new AcpSimpleRangeField(0, this,
                        "RadErgoMaximumReplayAttempts",
                        AppResources.ID_Maximum_Replay_Attempts,
                    0,
                    15,
                    AcgResources.ID_INFINITE,
                    null,
                    0,
                    1);
                    radErgoMaximumReplayAttempts.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    // Order 70 comes after the last channel fallback text field at 69 and just
                    // before the battery group, which starts at 71.
                    radErgoMaximumReplayAttempts.DataTransferOrder = 70;
                }

                // First of eight consecutive AcpRecRefField blocks whose orders run 7 through 14:
                // scan on/off, monitor on/off, direct mode on/off and Tx inhibit on/off.
                if (producerFields.Contains("ScanOnAnnouncementID_A22250"))
                {
                    // The label array {None_Id, TTS_Id} and the int array {0, 65535} both have two
                    // entries, and the same two values appear in every AcpRecRefField in this
                    // method. New arrays are allocated for each field, so no two fields share
                    // array instances. The trailing true is likewise passed unchanged to every
                    // AcpRecRefField here.
                    scanOnAnnouncementID_A22250 = new AcpRecRefField(this,
                        "ScanOnAnnouncementID_A22250", AppResources.Scan_On,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    // Every block follows the same three steps: construct, set
                    // DifferentiatedUserView, set DataTransferOrder. A block copied from a
                    // neighbour needs its name literal, label and order number all changed
                    // together to keep the current pattern of one distinct order per field.
                    scanOnAnnouncementID_A22250.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    // Order 7 directly follows the priority field's 6.
                    scanOnAnnouncementID_A22250.DataTransferOrder = 7;
                }

                if (producerFields.Contains("ScanOffAnnouncementID_A22252"))
                {
                    // Mirrors the ScanOn block except for name, label and order 8.
                    scanOffAnnouncementID_A22252 = new AcpRecRefField(this,
                        "ScanOffAnnouncementID_A22252", AppResources.Scan_Off,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    scanOffAnnouncementID_A22252.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    scanOffAnnouncementID_A22252.DataTransferOrder = 8;
                }

                if (producerFields.Contains("MonitorOnAnnouncementID_A22254"))
                {
                    // The monitor pair takes 9 here and 10 in the next block, continuing the
                    // unbroken run from ScanOn.
                    monitorOnAnnouncementID_A22254 = new AcpRecRefField(this,
                        "MonitorOnAnnouncementID_A22254", AppResources.Monitor_On,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    monitorOnAnnouncementID_A22254.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    monitorOnAnnouncementID_A22254.DataTransferOrder = 9;
                }

                if (producerFields.Contains("MonitorOffAnnouncementID_A22256"))
                {
                    monitorOffAnnouncementID_A22256 = new AcpRecRefField(this,
                        "MonitorOffAnnouncementID_A22256", AppResources.Monitor_Off,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    monitorOffAnnouncementID_A22256.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    monitorOffAnnouncementID_A22256.DataTransferOrder = 10;
                }

                if (producerFields.Contains("DirectModeOnAnnouncementID_A22258"))
                {
                    // The direct mode pair takes 11 here and 12 in the next block.
                    directModeOnAnnouncementID_A22258 = new AcpRecRefField(this,
                        "DirectModeOnAnnouncementID_A22258", AppResources.Direct_Mode_On,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    directModeOnAnnouncementID_A22258.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    directModeOnAnnouncementID_A22258.DataTransferOrder = 11;
                }

                if (producerFields.Contains("DirectModeOffAnnouncementID_A22121"))
                {
                    // The name suffix A22121 is used exactly as written in both places. Contains
                    // performs no pattern or prefix matching, so only this full string enables the
                    // field.
                    directModeOffAnnouncementID_A22121 = new AcpRecRefField(this,
                        "DirectModeOffAnnouncementID_A22121", AppResources.Direct_Mode_Off,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    directModeOffAnnouncementID_A22121.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    directModeOffAnnouncementID_A22121.DataTransferOrder = 12;
                }

                if (producerFields.Contains("TxInhibitOnAnnouncementID_A22260"))
                {
                    // The Tx inhibit pair takes 13 here and 14 in the next block, closing the run
                    // that began at 7.
                    txInhibitOnAnnouncementID_A22260 = new AcpRecRefField(this,
                        "TxInhibitOnAnnouncementID_A22260", AppResources.Tx_Inhibit_On,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    txInhibitOnAnnouncementID_A22260.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    txInhibitOnAnnouncementID_A22260.DataTransferOrder = 13;
                }
                if (producerFields.Contains("TxInhibitOffAnnouncementID_A22262"))
                {
                    txInhibitOffAnnouncementID_A22262 = new AcpRecRefField(this,
                        "TxInhibitOffAnnouncementID_A22262", AppResources.Tx_Inhibit_Off,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    txInhibitOffAnnouncementID_A22262.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    // 14 ends this AcpRecRefField run. Orders 15 to 19 belong to five blocks near
                    // the end of the method, and 20 resumes with RadErgoCfgVAWide_A41497.
                    txInhibitOffAnnouncementID_A22262.DataTransferOrder = 14;
                }

                // Nine AcpRecRefField blocks keyed by RadErgoCfgVAWide_A414xx names take orders 20
                // through 28 in the order they appear. The suffixes skip A41498, so suffix and
                // order do not map by simple subtraction: A41497 gets 20, A41499 gets 21, and
                // A41500 gets 22.
                if (producerFields.Contains("RadErgoCfgVAWide_A41497"))
                {
                    // The RadErgoCfgVAWide_ names say nothing about the label. The AppResources
                    // argument, here ICUA_On_ID, is the only link between each of these fields and
                    // its text.
                    radErgoCfgVAWide_A41497 = new AcpRecRefField(this,
                        "RadErgoCfgVAWide_A41497", AppResources.ICUA_On_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWide_A41497.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWide_A41497.DataTransferOrder = 20;
                }

                if (producerFields.Contains("RadErgoCfgVAWide_A41499"))
                {
                    // Order 21 with label ICUA_Off_ID, even though the suffix jumps by two from
                    // the previous block.
                    radErgoCfgVAWide_A41499 = new AcpRecRefField(this,
                        "RadErgoCfgVAWide_A41499", AppResources.ICUA_Off_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWide_A41499.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWide_A41499.DataTransferOrder = 21;
                }

                if (producerFields.Contains("RadErgoCfgVAWide_A41500"))
                {
                    // From A41500 onward the suffix and the order rise together by one per block:
                    // A41500 gets 22 and A41506 gets 28.
                    radErgoCfgVAWide_A41500 = new AcpRecRefField(this,
                        "RadErgoCfgVAWide_A41500", AppResources.Emergency_On_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWide_A41500.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWide_A41500.DataTransferOrder = 22;
                }

                if (producerFields.Contains("RadErgoCfgVAWide_A41501"))
                {
                    // Order 23 with the Secure_Tx_Select_On_ID label; the following block supplies
                    // the matching Off label at 24.
                    radErgoCfgVAWide_A41501 = new AcpRecRefField(this,
                        "RadErgoCfgVAWide_A41501", AppResources.Secure_Tx_Select_On_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWide_A41501.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWide_A41501.DataTransferOrder = 23;
                }

                if (producerFields.Contains("RadErgoCfgVAWide_A41502"))
                {
                    radErgoCfgVAWide_A41502 = new AcpRecRefField(this,
                        "RadErgoCfgVAWide_A41502", AppResources.Secure_Tx_Select_Off_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWide_A41502.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWide_A41502.DataTransferOrder = 24;
                }

                if (producerFields.Contains("RadErgoCfgVAWide_A41503"))
                {
                    // Keypad lock on and off take 25 and 26.
                    radErgoCfgVAWide_A41503 = new AcpRecRefField(this,
                        "RadErgoCfgVAWide_A41503", AppResources.Keypad_Controls_Lock_On_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWide_A41503.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWide_A41503.DataTransferOrder = 25;
                }

                if (producerFields.Contains("RadErgoCfgVAWide_A41504"))
                {
                    radErgoCfgVAWide_A41504 = new AcpRecRefField(this,
                        "RadErgoCfgVAWide_A41504", AppResources.Keypad_Controls_Lock_Off_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWide_A41504.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWide_A41504.DataTransferOrder = 26;
                }

                if (producerFields.Contains("RadErgoCfgVAWide_A41505"))
                {
                    // The two multi-functional-button fields take 27 and 28, which ends the A414xx
                    // run.
                    radErgoCfgVAWide_A41505 = new AcpRecRefField(this,
                        "RadErgoCfgVAWide_A41505", AppResources.Multi_Functional_Button_Primary_Mode_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWide_A41505.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWide_A41505.DataTransferOrder = 27;
                }

                if (producerFields.Contains("RadErgoCfgVAWide_A41506"))
                {
                    radErgoCfgVAWide_A41506 = new AcpRecRefField(this,
                        "RadErgoCfgVAWide_A41506", AppResources.Multi_Functional_Button_Secondary_Mode_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWide_A41506.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWide_A41506.DataTransferOrder = 28;
                }

                // Takes order 29, directly after the A414xx run. Its name ends in _43251 without
                // the A that most neighbouring suffixes carry; the literal is matched exactly as
                // written.
                if (producerFields.Contains("WrongBatteryOnAnnouncementID_43251"))
                {
                    wrongBatteryOnAnnouncementID_43251 = new AcpRecRefField(this,
                        "WrongBatteryOnAnnouncementID_43251", AppResources.Wrong_Battery_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    wrongBatteryOnAnnouncementID_43251.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    wrongBatteryOnAnnouncementID_43251.DataTransferOrder = 29;
                }

                // Starts 23 AcpStringField blocks with orders 30 through 52 in unbroken sequence,
                // from this ScanOn text field at 30 to the antenna-failure text field at 52.
                if (producerFields.Contains("RadErgoScanOnAnnouncementVoiceCommand"))
                {
                    // Constructed with string.Empty, like every AcpStringField in this method. The
                    // final argument 35 is also identical across all of them.
                    radErgoScanOnAnnouncementVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoScanOnAnnouncementVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_SCAN_ON_ANCMNT_VCE_CMD,
                        35);
                    radErgoScanOnAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    // Order 30 leaves a gap of one after WrongBatteryOnAnnouncementID_43251 at 29.
                    radErgoScanOnAnnouncementVoiceCommand.DataTransferOrder = 30;
                }

                if (producerFields.Contains("RadErgoScanOffAnnouncementVoiceCommand"))
                {
                    radErgoScanOffAnnouncementVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoScanOffAnnouncementVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_SCAN_OFF_ANCMNT_VCE_CMD,
                        35);
                    radErgoScanOffAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoScanOffAnnouncementVoiceCommand.DataTransferOrder = 31;
                }

                if (producerFields.Contains("RadErgoMonitorOnVoiceCommand"))
                {
                    radErgoMonitorOnVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoMonitorOnVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_MNTR_ON_VCE_CMD,
                        35);
                    radErgoMonitorOnVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoMonitorOnVoiceCommand.DataTransferOrder = 32;
                }

                // The monitor text pair takes 32 here and 33 in the previous block's successor,
                // matching how the choice fields pair on and off.
                if (producerFields.Contains("RadErgoMonitorOffVoiceCommand"))
                {
                    radErgoMonitorOffVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoMonitorOffVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_MNTR_OFF_VCE_CMD,
                        35);
                    radErgoMonitorOffVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoMonitorOffVoiceCommand.DataTransferOrder = 33;
                }

                if (producerFields.Contains("RadErgoDirectModeOnVoiceCommand"))
                {
                    radErgoDirectModeOnVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoDirectModeOnVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_DRCT_MODE_ON_VCE_CMD,
                        35);
                    radErgoDirectModeOnVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoDirectModeOnVoiceCommand.DataTransferOrder = 34;
                }

                if (producerFields.Contains("RadErgoDirectModeOffVoiceCommand"))
                {
                    radErgoDirectModeOffVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoDirectModeOffVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_DRCT_MODE_OFF_VCE_CMD,
                        35);
                    radErgoDirectModeOffVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoDirectModeOffVoiceCommand.DataTransferOrder = 35;
                }

                // The Tx inhibit text pair takes 36 and 37; the emergency text field that follows
                // takes 38.
                if (producerFields.Contains("RadErgoTxInhibitOnVoiceCommand"))
                {
                    radErgoTxInhibitOnVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoTxInhibitOnVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_TX_INHIBIT_ON_VCE_CMD,
                        35);
                    radErgoTxInhibitOnVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoTxInhibitOnVoiceCommand.DataTransferOrder = 36;
                }

                if (producerFields.Contains("RadErgoTxInhibitOffVoiceCommand"))
                {
                    radErgoTxInhibitOffVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoTxInhibitOffVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_TX_INHIBIT_OFF_VCE_CMD,
                        35);
                    radErgoTxInhibitOffVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoTxInhibitOffVoiceCommand.DataTransferOrder = 37;
                }

                // Unlike most topics here, emergency has only an On text field at 38, and the next
                // block continues at 39.
                if (producerFields.Contains("RadErgoEmergencyOnVoiceCommand"))
                {
                    radErgoEmergencyOnVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoEmergencyOnVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_EMERGENCY_ON_VCE_CMD,
                        35);
                    radErgoEmergencyOnVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoEmergencyOnVoiceCommand.DataTransferOrder = 38;
                }

                if (producerFields.Contains("RadErgoInCallUserAlertOnVoiceCommand"))
                {
                    radErgoInCallUserAlertOnVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoInCallUserAlertOnVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_IN_CALL_USR_ALERT_ON_VCE_CMD,
                        35);
                    radErgoInCallUserAlertOnVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoInCallUserAlertOnVoiceCommand.DataTransferOrder = 39;
                }

                if (producerFields.Contains("RadErgoInCallUserAlertOffVoiceCommand"))
                {
                    radErgoInCallUserAlertOffVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoInCallUserAlertOffVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_IN_CALL_USR_ALERT_OFF_VCE_CMD,
                        35);
                    radErgoInCallUserAlertOffVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoInCallUserAlertOffVoiceCommand.DataTransferOrder = 40;
                }

                // Secure Tx select text fields take 41 and 42, keypad lock 43 and 44, and
                // multi-functional-button modes 45 and 46.
                if (producerFields.Contains("RadErgoSecureTxSelectOnVoiceCommand"))
                {
                    radErgoSecureTxSelectOnVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoSecureTxSelectOnVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_SECURE_TX_SELECT_ON_VCE_CMD,
                        35);
                    radErgoSecureTxSelectOnVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoSecureTxSelectOnVoiceCommand.DataTransferOrder = 41;
                }

                if (producerFields.Contains("RadErgoSecureTxSelectOffVoiceCommand"))
                {
                    radErgoSecureTxSelectOffVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoSecureTxSelectOffVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_SECURE_TX_SELECT_OFF_VCE_CMD,
                        35);
                    radErgoSecureTxSelectOffVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoSecureTxSelectOffVoiceCommand.DataTransferOrder = 42;
                }

                if (producerFields.Contains("RadErgoKeyPadControlsLockOnVoiceCommand"))
                {
                    radErgoKeyPadControlsLockOnVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoKeyPadControlsLockOnVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_KEY_PAD_CTRL_LOCK_ON_VCE_CMD,
                        35);
                    radErgoKeyPadControlsLockOnVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoKeyPadControlsLockOnVoiceCommand.DataTransferOrder = 43;
                }

                if (producerFields.Contains("RadErgoKeyPadControlsLockOffVoiceCommand"))
                {
                    radErgoKeyPadControlsLockOffVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoKeyPadControlsLockOffVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_KEY_PAD_CTRL_LOCK_OFF_VCE_CMD,
                        35);
                    radErgoKeyPadControlsLockOffVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoKeyPadControlsLockOffVoiceCommand.DataTransferOrder = 44;
                }

                if (producerFields.Contains("RadErgoMultiFuntionalButtonPrimaryModeCommand"))
                {
                    radErgoMultiFuntionalButtonPrimaryModeCommand = new AcpStringField(string.Empty, this,
                        "RadErgoMultiFuntionalButtonPrimaryModeCommand",
                        AppResources.ID_STRING_RAD_ERGO_MULT_FUNC_BTN_PRIMARY_MODE_CMD,
                        35);
                    radErgoMultiFuntionalButtonPrimaryModeCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoMultiFuntionalButtonPrimaryModeCommand.DataTransferOrder = 45;
                }

                if (producerFields.Contains("RadErgoMultiFuntionalButtonSecondaryModeCommand"))
                {
                    radErgoMultiFuntionalButtonSecondaryModeCommand = new AcpStringField(string.Empty, this,
                        "RadErgoMultiFuntionalButtonSecondaryModeCommand",
                        AppResources.ID_STRING_RAD_ERGO_MULT_FUNC_BTN_SEC_MODE_CMD,
                        35);
                    radErgoMultiFuntionalButtonSecondaryModeCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoMultiFuntionalButtonSecondaryModeCommand.DataTransferOrder = 46;
                }

                // Order 47, followed by out-of-range at 48, self-check failure at 49 and accessory
                // failure at 50.
                if (producerFields.Contains("RadErgoWrongBatteryVoiceCommand"))
                {
                    radErgoWrongBatteryVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoWrongBatteryVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_WRONG_BATTERY_VCE_CMD,
                        35);
                    radErgoWrongBatteryVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoWrongBatteryVoiceCommand.DataTransferOrder = 47;
                }

                if (producerFields.Contains("RadErgoOutOfRangeAnnouncementVoiceCommand"))
                {
                    radErgoOutOfRangeAnnouncementVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoOutOfRangeAnnouncementVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_OUT_OF_RANGE_VCE_CMD,
                        35);
                    radErgoOutOfRangeAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoOutOfRangeAnnouncementVoiceCommand.DataTransferOrder = 48;
                }

                if (producerFields.Contains("RadErgoSelfCheckFailAnnouncementVoiceCommand"))
                {
                    radErgoSelfCheckFailAnnouncementVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoSelfCheckFailAnnouncementVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_SELF_CHECK_FAILURE_VCE_CMD,
                        35);
                    radErgoSelfCheckFailAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoSelfCheckFailAnnouncementVoiceCommand.DataTransferOrder = 49;
                }

                if (producerFields.Contains("RadErgoAccessoryFailureAnnouncementVoiceCommand"))
                {
                    radErgoAccessoryFailureAnnouncementVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoAccessoryFailureAnnouncementVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_ACCESSORY_FAILURE_VCE_CMD,
                        35);
                    radErgoAccessoryFailureAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoAccessoryFailureAnnouncementVoiceCommand.DataTransferOrder = 50;
                }

                // Power-down at 51 and antenna failure at 52 close the consecutive text run. The
                // next text field jumps to 59.
                if (producerFields.Contains("RadErgoPowerDownAnnouncementVoiceCommand"))
                {
                    radErgoPowerDownAnnouncementVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoPowerDownAnnouncementVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_POWER_DOWN_VCE_CMD,
                        35);
                    radErgoPowerDownAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoPowerDownAnnouncementVoiceCommand.DataTransferOrder = 51;
                }

                if (producerFields.Contains("RadErgoAntennaFailureAnnouncementVoiceCommand"))
                {
                    radErgoAntennaFailureAnnouncementVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoAntennaFailureAnnouncementVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_ANTENNA_FAILURE_VCE_CMD,
                        35);
                    radErgoAntennaFailureAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoAntennaFailureAnnouncementVoiceCommand.DataTransferOrder = 52;
                }
                // The next six text fields take 59 through 64. That leaves 53 through 58 for
                // AcpRecRefField blocks placed further down, so source order and transfer order
                // diverge here.
                if (producerFields.Contains("RadErgoOverTemperatureAnnouncementVoiceCommand"))
                {
                    radErgoOverTemperatureAnnouncementVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoOverTemperatureAnnouncementVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_OVER_TEMPERATURE_VCE_CMD,
                        35);
                    radErgoOverTemperatureAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoOverTemperatureAnnouncementVoiceCommand.DataTransferOrder = 59;
                }
                if (producerFields.Contains("RadErgoExitHazardZoneModeAnnouncementVoiceCommand"))
                {
                    radErgoExitHazardZoneModeAnnouncementVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoExitHazardZoneModeAnnouncementVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_EXIT_HAZARDZONE_MODE_VCE_CMD,
                        35);
                    radErgoExitHazardZoneModeAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoExitHazardZoneModeAnnouncementVoiceCommand.DataTransferOrder = 60;
                }
                // These long names are matched in full by Contains, so the list entry must
                // reproduce every character of the string, including case.
                if (producerFields.Contains("RadErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand"))
                {
                    radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_RF_DEVICE_CUMULATIVE_OVER_TEMPERATURE_VCE_CMD,
                        35);
                    radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.DataTransferOrder = 61;
                }
                if (producerFields.Contains("RadErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand"))
                {
                    radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_OPTIONAL_CUMULATIVE_OVER_TEMPERATURE_VCE_CMD,
                        35);
                    radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.DataTransferOrder = 62;
                }
                if (producerFields.Contains("RadErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand"))
                {
                    radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_BATTERY_CUMULATIVE_OVER_TEMPERATURE_VCE_CMD,
                        35);
                    radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    // The battery over-temperature text field takes 63. The non-HZM accessory text
                    // field that follows takes 64, the last of this text group.
                    radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.DataTransferOrder = 63;
                }
                if (producerFields.Contains("RadErgoNonHZMAccessoryAnnouncementVoiceCommand"))
                {
                    radErgoNonHZMAccessoryAnnouncementVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoNonHZMAccessoryAnnouncementVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_NON_HZM_ACCESSORY_VCE_CMD,
                        35);
                    radErgoNonHZMAccessoryAnnouncementVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoNonHZMAccessoryAnnouncementVoiceCommand.DataTransferOrder = 64;
                }

                // These six AcpRecRefField blocks fill the 53–58 gap between the text field ending
                // at 52 and the one resuming at 59, although they are placed after both.
                if (producerFields.Contains("RadErgoCfgVAWidePowerDown"))
                {
                    radErgoCfgVAWidePowerDown = new AcpRecRefField(this,
                        "RadErgoCfgVAWidePowerDown", AppResources.Power_Down_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWidePowerDown.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    // Power-down takes 53 and antenna failure 54. The three cumulative
                    // over-temperature choices and the non-HZM accessory choice take 55 through
                    // 58.
                    radErgoCfgVAWidePowerDown.DataTransferOrder = 53;
                }

                if (producerFields.Contains("RadErgoCfgVAWideAntennaFailure"))
                {
                    radErgoCfgVAWideAntennaFailure = new AcpRecRefField(this,
                        "RadErgoCfgVAWideAntennaFailure", AppResources.Antenna_Failure_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWideAntennaFailure.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWideAntennaFailure.DataTransferOrder = 54;
                }

                if (producerFields.Contains("RadErgoCfgVAWideRFDeviceCumulativeOverTemperature"))
                {
                    radErgoCfgVAWideRFDeviceCumulativeOverTemperature = new AcpRecRefField(this,
                        "RadErgoCfgVAWideRFDeviceCumulativeOverTemperature", AppResources.RF_Device_Cumulative_Over_Temperature_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWideRFDeviceCumulativeOverTemperature.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWideRFDeviceCumulativeOverTemperature.DataTransferOrder = 55;
                }

                if (producerFields.Contains("RadErgoCfgVAWideOptionalComponentCumulativeOverTemperature"))
                {
                    radErgoCfgVAWideOptionalComponentCumulativeOverTemperature = new AcpRecRefField(this,
                        "RadErgoCfgVAWideOptionalComponentCumulativeOverTemperature", AppResources.Optional_Component_Cumulative_Over_Temperature_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.DataTransferOrder = 56;
                }

                if (producerFields.Contains("RadErgoCfgVAWideNonHZMAccessory"))
                {
                    radErgoCfgVAWideNonHZMAccessory = new AcpRecRefField(this,
                        "RadErgoCfgVAWideNonHZMAccessory", AppResources.Non_HZM_Accessory_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWideNonHZMAccessory.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWideNonHZMAccessory.DataTransferOrder = 57;
                }

                if (producerFields.Contains("RadErgoCfgVAWideBatteryCumulativeOverTemperature"))
                {
                    radErgoCfgVAWideBatteryCumulativeOverTemperature = new AcpRecRefField(this,
                        "RadErgoCfgVAWideBatteryCumulativeOverTemperature", AppResources.Battery_Cumulative_Over_Temperature_ID,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWideBatteryCumulativeOverTemperature.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWideBatteryCumulativeOverTemperature.DataTransferOrder = 58;
                }

                // The second boolean flag, constructed with false. Its label comes from
                // AppResources.ID_SSA_ALLOWED_OUT_OF_RANGE.
                if (producerFields.Contains("SiteSelectableAlertAllowedinOutofRange_A42013"))
                {
                    siteSelectableAlertAllowedinOutofRange_A42013 = new AcpField<bool>(false, this,
                    "SiteSelectableAlertAllowedinOutofRange_A42013",
                    AppResources.ID_SSA_ALLOWED_OUT_OF_RANGE);
                    // The only field given DifferentiatedUserViewType.Personality; all other
                    // fields in this method use Client.
                    siteSelectableAlertAllowedinOutofRange_A42013.DifferentiatedUserView = DifferentiatedUserViewType.Personality;
                    // 5 is the lowest field order. No field uses 2, 3 or 4, and the section itself
                    // takes 1 further down.
                    siteSelectableAlertAllowedinOutofRange_A42013.DataTransferOrder = 5;
                }

                // Five AcpRecRefField blocks take 15 through 19. They fill the space between the
                // Tx inhibit off choice at 14 and RadErgoCfgVAWide_A41497 at 20.
                if (producerFields.Contains("RadErgoCfgVAWideExitHazardZoneMode"))
                {
                    radErgoCfgVAWideExitHazardZoneMode = new AcpRecRefField(this,
                        "RadErgoCfgVAWideExitHazardZoneMode", AppResources.Exit_Hazard_Zone_Mode,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWideExitHazardZoneMode.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWideExitHazardZoneMode.DataTransferOrder = 15;
                }

                if (producerFields.Contains("RadErgoCfgVAWideSelfCheckFailure"))
                {
                    // Order 16 with label SELF_CHECK_FAILURE. Accessory failure follows at 17, out
                    // of range at 18 and over-temperature at 19.
                    radErgoCfgVAWideSelfCheckFailure = new AcpRecRefField(this,
                        "RadErgoCfgVAWideSelfCheckFailure", AppResources.SELF_CHECK_FAILURE,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWideSelfCheckFailure.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWideSelfCheckFailure.DataTransferOrder = 16;
                }

                if (producerFields.Contains("RadErgoCfgVAWideAccessoryFailure"))
                {
                    radErgoCfgVAWideAccessoryFailure = new AcpRecRefField(this,
                        "RadErgoCfgVAWideAccessoryFailure", AppResources.ACCESSORY_FAILURE,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWideAccessoryFailure.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWideAccessoryFailure.DataTransferOrder = 17;
                }

                if (producerFields.Contains("RadErgoCfgVAWideOutOfRange"))
                {
                    radErgoCfgVAWideOutOfRange = new AcpRecRefField(this,
                        "RadErgoCfgVAWideOutOfRange", AppResources.VC_OUT_OF_RANGE,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWideOutOfRange.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWideOutOfRange.DataTransferOrder = 18;
                }

                if (producerFields.Contains("RadErgoCfgVAWideOverTemperature"))
                {
                    radErgoCfgVAWideOverTemperature = new AcpRecRefField(this,
                        "RadErgoCfgVAWideOverTemperature", AppResources.OVER_TEMPERATURE,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWideOverTemperature.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWideOverTemperature.DataTransferOrder = 19;
                }

                // The channel fallback group takes 66 through 69: two AcpRecRefField choices
                // first, then two AcpStringField text fields. It sits between the replay
                // suppression flag at 65 and the range field at 70.
                if (producerFields.Contains("RadErgoChannelFallbackOn"))
                {
                    radErgoChannelFallbackOn = new AcpRecRefField(this,
                        "RadErgoChannelFallbackOn", AppResources.ID_RAD_ERGO_CHANNEL_FALLBACK_ON,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoChannelFallbackOn.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoChannelFallbackOn.DataTransferOrder = 66;
                }

                if (producerFields.Contains("RadErgoChannelFallbackOff"))
                {
                    radErgoChannelFallbackOff = new AcpRecRefField(this,
                        "RadErgoChannelFallbackOff", AppResources.ID_RAD_ERGO_CHANNEL_FALLBACK_OFF,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoChannelFallbackOff.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoChannelFallbackOff.DataTransferOrder = 67;
                }

                if (producerFields.Contains("RadErgoChannelFallbackOnVoiceCommand"))
                {
                    // Unlike the other text fields, the label keys here end in _VC rather than
                    // _VCE_CMD. They are passed as written.
                    radErgoChannelFallbackOnVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoChannelFallbackOnVoiceCommand",
                        AppResources.ID_RAD_ERGO_CHANNEL_FALLBACK_ON_VC,
                        35);
                    radErgoChannelFallbackOnVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoChannelFallbackOnVoiceCommand.DataTransferOrder = 68;
                }

                if (producerFields.Contains("RadErgoChannelFallbackOffVoiceCommand"))
                {
                    radErgoChannelFallbackOffVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoChannelFallbackOffVoiceCommand",
                        AppResources.ID_RAD_ERGO_CHANNEL_FALLBACK_OFF_VC,
                        35);
                    radErgoChannelFallbackOffVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoChannelFallbackOffVoiceCommand.DataTransferOrder = 69;
                }

                // The battery group takes the top of the range. This text field gets 78, the
                // highest order in the method, while the AcpRecRefField in the next block gets 71.
                if (producerFields.Contains("RadErgoBatteryHighVoiceCommand"))
                {
                    radErgoBatteryHighVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoBatteryHighVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_BATTERY_HIGH_VCE_CMD,
                        35);
                    radErgoBatteryHighVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    // Because 71 goes to the battery-high choice field and 78 to this text field,
                    // the sequence from 72 alternates text and choice: medium text 72, medium
                    // choice 73, low text 74, low choice 75, critical text 76, critical choice 77.
                    radErgoBatteryHighVoiceCommand.DataTransferOrder = 78;
                }

                if (producerFields.Contains("RadErgoCfgVAWideBatteryHigh"))
                {
                    radErgoCfgVAWideBatteryHigh = new AcpRecRefField(this,
                        "RadErgoCfgVAWideBatteryHigh", AppResources.ID_RAD_ERGO_BATTERY_HIGH,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWideBatteryHigh.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWideBatteryHigh.DataTransferOrder = 71;
                }

                if (producerFields.Contains("RadErgoBatteryMediumVoiceCommand"))
                {
                    radErgoBatteryMediumVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoBatteryMediumVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_BATTERY_MEDIUM_VCE_CMD,
                        35);
                    radErgoBatteryMediumVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    // Order 72, right after the battery-high choice at 71.
                    radErgoBatteryMediumVoiceCommand.DataTransferOrder = 72;
                }

                if (producerFields.Contains("RadErgoCfgVAWideBatteryMedium"))
                {
                    radErgoCfgVAWideBatteryMedium = new AcpRecRefField(this,
                        "RadErgoCfgVAWideBatteryMedium", AppResources.ID_RAD_ERGO_BATTERY_MEDIUM,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWideBatteryMedium.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWideBatteryMedium.DataTransferOrder = 73;
                }

                if (producerFields.Contains("RadErgoBatteryLowVoiceCommand"))
                {
                    radErgoBatteryLowVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoBatteryLowVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_BATTERY_LOW_VCE_CMD,
                        35);
                    radErgoBatteryLowVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoBatteryLowVoiceCommand.DataTransferOrder = 74;
                }

                if (producerFields.Contains("RadErgoCfgVAWideBatteryLow"))
                {
                    radErgoCfgVAWideBatteryLow = new AcpRecRefField(this,
                        "RadErgoCfgVAWideBatteryLow", AppResources.ID_RAD_ERGO_BATTERY_LOW,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWideBatteryLow.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    radErgoCfgVAWideBatteryLow.DataTransferOrder = 75;
                }

                if (producerFields.Contains("RadErgoBatteryCriticalVoiceCommand"))
                {
                    radErgoBatteryCriticalVoiceCommand = new AcpStringField(string.Empty, this,
                        "RadErgoBatteryCriticalVoiceCommand",
                        AppResources.ID_STRING_RAD_ERGO_BATTERY_CRITICAL_VCE_CMD,
                        35);
                    radErgoBatteryCriticalVoiceCommand.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    // Order 76; the critical choice field below takes 77. Across all blocks, every
                    // value from 5 to 78 is used exactly once by the 74 fields.
                    radErgoBatteryCriticalVoiceCommand.DataTransferOrder = 76;
                }

                if (producerFields.Contains("RadErgoCfgVAWideBatteryCritical"))
                {
                    radErgoCfgVAWideBatteryCritical = new AcpRecRefField(this,
                        "RadErgoCfgVAWideBatteryCritical", AppResources.ID_RAD_ERGO_BATTERY_CRITICAL,
                    new string[] { AppResources.None_Id, AppResources.TTS_Id },
                    new int[] { 0, 65535 }, true);
                    radErgoCfgVAWideBatteryCritical.DifferentiatedUserView = DifferentiatedUserViewType.Client;
                    // 77 is the last block's order, one below the battery-high text field's 78.
                    radErgoCfgVAWideBatteryCritical.DataTransferOrder = 77;
                }
            }
            #endregion

            #region Other Fields

            // Runs whether or not the conditional block did. After Init returns, the section has
            // its name, Id, label and order even when the list was null or empty, or DropOperation
            // was false.
            FeatureSectionName = "General";
            Id = 10501;
            UIName = AppResources.General_Id;
            // The section's own order is 1, below every field value (5 to 78) assigned above.
            DataTransferOrder = 1;
            #endregion
        }
    }
}
