namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    /// <summary>
    /// The external RF routing choices (RadWideFeaturesExtRFRoute_A43020) by their stored values
    /// (7800 1, UHF 2, VHF 4, All Bands 255), which the field hands its choice rule, as the
    /// APX7000 and APX8000 band rules read them. The rules test All Bands (255) apart from "All",
    /// which the list does not hold: it has a negative value, so that no choice is it.
    /// </summary>
    public static class APX7000
    {
        public static class RC
        {
            public enum DDMSIopts { B700800 = 1, UHFmr800 = 2, VHF = 4, All = -1 }
        }
    }

    /// <summary>The same choices under the APX8000 names.</summary>
    public static class APX8000
    {
        public static class RC
        {
            public enum DDMSIopts { B700800 = 1, UHF = 2, VHF = 4, All = -1 }
        }
    }
}
