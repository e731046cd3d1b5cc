namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Add Symmetric Key dialog: the new key.
    /// </summary>
    public class AddPCRSymmetricKeyContext : ContextBase
    {
        public PCRSymmetricKey PCRSymmetricKey { get; set; }
    }
}
