namespace Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList
{
    /// <summary>
    /// Ids of the ASTRO talkgroup list's sections, as the sections give them
    /// </summary>
    public enum ASTROTalkgroupListEmbeddedRecsetEnum
    {
        General = 10151,
        TalkgroupList = 10152,
    }
}
