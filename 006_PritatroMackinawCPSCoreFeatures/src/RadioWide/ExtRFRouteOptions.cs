namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    /// <summary>
    /// The external RF routing choices (RadWideFeaturesExtRFRoute_A43020) by their place in its
    /// list of values (7800, UHF, VHF, All Bands), as the APX7000 and APX8000 band rules read them.
    /// </summary>
    public static class APX7000
    {
        public static class RC
        {
            public enum DDMSIopts { B700800 = 0, UHFmr800 = 1, VHF = 2, All = 3 }
        }
    }

    /// <summary>The same choices under the APX8000 names.</summary>
    public static class APX8000
    {
        public static class RC
        {
            public enum DDMSIopts { B700800 = 0, UHF = 1, VHF = 2, All = 3 }
        }
    }
}
