using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// What the TGSA site selection dialog edits: the system's sites, with whether a talkgroup is
    /// allowed and always streamed at each, and the system's site selection plans.
    /// </summary>
    public class PCRTGSASelSiteContext : UIModelBase
    {
        public string SystemUuid { get; set; }

        public ObservableCollection<PCRTGSASelSite> AllAvailableSites { get; set; }

        public ObservableCollection<PCRTGSASiteSelection> PCRTGSASiteSelectionPlans { get; set; }

        public PCRTGSASiteSelection CurrentSiteSelectionPlan { get; set; }

        public string ExceptionMessage { get; set; }

        /// <summary>
        /// Whether the system's plans must be read again when the dialog closes.
        /// </summary>
        public bool NeedUpdate { get; set; }
    }
}
