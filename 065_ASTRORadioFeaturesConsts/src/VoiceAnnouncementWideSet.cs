/*
 * Holds fixed string keys for radio-wide voice announcement settings in two regions. In the first,
 * every value ends in an underscore and a number, most with an A before the number. In the second,
 * every value is exactly its constant's name. The class has no methods or state, and callers read
 * the constants through the type name. C# copies const values into the code that uses them, so a
 * changed value reaches other assemblies only after they are rebuilt.
 */
namespace ASTRO.RadioFeatures.Consts
{
    using System;

    /// <summary>
    /// The class is sealed and has only const members, which belong to the type rather than to an
    /// instance. Its implicit public constructor still allows instances, but they hold no values
    /// and reach no keys.
    /// </summary>
    [Serializable]
    public sealed class VoiceAnnouncementWideSet
    {
        #region Constant
        /// <summary>
        /// VoiceAnnouncementPriority is the one key in this group that is not part of an On/Off
        /// pair.
        /// </summary>
        public const string VoiceAnnouncementPriority = "VoiceAnnouncementPriority_A7651";
        /// <summary>
        /// The next eight keys form four On/Off pairs: scan, monitor, direct mode and transmit
        /// inhibit. Each value is built from the feature name, then AnnouncementID, then a numeric
        /// suffix.
        /// </summary>
        public const string ScanOn = "ScanOnAnnouncementID_A22250";
        public const string ScanOff = "ScanOffAnnouncementID_A22252";
        public const string MonitorOn = "MonitorOnAnnouncementID_A22254";
        public const string MonitorOff = "MonitorOffAnnouncementID_A22256";
        public const string DirectModeOn = "DirectModeOnAnnouncementID_A22258";
        public const string DirectModeOff = "DirectModeOffAnnouncementID_A22121";
        public const string TxInhibitOn = "TxInhibitOnAnnouncementID_A22260";
        public const string TxInhibitOff = "TxInhibitOffAnnouncementID_A22262";

        /// <summary>
        /// This key and the eight below it all use the prefix RadErgoCfgVAWide_ and differ only in
        /// their numeric suffix. The suffix alone tells them apart, so two of them given the same
        /// suffix would become the same key.
        /// </summary>
        public const string InCallUserAlertOn = "RadErgoCfgVAWide_A41497";
        public const string InCallUserAlertOff = "RadErgoCfgVAWide_A41499";

        /// <summary>
        /// EmergencyOn has no matching Off key in this class, unlike the On/Off pairs around it.
        /// </summary>
        public const string EmergencyOn =
            "RadErgoCfgVAWide_A41500";
        public const string SecureTxSelectOn = "RadErgoCfgVAWide_A41501";
        public const string SecureTxSelectOff = "RadErgoCfgVAWide_A41502";
        public const string KeypadControlsLockOn = "RadErgoCfgVAWide_A41503";
        public const string KeypadControlsLockOff = "RadErgoCfgVAWide_A41504";
        /// <summary>
        /// The multi-function button keys name a primary and a secondary mode instead of an On and
        /// Off state.
        /// </summary>
        public const string MultiFunctionButtonPrimaryMode = "RadErgoCfgVAWide_A41505";
        public const string MultiFunctionButtonSecondaryMode = "RadErgoCfgVAWide_A41506";

        /// <summary>
        /// The value is the constant's own name followed by an underscore and its suffix, so
        /// searching for the name also finds the key text.
        /// </summary>
        public const string SiteSelectableAlertAllowedinOutofRange =
            "SiteSelectableAlertAllowedinOutofRange_A42013";

        /// <summary>
        /// WrongBatteryOnAnnouncementID_43251
        /// </summary>
        public const string WrongBatteryOnAnnouncementID_43251 = "WrongBatteryOnAnnouncementID_43251";
        #endregion

