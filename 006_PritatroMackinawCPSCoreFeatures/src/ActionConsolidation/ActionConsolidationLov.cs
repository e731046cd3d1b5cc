/*
 * Groups named integer constants that stand for the stored values of action consolidation
 * settings: error strategies, third-party notification scope, action ids and types, alert colours,
 * transmit power changes and siren types. Code compares a field's integer against these names
 * instead of raw numbers. The error-strategy classes share one scheme: 0 means exit upon an error
 * and 1 means continue.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation
{
    public static class RadioErgoConfigAC3rdPartyNotificationErrorStategy_A41516_Lov
    {
        public const int ExitUponError = 0;
        public const int ContinueUponError = 1;
    }

    public static class RadioErgoConfigAC3rdPartyNotification_A41510_Lov
    {
        public const int None = 0;
        public const int All = 1;
        public const int Specified = 2;
    }

    /// <summary>
    /// Action ids are codes, not positions. They are neither contiguous nor declared in order, so
    /// code must compare against a named constant rather than assume a range.
    /// </summary>
    public static class RadioErgoConfigACActionID_A36590_Lov
    {
        public const int Mode = 74;
        public const int DirectStatus = 75;
        public const int DirectMessage = 259;
        public const int VoiceAnnouncement = 260;
        public const int TextMessage = 160;
        public const int TransmitPowerLevel = 42;
        public const int MuteSiteSelectableAlert = 262;
        // Actions the list does not hold, which the mobile fixups look for: outside the list, so
        // that the field never equals them
        public const int Mute_Scan = -1;
        public const int Toggle_Mute_Scan = -2;
    }

    public static class RadioErgoConfigACActionType_A42871_Lov
    {
        public const int General = 1;
        public const int ExitGeofence = 2;
        public const int PersonnelAccountability = 3;
        /// <summary>
        /// Control is 0 though it is declared after General. The stored value, not the order of
        /// declaration, is what a field holds.
        /// </summary>
        public const int Control = 0;
        public const int VirtualPartner = 4;
        public const int InvalidSim = 5;
    }

    public static class RadioErgoConfigACAlertVisualResponse_A42878_Lov
    {
        public const int Disabled = 0;
        public const int Red = 1;
        public const int Amber = 2;
        public const int Green = 3;
    }

    public static class RadioErgoConfigACGeneralErrStrategy_A36594_Lov
    {
        public const int ExitUponError = 0;
        public const int ContinueUponError = 1;
    }

    public static class RadioErgoConfigACGeneralTxPowerChange__42916_Lov
    {
        public const int SwitchtoLow = 0;
        public const int SwitchtoMediumLow = 2;
        public const int SwitchtoMediumHigh = 3;
        /// <summary>
        /// SwitchtoHigh is 1 while the medium steps are 2 and 3, so the numbers do not rise with
        /// the power level. Compare these by name, never by magnitude.
        /// </summary>
        public const int SwitchtoHigh = 1;
    }

    public static class RadioErgoConfigACGpsReportErrStrategy_A36588_Lov
    {
        public const int ExitUponError = 0;
        public const int ContinueUponError = 1;
    }

    public static class RadioErgoConfigACRelayPatternErrStrategy_A36583_Lov
    {
        public const int ExitUponError = 0;
        public const int ContinueUponError = 1;
    }

    public static class RadioErgoConfigACSirenTypeErrStrategy_A36585_Lov
    {
        public const int ExitUponError = 0;
        public const int ContinueUponError = 1;
    }

    public static class RadioErgoConfigACSirenType_A36584_Lov
    {
        public const int NoChange = 0;
        public const int WailOn = 2;
        public const int SirenOn = 3;
        public const int YelpOn = 4;
        public const int HiloOn = 5;
        public const int Manual = 6;
        /// <summary>
        /// SirenOff is 1, the tone and manual selections run from 2 to 6, and AllOff is 7, so the
        /// off states sit at both ends of the range.
        /// </summary>
        public const int SirenOff = 1;
        public const int AllOff = 7;
    }
}
