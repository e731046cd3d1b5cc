namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A DMR site selection list of a configuration.
    /// </summary>
    public class PCRSiteSelectionList
    {
    }
}
