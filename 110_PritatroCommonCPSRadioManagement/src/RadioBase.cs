/*
 * Wraps a RadioSummary database entity as a bindable UI model for a radio. Most properties read
 * and write straight through to the wrapped entity. Their setters turn blank strings into empty
 * ones and raise a change notification only when the stored value really changes. A few values
 * live only in this object's fields: the UI job status, the language pack and voice file details,
 * and the four feature set collections. Several of those setters skip notification while the base
 * IsLoading flag is set. Derived indicators (UIChangeIndicator, UIModified) combine the change
 * indicator, PBA flag, product family and configuration version stamps, and the validation
 * overrides feed per-field error strings into the base error reporting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Abstract base for radio models. Derived types must call the protected constructor and pass
    /// the device identifier and the entity to wrap, because the parameterless constructor is
    /// private.
    /// </summary>
    public abstract class RadioBase : EntityWrapper<RadioSummary>
    {
        /// <summary>
        /// Starts as an empty string; DeviceIdentifier also reads as empty if this ever becomes
        /// null.
        /// </summary>
        private string _deviceIdentifier = string.Empty;
        private Group _curGroup;
        private ObservableCollection<LanguageDetailInfo> _languagePacks;
        private string _languagePacksInfo;
        private string _lpFilesTotalSize;
        private string _vaFiles;
        private string _vaFilesTotalSize;
        private ObservableCollection<VoiceDetailInfo> _voiceFileList;

        /// <summary>
        /// Kept only in this object, not in the entity, and its setter raises no notification.
        /// </summary>
        bool suppressIPConvert;
        /// <summary>
        /// UI-side job status kept outside the entity, so it is not written into RadioSummary with
        /// the other job fields.
        /// </summary>
        UIJobStatus? _uiJobStatus;

        private bool _mismatchFlags;

        /// <summary>
        /// Current IP program system.
        /// </summary>
        private IPProgramSystem _curIPProgramSystem;

        /// <summary>
        /// group name of raido. 
        /// </summary>
        private string _groupName;

        /// <summary>
        /// radio feature set base information
        /// For CPS, it is the same as UIRadioFeatureSet.
        /// For RSS, it is original feature information stored in RadioSummaryEntity.
        /// </summary>
        private ObservableCollection<FeatureOptionStatus> radioFeatureSet;
        /// <summary>
        /// Extended radio feature set base information.
        /// For CPS, it is the same as UIExtendedRadioFeatureSet.
        /// For RSS, it is original feature information stored in RadioSummaryEntity.
        /// </summary>
        private ObservableCollection<FeatureOptionStatus> extendedRadioFeatureSet;
        /// <summary>
        /// Radio feature set information used by RSS UI.
        /// Only in RSS, RadioFeatureSet and UIRadioFeatureSet are different, because of user operation.
        /// In CPS, they are the same, and should not be saved directly in client side.
        /// </summary>
        private ObservableCollection<FeatureOptionStatus> uiRadioFeatureSet;

        /// <summary>
        /// Extended radio feature set information used by RSS UI.
        /// Only in RSS, ExtendedRadioFeatureSet and UIExtendedRadioFeatureSet are different, because of user operation.
        /// In CPS, they are the same, and should not be saved directly in client side.
        /// </summary>
        private ObservableCollection<FeatureOptionStatus> uiExtendedRadioFeatureSet;

        /// <summary>
        /// Private, so no subclass can build a radio through it; it passes null to the base
        /// wrapper.
        /// </summary>
        private RadioBase() : base(null) { }
        
        protected RadioBase(string deviceIdentifier, RadioSummary radioSummaryEntity) : base(radioSummaryEntity)
        {
            // Only the identifier is kept here; the entity goes to the base class, which exposes
            // it as Entity.
            this._deviceIdentifier = deviceIdentifier;
        }
        public string EditingField { get; set; }

        protected RadioSummary RadioSummaryEntity
        {
            get
            {
                // Most entity-backed members dereference this without a null check. Only the
                // CurentGroup getter and CurentIPProgramSystemID test it for null first.
                return this.Entity;
            }
        }

        [CopyPasteIdentify(false)]
        public bool SuppressIPConvert
        {
            get { return suppressIPConvert; }
            set
            {
                // Stores the flag without raising PropertyChanged, so bindings are not told when
                // it changes.
                if (suppressIPConvert != value)
                {
                    suppressIPConvert = value;
                }
            }
        }

        [CopyPasteIdentify(false)]
        public ProductFamily? ProductFamily
        {
            get
            {
                // The entity holds the family as a nullable long. Null maps to null, and any other
                // number is cast to the enum without a range check, so an unknown number gives an
                // unnamed ProductFamily value.
                if (RadioSummaryEntity.ProductFamily == null)
                {
                    return null;
                }
                return (ProductFamily)RadioSummaryEntity.ProductFamily;
            }
            set
            {
                // Compares through the same cast, so assigning the family that is already stored
                // raises no notification.
                if (value != (ProductFamily?)RadioSummaryEntity.ProductFamily)
                {
                    // Stored back as the enum's underlying number; assigning null clears it.
                    RadioSummaryEntity.ProductFamily = (long?)value;
                    RaisePropertyChanged(() => ProductFamily);
                }
            }
        }

        /// <summary>
        /// raido uptream and downstream feature match information.
        /// true means mismatch.
        /// false means match.
        /// </summary>
        [CopyPasteIdentify(false)]
        public bool MismatchFlags
        {
            get
            {
                return _mismatchFlags;
            }
            set
            {
                // Notifies only on a real change, e.g. setting true twice in a row raises one
                // event.
                if (value != _mismatchFlags)
                {
                    _mismatchFlags = value;
                    RaisePropertyChanged(() => MismatchFlags);
                }
            }
        }

        /// <summary>
        /// raido mismatch feature information.
        /// </summary>
        [CopyPasteIdentify(false)]
        public List<RadioFeatureSet> MismatchOptionList { get; set; }

        /// <summary>
        /// base radio feature set from the database.
        /// </summary>
        [CopyPasteIdentify(false)]
        public ObservableCollection<FeatureOptionStatus> RadioFeatureSet
        {
            get
            {
                return this.radioFeatureSet;
            }
            set
            {
                // A non-null value is copied into a new collection. Later adds or removes on the
                // caller's collection do not reach this one, but the FeatureOptionStatus items
                // themselves are shared.
                if (value!=null)
                {
                    this.radioFeatureSet = new ObservableCollection<FeatureOptionStatus>(value);
                }
                else
                {
                    // Null is stored as given, leaving the feature set unset.
                    this.radioFeatureSet = value;
                }

                // Raised on every assignment, even when the new list has the same contents as the
                // old one.
                RaisePropertyChanged(() => RadioFeatureSet);
            }
        }
        
        [CopyPasteIdentify(false)]
        public ObservableCollection<FeatureOptionStatus> ExtendedRadioFeatureSet
        {
            get
            {
                return this.extendedRadioFeatureSet;
            }
            set
            {
                // Same copy rule as RadioFeatureSet: a new collection for non-null input, shared
                // items, null stored as is.
                if (value != null)
                {
                    this.extendedRadioFeatureSet = new ObservableCollection<FeatureOptionStatus>(value);
                }
                else
                {
                    this.extendedRadioFeatureSet = value;
                }

                RaisePropertyChanged(() => ExtendedRadioFeatureSet);
            }
        }

        [CopyPasteIdentify(false)]
        public ObservableCollection<FeatureOptionStatus> UIRadioFeatureSet
        {
            get
            {
                return this.uiRadioFeatureSet;
            }
            set
            {
                if (value != null)
                {
                    // Copied for the same reason as RadioFeatureSet, so the UI copy and the base
                    // copy never share one collection instance.
                    this.uiRadioFeatureSet = new ObservableCollection<FeatureOptionStatus>(value);
                }
                else
                {
                    this.uiRadioFeatureSet = value;
                }

                RaisePropertyChanged(() => UIRadioFeatureSet);
            }
        }

        [CopyPasteIdentify(false)]
        public ObservableCollection<FeatureOptionStatus> UIExtendedRadioFeatureSet
        {
            get
            {
                return this.uiExtendedRadioFeatureSet;
            }
            set
            {
                if (value != null)
                {
                    // Same copy-or-null rule as the other feature set setters; notification
                    // follows on every assignment.
                    this.uiExtendedRadioFeatureSet = new ObservableCollection<FeatureOptionStatus>(value);
                }
                else
                {
                    this.uiExtendedRadioFeatureSet = value;
                }
                RaisePropertyChanged(() => UIExtendedRadioFeatureSet);
            }
        }

        /// <summary>
        /// The configuration option list for downstream json
        /// </summary>
        [CopyPasteIdentify(false)]
        public List<int> ConfigurationOptionList { get; set; }

        /// <summary>
        /// The options collection for downstream json converting
        /// </summary>
        [CopyPasteIdentify(false)]
        public OptionsCollection RadioOptionCollection { get; set; }

        /// <summary>
        /// codeplug version
        /// </summary>
        [CopyPasteIdentify(false)]
        [EntitytMemberName("CodeplugVersion")]
        public string CodeplugVersion
        {
            get
            {
                return RadioSummaryEntity.CodeplugVersion;
            }
            set
            {
                // Only null is turned into an empty string here; whitespace-only text is stored as
                // given.
                if (value == null)
                {
                    value = string.Empty;
                }

                if (value != RadioSummaryEntity.CodeplugVersion)
                {
                    RadioSummaryEntity.CodeplugVersion = value;
                    RaisePropertyChanged(() => CodeplugVersion);
                }
            }
        }

        [CopyPasteIdentify(false)]
        public Guid DeviceUuid
        {
            get
            {
                // Reads the same entity Uuid that ID exposes.
                return ((IEntity)RadioSummaryEntity).Uuid;
            }
            set
            {
                // Shares its backing value with ID; this setter notifies, the ID setter does not.
                if (value != ((IEntity)RadioSummaryEntity).Uuid)
                {
                    ((IEntity)RadioSummaryEntity).Uuid = value;
                    RaisePropertyChanged(() => DeviceUuid);
                }
            }
        }

        [CopyPasteIdentify(false)]
        public string DeviceID
        {
            get
            {
                // Entity-backed and separate from DeviceIdentifier, which lives only in this
                // object.
                return RadioSummaryEntity.DeviceID;
            }
            set
            {
                if (value != RadioSummaryEntity.DeviceID)
                {
                    RadioSummaryEntity.DeviceID = value;
                    RaisePropertyChanged(() => DeviceID);
                }
            }
        }

        [CopyPasteIdentify(false)]
        public string DeviceIdentifier
        {
            get
            {
                // A null identifier reads as an empty string.
                return _deviceIdentifier ?? string.Empty;
            }
            set
            {
                // device indentifier should not be change if it is inited
                if (_deviceIdentifier != null && value != _deviceIdentifier)
                {
                    _deviceIdentifier = value;
                }
            }
        }

        [CopyPasteIdentify(false)]
        [EntitytMemberName("FirmwareVersion")]
        public string FirmwareVersion
        {
            get
            {
                return RadioSummaryEntity.FirmwareVersion;
            }
            set
            {
                // Null and empty both become empty. Unlike JobName, a whitespace-only value is
                // stored unchanged.
                if (string.IsNullOrEmpty(value))
                {
                    value = string.Empty;
                }

                if (value != RadioSummaryEntity.FirmwareVersion)
                {
                    RadioSummaryEntity.FirmwareVersion = value;
                    RaisePropertyChanged(() => FirmwareVersion);
                }
            }
        }

        [CopyPasteIdentify(false)]
        [EntitytMemberName("BBFBundleVersion")]
        public string BBFBundleVersion
        {
            get
            {
                return RadioSummaryEntity.BBFBundleVersion;
            }
            set
            {
                // Same null-or-empty rule as FirmwareVersion.
                if (string.IsNullOrEmpty(value))
                {
                    value = string.Empty;
                }

                if (value != RadioSummaryEntity.BBFBundleVersion)
                {
                    RadioSummaryEntity.BBFBundleVersion = value;
                    RaisePropertyChanged(() => BBFBundleVersion);
                }
            }
        }

        [CopyPasteIdentify(false)]
        public string JobName
        {
            get
            {
                return RadioSummaryEntity.LastJobName;
            }
            set
            {
                // Whitespace-only names are cleared too, e.g. "   " is stored as an empty string,
                // so a blank name never reaches the entity.
                if (string.IsNullOrWhiteSpace(value))
                {
                    value = string.Empty;
                }
                if (value != RadioSummaryEntity.LastJobName)
                {
                    RadioSummaryEntity.LastJobName = value;
                    RaisePropertyChanged(() => JobName);
                }
            }

        }

        [CopyPasteIdentify(false)]
        public UIJobStatus? UIJobStatus
        {
            get
            {
                return _uiJobStatus;
            }
            set
            {
                // The value is stored even while loading; only the notification is skipped when
                // IsLoading is true.
                if (_uiJobStatus != value)
                {
                    _uiJobStatus = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => UIJobStatus);
                    }
                }
            }
        }


        [CopyPasteIdentify(false)]
        [EntitytMemberName("JobType")]
        public JobType? JobType
        {
            get
            {
                return RadioSummaryEntity.JobType ?? null;
            }
            set
            {
                if (value != RadioSummaryEntity.JobType)
                {
                    RadioSummaryEntity.JobType = value;
                    RaisePropertyChanged(() => JobType);
                }
            }
        }

        [CopyPasteIdentify(false)]
        public JobStatus? JobStatus
        {
            get
            {
                return RadioSummaryEntity.JobStatus ?? null;
            }
            set
            {
                // Both branches write the value through, null included, and this setter raises no
                // notification.
                if (value.HasValue)
                {
                    RadioSummaryEntity.JobStatus = value;
                }
                else
                {
                    RadioSummaryEntity.JobStatus = null;
                }
            }
        }

        [CopyPasteIdentify(false)]
        public CruncherStatus? CruncherStatus
        {
            get
            {
                if (RadioSummaryEntity.CruncherStatus != null)
                {
                    return RadioSummaryEntity.CruncherStatus.Value;
                }
                return null;
            }
            set
            {
                // Clearing to null returns early without notifying; only a change to a non-null
                // value raises PropertyChanged.
                if (value == null)
                {
                    RadioSummaryEntity.CruncherStatus = null;
                    return;
                }
                else if (value != RadioSummaryEntity.CruncherStatus)
                {
                    RadioSummaryEntity.CruncherStatus = value.Value;
                    RaisePropertyChanged(() => CruncherStatus);
                }
            }
        }

        /// <summary>
        /// Language packs info
        /// </summary>
        [CopyPasteIdentify(false)]
        public ObservableCollection<LanguageDetailInfo> LanguagePacks
        {
            get
            {
                return _languagePacks;
            }
            set
            {
                // Stored by reference, not copied as the feature sets are; the notification is
                // skipped while loading.
                _languagePacks = value;
                if (!IsLoading)
                {
                    RaisePropertyChanged(() => LanguagePacks);              
                }
            }
        }

        [CopyPasteIdentify(false)]
        public string LpFilesTotalSize
        {
            get { return _lpFilesTotalSize; }
            set
            {
                // Kept as display text in this object only; notification is skipped while loading.
                _lpFilesTotalSize = value;
                if (!IsLoading)
                {
                    RaisePropertyChanged(() => LpFilesTotalSize);
                }
            }
        }

        /// <summary>
        /// Language packs info used for convert withoud none entity infomathion
        /// </summary>
        [CopyPasteIdentify(false)]
        public string LanguagePacksInfo
        {
            get
            {
                return _languagePacksInfo;
            }
            set
            {
                // Lives only in this object, like LanguagePacks. It is also the key the indexer
                // checks against LanguagePacksInfoError.
                _languagePacksInfo = value;
                if (!IsLoading)
                {
                    RaisePropertyChanged(() => LanguagePacksInfo);
                }
            }
        }

        [CopyPasteIdentify(false)]
        [EntitytMemberName("ModelNumber")]
        public string ModelNumber
        {
            get
            {
                return RadioSummaryEntity.ModelNumber;
            }
            set
            {
                // Same whitespace rule as JobName, so model numbers are either real text or empty.
                if (string.IsNullOrWhiteSpace(value))
                {
                    value = string.Empty;
                }
                if (value != RadioSummaryEntity.ModelNumber)
                {
                    RadioSummaryEntity.ModelNumber = value;
                    RaisePropertyChanged(() => ModelNumber);
                }
            }
        }
    
        /// <summary>
        /// The only property whose CopyPasteIdentify attribute names another member,
        /// IsRadioAliasEditable, instead of passing false.
        /// </summary>
        [CopyPasteIdentify("IsRadioAliasEditable")]
        [EntitytMemberName("RadioAlias")]
        public string RadioAlias
        {
            get
            {
                return RadioSummaryEntity.RadioAlias;
            }
            set
            {
                if (value != RadioSummaryEntity.RadioAlias)
                {
                    RadioSummaryEntity.RadioAlias = value;
                    RadioSummaryEntity.RadioAlias = Utility.FilterInvalidChar(value);
                    RaisePropertyChanged(() => RadioAlias);
                }
            }
        }

        [CopyPasteIdentify(false)]
        public int ChangeIndicator
        {
            get
            {
                // A missing indicator reads as 0, while UIChangeIndicator reads it as -1.
                if (RadioSummaryEntity.ChangeIndicator.HasValue)
                {
                    return RadioSummaryEntity.ChangeIndicator.Value;

                }
                return 0;

            }
            set
            {             
                // An int is compared with the entity's nullable int, so a null stored value
                // differs from every input and the first assignment writes even 0.
                if (value != RadioSummaryEntity.ChangeIndicator)
                {
                    RadioSummaryEntity.ChangeIndicator = value;
                    // Notifies UIChangeIndicator, the derived value that depends on this field,
                    // rather than ChangeIndicator itself.
                    RaisePropertyChanged(() => UIChangeIndicator);
                }
            }
        }

        [CopyPasteIdentify(false)]
        public bool? HasPBA
        {
            get
            {
                // Read-only pass-through of the entity's PBA flag; null means unknown.
                return RadioSummaryEntity.IsHasPba;
            }
        }

        [CopyPasteIdentify(false)]
        public virtual int UIChangeIndicator
        {
            get
            {
                // -1 is returned when the entity has no change indicator, or when the radio
                // neither has a PBA nor is an XPR6550e.
                int result = -1;
                if (RadioSummaryEntity.ChangeIndicator.HasValue)
                {
                    int uiChangeIndicator = RadioSummaryEntity.ChangeIndicator.Value;
                    // Only radios with a PBA or of the XPR6550e family report the stored
                    // indicator.
                    if (RadioSummaryEntity.IsHasPba == true
                        || (ProductFamily != null && ProductFamily.Value == Pritatro.CommonCPS.Server.EntityModel.ProductFamily.XPR6550e))
                    {
                        //Binary Flag Change Indicator
                        if (RadioSummaryEntity.OriginalConfigurationVersionStamp != RadioSummaryEntity.CurrentConfigurationVersionStamp)
                        {
                            // Bit 0 is forced on when the version stamps differ. For example,
                            // indicator 4 with differing stamps gives 4 | 1 = 5, and indicator 1
                            // stays 1.
                            uiChangeIndicator |= 0x1;
                        }
                    }
                    else
                    {
                        // Other radios get -1 even when the entity holds an indicator, e.g. a
                        // stored 6 still reads as -1.
                        uiChangeIndicator = result;
                    }
                    return uiChangeIndicator;
                }
                return result;

            }            
        }

        [CopyPasteIdentify(false)]
        public virtual bool UIModified
        {
            get
            {
                // Checks in order, and the first true test decides. A static codeplug status
                // counts as modified before the indicator or stamps are looked at.
                if(RadioStatus == Pritatro.CommonCPS.Server.CommonDBConstants.RadioStatus.StaticCodeplug)
                {
                    return true;
                }

                // Any non-zero indicator counts as modified, e.g. 2 does even though bit 0 is
                // clear; a missing indicator falls through to the stamp check.
                if (RadioSummaryEntity.ChangeIndicator.HasValue && RadioSummaryEntity.ChangeIndicator != 0)
                {
                    return true;
                }
                // Unlike UIChangeIndicator, this stamp check applies to every radio, whatever its
                // PBA flag or product family.
                if(RadioSummaryEntity.OriginalConfigurationVersionStamp != RadioSummaryEntity.CurrentConfigurationVersionStamp)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Status of Radio
        /// Used to save values in database
        /// </summary>
        [CopyPasteIdentify(false)]
        [EntitytMemberName("RadioStatus")]
        public RadioStatus RadioStatus
        {
            get
            {
                // A null stored status reads as the enum value whose number is 0.
                return (RadioStatus)RadioSummaryEntity.RadioStatus.GetValueOrDefault();
            }
            set
            {
                // Compared as an int against the nullable stored int, so a null stored status
                // differs from every value and the first assignment always writes.
                if ((int)value != RadioSummaryEntity.RadioStatus)
                {
                    RadioSummaryEntity.RadioStatus = (int)value;
                    RaisePropertyChanged(() => RadioStatus);
                }
            }
        }

        [CopyPasteIdentify(false)]
        [EntitytMemberName("SerialNumber")]
        public string SerialNumber
        {
            get
            {
                return RadioSummaryEntity.SerialNumber;
            }
            set
            {
                // Non-blank values are upper-cased with the current culture before comparison, so
                // setting "ab12" while "AB12" is stored raises no notification.
                if (string.IsNullOrWhiteSpace(value))
                {
                    value = string.Empty;
                }
                else
                {
                    value = value.ToUpper(System.Globalization.CultureInfo.CurrentCulture);
                }

                if (value != RadioSummaryEntity.SerialNumber)
                {
                    RadioSummaryEntity.SerialNumber = value;
                    RaisePropertyChanged(() => SerialNumber);
                }
            }
        }

        [CopyPasteIdentify(false)]
        [EntitytMemberName("TemplateName")]
        public string TemplateName
        {
            get
            {
                // A null template name reads as empty, while ConfigurationName can still return
                // null.
                if (RadioSummaryEntity.TemplateName == null)
                {
                    return string.Empty;
                }

                return RadioSummaryEntity.TemplateName;
            }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    value = string.Empty;
                }
                if (value != RadioSummaryEntity.TemplateName)
                {
                    RadioSummaryEntity.TemplateName = value;
                    RaisePropertyChanged(() => TemplateName);
                }
            }
        }

        [CopyPasteIdentify(false)]
        [EntitytMemberName("ConfigurationName")]
        public string ConfigurationName
        {
            get
            {
                return RadioSummaryEntity.ConfigurationName;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    value = string.Empty;
                }

                // Null and empty become empty first, so assigning null over an empty name raises
                // nothing.
                if (value != RadioSummaryEntity.ConfigurationName)
                {
                    RadioSummaryEntity.ConfigurationName = value;
                    RaisePropertyChanged(() => ConfigurationName);
                }
            }
        }

        [CopyPasteIdentify(false)]
        public Guid? WorkingCodeplugUUID
        {
            get
            {
                return RadioSummaryEntity.WorkingCodeplugUuid;
            }
            set
            {
                // Nullable Guids compare by value; setting null over a stored id clears it and
                // notifies.
                if (value != RadioSummaryEntity.WorkingCodeplugUuid)
                {
                    RadioSummaryEntity.WorkingCodeplugUuid = value;
                    RaisePropertyChanged(() => WorkingCodeplugUUID);
                }
            }
        }

        [CopyPasteIdentify(false)]
        public string GroupName
        {
            get
            {
                // Falls back to the localized Group_Field_None text when no name is set. The
                // setter also accepts null and raises no notification.
                return _groupName ?? Resources.Group_Field_None;
            }
            set
            {
                _groupName = value;
            }
        }

        [CopyPasteIdentify(false)]
        public Group CurentGroup
        {
            get
            {
                // Builds a new Group from the entity on every read. Edits made to a returned Group
                // are not written back, and _curGroup is replaced each time.
                if (RadioSummaryEntity != null)
                {
                    Group group = new Group();
                    group.IsLoading = true;
                    // A null entity group name shows as the localized "none" text, while the ID
                    // stays null.
                    group.Name = RadioSummaryEntity.GroupName ?? Resources.Group_Field_None;
                    group.ID = RadioSummaryEntity.GroupUuid;
                    group.IsLoading = false;
                    _curGroup = group;
                }

                // Without an entity this returns whatever an earlier read cached, or null if none
                // did.
                return _curGroup;
            }
            set
            {
                // The value must not be null. Only its name and ID are copied into the entity;
                // _curGroup is left alone and rebuilt on the next read.
                RadioSummaryEntity.GroupName = value.Name;
                RadioSummaryEntity.GroupUuid = value.ID;

                RaisePropertyChanged(() => CurentGroup);
            }
        }

        [CopyPasteIdentify(false)]
        public Guid? CurentGroupID
        {
            get
            {
                // Each use of CurentGroup here builds its own Group. The result is the entity's
                // GroupUuid, or null when there is no entity and nothing is cached.
                if (CurentGroup != null)
                {
                    return CurentGroup.ID;
                }

                return null;
            }
        }

        [CopyPasteIdentify(false)]
        [EntitytMemberName("Comments")]
        public override string Comments
        {
            get
            {
                // Whitespace-only comments read as empty and others are trimmed, e.g. " note "
                // reads as "note".
                if (string.IsNullOrWhiteSpace(RadioSummaryEntity.Comments))
                {
                    return string.Empty;
                }
                return RadioSummaryEntity.Comments.Trim();
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    value = string.Empty;
                }
                if (value != RadioSummaryEntity.Comments)
                {
                    // Stored trimmed, so leading and trailing spaces never reach the entity;
                    // notification is skipped while loading.
                    RadioSummaryEntity.Comments = value.Trim();
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => Comments);
                    }
                }
            }
        }

        [CopyPasteIdentify(false)]
        public bool? UpgradeAbility
        {
            get
            {
                return RadioSummaryEntity.UpgradeAbility;
            }
            set
            {
                // Written through only on change, with no notification.
                if (value != RadioSummaryEntity.UpgradeAbility)
                {
                    RadioSummaryEntity.UpgradeAbility = value;
                }
            }
        }

        [CopyPasteIdentify(false)]
        public Guid? JobUuid
        {
            get
            {
                return RadioSummaryEntity.LastJobUuid;
            }
            set
            {
                // Written without a change check or notification.
                RadioSummaryEntity.LastJobUuid = value;
            }
        }
        [CopyPasteIdentify(false)]
        public byte[] RadioTimestamp
        {
            get
            {
                // Row version bytes of the radio record; IsNewVersion compares them with another
                // model's.
                return ((IEntity)RadioSummaryEntity).Timestamp;
            }
            set
            {
                ((IEntity)RadioSummaryEntity).Timestamp = value;
            }
        }

        [CopyPasteIdentify(false)]
        public byte[] CodeplugTimestamp
        {
            get
            {
                // Pass-through of the working codeplug's timestamp bytes, with no change check or
                // notification.
                return RadioSummaryEntity.WorkingCodeplugTimestamp;
            }
            set
            {
                RadioSummaryEntity.WorkingCodeplugTimestamp = value;
            }
        }


        [CopyPasteIdentify(false)]
        public byte[] TemplateTimestamp
        {
            get
            {
                // Pass-through of the template's timestamp bytes, with no change check or
                // notification.
                return RadioSummaryEntity.TemplateTimestamp;
            }
            set
            {
                RadioSummaryEntity.TemplateTimestamp = value;
            }
        }

        [CopyPasteIdentify(false)]
        public byte[] JobTimestamp
        {
            get
            {
                // Job timestamp bytes; IsNewVersion compares them as well as the radio timestamp.
                return RadioSummaryEntity.LastJobTimestamp;
            }
            set
            {
                RadioSummaryEntity.LastJobTimestamp = value;
            }
        }

        /// <summary>
        /// Voice Announcement File's Name
        /// </summary>
        [CopyPasteIdentify(false)]
        public string VAFiles
        {
            get
            {
                return _vaFiles;
            }
            set
            {
                // Kept only in this object. It is the key the indexer checks against VAFilesError.
                _vaFiles = value;
                if (!IsLoading)
                {
                    RaisePropertyChanged(() => VAFiles);
                }
            }
        }

        [CopyPasteIdentify(false)]
        public string VaFilesTotalSize
        {
            get { return _vaFilesTotalSize; }
            set
            {
                // Display text held in this object; notification is skipped while loading.
                _vaFilesTotalSize = value;
                if (!IsLoading)
                {
                    RaisePropertyChanged(() => VaFilesTotalSize);
                }
            }
        }

        [CopyPasteIdentify(false)]
        public ObservableCollection<VoiceDetailInfo> VoiceFileList
        {
            get
            {
                return _voiceFileList;
            }
            set
            {
                // Stored by reference; notification is skipped while loading.
                _voiceFileList = value;
                if (!IsLoading)
                {
                    RaisePropertyChanged(() => VoiceFileList);
                }
            }
        }

        [CopyPasteIdentify(false)]
        public Guid? WorkingTemplateUuid
        {
            get
            {
                return RadioSummaryEntity.TemplateUuid;
            }
            set
            {
                // Written without a change check or notification, like WorkingConfigurationUuid.
                RadioSummaryEntity.TemplateUuid = value;
            }
        }

        [CopyPasteIdentify(false)]
        public Guid? WorkingConfigurationUuid
        {
            get
            {
                return RadioSummaryEntity.ConfigurationUuid;
            }
            set
            {
                RadioSummaryEntity.ConfigurationUuid = value;
            }

        }

        /// <summary>
        /// Only used when Radio & Codeplug & Configuration are all synced
        /// </summary>
        [CopyPasteIdentify(false)]
        public bool? IsOutOfSync
        {
            get
            {
                return RadioSummaryEntity.IsOutOfSync;
            }
            set
            {
                // Notifies only when the nullable flag really changes; null, true and false count
                // as three distinct values.
                if (value != RadioSummaryEntity.IsOutOfSync)
                {
                    RadioSummaryEntity.IsOutOfSync = value;
                    RaisePropertyChanged(() => IsOutOfSync);
                }
            }

        }

        /// <summary>
        /// If not sync, there is a error code.
        /// </summary>
        [CopyPasteIdentify(false)]
        public CommonErrorCode? SyncErrorCode
        {
            get
            {
                return RadioSummaryEntity.SyncErrorCode;
            }
            set
            {
                // Notifies only on a change; null means no error code is recorded.
                if (value != RadioSummaryEntity.SyncErrorCode)
                {
                    RadioSummaryEntity.SyncErrorCode = value;
                    RaisePropertyChanged(() => SyncErrorCode);
                }
            }
        }

        /// <summary>
        /// property for IPProgramSystemAlias.
        /// </summary>
        [CopyPasteIdentify(false)]
        public string IPProgramSystemAlias
        {
            // A null alias reads as an empty string.
            get { return RadioSummaryEntity.IPProgramSystemAlias ?? string.Empty; }
            set
            {
            }
        }

        /// <summary>
        /// Current IPProgramSystem.
        /// </summary>
        [CopyPasteIdentify(false)]
        public IPProgramSystem CurrentIPProgramSystem
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// The id of IPProgramSystem.
        /// </summary>
        [CopyPasteIdentify(false)]
        public Guid? CurentIPProgramSystemID
        {
            get
            {
                // Returns null when there is no entity, so callers need no separate entity check.
                if (RadioSummaryEntity != null)
                {
                    return RadioSummaryEntity.IPProgramSystemUuid;
                }

                return null;
            }
        }

        /// <summary>
        /// Indexer
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override string this[string propertyName]
        {
            get
            {
                // Only SerialNumber, LanguagePacksInfo and VAFiles are checked. Any other property
                // name, RadioAlias included, gets an empty error here.
                switch (propertyName)
                {
                    case "SerialNumber":
                        if (!Validate(this.SerialNumberError))
                        {
                            // Returns the shared Error text rather than the field's own error
                            // string.
                            return Error;
                        }
                        break;
                    case "LanguagePacksInfo":
                        if (!Validate(this.LanguagePacksInfoError))
                        {
                            return Error;
                        }
                        break;
                    case "VAFiles":
                        if (!Validate(this.VAFilesError))
                        {
                            return Error;
                        }
                        break;
                    default:
                        // Unknown names return at once with an empty string, the same result as a
                        // field that passed validation.
                        return string.Empty;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// CleanErrors.
        /// </summary>
        public override void CleanErrors()
        {
            // Base errors are cleared first, then the field errors this class checks in its
            // indexer.
            base.CleanErrors();
            SerialNumberError = string.Empty;
            LanguagePacksInfoError = string.Empty;
            VAFilesError = string.Empty;
        }

        /// <summary>
        /// Limit input character
        /// </summary>
        /// <returns></returns>
        public override bool IsValidRecord()
        {
            // Short-circuits: the field checks run only when the base record is valid, and of this
            // class's errors only the serial number and alias ones count here.
            return base.IsValidRecord() &&
                Validate(this.SerialNumberError) &&
                Validate(this.RadioAliasError);
        }

        /// <summary>
        /// InvalidFieldErrorInfo.
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> InvalidFieldErrorInfo()
        {
            // Adds to the dictionary the base returns. Dictionary.Add throws ArgumentException if
            // that dictionary already holds the same key.
            Dictionary<string, string> invalidFields = base.InvalidFieldErrorInfo();
            if (!Validate(SerialNumberError))
            {
                // Each entry takes the value of Error at the moment it is added, right after that
                // field's Validate call.
                invalidFields.Add("SerialNumber", Error);
            }
            if (!Validate(RadioAliasError))
            {
                invalidFields.Add("RadioAlias", Error);
            }
            return invalidFields;
        }

        /// <summary>
        /// Per-field error text, read by the indexer and validation methods; the first three are
        /// reset by CleanErrors.
        /// </summary>
        [CopyPasteIdentify(false)]
        public string SerialNumberError { get; set; }

        [CopyPasteIdentify(false)]
        public string LanguagePacksInfoError { get; set; }

        [CopyPasteIdentify(false)]
        public string VAFilesError { get; set; }

        [CopyPasteIdentify(false)]
        public string RadioAliasError { get; set; }

        /// <summary>
        /// If it is newer version.
        /// </summary>
        /// <param name="sourceUIMode"></param>
        /// <returns></returns>
        public override bool IsNewVersion(UIModelBase sourceUIMode)
        {
            // Casts the source to RadioBase, so any other UIModelBase type throws
            // InvalidCastException. StructuralComparer compares the byte arrays element by
            // element. The source counts as new when either its radio or its job timestamp is
            // greater than or equal to this radio's, so equal stamps also count as new.
            return 
                (StructuralComparisons.StructuralComparer.Compare(((RadioBase)sourceUIMode).RadioTimestamp, RadioTimestamp) >= 0 //Radio's timestamp bigger
                    || StructuralComparisons.StructuralComparer.Compare(((RadioBase)sourceUIMode).JobTimestamp, JobTimestamp) >= 0) //or Job's timestamp not smaller
                ;
        }

        [CopyPasteIdentify(false)]
        public override Guid? ID
        {
            get
            {
                return ((IEntity)RadioSummaryEntity).Uuid;
            }
            set
            {
                // Null is ignored and the current Uuid is kept. DeviceUuid reads and writes the
                // same value but also notifies.
                if (value.HasValue)
                {
                    ((IEntity)RadioSummaryEntity).Uuid = value.Value;
                }
            }
        }

        /// <summary>
        /// Plain flags with no notification. IsRadioAliasEditable is virtual, so a derived radio
        /// can compute it.
        /// </summary>
        [CopyPasteIdentify(false)]
        public bool IsGroupNameEditable { get; set; }

        [CopyPasteIdentify(false)]
        public bool IsSerialNumberEditable { get; set; }

        [CopyPasteIdentify(false)]
        public virtual bool IsRadioAliasEditable { get; set; }

        [CopyPasteIdentify(false)]
        public bool IsCommentEditable { get; set; }

        /// <summary>
        /// To String
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns the entity's serial number, which is null if it was never set.
            return SerialNumber;
        }
    }
}
