/*
 * Holds the state of a job-scheduling form for a set of radios. That state covers the job type,
 * the connection method, start and end windows kept both as typed text and as UTC values, many
 * editable and allowed flags, and the deferral settings. Nearly every property setter compares the
 * new value with the stored one and raises a change notification only when they differ. Callers
 * put validation messages into the *Error properties. The string indexer turns those messages into
 * per-field errors, CleanErrors blanks them, and HasError checks whether any remain. The deferral
 * count comes from a fixed label-to-number map, and immediate deployment forces it to 0 until that
 * option is turned off again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Windows;
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Builds on ContextBase for RaisePropertyChanged, Validate, Error and CleanErrors. The
    /// restore-job context derives from this class and only changes the constructor defaults.
    /// </summary>
    public class ScheduleJobContext :ContextBase
    {
        /// <summary>
        /// Backing field for ConnectionMethod. Its previous value is copied to pre_ConnectionMethod
        /// whenever it changes.
        /// </summary>
        private TransportPreference connectionMethod;
        private string endBeforeDate;
        private string endBeforeDateError;
        private string endBeforeTime;
        private string endBeforeTimeError;
        /// <summary>
        /// UTC end of the job window. It is stored separately from the EndBeforeDate/EndBeforeTime
        /// text, and this class never converts between the two.
        /// </summary>
        private DateTime? utcEndDate;
        private bool isConnectionMethodAnyEditable;
        private bool isConnectionMethodOTAEditable;
        private bool isConnectionMethodRRPEditable;
        private bool isConnectionMethodRRPAllowed;
        private bool isConnectionMethodWiredEditable;
        private bool isConnectionMethodWiredAllowed;
        private bool isSuppressARSAfterSwitchoverEditable;
        private bool isSwitchoverTimerEditable;
        private bool isTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable;
        private bool isTypeReadGenerateConfigurationOrTemplateEditable;
        private bool isTypeReadGenerateConfigurationOrTemplateAllowed;
        private bool isTypeSwitchoverEditable;
        private bool isTypeFactoryResetEditable;
        private bool isTypeWriteEditable;
        private bool isTypeWriteNoSwitchoverEditable;
        private bool isExecuted;
        private string name;
        private string nameError;
        /// <summary>
        /// Radios the job targets. DefaultUserDefersAllowed reads this collection, so it must be
        /// set before that property is read.
        /// </summary>
        private ObservableCollection<RadioBase> radios;
        private TimeZoneInfo selectedTimeZoneInfo;
        private string startAfterDate;
        private string startAfterDateError;
        private string startAfterTime;
        private string startAfterTimeError;
        private DateTime? utcStartDate;
        private bool suppressARSAfterSwitchover;
        private int switchoverTimer;
        private ReadOnlyCollection<TimeZoneInfo> timeZoneInfos;
        private ScheduledJobType type;
        private bool typeReadGenerateConfigurationOrTemplate;
        private bool typeReadGenerateConfigurationOrTemplateApplyToRadio;
        private bool typeWriteNoSwitchover;
        private bool isWriteProtected;
        private bool isWriteProtectedEnable;
        private bool isTypeReadEditable;
        private bool isRetrieveLogFilesChecked;
        private bool isRetrieveLogFilesEnabled;
        private bool isUserCertUninstallAllChecked;
        private bool isUserCertUninstallAllEnabled;

        private bool isSysCertEnableAllChcked;

        private bool isSysCertDisableAllChecked;

        private bool isCertficateEnabled;

        /// <summary>
        /// Backing field for IsContainingUnprovisionedDevices. ScheduleJobContextHandler checks it
        /// together with Type to choose a warning.
        /// </summary>
        private bool _isContainingUnprovisionedDevices;
        /// <summary>
        /// Maps each label shown in the deferral drop-down to the number stored in
        /// UserDefersAllowed. "Infinite" maps to -1, and "5 (default)" is the label whose value
        /// matches the default of 5. Looking up any label not listed here throws
        /// KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<string, int> UserDefersAllowedOptionsMap = new Dictionary<string, int>
        {
            ["Infinite"] = -1,
            ["1"] = 1,
            ["2"] = 2,
            ["3"] = 3,
            ["4"] = 4,
            ["5 (default)"] = 5,
            ["6"] = 6,
            ["7"] = 7,
            ["8"] = 8,
            ["9"] = 9,
            ["10"] = 10
        };
        /// <summary>
        /// Label currently picked from UserDefersAllowedOptionsMap. It stays null until something
        /// is assigned.
        /// </summary>
        private string _uiUserDefersAllowed;
        private string _userDefersAllowedError;
        
        /// <summary>
        /// Backing field for EnableImmediateDeployment. While it is true, UserDefersAllowed is held
        /// at 0 by that setter.
        /// </summary>
        private bool _enableImmediateDeployment;

        /// <summary>
        /// Signature for listeners of boolValueChanaged, which receive the new IsExecuted value.
        /// </summary>
        public delegate void BoolValueEventHandler(bool value);
        /// <summary>
        /// Raised by the IsExecuted setter on every assignment, even when the value does not
        /// change, unlike the change-checked properties.
        /// </summary>
        public event BoolValueEventHandler boolValueChanaged;

        /// <summary>
        /// Sets the defaults for an ordinary job: the write label and visible restore-sensitive
        /// elements. A derived constructor runs after this one and can overwrite these values.
        /// </summary>
        public ScheduleJobContext()
        {
            ContentOfWriteLabel = Resources.JobType_Write;
            InvisibleWhileRestoreJob = Visibility.Visible;
            IsOTAPAlwayDisable = false;
            IsFirmwareRecoverJob = false;
            IsSynchronizationRead = false;
        }

        /// <summary>
        /// Container of batch operation jobs attached to this form. It is a plain auto-property and
        /// raises no change notification.
        /// </summary>
        public BatchOperationJobContainer JobContainer { get; set; }

        public bool IsFactoryResetJobCanceled { get; set; }

        

        /// <summary>
        /// Plain auto-property, so bound views are not told when it changes. The constructor starts
        /// it at false.
        /// </summary>
        public bool IsOTAPAlwayDisable
        {
            get;
            set;
        }

        public bool IsFirmwareRecoverJob { get; set; }

        public bool IsSynchronizationRead { get; set; }

        /// <summary>
        /// Skips the equality check used elsewhere and notifies through boolValueChanaged rather
        /// than RaisePropertyChanged.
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
                // Checks for null so that raising the event with no subscribers does not throw
                // NullReferenceException.
                if (boolValueChanaged != null)
                {
                    boolValueChanaged(value);
                }
            }
        }

        private Visibility _InvisibleWhileRestoreJob;
        
        /// <summary>
        /// Visible for ordinary jobs and set to Collapsed by the restore-job constructor. Bound
        /// elements use it to hide themselves for restores.
        /// </summary>
        public Visibility InvisibleWhileRestoreJob
        {

            get
            {
                return _InvisibleWhileRestoreJob;
            }
            set
            {
                if (value != _InvisibleWhileRestoreJob)
                {
                    _InvisibleWhileRestoreJob = value;
                    this.RaisePropertyChanged(() => this.InvisibleWhileRestoreJob);
                }
            }

        }
        private string _ContentOfWriteLabel;
        /// <summary>
        /// Caption for the write job option. The base constructor sets it to the write text, and
        /// the restore subclass replaces it with the restore text.
        /// </summary>
        public string ContentOfWriteLabel
        {
            get
            {
                return _ContentOfWriteLabel;
            }

            set
            {
                if (value != _ContentOfWriteLabel)
                {
                    _ContentOfWriteLabel = value;
                    this.RaisePropertyChanged(() => this.ContentOfWriteLabel);
                }
            }
        }

        public bool IsTypeReadEditable
        {
            get
            {
                return isTypeReadEditable;
            }
            set
            {
                if (value != isTypeReadEditable)
                {
                    isTypeReadEditable = value;
                    this.RaisePropertyChanged(() => this.IsTypeReadEditable);
                }
            }
        }

        /// <summary>
        /// Value ConnectionMethod held before its most recent actual change. It starts as the
        /// enum's default value.
        /// </summary>
        private TransportPreference pre_ConnectionMethod { get; set;}

        public TransportPreference ConnectionMethod
        {
            get
            {
                return connectionMethod;
            }
            set
            {
                if (value != connectionMethod)
                {
                    // The old value must be captured before connectionMethod is overwritten. For
                    // example, changing from method A to method B leaves pre_ConnectionMethod as
                    // A. Assigning B again changes nothing, because the equality check exits
                    // first.
                    pre_ConnectionMethod = connectionMethod;
                    connectionMethod = value;
                    this.RaisePropertyChanged(() => this.ConnectionMethod);
                }
            }
        }

        /// <summary>
        /// Read-only view of pre_ConnectionMethod, so callers can see or restore the previous
        /// choice. It raises no notification of its own.
        /// </summary>
        public TransportPreference PreConnectionMethod
        {
            get
            {
                return pre_ConnectionMethod;
            }
        }

        /// <summary>
        /// Plain flag with no notification, kept apart from the notifying
        /// IsRetrieveLogFilesEnabled.
        /// </summary>
        public bool RetrieveLogFilesEnabled { get; set; }

        /// <summary>
        /// Plain flag with no notification, kept apart from the notifying IsCertifcateEnabled.
        /// </summary>
        public bool CertificateEnabled { get; set; }

        /// <summary>
        /// End date as typed text. Checking it is left to callers, which report problems through
        /// EndBeforeDateError.
        /// </summary>
        public string EndBeforeDate
        {
            get
            {
                return endBeforeDate;
            }
            set
            {
                if (value != endBeforeDate)
                {
                    endBeforeDate = value;
                    this.RaisePropertyChanged(() => this.EndBeforeDate);
                }
            }
        }

        /// <summary>
        /// The indexer reads this for "EndBeforeDate", HasError includes it, and CleanErrors resets
        /// it to empty.
        /// </summary>
        public string EndBeforeDateError
        {
            get
            {
                return endBeforeDateError;
            }
            set
            {
                if (value != endBeforeDateError)
                {
                    endBeforeDateError = value;
                    this.RaisePropertyChanged(() => this.EndBeforeDateError);
                }
            }
        }

        /// <summary>
        /// End time as typed text, paired with EndBeforeDate. Its problems are reported through
        /// EndBeforeTimeError.
        /// </summary>
        public string EndBeforeTime
        {
            get
            {
                return endBeforeTime;
            }
            set
            {
                if (value != endBeforeTime)
                {
                    endBeforeTime = value;
                    this.RaisePropertyChanged(() => this.EndBeforeTime);
                }
            }
        }

        /// <summary>
        /// The indexer reads this for "EndBeforeTime", HasError includes it, and CleanErrors resets
        /// it to empty.
        /// </summary>
        public string EndBeforeTimeError
        {
            get
            {
                return endBeforeTimeError;
            }
            set
            {
                if (value != endBeforeTimeError)
                {
                    endBeforeTimeError = value;
                    this.RaisePropertyChanged(() => this.EndBeforeTimeError);
                }
            }
        }

        /// <summary>
        /// Nullable, so null means no end time has been resolved. The comparison of two nullable
        /// values treats null as equal only to null.
        /// </summary>
        public DateTime? UtcEndDate
        {
            get
            {
                return utcEndDate;
            }
            set
            {
                if (value != utcEndDate)
                {
                    utcEndDate = value;
                    this.RaisePropertyChanged(() => this.UtcEndDate);
                }
            }
        }

        /// <summary>
        /// The editable and allowed flags that follow only store the values callers give them and
        /// notify the UI. This class does not make them agree with each other.
        /// </summary>
        public bool IsConnectionMethodAnyEditable
        {
            get
            {
                return isConnectionMethodAnyEditable;
            }
            set
            {
                if (value != isConnectionMethodAnyEditable)
                {
                    isConnectionMethodAnyEditable = value;
                    this.RaisePropertyChanged(() => this.IsConnectionMethodAnyEditable);
                }
            }
        }

        public bool IsConnectionMethodOTAEditable
        {
            get
            {
                return isConnectionMethodOTAEditable;
            }
            set
            {
                if (value != isConnectionMethodOTAEditable)
                {
                    isConnectionMethodOTAEditable = value;
                    this.RaisePropertyChanged(() => this.IsConnectionMethodOTAEditable);
                }
            }
        }

        public bool IsConnectionMethodRRPEditable
        {
            get
            {
                return isConnectionMethodRRPEditable;
            }
            set
            {
                if (value != isConnectionMethodRRPEditable)
                {
                    isConnectionMethodRRPEditable = value;
                    this.RaisePropertyChanged(() => this.IsConnectionMethodRRPEditable);
                }
            }
        }

        /// <summary>
        /// Stored separately from IsConnectionMethodRRPEditable, and nothing here links the two.
        /// </summary>
        public bool IsConnectionMethodRRPAllowed
        {
            get
            {
                return isConnectionMethodRRPAllowed;
            }
            set
            {
                if (value != isConnectionMethodRRPAllowed)
                {
                    isConnectionMethodRRPAllowed = value;
                    this.RaisePropertyChanged(() => this.IsConnectionMethodRRPAllowed);
                }
            }
        }

        public bool IsConnectionMethodWiredEditable
        {
            get
            {
                return isConnectionMethodWiredEditable;
            }
            set
            {
                if (value != isConnectionMethodWiredEditable)
                {
                    isConnectionMethodWiredEditable = value;
                    this.RaisePropertyChanged(() => this.IsConnectionMethodWiredEditable);
                }
            }
        }

        /// <summary>
        /// Stored separately from IsConnectionMethodWiredEditable, and nothing here links the two.
        /// </summary>
        public bool IsConnectionMethodWiredAllowed
        {
            get
            {
                return isConnectionMethodWiredAllowed;
            }
            set
            {
                if (value != isConnectionMethodWiredAllowed)
                {
                    isConnectionMethodWiredAllowed = value;
                    this.RaisePropertyChanged(() => this.IsConnectionMethodWiredAllowed);
                }
            }
        }

        public bool IsSuppressARSAfterSwitchoverEditable
        {
            get
            {
                return isSuppressARSAfterSwitchoverEditable;
            }
            set
            {
                if (value != isSuppressARSAfterSwitchoverEditable)
                {
                    isSuppressARSAfterSwitchoverEditable = value;
                    this.RaisePropertyChanged(() => this.IsSuppressARSAfterSwitchoverEditable);
                }
            }
        }

        public bool IsSwitchoverTimerEditable
        {
            get
            {
                return isSwitchoverTimerEditable;
            }
            set
            {
                if (value != isSwitchoverTimerEditable)
                {
                    isSwitchoverTimerEditable = value;
                    this.RaisePropertyChanged(() => this.IsSwitchoverTimerEditable);
                }
            }
        }

        public bool IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable
        {
            get
            {
                return isTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable;
            }
            set
            {
                if (value != isTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable)
                {
                    isTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = value;
                    this.RaisePropertyChanged(() => this.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable);
                }
            }
        }

        public bool IsTypeReadGenerateConfigurationOrTemplateEditable
        {
            get
            {
                return isTypeReadGenerateConfigurationOrTemplateEditable;
            }
            set
            {
                if (value != isTypeReadGenerateConfigurationOrTemplateEditable)
                {
                    isTypeReadGenerateConfigurationOrTemplateEditable = value;
                    this.RaisePropertyChanged(() => this.IsTypeReadGenerateConfigurationOrTemplateEditable);
                }
            }
        }

        /// <summary>
        /// Stored separately from IsTypeReadGenerateConfigurationOrTemplateEditable, and nothing
        /// here ties them together.
        /// </summary>
        public bool IsTypeReadGenerateConfigurationOrTemplateAllowed
        {
            get
            {
                return isTypeReadGenerateConfigurationOrTemplateAllowed;
            }
            set
            {
                if (value != isTypeReadGenerateConfigurationOrTemplateAllowed)
                {
                    isTypeReadGenerateConfigurationOrTemplateAllowed = value;
                    this.RaisePropertyChanged(() => this.IsTypeReadGenerateConfigurationOrTemplateAllowed);
                }
            }
        }

        
        /// <summary>
        /// Checked state of the log-retrieval option. Its enabled state is held in
        /// IsRetrieveLogFilesEnabled.
        /// </summary>
        public bool IsRetrieveLogFilesChecked
        {
            get
            {
                return isRetrieveLogFilesChecked;
            }
            set
            {
                if (value != isRetrieveLogFilesChecked)
                {
                    isRetrieveLogFilesChecked = value;
                    this.RaisePropertyChanged(() => this.IsRetrieveLogFilesChecked);
                }
            }
        }

        public bool IsRetrieveLogFilesEnabled
        {
            get
            {
                return isRetrieveLogFilesEnabled;
            }
            set
            {
                if (value != isRetrieveLogFilesEnabled)
                {
                    isRetrieveLogFilesEnabled = value;
                    this.RaisePropertyChanged(() => this.IsRetrieveLogFilesEnabled);
                }
            }
        }

        /// <summary>
        /// Each checked flag below has a matching enabled flag. Nothing in this class clears a
        /// checked flag when its enabled flag turns off.
        /// </summary>
        public bool IsUserCertUninstallAllChecked
        {
            get
            {
                return isUserCertUninstallAllChecked;
            }
            set
            {
                if (value != isUserCertUninstallAllChecked)
                {
                    isUserCertUninstallAllChecked = value;
                    this.RaisePropertyChanged(() => this.IsUserCertUninstallAllChecked);
                }
            }
        }

        public bool IsUserCertUninstallAllEnabled
        {
            get
            {
                return isUserCertUninstallAllEnabled;
            }
            set
            {
                if (value != isUserCertUninstallAllEnabled)
                {
                    isUserCertUninstallAllEnabled = value;
                    this.RaisePropertyChanged(() => this.IsUserCertUninstallAllEnabled);
                }
            }
        }

        public bool IsSysCertDisableAllChecked
        {
            get
            {
                return isSysCertDisableAllChecked;
            }
            set
            {
                if (value != isSysCertDisableAllChecked)
                {
                    isSysCertDisableAllChecked = value;
                    this.RaisePropertyChanged(() => this.IsSysCertDisableAllChecked);
                }
            }
        }

        public bool IsSysCertEnableAllChcked
        {
            get
            {
                return isSysCertEnableAllChcked;
            }
            set
            {
                if (value != isSysCertEnableAllChcked)
                {
                    isSysCertEnableAllChcked = value;
                    this.RaisePropertyChanged(() => this.IsSysCertEnableAllChcked);
                }
            }
        }

        public bool IsCertifcateEnabled
        {
            get
            {
                return isCertficateEnabled;
            }
            set
            {
                if (value != isCertficateEnabled)
                {
                    isCertficateEnabled = value;
                    this.RaisePropertyChanged(() => this.IsCertifcateEnabled);
                }
            }
        }

        public bool IsTypeSwitchoverEditable
        {
            get
            {
                return isTypeSwitchoverEditable;
            }
            set
            {
                if (value != isTypeSwitchoverEditable)
                {
                    isTypeSwitchoverEditable = value;
                    this.RaisePropertyChanged(() => this.IsTypeSwitchoverEditable);
                }
            }
        }

        public bool IsTypeFactoryResetEditable
        {
            get
            {
                return isTypeFactoryResetEditable;
            }
            set
            {
                if (value != isTypeFactoryResetEditable)
                {
                    isTypeFactoryResetEditable = value;
                    this.RaisePropertyChanged(() => this.IsTypeFactoryResetEditable);
                }
            }
        }

        public bool IsTypeWriteEditable
        {
            get
            {
                return isTypeWriteEditable;
            }
            set
            {
                if (value != isTypeWriteEditable)
                {
                    isTypeWriteEditable = value;
                    this.RaisePropertyChanged(() => this.IsTypeWriteEditable);
                }
            }
        }

        public bool IsTypeWriteNoSwitchoverEditable
        {
            get
            {
                return isTypeWriteNoSwitchoverEditable;
            }
            set
            {
                if (value != isTypeWriteNoSwitchoverEditable)
                {
                    isTypeWriteNoSwitchoverEditable = value;
                    this.RaisePropertyChanged(() => this.IsTypeWriteNoSwitchoverEditable);
                }
            }
        }

        /// <summary>
        /// Job name. The indexer validates it through NameError, but HasError does not include
        /// NameError.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                if (value != name)
                {
                    name = value;
                    this.RaisePropertyChanged(() => this.Name);
                }
            }
        }

        /// <summary>
        /// Only the indexer and CleanErrors read this error. HasError leaves it out, so a name
        /// error alone makes HasError return false.
        /// </summary>
        public string NameError
        {
            get
            {
                return nameError;
            }
            set
            {
                if (value != nameError)
                {
                    nameError = value;
                    this.RaisePropertyChanged(() => this.NameError);
                }
            }
        }

        /// <summary>
        /// The comparison is by reference, so only replacing the whole collection raises a
        /// notification here. Adding or removing radios is reported by the collection itself.
        /// </summary>
        public ObservableCollection<RadioBase> Radios
        {
            get
            {
                return radios;
            }
            set
            {
                if (value != radios)
                {
                    radios = value;
                    this.RaisePropertyChanged(() => this.Radios);
                }
            }
        }

        /// <summary>
        /// Time zone picked by the user, normally one of TimeZoneInfos. This class does not apply
        /// it to the UTC start or end values.
        /// </summary>
        public TimeZoneInfo SelectedTimeZoneInfo
        {
            get
            {
                return selectedTimeZoneInfo;
            }
            set
            {
                if (value != selectedTimeZoneInfo)
                {
                    selectedTimeZoneInfo = value;
                    this.RaisePropertyChanged(() => this.SelectedTimeZoneInfo);
                }
            }
        }

        /// <summary>
        /// Start date as typed text. Its problems are reported through StartAfterDateError, and it
        /// is kept apart from UtcStartDate.
        /// </summary>
        public string StartAfterDate
        {
            get
            {
                return startAfterDate;
            }
            set
            {
                if (value != startAfterDate)
                {
                    startAfterDate = value;
                    this.RaisePropertyChanged(() => this.StartAfterDate);
                }
            }
        }

        /// <summary>
        /// The indexer reads this for "StartAfterDate", HasError includes it, and CleanErrors
        /// resets it to empty.
        /// </summary>
        public string StartAfterDateError
        {
            get
            {
                return startAfterDateError;
            }
            set
            {
                if (value != startAfterDateError)
                {
                    startAfterDateError = value;
                    this.RaisePropertyChanged(() => this.StartAfterDateError);
                }
            }
        }

        /// <summary>
        /// Start time as typed text, paired with StartAfterDate.
        /// </summary>
        public string StartAfterTime
        {
            get
            {
                return startAfterTime;
            }
            set
            {
                if (value != startAfterTime)
                {
                    startAfterTime = value;
                    this.RaisePropertyChanged(() => this.StartAfterTime);
                }
            }
        }

        /// <summary>
        /// The indexer reads this for "StartAfterTime", HasError includes it, and CleanErrors
        /// resets it to empty.
        /// </summary>
        public string StartAfterTimeError
        {
            get
            {
                return startAfterTimeError;
            }
            set
            {
                if (value != startAfterTimeError)
                {
                    startAfterTimeError = value;
                    this.RaisePropertyChanged(() => this.StartAfterTimeError);
                }
            }
        }

        /// <summary>
        /// Nullable UTC start of the job window, where null means not yet resolved. No ordering
        /// against UtcEndDate is enforced here.
        /// </summary>
        public DateTime? UtcStartDate
        {
            get
            {
                return utcStartDate;
            }
            set
            {
                if (value != utcStartDate)
                {
                    utcStartDate = value;
                    this.RaisePropertyChanged(() => this.UtcStartDate);
                }
            }
        }

        public bool SuppressARSAfterSwitchover
        {
            get
            {
                return suppressARSAfterSwitchover;
            }
            set
            {
                if (value != suppressARSAfterSwitchover)
                {
                    suppressARSAfterSwitchover = value;
                    this.RaisePropertyChanged(() => this.SuppressARSAfterSwitchover);
                }
            }
        }

        /// <summary>
        /// Plain integer with no range check in this class. Any limits have to be enforced by the
        /// caller.
        /// </summary>
        public int SwitchoverTimer
        {
            get
            {
                return switchoverTimer;
            }
            set
            {
                if (value != switchoverTimer)
                {
                    switchoverTimer = value;
                    this.RaisePropertyChanged(() => this.SwitchoverTimer);
                }
            }
        }

        /// <summary>
        /// Choices for SelectedTimeZoneInfo. A new notification is raised only when a different
        /// collection instance is assigned.
        /// </summary>
        public ReadOnlyCollection<TimeZoneInfo> TimeZoneInfos
        {
            get
            {
                return timeZoneInfos;
            }
            set
            {
                if (value != timeZoneInfos)
                {
                    timeZoneInfos = value;
                    this.RaisePropertyChanged(() => this.TimeZoneInfos);
                }
            }
        }

        /// <summary>
        /// Selected job kind. ScheduleJobContextHandler uses it to choose the warning: Write plus
        /// unprovisioned devices, or FactoryReset.
        /// </summary>
        public ScheduledJobType Type
        {
            get
            {
                return type;
            }
            set
            {
                if (value != type)
                {
                    type = value;
                    this.RaisePropertyChanged(() => this.Type);
                }
            }
        }

        /// <summary>
        /// Sub-option of the read job type. It is stored independently of Type.
        /// </summary>
        public bool TypeReadGenerateConfigurationOrTemplate
        {
            get
            {
                return typeReadGenerateConfigurationOrTemplate;
            }
            set
            {
                if (value != typeReadGenerateConfigurationOrTemplate)
                {
                    typeReadGenerateConfigurationOrTemplate = value;
                    this.RaisePropertyChanged(() => this.TypeReadGenerateConfigurationOrTemplate);
                }
            }
        }

        /// <summary>
        /// Further sub-option for a read that also applies its result to the radio. Its editable
        /// state is in IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable.
        /// </summary>
        public bool TypeReadGenerateConfigurationOrTemplateApplyToRadio
        {
            get
            {
                return typeReadGenerateConfigurationOrTemplateApplyToRadio;
            }
            set
            {
                if (value != typeReadGenerateConfigurationOrTemplateApplyToRadio)
                {
                    typeReadGenerateConfigurationOrTemplateApplyToRadio = value;
                    this.RaisePropertyChanged(() => this.TypeReadGenerateConfigurationOrTemplateApplyToRadio);
                }
            }
        }

        
        /// <summary>
        /// Variant of the write job that skips switchover. It is stored independently of Type.
        /// </summary>
        public bool TypeWriteNoSwitchover
        {
            get
            {
                return typeWriteNoSwitchover;
            }
            set
            {
                if (value != typeWriteNoSwitchover)
                {
                    typeWriteNoSwitchover = value;
                    this.RaisePropertyChanged(() => this.TypeWriteNoSwitchover);
                }
            }
        }

        /// <summary>
        /// Paired with IsWriteProtectedEnable, which holds whether the option can be changed.
        /// Nothing here couples them.
        /// </summary>
        public bool IsWriteProtected
        {
            get
            {
                return isWriteProtected;
            }
            set
            {
                if (value != isWriteProtected)
                {
                    isWriteProtected = value;
                    this.RaisePropertyChanged(() => this.IsWriteProtected);
                }
            }
        }

        public bool IsWriteProtectedEnable
        {
            get
            {
                return isWriteProtectedEnable;
            }
            set
            {
                if (value != isWriteProtectedEnable)
                {
                    isWriteProtectedEnable = value;
                    this.RaisePropertyChanged(() => this.IsWriteProtectedEnable);
                }
            }
        }

        /// <summary>
        /// Set by callers when the selected radios include unprovisioned ones. Together with a
        /// Write type, it makes the handler show the unprovisioned-devices warning.
        /// </summary>
        public bool IsContainingUnprovisionedDevices
        {
            get
            {
                return _isContainingUnprovisionedDevices;
            }
            set
            {
                if (value != _isContainingUnprovisionedDevices)
                {
                    _isContainingUnprovisionedDevices = value;
                    this.RaisePropertyChanged(() => this.IsContainingUnprovisionedDevices);
                }
            }
        }

        /// <summary>
        /// The auto-properties from here to ResetPasswordFileContent raise no change notification.
        /// They simply carry values for whoever builds or runs the job.
        /// </summary>
        public bool HasRRPDevice { get; set; }

        public bool IsRRPReadEnable { get; set; }

        /// <summary>
        /// Nullable, so it can hold true, false or unset.
        /// </summary>
        public bool? ReadEnableTemp { get; set; }

        public bool IsRRPAppLicensePurchased { get; set; }

        /// <summary>
        /// Raw file bytes carried with the job. This class never reads or checks them.
        /// </summary>
        public byte[] UEFileContent { get; set; }

        /// <summary>
        /// Callback supplied from outside for each Radio. This class stores it but never invokes
        /// it.
        /// </summary>
        public Action<Radio> ScheduleJobPreChecking { get; set; }

        public byte[] ResetPasswordFileContent { get; set; }

        /// <summary>
        /// Exposes the map's keys directly rather than a copy, so the drop-down labels are always
        /// exactly the keys UIUserDefersAllowed can accept.
        /// </summary>
        public IEnumerable<string> UIUserDefersAllowedOptions => this.UserDefersAllowedOptionsMap.Keys;

        /// <summary>
        /// If radio have firmware image will be upgraded.
        /// </summary>
        /// <param name="radio">RadioBase object whose change indicator is checked.</param>
        /// <returns>true if the firmware of the device is upgraded</returns>
        private static bool HasFirmwareChangeIndicator(RadioBase radio)
        {
            // Casts the stored indicator to the ChangeIndicator flags enum and tests only the
            // FirmwareChanged bit. Other bits set alongside it do not affect the result.
            ChangeIndicator ci = (ChangeIndicator)radio.ChangeIndicator;
            return ci.HasFlag(ChangeIndicator.FirmwareChanged);
        }

        /// <summary>
        /// Default number of times the user can postpone the update
        /// </summary>
        public int DefaultUserDefersAllowed
        {
            get
            {
                // Gives 5 only when every radio has the firmware-change flag, and 1 otherwise. For
                // example, three radios all flagged give 5, and two flagged plus one unflagged
                // give 1. All returns true for an empty collection, so no radios gives 5. A null
                // Radios throws ArgumentNullException.
                return this.Radios.All(HasFirmwareChangeIndicator) ? 5 : 1;
            }
        }

        /// <summary>
        /// Default number the user can postpone the update
        /// </summary>
        public string DefaultUIUserDefersAllowed
        {
            get
            {
                // Finds the label whose value equals the default: 5 gives "5 (default)" and 1
                // gives "1". The default can only be 5 or 1, both present in the map, so a match
                // is always found. The property therefore never falls back to the null key of a
                // default pair.
                return this.UserDefersAllowedOptionsMap
                    .FirstOrDefault(option => option.Value == this.DefaultUserDefersAllowed)
                    .Key;
            }
        }

        public string UIUserDefersAllowed
        {
            get => this._uiUserDefersAllowed;
            set
            {
                // Returns early for an unchanged label. This also means assigning null while the
                // label is still null does nothing, instead of failing the lookup.
                if (value == this._uiUserDefersAllowed)
                {
                    return;
                }
                // The lookup runs before the label is stored, so an unknown label throws and
                // leaves both fields unchanged. For example, "Infinite" sets UserDefersAllowed to
                // -1 and "7" sets it to 7. This runs even while EnableImmediateDeployment is true,
                // replacing the 0 that setter stored.
                UserDefersAllowed = UserDefersAllowedOptionsMap[value];
                this._uiUserDefersAllowed = value;
                RaisePropertyChanged(nameof(UIUserDefersAllowed));
            }
        }

        /// <summary>
        /// Validation message for the deferral choice. The indexer reports it under
        /// "UIUserDefersAllowed" rather than under its own name.
        /// </summary>
        public string UserDefersAllowedError
        {
            get
            {
                return _userDefersAllowedError;
            }

            set
            {
                if (value == _userDefersAllowedError)
                {
                    return;
                }
                _userDefersAllowedError = value;
                RaisePropertyChanged(nameof(UserDefersAllowedError));
            }
        }
        /// <summary>
        /// Number of times the user can postpone the update
        /// </summary>
        private int _userDefersAllowed;

        /// <summary>
        /// The numeric count sent with the job. It is -1 for "Infinite", 0 while immediate
        /// deployment is on, and 1 to 10 otherwise.
        /// </summary>
        public int UserDefersAllowed
        {
            get => this._userDefersAllowed;
            set
            {
                if (value == this._userDefersAllowed)
                {
                    return;
                }
                this._userDefersAllowed = value;
                RaisePropertyChanged(nameof(UserDefersAllowed));
            }
        }

        public bool EnableImmediateDeployment
        {
            get
            {
                return this._enableImmediateDeployment;
            }
            set
            {
                if (value == this._enableImmediateDeployment)
                {
                    return;
                }

                // Turning immediate deployment on forces zero deferrals. Turning it off restores
                // the count of the currently selected label, so "3" brings back 3.
                // UIUserDefersAllowed must hold a valid map label before this is switched off. A
                // null label throws ArgumentNullException.
                if (value)
                {
                    this.UserDefersAllowed = 0;
                }
                else
                {
                    UserDefersAllowed = UserDefersAllowedOptionsMap[UIUserDefersAllowed];
                }
                // The flag is stored only after UserDefersAllowed is updated. If the lookup above
                // throws, the flag keeps its old value.
                this._enableImmediateDeployment = value;
                RaisePropertyChanged(nameof(EnableImmediateDeployment));
            }
        }
        /// <summary>
        /// Per-property error lookup. For each of the six listed names, it returns the base Error
        /// when the base Validate rejects the matching error string. Every other name, and every
        /// name that passes, returns an empty string.
        /// </summary>
        public override string this[string propertyName]
        {
            get
            {
                switch (propertyName)
                {
                    case "EndBeforeDate":
                        if (!Validate(EndBeforeDateError))
                        {
                            return Error;
                        }
                        break;

                    case "EndBeforeTime":
                        if (!Validate(EndBeforeTimeError))
                        {
                            return Error;
                        }
                        break;

                    case "Name":
                        if (!Validate(NameError))
                        {
                            return Error;
                        }
                        break;
                    case "StartAfterDate":
                        if (!Validate(StartAfterDateError))
                        {
                            return Error;
                        }
                        break;
                    case "StartAfterTime":
                        if (!Validate(StartAfterTimeError))
                        {
                            return Error;
                        }
                        break;
                    // The bound property is UIUserDefersAllowed, but its message lives in
                    // UserDefersAllowedError. The key must stay the UI property's name for the
                    // binding to find it.
                    case "UIUserDefersAllowed":
                        if (!Validate(UserDefersAllowedError))
                        {
                            return Error;
                        }
                        break;
                    default:
                        return string.Empty;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Clears the base class's errors first, then blanks all six local error strings. That
        /// includes NameError, which HasError does not check.
        /// </summary>
        public override void CleanErrors()
        {
            base.CleanErrors();
            EndBeforeDateError = string.Empty;
            EndBeforeTimeError = string.Empty;
            NameError = string.Empty;
            StartAfterDateError = string.Empty;
            StartAfterTimeError = string.Empty;
            UserDefersAllowedError = string.Empty;
        }

        public bool HasError()
        {
            // Joins five error strings and tests the result once. Null parts join as empty text,
            // so nulls count as no error. If every string is empty except StartAfterTimeError =
            // "x", the joined text is "x" and the method returns true. NameError is not part of
            // this check.
            if (string.IsNullOrEmpty(this.EndBeforeDateError + this.EndBeforeTimeError + this.StartAfterDateError + this.StartAfterTimeError + this.UserDefersAllowedError))
            {
                return false;
            }
            return true;
        }
    }
}
