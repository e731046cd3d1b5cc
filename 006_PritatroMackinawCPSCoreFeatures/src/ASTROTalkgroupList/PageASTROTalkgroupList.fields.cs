namespace Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList
{
    /// <summary>
    /// Members of the page that its code-behind reads and no piece declared.
    /// </summary>
    public partial class PageASTROTalkgroupList
    {
        /// <summary>
        /// Feature ids the page reads.
        /// </summary>
        private enum AllFeaturesEnum : uint
        {
            RadioWide = 2045,
            ZoneChannelAssignment = 2051,
            ASTROTalkgroupList = 2062
        }

        /// <summary>
        /// Record limits the page checks: the zones of a configuration (the Zone Channel Assignment
        /// recordset's maximum).
        /// </summary>
        private enum MaxIndices
        {
            ZnChanCfgZonesPerConfiguration_14110_Max = 5000
        }
    }
}
