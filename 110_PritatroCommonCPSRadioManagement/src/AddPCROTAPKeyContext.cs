namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Add OTAP Authentication Key dialog: the new key.
    /// </summary>
    public class AddPCROTAPKeyContext : ContextBase
    {
        public PCROTAPKey PCROTAPKey { get; set; }
    }
}
