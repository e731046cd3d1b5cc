/*
 * Three sparse codes, 0, 4 and 2, declared out of numeric order; 1 and 3 have no member.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerSignalingRevertType_A8953_Lov
    {
        public const int SelectedChannel = 0;
        public const int RevertChannel = 4;
        public const int RevertTalkgroup = 2;
    }
}
