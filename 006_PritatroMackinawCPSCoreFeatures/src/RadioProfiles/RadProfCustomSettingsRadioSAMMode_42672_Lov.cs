/*
 * SAM mode codes: Off is 0, On is 1 and Wind_On is 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class RadProfCustomSettingsRadioSAMMode_42672_Lov
    {
        public const int Off = 0;
        public const int On = 1;
        public const int Wind_On = 2;
    }

}
