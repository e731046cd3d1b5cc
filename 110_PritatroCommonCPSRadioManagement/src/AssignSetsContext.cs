using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Assign Sets dialog.
    /// </summary>
    public class AssignSetsContext : ContextBase
    {
        public SetCategory OriginalSetCategory { get; set; }

        public SetCategory SetCategory { get; set; }

        public ObservableCollection<Set> SelectedSets { get; set; }
    }
}
