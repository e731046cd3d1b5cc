namespace Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories
{
    /// <summary>
    /// Ids of the features that the keypad mic rules read (their recordsets' Id)
    /// </summary>
    internal static class CPSFeatures
    {
        public const int EmergencyWide = 2032;
        public const int RadioButtons = 2042;
        public const int RadioWide = 2045;
        public const int RadioInformation = 2049;
        public const int TrunkingEmergencyProfiles = 2076;
        public const int ControlHeadO3 = 2127;
        public const int KeypadMicAndAccessories = 2128;
        public const int ControlHeadO9 = 4003;
        public const int ActionConsolidation = 4008;
        public const int ControlHeadO7 = 4114;
    }
}
