namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Add Symmetric Key dialog.
    /// </summary>
    public class AddPCRSymmetricKeyContext : ContextBase
    {
    }
}
