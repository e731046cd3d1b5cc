using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialog that chooses the applications of TELTERA devices: the
    /// applications available and selected, the ones highlighted in each list, and the
    /// applications common to the devices when the dialog opened.
    /// </summary>
    public class SelectApkApplicationContext : ContextBase
    {
        public SelectApkApplicationContext()
        {
            this.HighlightedAvailableAppList = new List<PBBUIApplication>();
            this.HighlightedSelectedAppList = new List<PBBUIApplication>();
            this.CommonSelectedCache = new List<PBBUIApplication>();
        }

        public IList<RadioBase> Devices { get; set; }

        public ObservableCollection<PBBUIApplication> AvailableApkApplications { get; set; }

        public ObservableCollection<PBBUIApplication> SelectedApkApplications { get; set; }

        public List<PBBUIApplication> HighlightedAvailableAppList { get; private set; }

        public List<PBBUIApplication> HighlightedSelectedAppList { get; private set; }

        public List<PBBUIApplication> CommonSelectedCache { get; private set; }

        /// <summary>
        /// Tells the bindings that the lists changed.
        /// </summary>
        public void UpdateProperty()
        {
            this.RaisePropertyChanged(() => this.AvailableApkApplications);
            this.RaisePropertyChanged(() => this.SelectedApkApplications);
            this.RaisePropertyChanged(() => this.HighlightedAvailableAppList);
            this.RaisePropertyChanged(() => this.HighlightedSelectedAppList);
        }
    }
}
