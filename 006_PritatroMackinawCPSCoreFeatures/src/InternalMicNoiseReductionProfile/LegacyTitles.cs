/*
 * Keeps a one-entry array of alternate titles for the profile name field, holding just its
 * resource string.
 */
using Pritatro.MackinawCPS.CoreFeatures;
using Pritatro.MackinawCPS.CoreFeatures.InternalMicNoiseReductionProfile;
using CommonResources;
 
namespace Pritatro.MackinawCPS.CoreFeatures.InternalMicNoiseReductionProfile
{
    public static class LegacyTitles
    {
        public static string[] InternalMicNoiseReductionProfileName_A22535LegacyTitles = new string[]
        {
            AcgResources.ID_INTERNALMICNOISEREDUCTIONPROFILENAME
        };
    }
}
