/*
 * Lists the feature codes that can be assigned to this control, with Blank at 38.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2
{
    public static class RadErgoControlO2MFKFeatureAssignment_A41275_Lov
    {
        public const int Blank = 38;
        public const int ChannelSelect = 29;
        public const int VolumeSelect = 23;
        public const int ZoneSelect = 30;
    }
}
