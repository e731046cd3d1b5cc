namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// An ASTRO data profile of a configuration.
    /// </summary>
    public partial class APXDataProfile
    {
    }
}
