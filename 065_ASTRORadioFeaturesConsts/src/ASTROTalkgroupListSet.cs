/*
 * Holds string key constants for an ASTRO talkgroup list, all under the AstTlkgrpLstGeneral
 * prefix. Its KMF profile index key is a different string from the trunking system one.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class ASTROTalkgroupListSet
    {
        public const string KMFProfileIndex = "AstTlkgrpLstGeneralKMFProfileIndex_A8380";
        public const string TalkgroupAlias = "AstTlkgrpLstGeneralTalkgroupAlias_A9277";
        public const string ASTROTalkgroupListName = "AstTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665";
        public const string ASTROTalkgroupLastUserIndex = "AstTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780";
    }

}
