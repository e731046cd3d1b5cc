/*
 * Holds the bindable state of a radio licence registration view: groups and the chosen group, EID
 * details with a default collection view, typed EID text and history, the available and selected
 * device collections with their list-box selections, and flags for visibility, waiting and command
 * outcome. Most data setters store a value only when it differs, and they skip change notification
 * while IsLoading is set. The visibility, enable and command flags notify on every change. Two
 * plain events let other code react without property notifications: EidSelectChanaged follows
 * SelectChangeSource, and boolValueChanaged follows every IsExecuted assignment.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;
using RFResourceRepository;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class RegisterRadioLicenseContext : ContextBase
    {
        /// <summary>
        /// Signature of boolValueChanaged, which only the IsExecuted setter raises, passing the
        /// value just stored.
        /// </summary>
        public delegate void BoolValueEventHandler(bool value);
        public event BoolValueEventHandler boolValueChanaged;
        /// <summary>
        /// Signature of EidSelectChanaged, which only the SelectChangeSource setter raises, passing
        /// the new EIDDetail, possibly null.
        /// </summary>
        public delegate void EIDSelectEventHandler(EIDDetail value);
        public event EIDSelectEventHandler EidSelectChanaged;

        /// <summary>
        /// Plain auto property with no change notification; this class only stores the container
        /// and never reads it.
        /// </summary>
        public BatchOperationJobContainer JobContainer { get; set; }

        /// <summary>
        /// Starts as an empty list, so readers need no null check unless a caller assigns null;
        /// replacing the list raises no change notification.
        /// </summary>
        private List<RadioBase> _availableListBoxSelectedItems = new List<RadioBase>();
        public List<RadioBase> AvailableListBoxSelectedItems
        {
            get { return _availableListBoxSelectedItems; }
            set { _availableListBoxSelectedItems = value; }
        }
        /// <summary>
        /// Works like the available-side selection: it starts empty and is replaced without
        /// notification.
        /// </summary>
        private List<RadioBase> _selectedListBoxSelctedItems = new List<RadioBase>();
        public List<RadioBase> SelectedListBoxSelctedItems
        {
            get { return _selectedListBoxSelctedItems; }
            set { _selectedListBoxSelctedItems = value; }
        }
        
        /// <summary>
        /// Unlike most data properties here, SelectedGroup and Groups notify on change even while
        /// IsLoading is set.
        /// </summary>
        private Group _selectedGroup;
        public Group SelectedGroup
        { 
            get
            {
                return _selectedGroup;
            }
            set
            {
                if (value != _selectedGroup)
                {
                    _selectedGroup = value;
                    RaisePropertyChanged(() => SelectedGroup);
                }
            }
        }
        private ObservableCollection<Group> groups;
        public ObservableCollection<Group> Groups
        {
            get
            {
                return groups;
            }

            set
            {
                if (value != groups)
                {
                    groups = value;
                    RaisePropertyChanged(() => this.Groups);
                }
            }
        }

        private string _eIDString;

        /// <summary>
        /// Backing field for SelectChangeSource; writing it directly would bypass
        /// EidSelectChanaged.
        /// </summary>
        private EIDDetail selectChangeSource;

        public EIDDetail SelectChangeSource
        {
            get
            {
                return selectChangeSource;
            }
            set
            {
                if (value != selectChangeSource)
                {
                    selectChangeSource = value;
                    // The event is raised on every change, even while IsLoading is set, and before
                    // the property change notification goes out; a context nobody listens to (the
                    // capacity licence's) just keeps the value.
                    if (EidSelectChanaged != null)
                    {
                        EidSelectChanaged(selectChangeSource);
                    }
                    if (!this.IsLoading)
                    {
                        RaisePropertyChanged(() => SelectChangeSource);
                    }
                }
            }
        }

        public string EIDString
        {
            get
            {
                return _eIDString;
            }
            set
            {
                if (value != _eIDString)
                {
                    _eIDString = value;
                    // While IsLoading is true the new text is stored silently, and nothing in this
                    // class raises the notification later. A bound control keeps its old text
                    // until another notification for EIDString arrives.
                    if (!this.IsLoading)
                    {
                        RaisePropertyChanged(() => EIDString);
                    }
                }
            }
        }

        private string noDeviceWarning;
        public string NoDeviceWarning
        {
            get
            {
                return noDeviceWarning;
            }
            set
            {
                if (value != noDeviceWarning)
                {
                    noDeviceWarning = value;
                    if (!this.IsLoading)
                    {
                        RaisePropertyChanged(() => NoDeviceWarning);
                    }
                }
            }
        }

        private List<string> _eIDHistory;
        public List<string> EIDHistory
        {
            get
            {
                return _eIDHistory;
            }
            set
            {
                if (value != _eIDHistory)
                {
                    _eIDHistory = value;
                    if (!this.IsLoading)
                    {
                        RaisePropertyChanged(() => EIDHistory);
                    }
                }
            }
        }

        /// <summary>
        /// Returns WPF's default view over whatever collection EIDDetails holds at the moment of
        /// reading. Assigning a new EIDDetails raises a notification only for EIDDetails, not for
        /// UIEIDDetails, so a binding to this view keeps the view of the earlier collection until
        /// it re-reads.
        /// </summary>
        public ICollectionView UIEIDDetails
        {
            get
            {
                return CollectionViewSource.GetDefaultView(EIDDetails);
            }
        }

        private ObservableCollection<EIDDetail> _eIDDetails;
        public ObservableCollection<EIDDetail> EIDDetails
        {
            get
            {
                return _eIDDetails;
            }
            set
            {
                if (value != _eIDDetails)
                {
                    _eIDDetails = value;
                    if (!this.IsLoading)
                    {
                        RaisePropertyChanged(() => EIDDetails);
                    }
                }
            }
        }

        private ObservableCollection<RadioBase> _availableDevices;
        public ObservableCollection<RadioBase> AvailableDevices
        {
            get
            {
                return _availableDevices;
            }
            set
            {
                if (value != _availableDevices)
                {
                    _availableDevices = value;
                    if (!this.IsLoading)
                    {
                        RaisePropertyChanged(() => AvailableDevices);
                    }
                }
            }
        }

        private ObservableCollection<RadioBase> _selectedDevices;
        public ObservableCollection<RadioBase> SelectedDevices
        {
            get
            {
                return _selectedDevices;
            }
            set
            {
                if (value != _selectedDevices)
                {
                    _selectedDevices = value;
                    if (!this.IsLoading)
                    {
                        RaisePropertyChanged(() => SelectedDevices);
                    }
                }
            }
        }

        /// <summary>
        /// Collapsed by default. It notifies on every change regardless of IsLoading, as do
        /// MainViewEnable, WaitingIndicatorVisibility and the two command flags.
        /// </summary>
        private Visibility astroVisibility = Visibility.Collapsed;
        public Visibility AstroVisibility
        {
            get
            {
                return astroVisibility;
            }
            set
            {
                if (value != astroVisibility)
                {
                    astroVisibility = value;
                    RaisePropertyChanged(() => AstroVisibility);
                }
            }
        }

        private bool _mainViewEnable = true;

        /// <summary>
        /// Is MainView select.
        /// </summary>
        public bool MainViewEnable
        {
            get
            {
                return _mainViewEnable;
            }
            set
            {
                if (value != _mainViewEnable)
                {
                    _mainViewEnable = value;
                    RaisePropertyChanged(() => MainViewEnable);
                }
            }
        }

        /// <summary>
        /// Hidden rather than Collapsed by default, so the indicator keeps its layout space while
        /// invisible.
        /// </summary>
        private Visibility _waitingIndicatorVisibility = Visibility.Hidden;

        /// <summary>
        /// Is WaitingIndicator enable.
        /// </summary>
        public Visibility WaitingIndicatorVisibility
        {
            get
            {
                return _waitingIndicatorVisibility;
            }
            set
            {
                if (value != _waitingIndicatorVisibility)
                {
                    _waitingIndicatorVisibility = value;
                    RaisePropertyChanged(() => WaitingIndicatorVisibility);
                }
            }
        }

        /// <summary>
        /// OKCommandExecuted and CancelCommandExecuted are independent; nothing here clears one
        /// when the other is set.
        /// </summary>
        private bool okCommandExecuted;
        public bool OKCommandExecuted
        {
            get
            {
                return this.okCommandExecuted;
            }
            set
            {
                if (value != okCommandExecuted)
                {
                    okCommandExecuted = value;
                    RaisePropertyChanged(() => OKCommandExecuted);
                }
            }
        }

        private bool cancelCommandExecuted;
        public bool CancelCommandExecuted
        {
            get
            {
                return this.cancelCommandExecuted;
            }
            set
            {
                if (value != cancelCommandExecuted)
                {
                    cancelCommandExecuted = value;
                    RaisePropertyChanged(() => CancelCommandExecuted);
                }
            }
        }
        
        /// <summary>
        /// Auto property without notification; no member of this class reads or writes it.
        /// </summary>
        public bool IsCompleted { get; set; }

        private bool isExecuted;
        /// <summary>
        /// The setter has no equality check: each assignment, even of the current value, stores it
        /// and then raises boolValueChanaged. It never raises a property change notification.
        /// Example: setting true twice raises the event twice, both times with true.
        /// </summary>
        public bool IsExecuted
        {
            get
            {
                return isExecuted;
            }
            set
            {
                isExecuted = value;   
                if (boolValueChanaged != null)
                {
                    boolValueChanaged(value);
                }
            }
        }
    }
}
