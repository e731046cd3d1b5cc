using System.Collections.Generic;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialog that registers a capacity licence: the EIDs queried and their
    /// details, the group the radios come from, and the available and selected radios.
    /// </summary>
    public class RegisterCapacityMaxLicenseContext : ContextBase
    {
        private List<RadioBase> availableListBoxSelectedItems = new List<RadioBase>();
        public List<RadioBase> AvailableListBoxSelectedItems
        {
            get { return availableListBoxSelectedItems; }
            set { availableListBoxSelectedItems = value; }
        }

        private List<RadioBase> selectedListBoxSelctedItems = new List<RadioBase>();
        public List<RadioBase> SelectedListBoxSelctedItems
        {
            get { return selectedListBoxSelctedItems; }
            set { selectedListBoxSelctedItems = value; }
        }

        private Group selectedGroup;
        public Group SelectedGroup
        {
            get { return selectedGroup; }
            set
            {
                if (value != selectedGroup)
                {
                    selectedGroup = value;
                    RaisePropertyChanged(() => SelectedGroup);
                }
            }
        }

        private ObservableCollection<Group> groups;
        public ObservableCollection<Group> Groups
        {
            get { return groups; }
            set
            {
                if (value != groups)
                {
                    groups = value;
                    RaisePropertyChanged(() => Groups);
                }
            }
        }

        private EIDDetail selectChangeSource;
        public EIDDetail SelectChangeSource
        {
            get { return selectChangeSource; }
            set
            {
                if (value != selectChangeSource)
                {
                    selectChangeSource = value;
                    RaisePropertyChanged(() => SelectChangeSource);
                }
            }
        }

        private string eidString;
        public string EIDString
        {
            get { return eidString; }
            set
            {
                if (value != eidString)
                {
                    eidString = value;
                    RaisePropertyChanged(() => EIDString);
                }
            }
        }

        private string noDeviceWarning;
        public string NoDeviceWarning
        {
            get { return noDeviceWarning; }
            set
            {
                if (value != noDeviceWarning)
                {
                    noDeviceWarning = value;
                    RaisePropertyChanged(() => NoDeviceWarning);
                }
            }
        }

        private List<string> eidHistory = new List<string>();
        public List<string> EIDHistory
        {
            get { return eidHistory; }
            set
            {
                if (value != eidHistory)
                {
                    eidHistory = value;
                    RaisePropertyChanged(() => EIDHistory);
                }
            }
        }

        private ObservableCollection<EIDDetail> eidDetails = new ObservableCollection<EIDDetail>();
        public ObservableCollection<EIDDetail> EIDDetails
        {
            get { return eidDetails; }
            set
            {
                if (value != eidDetails)
                {
                    eidDetails = value;
                    RaisePropertyChanged(() => EIDDetails);
                }
            }
        }

        private ObservableCollection<RadioBase> availableDevices = new ObservableCollection<RadioBase>();
        public ObservableCollection<RadioBase> AvailableDevices
        {
            get { return availableDevices; }
            set
            {
                if (value != availableDevices)
                {
                    availableDevices = value;
                    RaisePropertyChanged(() => AvailableDevices);
                }
            }
        }

        private ObservableCollection<RadioBase> selectedDevices = new ObservableCollection<RadioBase>();
        public ObservableCollection<RadioBase> SelectedDevices
        {
            get { return selectedDevices; }
            set
            {
                if (value != selectedDevices)
                {
                    selectedDevices = value;
                    RaisePropertyChanged(() => SelectedDevices);
                }
            }
        }
    }
}
