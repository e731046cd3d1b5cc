using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Select Sets dialog that adds records referring to the sets chosen.
    /// </summary>
    public class AddSetWithReferContext : AddSetsContext
    {
        public ObservableCollectionFast<Set> SelectedSets { get; set; }

        /// <summary>
        /// The category the records are added to, the reference field of each record and the
        /// type of the sets it refers to.
        /// </summary>
        public SetCategory SetCategory { get; set; }

        public string ReferFieldName { get; set; }

        public string ReferSetType { get; set; }
    }
}
