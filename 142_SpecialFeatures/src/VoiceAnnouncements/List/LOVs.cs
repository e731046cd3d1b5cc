/*
 * Lists the two encode-type labels, with a parallel array giving each label's index at the same
 * position.
 */
using SeldeTro;
using AcpUI;

namespace SpecialFeatures.VoiceAnnouncements.List
{
    public static class LOVs
    {
        public static string[] VoiceAnnouncementEncodeType_A22264LovStrs = new string[]
			{
				"PCM",
				"AMR"
			};

        public static int[] indexVoiceAnnouncementEncodeType_A22264LovStrs = new int[]
			{
				0,
				1
			};
    }
}
