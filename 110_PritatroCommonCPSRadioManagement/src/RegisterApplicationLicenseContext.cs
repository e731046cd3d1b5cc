/*
 * Holds the state of a licence registration dialog: the current view mode, an EID string and its
 * history, a licence file, and a collection of EIDInfo items. Each property setter notifies only
 * when the value changes and only while the base IsLoading is false. The constructor hooks the
 * EIDInfos collection so that every item added gets a PropertyChanged handler, and an item
 * reporting RadioCountUpdates makes the context announce EIDInfos as changed.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using Pritatro.CommonCPS.Server.CommonDBConstants;

    public class RegisterApplicationLicenseContext : ContextBase
    {
        int _currentMode;
        string _eIDString;
        List<string> _eIDHistory;
        string _LicenseFile;
        ObservableCollection<EIDInfo> _eIDInfos;
        EIDInfo _eidInfo;

        public RegisterApplicationLicenseContext()
        {
            _eIDHistory = new List<string>();
            _eIDInfos = new ObservableCollection<EIDInfo>();
            // Only this first collection is subscribed; a collection assigned later through
            // EIDInfos has no handler, so changes to its items' RadioCountUpdates are not
            // forwarded.
            _eIDInfos.CollectionChanged += _eIDInfos_CollectionChanged;
        }

        public int CurrentMode
        {
            get { return _currentMode; }
            set
            {
                if (value != _currentMode)
                {
                    _currentMode = value;
                    // A value of 0 matches EIDView and 1 matches FileView; during loading the
                    // value is stored without notification.
                    if (!IsLoading)
                        RaisePropertyChanged(() => this.CurrentMode);
                }
            }
        }

        public List<string> EIDHistory
        {
            get { return _eIDHistory; }
            set
            {
                if (value != _eIDHistory)
                {
                    _eIDHistory = value;
                    if (!IsLoading)
                        RaisePropertyChanged(() => this.EIDHistory);
                }
            }
        }

        public EIDInfo EidInfoItem
        {
            get { return _eidInfo; }
            set
            {
                if (value != _eidInfo)
                {
                    _eidInfo = value;
                    if (!IsLoading)
                        RaisePropertyChanged(() => this.EidInfoItem);
                }
            }

        }


        public string EIDString
        {
            get { return _eIDString; }
            set
            {

                if (value != _eIDString)
                {
                    _eIDString = value;
                    if (!IsLoading)
                        RaisePropertyChanged(() => this.EIDString);
                }

            }
        }

        public string LicenseFile
        {
            get { return _LicenseFile; }
            set
            {

                if (value != _LicenseFile)
                {
                    _LicenseFile = value;
                    if (!IsLoading)
                        RaisePropertyChanged(() => this.LicenseFile);
                }

            }
        }
        public ObservableCollection<EIDInfo> EIDInfos
        {
            get { return _eIDInfos; }
            set
            {
                if (value != _eIDInfos)
                {
                    _eIDInfos = value;
                    if (!IsLoading)
                        RaisePropertyChanged(() => this.EIDInfos);
                }
            }
        }

        private void _eIDInfos_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Removals and resets carry no NewItems and return here, so removed items keep their
            // handler.
            if (e.NewItems == null)
                return;
            foreach (var new_item in e.NewItems)
                (new_item as EIDInfo).PropertyChanged += eIDInfo_PropertyChanged;
        }

        private void eIDInfo_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Raised even while IsLoading is true, unlike the setters; changes to other item
            // properties are ignored.
            if (e.PropertyName == "RadioCountUpdates")
            {
                RaisePropertyChanged(() => this.EIDInfos);
            }
        }
    }

    /// <summary>
    /// The two views of the licence registration dialog, as its CurrentMode numbers them: licences
    /// by EID, or from a licence file.
    /// </summary>
    public enum ViewMode
    {
        /// <summary>
        /// Implicitly 0, the value CurrentMode holds on a new context, so this view is the one
        /// shown first.
        /// </summary>
        EIDView,
        FileView
    }
}
