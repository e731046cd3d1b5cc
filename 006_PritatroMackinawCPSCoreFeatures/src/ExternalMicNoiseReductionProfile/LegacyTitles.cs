/*
 * Holds the legacy titles for the profile name field, a single resource string.
 */
using CommonResources;


namespace Pritatro.MackinawCPS.CoreFeatures.ExternalMicNoiseReductionProfile
{
    public static class LegacyTitles
    {
        public static string[] ExternalMicNoiseReductionProfileName_A22536LegacyTitles = new string[] { AcgResources.ID_EXTERNALMICNOISEREDUCTIONPROFILENAME };
    }
}
