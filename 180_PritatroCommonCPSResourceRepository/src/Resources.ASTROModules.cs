namespace Pritatro.CommonCPS.ResourceRepository
{
    /// <summary>
    /// The English texts of the ASTRO data profile, OTAR profile and system modules (070-072). The
    /// product's texts are not in the tree: these are made from their names.
    /// </summary>
    public partial class Resources
    {
        public const string Resource_Unknown = "Unknown";
    }
}
