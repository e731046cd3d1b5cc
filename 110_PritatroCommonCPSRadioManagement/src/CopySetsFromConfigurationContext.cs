using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialogs that copy sets from another configuration.
    /// </summary>
    public class CopySetsFromConfigurationContext : ContextBase
    {
        public SetCategory OriginalSetCategory { get; set; }

        public SetCategory SetCategory { get; set; }

        public ICollectionView Configurations { get; set; }

        /// <summary>
        /// The configuration chosen to copy from (the dialog allows one).
        /// </summary>
        public ObservableCollection<Configuration> SelectedConfigurations { get; } = new ObservableCollection<Configuration>();

        /// <summary>
        /// The sets of that configuration chosen to copy.
        /// </summary>
        public ObservableCollection<Set> SelectedSets { get; } = new ObservableCollection<Set>();
    }
}
