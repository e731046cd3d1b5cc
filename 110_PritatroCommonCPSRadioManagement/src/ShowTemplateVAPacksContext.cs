using System.Globalization;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Voice Announcement page's context
    /// </summary>
    public class ShowTemplateVAPacksContext : ContextBase
    {
        private ObservableCollection<VoiceDetailInfo> _vaPacksDetailInfo;

        /// <summary>
        /// Gets or sets the VAPacksDetailInfo.
        /// </summary>
        public ObservableCollection<VoiceDetailInfo> VAPacksDetailInfo
        {
            get { return _vaPacksDetailInfo; }
            set
            {
                if (_vaPacksDetailInfo != value)
                {
                    _vaPacksDetailInfo = value;
                    // Notification is skipped during loading, so the view keeps showing the
                    // previous collection until it refreshes.
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => VAPacksDetailInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the total size of all packages.
        /// </summary>
        public int TotalSize
        {
            // Yields 0 when the list is null or empty, and it is computed on every read.
            get
            {
                if (_vaPacksDetailInfo == null || _vaPacksDetailInfo.Count == 0)
                    return 0;

                int totalSize = 0;
                foreach (VoiceDetailInfo info in _vaPacksDetailInfo)
                {
                    // Each PackageSize must parse as an integer in the current culture, or the
                    // getter throws. Example: "10", "5" and "7" sum to 22.
                    totalSize = totalSize + int.Parse(info.PackageSize, CultureInfo.CurrentCulture);
                }

                return totalSize;
            }
        }
    }
}