        #region new master data for voice command keys
        /// <summary>
        /// RadErgoScanOnAnnouncementVoiceCommand
        /// </summary>
        public const string RadErgoScanOnAnnouncementVoiceCommand = "RadErgoScanOnAnnouncementVoiceCommand";
        /// <summary>
        /// RadErgoScanOffAnnouncementVoiceCommand
        /// </summary>
        public const string RadErgoScanOffAnnouncementVoiceCommand = "RadErgoScanOffAnnouncementVoiceCommand";
        /// <summary>
        /// RadErgoMonitorOnVoiceCommand
        /// </summary>
        public const string RadErgoMonitorOnVoiceCommand = "RadErgoMonitorOnVoiceCommand";
        /// <summary>
        /// RadErgoMonitorOffVoiceCommand
        /// </summary>
        public const string RadErgoMonitorOffVoiceCommand = "RadErgoMonitorOffVoiceCommand";
        /// <summary>
        /// RadErgoDirectModeOnVoiceCommand
        /// </summary>
        public const string RadErgoDirectModeOnVoiceCommand = "RadErgoDirectModeOnVoiceCommand";
        /// <summary>
        /// RadErgoDirectModeOffVoiceCommand
        /// </summary>
        public const string RadErgoDirectModeOffVoiceCommand = "RadErgoDirectModeOffVoiceCommand";
        /// <summary>
        /// RadErgoTxInhibitOnVoiceCommand
        /// </summary>
        public const string RadErgoTxInhibitOnVoiceCommand = "RadErgoTxInhibitOnVoiceCommand";
        /// <summary>
        /// RadErgoTxInhibitOffVoiceCommand
        /// </summary>
        public const string RadErgoTxInhibitOffVoiceCommand = "RadErgoTxInhibitOffVoiceCommand";
        /// <summary>
        /// RadErgoEmergencyOnVoiceCommand
        /// </summary>
        public const string RadErgoEmergencyOnVoiceCommand = "RadErgoEmergencyOnVoiceCommand";
        /// <summary>
        /// RadErgoInCallUserAlertOnVoiceCommand
        /// </summary>
        public const string RadErgoInCallUserAlertOnVoiceCommand = "RadErgoInCallUserAlertOnVoiceCommand";
        /// <summary>
        /// RadErgoInCallUserAlertOffVoiceCommand
        /// </summary>
        public const string RadErgoInCallUserAlertOffVoiceCommand = "RadErgoInCallUserAlertOffVoiceCommand";
        /// <summary>
        /// RadErgoSecureTxSelectOnVoiceCommand
        /// </summary>
        public const string RadErgoSecureTxSelectOnVoiceCommand = "RadErgoSecureTxSelectOnVoiceCommand";
        /// <summary>
        /// RadErgoSecureTxSelectOffVoiceCommand
        /// </summary>
        public const string RadErgoSecureTxSelectOffVoiceCommand = "RadErgoSecureTxSelectOffVoiceCommand";
        /// <summary>
        /// RadErgoWrongBatteryVoiceCommand
        /// </summary>
        public const string RadErgoWrongBatteryVoiceCommand = "RadErgoWrongBatteryVoiceCommand";
        /// <summary>
        /// RadErgoKeyPadControlsLockOnVoiceCommand
        /// </summary>
        public const string RadErgoKeyPadControlsLockOnVoiceCommand = "RadErgoKeyPadControlsLockOnVoiceCommand";
        /// <summary>
        /// RadErgoKeyPadControlsLockOffVoiceCommand
        /// </summary>
        public const string RadErgoKeyPadControlsLockOffVoiceCommand = "RadErgoKeyPadControlsLockOffVoiceCommand";
        /// <summary>
        /// RadErgoMultiFuntionalButtonPrimaryModeCommand
        /// </summary>
        public const string RadErgoMultiFuntionalButtonPrimaryModeCommand = "RadErgoMultiFuntionalButtonPrimaryModeCommand";
        /// <summary>
        /// RadErgoMultiFuntionalButtonSecondaryModeCommand
        /// </summary>
        public const string RadErgoMultiFuntionalButtonSecondaryModeCommand = "RadErgoMultiFuntionalButtonSecondaryModeCommand";
        #endregion
    }
}
