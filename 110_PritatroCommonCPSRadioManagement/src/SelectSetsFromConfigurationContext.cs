using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialogs that take TGSA records from the sets of a configuration.
    /// </summary>
    public class SelectSetsFromConfigurationContext : ContextBase
    {
        public SetCategory OriginalSetCategory { get; set; }

        public SetCategory SetCategory { get; set; }

        public ICollectionView Configurations { get; set; }

        public ObservableCollection<Set> SelectedSets { get; set; }

        public ObservableCollection<KeyValuePair<string, int>> ReturnData { get; set; }
    }
}
