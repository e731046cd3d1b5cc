namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialog that adds copies of one set: the set copied, its category and
    /// how many copies to add.
    /// </summary>
    public class AddSetCopiesContext : ContextBase
    {
        public Set ReferencedSet { get; set; }

        public SetCategory ReferencedSetCategory { get; set; }

        public int? AddSetsNumber { get; set; }
    }
}
