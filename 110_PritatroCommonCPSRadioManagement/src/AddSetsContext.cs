namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Add Sets dialog: the set category the sets are added to.
    /// </summary>
    public class AddSetsContext : ContextBase
    {
        public SetCategory OriginalSetCategory { get; set; }
    }
}
