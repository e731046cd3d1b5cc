using System.Collections.ObjectModel;
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class ShowTemplateLanguagePacksContext : ContextBase
    {
        private ObservableCollection<LanguageDetailInfo> _languagePacksDetailInfo;

        public ObservableCollection<LanguageDetailInfo> LanguagePacksDetailInfo
        {
            get { return _languagePacksDetailInfo; }
            set
            {
                if (_languagePacksDetailInfo != value)
                {
                    _languagePacksDetailInfo = value;
                    // While IsLoading is set, the reference changes without notifying bindings.
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => LanguagePacksDetailInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Returns 0 for a null or empty list; replacing items inside the collection does not
        /// announce a new total.
        /// </summary>
        public int TotalSize
        {
            get
            {
                if (_languagePacksDetailInfo == null || _languagePacksDetailInfo.Count == 0)
                    return 0;

                int totalSize = 0;

                foreach (LanguageDetailInfo info in _languagePacksDetailInfo)
                {
                    // Non-numeric PackageSize text throws FormatException. Example: sizes "200"
                    // and "56" give 256.
                    totalSize = totalSize + int.Parse(info.PackageSize, CultureInfo.CurrentCulture);
                }

                return totalSize;
            }
        }
    }
}
