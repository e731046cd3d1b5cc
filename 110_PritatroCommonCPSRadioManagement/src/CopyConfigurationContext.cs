using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Copy Configuration dialog.
    /// </summary>
    public class CopyConfigurationContext : ContextBase
    {
        private string newConfigurationName;
        private string newSetName;
        private bool isDeepCopy;

        public ObservableCollection<Configuration> Configurations { get; set; }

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

        public string NewSetName
        {
            get { return this.newSetName; }
            set
            {
                if (value != this.newSetName)
                {
                    this.newSetName = value;
                    this.RaisePropertyChanged(() => this.NewSetName);
                }
            }
        }

        public bool IsDeepCopy
        {
            get { return this.isDeepCopy; }
            set
            {
                if (value != this.isDeepCopy)
                {
                    this.isDeepCopy = value;
                    this.RaisePropertyChanged(() => this.IsDeepCopy);
                }
            }
        }
    }
}
