/*
 * Names the stored values 0, 1 and 2 of the voice clear, secure or select strapping setting.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList
{
    public static class AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654_Lov
    {
        public const int Clear = 0;
        public const int Secure = 1;
        public const int Select = 2;
    }
}
