namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Add Multiple Sets dialog: how many sets to add (at most the threshold),
    /// and the set and category a force-loaded or referred set is added with.
    /// </summary>
    public class AddMultipleSetsContext : AddSetWithWeakTypeContext
    {
        public int? AddSetsNumber { get; set; }

        public int AddMultipelSetsThreshold { get; set; }

        public bool IsWeakType { get; set; }

        public Set ReferencedSet { get; set; }

        public SetCategory ReferencedSetCategory { get; set; }

        public bool ConfirmedContinueOthers { get; set; }
    }
}
