namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A radio's model, version and options.
    /// </summary>
    public class MVOEntry
    {
    }
}
