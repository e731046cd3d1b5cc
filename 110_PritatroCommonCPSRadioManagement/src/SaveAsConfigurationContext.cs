using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Save Configuration As dialog.
    /// </summary>
    public class SaveAsConfigurationContext : ContextBase
    {
        private string newConfigurationName;

        public SaveAsConfigurationContext()
        {
            this.SelectedRadios = new ObservableCollection<RadioBase>();
        }

        public Configuration Configuration { get; set; }

        public string NewConfigurationName
        {
            get { return this.newConfigurationName; }
            set
            {
                if (value != this.newConfigurationName)
                {
                    this.newConfigurationName = value;
                    this.RaisePropertyChanged(() => this.NewConfigurationName);
                }
            }
        }

        public bool IsAutoDeletePreviousConfiguration { get; set; }

        public ObservableCollection<RadioBase> Radios { get; set; }

        public ObservableCollection<RadioBase> SelectedRadios { get; set; }

        public bool IsCanclled { get; set; }

        public bool IsCommandCompleted { get; set; }
    }
}
