namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// The names of the regions that views are exported into ([ViewExport(RegionName = ...)]).
    /// </summary>
    public static class RegionNames
    {
        public const string ASTRODataProfileMainRegion = "ASTRODataProfileMainRegion";
        public const string ASTROOtarProfileMainRegion = "ASTROOtarProfileMainRegion";
    }
}
