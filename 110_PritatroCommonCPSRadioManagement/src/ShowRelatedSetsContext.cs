using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Related Sets dialog.
    /// </summary>
    public class ShowRelatedSetsContext : ContextBase
    {
        public Set Set { get; set; }

        public ObservableCollection<Set> RelatedSets { get; set; }
    }
}
