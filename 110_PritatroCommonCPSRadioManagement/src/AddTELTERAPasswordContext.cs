namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialogs that add a password or change its ID or value.
    /// </summary>
    public class AddTELTERAPasswordContext : ContextBase
    {
        public PBBUIPassword PBBUIPassword { get; set; }
    }
}
