/*
 * Adapts three server summary records for the radio-management views: AstroSystem exposes one
 * radio-to-system summary, ASTROSystemInfo one system row with a radio count, and
 * ASTROSystemRadioInfo one radio row with a system count. Each class keeps its summary as the
 * Entity held by EntityWrapper and reads it through a private EntitySummary accessor, so property
 * gets and sets go straight to that object rather than to a copy. Most setters compare against the
 * stored value and raise PropertyChanged only on a change, which in turn runs UIModelBase
 * validation; a few store without notifying. System IDs are kept as integers and shown as
 * uppercase hex text, and the count-based rows build their serial or system name text from
 * resource format strings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Wraps an APXRadioSystemSummary; RadioID is the one field with its own error text, and that
    /// text feeds the IDataErrorInfo indexer, IsValidRecord and InvalidFieldErrorInfo.
    /// </summary>
    public class AstroSystem : EntityWrapper<APXRadioSystemSummary>
    {
        /// <summary>
        /// Starts from an empty summary so every property accessor has an object to read.
        /// </summary>
        public AstroSystem()
            : base(new APXRadioSystemSummary())
        { 
        }

        /// <summary>
        /// A null summary is replaced by a new empty one, so EntitySummary is not null after either
        /// constructor.
        /// </summary>
        public AstroSystem(APXRadioSystemSummary summary)
            : base(summary == null ? new APXRadioSystemSummary() : summary)
        { 
            
        }  

        /// <summary>
        /// Maps onto the summary's IEntity.Uuid; assigning null stores Guid.Empty rather than
        /// clearing it, and no change notification is raised.
        /// </summary>
        [CopyPasteIdentify(false)]
        public override Guid? ID
        {
            get { return ((IEntity)EntitySummary).Uuid; }
            set { ((IEntity)EntitySummary).Uuid = value == null ? Guid.Empty : value.Value; }
        }

        /// <summary>
        /// Written straight through without notification, so bound views are not told when it
        /// changes.
        /// </summary>
        [CopyPasteIdentify(false)]
        public Boolean ExpandedMDCIDRange
        {
            get { return EntitySummary.ExpandedMDCIDRange; }
            set { EntitySummary.ExpandedMDCIDRange = value; }
        }

        /// <summary>
        /// Passes the summary's IEntity timestamp through in both directions without notification.
        /// </summary>
        [CopyPasteIdentify(false)]
        public Byte[] RadioSystemTimestamp
        {
            get { return ((IEntity)EntitySummary).Timestamp; }
            set { ((IEntity)EntitySummary).Timestamp = value; }
        }

        /// <summary>
        /// Raises PropertyChanged on every assignment, even when the value is unchanged.
        /// </summary>
        [CopyPasteIdentify(false)]
        public string SerialNumber
        {
            get 
            {
                return EntitySummary.SerialNumber;
            }
            set
            {
                EntitySummary.SerialNumber = value;
                RaisePropertyChanged(() => SerialNumber);
            }
        }

        /// <summary>
        /// Stores into the summary's CodeplugVersion and notifies on every assignment.
        /// </summary>
        [CopyPasteIdentify(false)]
        public string CodpelugVerison
        {
            get
            {
                return EntitySummary.CodeplugVersion;
            }
            set
            {
                EntitySummary.CodeplugVersion = value;
                RaisePropertyChanged(() => CodpelugVerison);
            }
        }

        /// <summary>
        /// The summary keeps the status as a nullable int; the getter casts it back to the enum and
        /// the setter casts the enum to int? so comparison and storage happen on the integer value,
        /// notifying only when it differs.
        /// </summary>
        [CopyPasteIdentify(false)]
        public RadioStatus? RadioStatus 
        {
            get
            {
                return EntitySummary.RadioStatus != null ? (RadioStatus)EntitySummary.RadioStatus : null;
            }
            set 
            {
                int? val = (int?)value;
  
          
                if (EntitySummary.RadioStatus != val)
                {
                    EntitySummary.RadioStatus = val;
                    RaisePropertyChanged(() => RadioStatus);
                }
            }
        }

        /// <summary>
        /// Unlike RadioStatus, this summary member is read and written as the JobStatus enum
        /// itself, and notification fires on every set.
        /// </summary>
        [CopyPasteIdentify(false)]
        public JobStatus? JobStatus
        {
            get
            {
                return EntitySummary.JobStatus;
            }
            set
            {
                EntitySummary.JobStatus = value;
                RaisePropertyChanged(() => JobStatus);
            }
        }

        /// <summary>
        /// Notifies only when the name actually changes.
        /// </summary>
        [CopyPasteIdentify(false)]
        public string TemplateName 
        {
            get { return EntitySummary.TemplateName;}
            set
            {
                if (value != EntitySummary.TemplateName)
                {
                    EntitySummary.TemplateName = value;
                    RaisePropertyChanged(() => TemplateName);
                }
            }
        }

        /// <summary>
        /// Null, empty or whitespace-only input is stored as an empty string, so no whitespace-only
        /// name is stored through this setter.
        /// </summary>
        [CopyPasteIdentify(false)]
        public string ConfigurationName
        {
            get { return EntitySummary.ConfigurationName; }
            set 
            {
                if (value != EntitySummary.ConfigurationName)
                {
                    EntitySummary.ConfigurationName = string.IsNullOrWhiteSpace(value) ? string.Empty : value;
                    RaisePropertyChanged(() => ConfigurationName);
                }
            }
        }

        /// <summary>
        /// The input passes through Utility.FilterInvalidChar before it is stored, so the getter
        /// can return different text than was assigned; notification fires on every set.
        /// </summary>
        [CopyPasteIdentify(false)]
        public string RadioAlias
        {
            get { return EntitySummary.RadioAlias;}
            set 
            {
                EntitySummary.RadioAlias = Utility.FilterInvalidChar(value); 
                RaisePropertyChanged(() => RadioAlias);
            }
        }


        /// <summary>
        /// Stored as the enum itself in this summary, with notification only on change.
        /// </summary>
        [CopyPasteIdentify(false)]
        public AstroSystemType? SystemType
        {
            get
            {
                return EntitySummary.SystemType;
            }
            set
            {
                if (value != EntitySummary.SystemType)
                {
                    EntitySummary.SystemType = value;
                    RaisePropertyChanged(()=>SystemType);
                }
            }
        }
        /// <summary>
        /// Backed by the summary's SystemSubType member and notified only on change.
        /// </summary>
        [CopyPasteIdentify(false)]
        public AstroSystemSubType? SubSystemType
        {
            get
            {
                return EntitySummary.SystemSubType;
            }
            set
            {
                if (value != EntitySummary.SystemSubType)
                {
                    EntitySummary.SystemSubType = value;
                    RaisePropertyChanged(() => SubSystemType);
                }
            }
        }

        [CopyPasteIdentify(false)]
        public string SystemName
        {
            get { return EntitySummary.SystemName;}
            set 
            {
                if (value != EntitySummary.SystemName)
                {
                    EntitySummary.SystemName = value;
                    RaisePropertyChanged(() => SystemName);
                }
            }
        }

        /// <summary>
        /// The summary holds the system ID as an int; the getter renders it as uppercase hex and
        /// the setter parses base-16 text, so "1A3" stores 419 and reads back as "1A3". A negative
        /// value round-trips through its 32-bit form: -1 reads as "FFFFFFFF" and that text parses
        /// back to -1. Non-hex text makes Convert.ToInt32 throw before anything is stored, and a
        /// null string parses to 0.
        /// </summary>
        [CopyPasteIdentify(false)]
        public string SystemId
        {
            get 
            {
                return EntitySummary.SystemId == null ? null : EntitySummary.SystemId.Value.ToString("X", CultureInfo.CurrentCulture); 
            }
            set 
            {
                int valueInt = Convert.ToInt32(value, 16);
                // A stored null compares unequal to any parsed int, so the first assignment always
                // stores and notifies.
                if (valueInt != EntitySummary.SystemId)
                {
                    EntitySummary.SystemId = valueInt;
                    RaisePropertyChanged(() => SystemId);
                }
            }
        }

        /// <summary>
        /// Notifies only when the ID changes; its validation message is kept separately in
        /// RadioIDError.
        /// </summary>
        [CopyPasteIdentify("IsRadioIDEditable")]
        [EntitytMemberName("RadioId")]
        public int? RadioID
        {
            get { return EntitySummary.RadioId; }
            set
            {
                if (value != EntitySummary.RadioId)
                {
                    EntitySummary.RadioId = value;
                    RaisePropertyChanged(() => RadioID);
                }
            }
        }

        /// <summary>
        /// Maps to the summary's RadioUuid and, like ID, raises no notification.
        /// </summary>
        [CopyPasteIdentify(false)]
        public Guid? DeviceID
        {
            get
            {
                return EntitySummary.RadioUuid;
            }
            set
            {
                EntitySummary.RadioUuid = value;
            }
        }

        /// <summary>
        /// Joins SystemId, SystemType, SubSystemType and SystemName with dashes, and null parts
        /// become empty text, so a record with only SystemName "North" set reads "---North". It has
        /// no setter and is never announced through PropertyChanged.
        /// </summary>
        [CopyPasteIdentify(false)]
        public string CustomID
        {
            get
            {
                return this.SystemId +
                    "-" +
                    (this.SystemType.HasValue ? this.SystemType.ToString() : null) +
                    "-" +
                    (this.SubSystemType.HasValue ? this.SubSystemType.ToString() : null) +
                    "-" +
                    this.SystemName;
            }
        }

        /// <summary>
        /// Message checked by Validate for the RadioID column, where null or empty means valid; as
        /// a plain auto-property, setting it raises nothing by itself.
        /// </summary>
        [CopyPasteIdentify(false)]
        public string RadioIDError { get; set; }

        /// <summary>
        /// Plain flag with no change notification.
        /// </summary>
        [CopyPasteIdentify(false)]
        public Boolean IsRadioIDEditable { get; set; }

        /// <summary>
        /// Typed view of the inherited Entity; it returns the live object, so writes through the
        /// properties change that instance directly.
        /// </summary>
        private APXRadioSystemSummary EntitySummary
        {
            get { return this.Entity; }
        }

        /// <summary>
        /// Notifies only when the nullable flag changes, including a change to or from null.
        /// </summary>
        [CopyPasteIdentify(false)]
        [EntitytMemberName("AskRequired")]
        public Boolean? AskRequired
        {
            get
            {
                return EntitySummary.AskRequired;
            }
            set
            {
                if (value != EntitySummary.AskRequired)
                {
                    EntitySummary.AskRequired = value;
                    RaisePropertyChanged(() => AskRequired);
                }
            }
        }

        /// <summary>
        /// Reads and writes the summary's Comments as given, without the empty-string and trimming
        /// rules of the UIModelBase property of the same name.
        /// </summary>
        [CopyPasteIdentify(false)]
        [EntitytMemberName("Comments")]
        public string Comments
        {
            get
            {
                return EntitySummary.Comments;
            }
            set
            {
                if (value != EntitySummary.Comments)
                {
                    EntitySummary.Comments = value;
                    RaisePropertyChanged(() => Comments);
                }
            }
        }
        /// <summary>
        /// Only "RadioID" can report an error: Validate copies a non-empty RadioIDError into Error
        /// and the indexer returns it. Every other name, and a valid RadioID, gets an empty string.
        /// </summary>
        public override string this[string propertyName]
        {
            get
            {
                if (propertyName == "RadioID" && !Validate(RadioIDError))
                {
                    return Error;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Returns the wrapped summary itself, whereas ToEntity hands back a clone.
        /// </summary>
        public APXRadioSystemSummary GetRawObject() 
        {
            return EntitySummary;
        }

        /// <summary>
        /// Clears the RadioID message after the base reset; no PropertyChanged is raised, so views
        /// refresh only when something else notifies.
        /// </summary>
        public override void CleanErrors()
        {
            base.CleanErrors();
            RadioIDError = string.Empty;
        }

        /// <summary>
        /// Validate also sets Error as a side effect, and because of &amp;&amp; it runs only when
        /// the base check passes.
        /// </summary>
        public override bool IsValidRecord()
        {
            return base.IsValidRecord() && this.Validate(RadioIDError);
        }

        /// <summary>
        /// Adds a "RadioID" entry carrying Error when RadioIDError is set, relying on Validate
        /// having just written that message into Error; Dictionary.Add throws if the base result
        /// already holds a "RadioID" key.
        /// </summary>
        public override Dictionary<string, string> InvalidFieldErrorInfo()
        {
            var error = base.InvalidFieldErrorInfo();
            if (!Validate(RadioIDError))
            {
                error.Add("RadioID", Error);
            }

            return error;
        }
    }

    /// <summary>
    /// Wraps an APXSystemInfoSummary as one row per system; its identity is a Guid made locally
    /// rather than one stored in the summary.
    /// </summary>
    public class ASTROSystemInfo : EntityWrapper<APXSystemInfoSummary>
    {
        /// <summary>
        /// Each instance gets a new Guid, but the MemberwiseClone in Clone copies this field, so a
        /// clone shares the ID of its source.
        /// </summary>
        private Guid? _id = Guid.NewGuid();
        public ASTROSystemInfo()
            : base(new APXSystemInfoSummary())
        {
        }

        public ASTROSystemInfo(APXSystemInfoSummary summary)
            : base(summary == null ? new APXSystemInfoSummary() : summary)
        {
        }

        public override Guid? ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        public string SystemName
        {
            get { return EntitySummary.SystemName; }
            set
            {
                if (value != EntitySummary.SystemName)
                {
                    EntitySummary.SystemName = value;
                    this.RaisePropertyChanged(() => SystemName);
                }
            }
        }

        /// <summary>
        /// Same hex conversion as AstroSystem.SystemId: "FF" stores 255 and reads back as "FF", and
        /// non-hex text throws before anything is stored.
        /// </summary>
        public string SystemId
        {
            get
            {
                return EntitySummary.SystemId == null ? null : EntitySummary.SystemId.Value.ToString("X", CultureInfo.CurrentCulture);
            }
            set
            {
                int valueInt = Convert.ToInt32(value, 16);
                if (valueInt != EntitySummary.SystemId)
                {
                    EntitySummary.SystemId = valueInt;
                    RaisePropertyChanged(() => SystemId);
                }
            }
        }

        /// <summary>
        /// This summary keeps the type as a nullable int, so the getter casts back to the enum and
        /// the setter compares and stores the integer form.
        /// </summary>
        public AstroSystemType? SystemType
        {
            get
            {
                return EntitySummary.SystemType != null ? (AstroSystemType)EntitySummary.SystemType : null;
            }
            set
            {
                int? val = (int?)value;


                if (EntitySummary.SystemType != val)
                {
                    EntitySummary.SystemType = val;
                    RaisePropertyChanged(() => SystemType);
                }
            }
        }

        /// <summary>
        /// Also stored as a nullable int and converted both ways, notifying only when the integer
        /// value changes.
        /// </summary>
        public AstroSystemSubType? SubSystemType
        {
            get
            {
                return EntitySummary.SystemSubType != null ? (AstroSystemSubType)EntitySummary.SystemSubType : null;
            }
            set
            {
                int? val = (int?)value;
                if (EntitySummary.SystemSubType != val)
                {
                    EntitySummary.SystemSubType = val == null ? null : (int)val;
                    RaisePropertyChanged(() => SubSystemType);
                }
            }
        }

        /// <summary>
        /// Feeds SerialNumber, which is rebuilt from this count on each read but is not announced
        /// when the count changes.
        /// </summary>
        public int RadioCount
        {
            get { return EntitySummary.RadioCount; }
            set
            {
                if (value != EntitySummary.RadioCount)
                {
                    EntitySummary.RadioCount = value;
                    RaisePropertyChanged(() => RadioCount);
                }
            }
        }

        /// <summary>
        /// Same dash-joined form as AstroSystem.CustomID: with SystemId "FF" and everything else
        /// null it reads "FF---".
        /// </summary>
        public string CustomID
        {
            get
            {
                return this.SystemId +
                    "-" +
                    (this.SystemType.HasValue ? this.SystemType.ToString() : null) +
                    "-" +
                    (this.SubSystemType.HasValue ? this.SubSystemType.ToString() : null) +
                    "-" +
                    this.SystemName;
            }
        }

        /// <summary>
        /// Notifies only on change, null included.
        /// </summary>
        [CopyPasteIdentify(false)]
        [EntitytMemberName("AskRequired")]
        public Boolean? AskRequired
        {
            get
            {
                return EntitySummary.AskRequired;
            }
            set
            {
                if (value != EntitySummary.AskRequired)
                {
                    EntitySummary.AskRequired = value;
                    RaisePropertyChanged(() => AskRequired);
                }
            }
        }

        /// <summary>
        /// Read-only text built from a resource format string filled with RadioCount under the
        /// current culture.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return string.Format(CultureInfo.CurrentCulture, Resources.RMC_Views_ASTROSystem_PeudoSerialNumber, RadioCount);
            }
        }

        /// <summary>
        /// Fixed "..." text with no setter; RadioStatus, TemplateName, ConfigurationName,
        /// RadioAlias and RadioID here share this shape and store nothing.
        /// </summary>
        public string RadioStatus
        {
            get
            {
                return "...";
            }
        }

        public string TemplateName
        {
            get
            {
                return "...";
            }
        }

        public string ConfigurationName
        {
            get
            {
                return "...";
            }
        }

        public string RadioAlias
        {
            get
            {
                return "...";
            }
        }

        public string RadioID
        {
            get
            {
                return "...";
            }
        }
        

        /// <summary>
        /// Typed, live view of the inherited Entity.
        /// </summary>
        private APXSystemInfoSummary EntitySummary
        {
            get { return this.Entity; }
        }

        /// <summary>
        /// Gives out the wrapped summary itself, not a clone.
        /// </summary>
        public APXSystemInfoSummary GetRawObject()
        {
            return EntitySummary;
        }
    }

    /// <summary>
    /// Wraps an APXSystemRadioInfoSummary as one row per radio, carrying a count of systems instead
    /// of per-system data.
    /// </summary>
    public class ASTROSystemRadioInfo : EntityWrapper<APXSystemRadioInfoSummary>
    {
        public ASTROSystemRadioInfo()
            : base(new APXSystemRadioInfoSummary())
        {
        }

        public ASTROSystemRadioInfo(APXSystemRadioInfoSummary summary)
            : base(summary == null ? new APXSystemRadioInfoSummary() : summary)
        {
        }

        public string RadioAlias
        {
            get { return EntitySummary.RadioAlias; }
            set
            {
                if (value != EntitySummary.RadioAlias)
                {
                    EntitySummary.RadioAlias = value;
                    RaisePropertyChanged(() => RadioAlias);
                }
            }
        }

        public string SerialNumber
        {
            get { return EntitySummary.SerialNumber; }
            set
            {
                if (value != EntitySummary.SerialNumber)
                {
                    EntitySummary.SerialNumber = value;
                    RaisePropertyChanged(() => SerialNumber);
                }
            }
        }

        /// <summary>
        /// Maps to the summary's RadioUuid; assigning null is ignored and leaves the current value
        /// in place, and no notification is raised.
        /// </summary>
        public override Guid? ID
        {
            get
            {
                return EntitySummary.RadioUuid;
            }
            set
            {
                if (value != null)
                {
                    EntitySummary.RadioUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// Nullable int in the summary, exposed as the enum and compared on its integer value
        /// before notifying.
        /// </summary>
        public RadioStatus? RadioStatus
        {
            get
            {
                return EntitySummary.RadioStatus != null ? (RadioStatus)EntitySummary.RadioStatus : null;
            }
            set
            {
                int? val = (int?)value;
                if (EntitySummary.RadioStatus != val)
                {
                    EntitySummary.RadioStatus = val;
                    RaisePropertyChanged(() => RadioStatus);
                }
            }
        }

        /// <summary>
        /// Drives the SystemName text, but a change here raises only SystemCount.
        /// </summary>
        public int SystemCount
        {
            get { return EntitySummary.SystemCount; }
            set
            {
                if (value != EntitySummary.SystemCount)
                {
                    EntitySummary.SystemCount = value;
                    RaisePropertyChanged(() => SystemCount);
                }
            }
        }

        public string TemplateName
        {
            get { return EntitySummary.TemplateName; }
            set
            {
                if (value != EntitySummary.TemplateName)
                {
                    EntitySummary.TemplateName = value;
                    RaisePropertyChanged(() => TemplateName);
                }
            }
        }

        public string ConfigurationName
        {
            get { return EntitySummary.ConfigurationName; }
            set
            {
                if (value != EntitySummary.ConfigurationName)
                {
                    EntitySummary.ConfigurationName = value;
                    RaisePropertyChanged(() => ConfigurationName);
                }
            }
        }

        /// <summary>
        /// Read-only text from a resource format string filled with SystemCount under the current
        /// culture.
        /// </summary>
        public string SystemName
        {
            get
            {
                return string.Format(CultureInfo.CurrentCulture, Resources.RMC_Views_ASTROSystem_PeudoSystemName, SystemCount);
            }
        }

        /// <summary>
        /// Fixed "..." text with no setter, the same shape as SystemId, SystemType and
        /// SubSystemType below.
        /// </summary>
        public string RadioID
        {
            get 
            {
                return "...";
            }
        }

        public String SystemId
        {
            get
            {
                return "...";
            }
        }

        public String SystemType
        {
            get
            {
                return "...";
            }
        }

        public String SubSystemType
        {
            get
            {
                return "...";
            }
        }

        /// <summary>
        /// Typed, live view of the inherited Entity.
        /// </summary>
        private APXSystemRadioInfoSummary EntitySummary
        {
            get { return this.Entity; }
        }
       
    }
}
