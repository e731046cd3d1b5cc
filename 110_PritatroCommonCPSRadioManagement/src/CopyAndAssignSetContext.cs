namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Copy and Assign Set dialog: the set copied and its category, the name
    /// of the copy, whether it is a top set and what is done with it.
    /// </summary>
    public class CopyAndAssignSetContext : ContextBase
    {
        public Set ReferencedSet { get; set; }

        public SetCategory ReferencedSetCategory { get; set; }

        public string Name { get; set; }

        public bool IsTopSet { get; set; }

        public CopyAndAssignSetOption Option { get; set; }

        public bool IsNonForceloadSet { get; set; }

        public bool IsOnlySupportAssignCurrentConfig { get; set; }
    }
}
