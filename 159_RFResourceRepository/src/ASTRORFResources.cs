namespace RFResourceRepository
{
    /// <summary>
    /// The English texts of the ASTRO radio features that the Radio Management client shows.
    /// </summary>
    public partial class ASTRORFResources
    {
        public const string TargetReleaseType_Base = "Base";
        public const string TargetReleaseType_Feat = "Feature";
    }
}
