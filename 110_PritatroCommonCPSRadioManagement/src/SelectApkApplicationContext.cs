using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialog that picks the applications of TELTERA devices: those the
    /// devices can take, those chosen, and those every device already had when it opened.
    /// </summary>
    public class SelectApkApplicationContext : ContextBase
    {
        private readonly List<PBBUIApplication> commonSelectedCache = new List<PBBUIApplication>();

        public ObservableCollection<PBBUIApplication> AvailableApkApplications { get; set; }

        public ObservableCollection<PBBUIApplication> SelectedApkApplications { get; set; }

        public IList<RadioBase> Devices { get; set; }

        public List<PBBUIApplication> CommonSelectedCache
        {
            get { return this.commonSelectedCache; }
        }
    }
}
