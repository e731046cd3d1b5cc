using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialog that registers a capacity licence.
    /// </summary>
    public class RegisterCapacityMaxLicenseContext : ContextBase
    {
        private string eidString;
        private Group selectedGroup;
        private string noDeviceWarning;

        public RegisterCapacityMaxLicenseContext()
        {
            this.EIDHistory = new List<string>();
            this.EIDDetails = new ObservableCollection<EIDDetail>();
            this.AvailableDevices = new ObservableCollection<RadioBase>();
            this.SelectedDevices = new ObservableCollection<RadioBase>();
            this.AvailableListBoxSelectedItems = new ObservableCollection<RadioBase>();
            this.SelectedListBoxSelctedItems = new ObservableCollection<RadioBase>();
        }

        public string EIDString
        {
            get { return this.eidString; }
            set
            {
                if (value != this.eidString)
                {
                    this.eidString = value;
                    this.RaisePropertyChanged(() => this.EIDString);
                }
            }
        }

        public List<string> EIDHistory { get; set; }

        public ObservableCollection<EIDDetail> EIDDetails { get; set; }

        public ObservableCollection<Group> Groups { get; set; }

        public Group SelectedGroup
        {
            get { return this.selectedGroup; }
            set
            {
                if (value != this.selectedGroup)
                {
                    this.selectedGroup = value;
                    this.RaisePropertyChanged(() => this.SelectedGroup);
                }
            }
        }

        public ObservableCollection<RadioBase> AvailableDevices { get; set; }

        public ObservableCollection<RadioBase> SelectedDevices { get; set; }

        public ObservableCollection<RadioBase> AvailableListBoxSelectedItems { get; set; }

        public ObservableCollection<RadioBase> SelectedListBoxSelctedItems { get; set; }

        public string NoDeviceWarning
        {
            get { return this.noDeviceWarning; }
            set
            {
                if (value != this.noDeviceWarning)
                {
                    this.noDeviceWarning = value;
                    this.RaisePropertyChanged(() => this.NoDeviceWarning);
                }
            }
        }

        public object SelectChangeSource { get; set; }
    }
}
