namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3
{
    /// <summary>
    /// Ids of the features that the control head rules read (their recordsets' Id)
    /// </summary>
    internal static class Feature
    {
        public const int EmergencyWide = 2032;
        public const int Buttons = 2042;
        public const int RadioWide = 2045;
        public const int TrunkingEmergencyProfiles = 2076;
        public const int ControlHeadO3 = 2127;
        public const int KeypadMicAndAccessories = 2128;
        public const int ControlHeadO9 = 4003;
        public const int CHAlertTone = 4008;
        public const int ControlHeadO7 = 4114;
    }

    /// <summary>
    /// Ids of the sections that the control head rules read. A data button table holds the
    /// embedded recordset; its inner section (the row) is the one that raises a change.
    /// </summary>
    internal static class RadioWideSection
    {
        public const int Features = 10105;
        public const int RadWideGeneralLightBarPattern = 10604;
    }

    internal static class ControlHeadButtonsSection
    {
        public const int O2ButtonDataButtonTable = 10089;
        public const int DEC_O2ButtonDataButtonConvFeature = 10090;
    }

    internal static class ControlHeadO2Section
    {
        public const int CHO2DataButtonConvFeature = 10090;
    }

    internal static class KeypadMicAndAccessoriesSection
    {
        public const int KMButtonDataButtonConvFeature = 10209;
        public const int DEC_KMButtonDataButtonConvFeature = 10209;
    }

    internal static class ControlHeadKeypadMicAndAccessoriesSection
    {
        public const int DEC_KMButtonDataButtonTable = 10228;
    }

    internal static class ControlHeadO3Section
    {
        public const int CntrlHeadO3ConventionalDataButtonFeature = 10212;
        public const int DEC_CntrlHeadO3ConventionalDataButtonFeature = 10212;
        public const int O3DataButtonsTable = 10234;
        public const int O3NavigationControlsTable = 10732;
    }

    internal static class ControlHeadO9Section
    {
        public const int RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature = 10608;
        public const int DEC_RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature = 10608;
        public const int RadErgoCfgCtrlHeadO9DataButtonLookUpTable = 10611;
        public const int ConsolidatedActionsListTable = 10622;
    }

    internal static class CHO9Section
    {
        public const int CHO9ActionConsolidationConsolidatedActionBCOList = 10623;
    }

    internal static class ControlHeadO7Section
    {
        public const int RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature = 10713;
        public const int DEC_RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature = 10713;
        public const int RadErgoCfgCtrlHeadO7DataButtonLookUpTable = 10717;
    }

    internal static class CHLedAlertsSection
    {
        public const int CHSiren1AlertProfile1Section = 10615;
    }
}
