using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Select Sets dialog that adds records referring to the sets chosen.
    /// </summary>
    public class AddSetWithReferContext : AddSetsContext
    {
        public ObservableCollectionFast<Set> SelectedSets { get; set; }
    }
}
