namespace ASTRO.RadioFeatures.CompileLogic.Fixups.Unpacking
{
    /// <summary>
    /// The button choices of the rows of the key fob and keypad tables, in row order.
    /// </summary>
    public static class FixupUtility
    {
        public static readonly string[] indexRadErgoCfgFobConventionalBCO_A41577LovStrs =
        {
            "ID_CONVENTIONALFOBSLOCKUP", "ID_CONVENTIONALFOBSLOCKDOWN", "ID_CONVENTIONALFOBSUNLOCKUP",
            "ID_CONVENTIONALFOBSUNLOCKDOWN", "ID_CONVENTIONALFOBSUNLOCKTRUNK", "ID_CONVENTIONALFOBSALARM"
        };

        public static readonly string[] indexRadErgoCfgFobTrunkingBCO_A41578LovStrs =
        {
            "ID_TRUNKINGFOBSLOCKUP", "ID_TRUNKINGFOBSLOCKDOWN", "ID_TRUNKINGFOBSUNLOCKUP",
            "ID_TRUNKINGFOBSUNLOCKDOWN", "ID_TRUNKINGFOBSUNLOCKTRUNK", "ID_TRUNKINGFOBSALARM"
        };

        public static readonly string[] indexRadErgCtrlKeypadGeneralKeypadBCO_A41070LovStrs =
        {
            "ID_KEYPADBUTTONZERO", "ID_KEYPADBUTTONONE", "ID_KEYPADBUTTONTWO", "ID_KEYPADBUTTONTHREE",
            "ID_KEYPADBUTTONFOUR", "ID_KEYPADBUTTONFIVE", "ID_KEYPADBUTTONSIX", "ID_KEYPADBUTTONSEVEN",
            "ID_KEYPADBUTTONEIGHT", "ID_KEYPADBUTTONNINE", "ID_KEYPADBUTTONSTAR", "ID_KEYPADBUTTONPOUND"
        };
    }
}
