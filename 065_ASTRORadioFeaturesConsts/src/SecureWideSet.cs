/*
 * Maps C# member names to the key strings of secure-wide settings as public string consts, so the
 * class holds no state and each value is copied into calling code at compile time. Most member
 * names differ from their key text, so a setting must be traced by its string value rather than
 * its name. Three members are named exactly as their keys: the two algorithm enables and
 * SecureWideKeyloadingSource_43204.
 */
using System;
namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Constants for SecureWide Set.
    /// </summary>
    [Serializable]
    public sealed class SecureWideSet
    {
        #region YinSet SharedConstantValue

        /// <summary>
        /// The over-the-air rekeying enable
        /// </summary>
        public const string OTAREnable = "SecWideGeneralOTAREnable_A7966";
        #endregion YinSet SharedConstantValue

        /// <summary>
        /// These two and SecureWideKeyloadingSource_43204 below are named exactly as their key
        /// text, so the member name reads as the key itself; only the string value reaches callers,
        /// and editing one side alone breaks that match.
        /// </summary>
        public const string SecureWideADPAlgorithmEnable_43200 = "SecureWideADPAlgorithmEnable_43200";
        public const string SecureWideAESAlgorithmEnable_43201 = "SecureWideAESAlgorithmEnable_43201";

        public const string SecureWideKeyloadingSource_43204 = "SecureWideKeyloadingSource_43204";
        /// <summary>
        /// The member name and the key text share no words: code writes KVLFIPSLevel3ApprovedMode
        /// while the value is SecureConfigurationSecureWide_A19833, so search by the string when
        /// tracing this setting.
        /// </summary>
        public const string KVLFIPSLevel3ApprovedMode = "SecureConfigurationSecureWide_A19833";
        public const string OTARGenerateKeyLossKey = "SecWideGeneralOTARGenerateKeyLossKey_A8169";
        public const string SecureOperation = "SecWideGeneralSecureOperation_A9067";
        public const string OTAROperation = "SecWideGeneralOTAROperation_43700";
        public const string EnhancedADPKeyEraseonRadioInhibit = "SecWideGeneralEnhancedADPRadioInhibit_A41461";
        public const string ASTROOTAREnable = "SecWideASTROOTARASTROOTAREnable_A7496";
        public const string RadioInhibitviaASTROOTAR = "SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834";
        /// <summary>
        /// From here through RadioInhibitviaMDCOTAR every key starts with SecWideMDCOTAR, even
        /// where the member name says OTAR or Rekey; for example, RekeyRequestMode maps to
        /// SecWideMDCOTARMode_A8533.
        /// </summary>
        public const string OTARAcknowledgementsEnable = "SecWideMDCOTAREnable_A7967";
        public const string OTARAcknowledgementsEncryptedOnly = "SecWideMDCOTAREncryptedOnly_A7971";
        public const string ErasePreviousIndexonIndexChange = "SecWideMDCOTARErasePreviousIndexonIndexChange_A7976";
        public const string KMCID = "SecWideMDCOTARKMCID_A8374";
        public const string MDCOTAREnable = "SecWideMDCOTARMDCOTAREnable_A8488";
        public const string RekeyRequestStatusAlertTone = "SecWideMDCOTARStatusAlertTone_A8489";
        public const string MDCOTARSystem = "SecWideMDCOTARMDCOTARSystem_A8490";
        public const string RekeyRequestMode = "SecWideMDCOTARMode_A8533";
        public const string OTARAcknowledgementsPowerUp = "SecWideMDCOTARPowerUp_A8716";
        public const string RadioInhibitviaMDCOTAR = "SecWideMDCOTARRadioInhibitviaMDCOTAR_A8835";
        public const string IgnoreSecureClearSwitchWhenStrapped = "SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238";
        public const string InfiniteKeyRetention = "SecWideFeaturesInfiniteKeyRetention_A8292";
        /// <summary>
        /// This key ends in a lowercase Durationms, while XLScanUnsquelchDurationms below maps to a
        /// key ending in DurationMs, so the two keys differ in case as well as in the XL prefix;
        /// copy the exact text when matching keys.
        /// </summary>
        public const string NonXLScanUnsquelchDurationms = "SecWideFeaturesNonXLScanUnsquelchDurationms_A8570";
        public const string PeriodicKeyfailAlertTone = "SecWideFeaturesPeriodicKeyfailAlertTone_A8695";
        public const string ProperCodeEnhancer = "SecWideFeaturesProperCodeEnhancer_A8764";
        public const string DisableHardKeyZeroize = "SecWideFeaturesDisableHardKeyZeroize_A43046";
        public const string ClearAlertTones = "SecWideFeaturesClearAlertTones_A9524";
        public const string XLScanUnsquelchDurationms = "SecWideFeaturesXLScanUnsquelchDurationMs_A9682";
        public const string InfiniteUKEKRetention = "SecWideInfiniteUKEKRetention_A41551";
        public const string DisplayOnModeChange = "SecWideMultikeyDisplayOnModeChange_A7877";
        public const string DisplayOnPTT = "SecWideMultikeyDisplayOnPTT_A7879";
        public const string DisplayOnSecureSwitchSelect = "SecWideMultikeyDisplayOnSecureSwitchSelect_A7881";
        public const string KeysetErasePreviousOnUserChange = "SecWideMultikeyErasePreviousOnUserChange_A8373";
        public const string PIDKeyManagementforASNMode = "SecWideMultikeyPIDKeyManagementforASNMode_A8704";
        /// <summary>
        /// The Rx key ends in RxHangTimems, but the Tx key on the next line ends in TxHangTimeMs,
        /// and neither key carries the KeyID wording of the member names.
        /// </summary>
        public const string KeyIDRxHangTimems = "SecWideMultikeyRxHangTimems_A9019";
        public const string KeyIDTxHangTimems = "SecWideMultikeyTxHangTimeMs_A9540";
        public const string KeysetUserSelectable = "SecWideMultikeyUserSelectable_A9604";
        public const string PIDIndexMapping = "SecWideLabtoolPIDIndexMapping_A8279";
        /// <summary>
        /// Unlike the A-suffixed keys around it, this key ends in _43648 with no letter, as do the
        /// three keys near the top and OTAROperation.
        /// </summary>
        public const string EraseAllKeys = "SecWideKeyListMgmtEraseAllKeys_43648";
    } /* public sealed class SecureWideSet */
}
