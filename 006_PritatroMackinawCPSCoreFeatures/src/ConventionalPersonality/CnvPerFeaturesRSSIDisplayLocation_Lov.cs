/*
 * Four codes from 0 to 3; Both at 3 equals Front|Top, and Default at 0 is a separate choice.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerFeaturesRSSIDisplayLocation_Lov
    {
        public const int Default = 0;
        public const int Front = 1;
        public const int Top = 2;
        public const int Both = 3;
    }
}
