namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The system type of an ASTRO data profile.
    /// </summary>
    public enum AstroSystemType
    {
        CONVENTIONAL,
        CONVENTIONALBROADBAND,
        BROADBANDONLY,
        TRUNKING,
        TRUNKINGBROADBAND,
        ASTRO,
        ASTRO25,
        Astro,
        Trunk,
        Trunked = TRUNKING,
    }
}
