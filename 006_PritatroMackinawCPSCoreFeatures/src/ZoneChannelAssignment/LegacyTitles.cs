/*
 * Holds a static title array for the fireground sector ID field, containing one resource string.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment
{
    using CommonResources;

    public static class LegacyTitles
    {
        public static string[] ZnChanCfgChannelsFiregroundSectorID_A33630LegacyTitles = new string[] { AcgResources.ID_FIREGROUNDSECTORIDHEX };
    }
}
