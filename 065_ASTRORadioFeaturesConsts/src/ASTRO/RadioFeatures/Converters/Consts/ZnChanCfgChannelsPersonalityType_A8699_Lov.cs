/*
 * Personality type codes for Cnv and Trk, which differ from the 0 and 1 channel-type codes.
 */
namespace ASTRO.RadioFeatures.Converters.Consts
{
    public static class ZnChanCfgChannelsPersonalityType_A8699_Lov
    {
        public const int Cnv = 3873;
        public const int Trk = 3857;
    }
}
