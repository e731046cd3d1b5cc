using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// What the SAC site selection dialog edits: the system's sites and its site selection plans,
    /// with the plan and the sites chosen in the dialog's lists.
    /// </summary>
    public class PCRSACSelSiteContext : UIModelBase
    {
        public PCRSACSelSiteContext()
        {
            RemovedSiteSelectionPlans = new ObservableCollection<PCRSACSiteSelection>();
            CurrentAvailableSites = new ObservableCollection<PCRSACSelSite>();
            CurrentSelectedSites = new ObservableCollection<PCRSACSelSite>();
            AvailableListBoxSelectedItems = new ObservableCollection<PCRSACSelSite>();
            SelectedListBoxSelctedItems = new ObservableCollection<PCRSACSelSite>();
        }

        public string SystemUuid { get; set; }

        public ObservableCollection<PCRSACSelSite> AllAvailableSites { get; set; }

        public ObservableCollection<PCRSACSiteSelection> PCRSACSiteSelectionPlans { get; set; }

        public ObservableCollection<PCRSACSiteSelection> RemovedSiteSelectionPlans { get; set; }

        public PCRSACSiteSelection CurrentSiteSelectionPlan { get; set; }

        public ObservableCollection<PCRSACSelSite> CurrentAvailableSites { get; set; }

        public ObservableCollection<PCRSACSelSite> CurrentSelectedSites { get; set; }

        public ObservableCollection<PCRSACSelSite> AvailableListBoxSelectedItems { get; set; }

        public ObservableCollection<PCRSACSelSite> SelectedListBoxSelctedItems { get; set; }

        public string ExceptionMessage { get; set; }

        /// <summary>
        /// Whether the system's plans must be read again when the dialog closes.
        /// </summary>
        public bool? NeedUpdate { get; set; }
    }
}
