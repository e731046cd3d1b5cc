/*
 * Provides the display strings for the voice secure/clear strapping list, in the order clear,
 * secure, select.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList
{
    using CommonResources;

    public static class LOVs  
    {
        public static string[] AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654LovStrs =
        {
            AcgResources.ID_CLEAR, AcgResources.ID_SECURE, AcgResources.ID_SELECT
        };

    }
}
