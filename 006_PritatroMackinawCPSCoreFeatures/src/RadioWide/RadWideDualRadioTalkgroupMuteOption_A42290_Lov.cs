/*
 * Talkgroup mute codes: NeverMute is 0, AlwaysMute is 1 and UponPrimaryRadioUnmuting is 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideDualRadioTalkgroupMuteOption_A42290_Lov
    {
        public const int NeverMute = 0;
        public const int AlwaysMute = 1;
        public const int UponPrimaryRadioUnmuting = 2;
    }

}
