/*
 * Speaker routing codes run from 0 to 3: 0 disables internal speaker audio and 2 selects all
 * internal speakers.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class RadProfGeneralSpeakerAudioRouting_A19566_Lov
    {
        public const int DisableInternalSpeakerAudio = 0;
        public const int DisplaySideSpeakerOnly = 1;
        public const int AllInternalSpeakers = 2;
        public const int InternalMainSpeaker = 3;
    }

}
