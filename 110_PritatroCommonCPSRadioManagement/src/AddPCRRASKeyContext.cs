namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Add RAS Key dialog: the new key.
    /// </summary>
    public class AddPCRRASKeyContext : ContextBase
    {
        public PCRRASKey PCRRASKey { get; set; }
    }
}
