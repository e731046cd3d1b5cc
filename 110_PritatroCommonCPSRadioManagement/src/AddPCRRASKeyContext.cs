namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Add RAS Key dialog.
    /// </summary>
    public class AddPCRRASKeyContext : ContextBase
    {
    }
}
