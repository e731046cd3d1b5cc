using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the select-configuration dialog: the radios a configuration is applied to,
    /// the compatible configurations shown and the ones the user selects.
    /// </summary>
    public class SelectConfigurationContext : ContextBase
    {
        public SelectConfigurationContext()
        {
            this.Radios = new ObservableCollection<RadioBase>();
            this.SelectedConfigurations = new ObservableCollection<Configuration>();
        }

        public ObservableCollection<RadioBase> Radios { get; set; }

        public ICollectionView Configurations { get; set; }

        public ObservableCollection<Configuration> SelectedConfigurations { get; private set; }
    }
}
