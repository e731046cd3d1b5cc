namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The option codes of ASTRO radios; a code's text is the key of its resource string.
    /// </summary>
    public enum ASTRO_OptionIDs
    {
    }
}
