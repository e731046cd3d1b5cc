/*
 * Keeps the selected radio and its voice pack details for binding, and derives their combined
 * size. Both setters compare by reference, store only a new value, and raise a change notification
 * only when IsLoading is false. TotalSize is recomputed on every read from the PackageSize text of
 * each entry, and nothing notifies views when it changes.
 */
using System.Globalization;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Voice Announcement page's context
    /// </summary>
    public class ShowVAPacksContext : ContextBase
    {
        private RadioBase _radio;
        private ObservableCollection<VoiceDetailInfo> _vaPacksDetailInfo;

        public RadioBase Radio
        {
            get { return _radio; }
            set
            {
                // Reference comparison: assigning the same radio again does nothing.
                if (_radio != value)
                {
                    _radio = value;
                    // During loading the value is stored without notifying bound views.
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => Radio);
                    }
                }
            }
        }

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
            get
            {
                // With no list, or an empty one, the total is 0 and nothing is parsed.
                if (_vaPacksDetailInfo == null || _vaPacksDetailInfo.Count == 0)
                    return 0;

                int totalSize = 0;
                foreach (VoiceDetailInfo info in _vaPacksDetailInfo)
                {
                    // Parsing uses the current culture; for example, entries "300" and "45" sum to
                    // 345, and a non-numeric PackageSize throws from int.Parse.
                    totalSize = totalSize + int.Parse(info.PackageSize, CultureInfo.CurrentCulture);
                }

                return totalSize;
            }
        }
    }
}
