namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Add Sets dialog: the set category the sets are added to.
    /// </summary>
    public class AddSetsContext : ContextBase
    {
        public SetCategory OriginalSetCategory { get; set; }

        /// <summary>
        /// The set category the dialog works on (a clone of the original, or the original itself).
        /// </summary>
        public SetCategory SetCategory { get; set; }

        /// <summary>
        /// A force-loaded set may be added where the category otherwise refuses one.
        /// </summary>
        public bool CanAddForceLoadSet { get; set; }
    }
}
