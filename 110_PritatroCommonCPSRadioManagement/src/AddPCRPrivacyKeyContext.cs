namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Add Privacy Key dialog: the new key.
    /// </summary>
    public class AddPCRPrivacyKeyContext : ContextBase
    {
        public PCRPrivacyKey PCRPrivacyKey { get; set; }
    }
}
