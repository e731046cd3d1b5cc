namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Add Privacy Key dialog.
    /// </summary>
    public class AddPCRPrivacyKeyContext : ContextBase
    {
    }
}
