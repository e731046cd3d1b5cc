using System.Collections.Generic;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// The context of the Select APK Applications dialog: the applications offered, those the
    /// set category already holds and those chosen.
    /// </summary>
    public class AddAPKAppContext : AddSetsContext
    {
        public TELTERAApplicationViewCache AppCollection { get; set; }

        public ObservableCollection<PBBUIApplication> SelectedApps { get; set; }

        public List<PBBUIApplication> ExistingApps { get; set; }
    }
}
