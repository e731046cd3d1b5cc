namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Select Set dialog: the reference field a set is chosen for, the set
    /// chosen, and whether the choice needs a further selection below it.
    /// </summary>
    public class SelectSetContext : ContextBase
    {
        public ListField RefField { get; set; }

        public Set SelectedSet { get; set; }

        public bool IsFurtherSelectionNeeded { get; set; }
    }
}
