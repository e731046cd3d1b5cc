using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialog that lists the applications installed on a radio.
    /// </summary>
    public class ShowApkAppPacksContext : ContextBase
    {
        public RadioBase Radio { get; set; }

        public ObservableCollection<PBBUIApplication> AppPacksDetailInfo { get; set; }
    }
}
