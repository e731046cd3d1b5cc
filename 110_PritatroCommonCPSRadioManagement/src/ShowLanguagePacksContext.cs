/*
 * Holds a radio and its list of language pack details for a view, with change notifications coming
 * from ContextBase. Both setters store a value only when the reference differs, and they notify
 * only while IsLoading is false. TotalSize is computed on each read from the list's PackageSize
 * strings and raises no notification of its own.
 */
using System.Collections.ObjectModel;
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class ShowLanguagePacksContext : ContextBase
    {
        private RadioBase _radio;
        private ObservableCollection<LanguageDetailInfo> _languagePacksDetailInfo;

        public RadioBase Radio
        {
            get { return _radio; }
            set
            {
                if (_radio != value)
                {
                   _radio = value;
                    // While IsLoading is true, the new radio is stored silently and bound views
                    // get no notification from this setter.
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => Radio);
                    }
                }
            }
        }

        public ObservableCollection<LanguageDetailInfo> LanguagePacksDetailInfo
        {
            get { return _languagePacksDetailInfo; }
            set
            {
                if (_languagePacksDetailInfo != value)
                {
                    _languagePacksDetailInfo = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => LanguagePacksDetailInfo);
                    }
                }
            }
        }

        public int TotalSize
        {
            get
            {
                // A null or empty list gives 0 without parsing anything.
                if (_languagePacksDetailInfo == null || _languagePacksDetailInfo.Count == 0)
                    return 0;

                int totalSize = 0;

                foreach (LanguageDetailInfo info in _languagePacksDetailInfo)
                {
                    // Each PackageSize is parsed as an int in the current culture, so sizes "120"
                    // and "80" give 200; text that is not an integer makes int.Parse throw, and
                    // the sum fails with it.
                    totalSize = totalSize + int.Parse(info.PackageSize, CultureInfo.CurrentCulture);
                }

                return totalSize;
            }
        }
    }
}
