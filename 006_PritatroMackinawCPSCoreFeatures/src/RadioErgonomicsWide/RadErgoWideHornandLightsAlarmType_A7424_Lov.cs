/*
 * Alarm type codes: Lights is 0 and Horn is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public static class RadErgoWideHornandLightsAlarmType_A7424_Lov
    {
        public const int Lights = 0;
        public const int Horn = 1;
    }

}
