/*
 * Radio mic auto mode is a switch: Off is 0 and On is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class RadProfCustomSettingsRadioMicAutoMode_42673_Lov
    {
        public const int Off = 0;
        public const int On = 1;
    }

}
