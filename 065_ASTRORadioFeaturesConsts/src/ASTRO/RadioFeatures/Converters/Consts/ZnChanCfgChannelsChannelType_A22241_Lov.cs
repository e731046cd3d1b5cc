/*
 * Channel type codes for Cnv and Trk, which differ from the personality-type codes for the same
 * names.
 */
namespace ASTRO.RadioFeatures.Converters.Consts
{
    public static class ZnChanCfgChannelsChannelType_A22241_Lov
    {
        public const int Cnv = 0;
        public const int Trk = 1;
    }
}
