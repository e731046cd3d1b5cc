namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Add IP Program System dialog.
    /// </summary>
    public class AddIPProgramSystemContext : ContextBase
    {
    }
}
