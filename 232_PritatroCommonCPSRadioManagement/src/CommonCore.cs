namespace Pritatro.CommonCPS.RadioManagement.CommonCore
{
    /// <summary>
    /// Empty class; the bootstrapper (Core) puts this assembly into its catalog through it.
    /// </summary>
    public class CommonCore
    {
    }
}
