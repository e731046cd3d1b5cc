using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.CommonDBConstants;

// The payloads of the Radio Management server's contract (IRMServer) that nothing in the tree
// defines. They grow by the members their callers read as those callers come into the build.
namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    public partial class ASTROSyncData
    {
    }

    [Serializable]
    public class CpsFeatureItem
    {
    }

    [Serializable]
    public class MatrixRadioFeatureFilter : RadioFeatureFilter
    {
    }

    [Serializable]
    public partial class PackingParameter_CheckRadioOrJobStatus
    {
    }

    /// <summary>
    /// A node of a data-mining query: a group of child nodes joined by their And/Or, or a
    /// condition on one field (its set, DB name, type and location, the operator and the value).
    /// </summary>
    [Serializable]
    public partial class QueryNode
    {
        public AndOR AndOr { get; set; }

        public bool IsParentNode { get { return ChildNodeList != null; } }

        public List<QueryNode> ChildNodeList { get; set; }

        public string SetType { get; set; }

        public string TargetSetType { get; set; }

        public int Index { get; set; }

        public string UISetType { get; set; }

        public string FieldUIName { get; set; }

        public string FieldDBName { get; set; }

        public DBFieldType FieldDataType { get; set; }

        public CommonDBConstants.FieldLocation FieldLocation { get; set; }

        public CommonDBConstants.Operator Operator { get; set; }

        public string Value { get; set; }

        public string UIValue { get; set; }
    }

    [Serializable]
    [System.Runtime.Serialization.KnownType(typeof(APXRadioUpgradeRequest))]
    public partial class RadioUpgradeRequest
    {
    }

    [Serializable]
    public partial class SecurityFieldRequest
    {
        /// <summary>
        /// When the radio was last programmed, in UTC.
        /// </summary>
        public DateTime? LastProgrammedDate { get; set; }
    }

    [Serializable]
    public partial class SyncDataForASTROUpgradeForTemplateMode : ASTROSyncData
    {
    }

    [Serializable]
    public partial class BatchOperationJob
    {
    }

    [Serializable]
    public class ConvertRadioFromCModeToTModeResult
    {
    }

    [Serializable]
    public class ConvertTRadioInfo
    {
        public Guid? ArchiveFileUuid { get; set; }

        public string ArchiveFileHashCode { get; set; }

        public string TemplateName { get; set; }

        public string TemplateComment { get; set; }

        public string ConfigurationName { get; set; }

        public Guid? ConfigurationUuid { get; set; }

        /// <summary>
        /// The language packs the server holds for the conversion.
        /// </summary>
        public List<Package> LanguagePacksInDB { get; set; }
    }

    [Serializable]
    public class DatabaseSizeSummary
    {
        /// <summary>
        /// The space the database uses, the space its sets use, and how many sets it holds.
        /// </summary>
        public long DBSize { get; set; }

        public long SetSize { get; set; }

        public long NumberOfSets { get; set; }
    }

    [Serializable]
    public partial class EntitySummary
    {
    }

    [Serializable]
    public class FeatureRequestObject
    {
    }

    [Serializable]
    public class FeatureResponseObject
    {
    }

    /// <summary>
    /// What the radios a configuration is chosen for must be matched on: the kind of radio, its
    /// model number and flash code, and the set types every configuration must hold.
    /// </summary>
    [Serializable]
    public class FilterParameter_OfListCompatibleConfiguration
    {
        public PortableOrMobileEnum NeedPortableOrMobile { get; set; }

        public string ModelNumber { get; set; }

        public string FlashCode { get; set; }

        public List<string> MandatorySetsList { get; set; }
    }

    /// <summary>
    /// Whether the radios a configuration is chosen for are portables or mobiles (None: either).
    /// </summary>
    public enum PortableOrMobileEnum
    {
        None,
        PortableSub,
        MobileSub
    }

    [Serializable]
    public partial class ImportRadioFromCSVRequest
    {
    }

    [Serializable]
    [System.Runtime.Serialization.KnownType(typeof(ReadWriteJob))]
    public partial class Job : SummaryBase
    {
    }

    [Serializable]
    public class JobStatistic
    {
    }

    /// <summary>
    /// A language pack of a template, as the server lists it.
    /// </summary>
    [Serializable]
    public class LanguageDetailInfo
    {
        public int ID { get; set; }

        public string PackageName { get; set; }

        public string PackageVersion { get; set; }

        public string PackageID { get; set; }

        public string PackageSize { get; set; }
    }

    [Serializable]
    public class MigrationEstimatedData
    {
        /// <summary>
        /// The free disk space (MB) the migration needs without and with the radios' job history
        /// and PBA files, and the time it takes without them and with everything.
        /// </summary>
        public long FreeDiskRequiresWithoutHistroyPBA { get; set; }

        public long FreeDiskRequiresWithHistroyPBA { get; set; }

        public TimeSpan TotelSpentTimeJobHistoryWithoutPBA { get; set; }

        public TimeSpan TotelSpentTime { get; set; }
    }

    /// <summary>
    /// How far the client saw a legacy database's migration come.
    /// </summary>
    [Serializable]
    public class MigrationInfo
    {
        public string Version { get; set; }

        public int MigrationStatus { get; set; }
    }

    [Serializable]
    public class MigrationTemplateInfo
    {
        public Guid TemplateUuid { get; set; }

        public Guid ArchiveFileUuid { get; set; }

        public string TemplateName { get; set; }

        public bool IsTemplateExist { get; set; }

        /// <summary>
        /// The radios of the legacy database that use the template.
        /// </summary>
        public List<RadioBaseInfo> ReferencedRadioList { get; set; }
    }

    /// <summary>
    /// A radio of a legacy database as the migration lists it.
    /// </summary>
    [Serializable]
    public class RadioBaseInfo
    {
        public Guid RadioUuid { get; set; }

        public string DeviceID { get; set; }

        public string SerialNumber { get; set; }

        public bool HasPBA { get; set; }
    }

    /// <summary>
    /// A column a list is sorted by, and which way.
    /// </summary>
    [Serializable]
    public class OrderByOption
    {
        public string OrderByColumn { get; set; }

        public OrderOption Option { get; set; }
    }

    public enum OrderOption
    {
        Ascending,
        Descending
    }

    [Serializable]
    [System.Runtime.Serialization.KnownType(typeof(ASTROPasswordInfo))]
    [System.Runtime.Serialization.KnownType(typeof(PCRPasswordInfo))]
    public class PasswordInfo
    {
        /// <summary>
        /// The radio whose codeplug password changes.
        /// </summary>
        public Guid Id { get; set; }

        public string CodeplugPasswordForValidate { get; set; }

        public string CodeplugPasswordForWrite { get; set; }

        public bool PasswordPerDevice { get; set; }
    }

    /// <summary>
    /// A PCR radio's password change, with its policy and the wrong entries it allows.
    /// </summary>
    [Serializable]
    public class PCRPasswordInfo : PasswordInfo
    {
        public int MaxAttempts { get; set; }

        public PCRPasswordPolicy PasswordPolicy { get; set; }
    }

    /// <summary>
    /// A group of data mining queries.
    /// </summary>
    [Serializable]
    public class QueryGroup
    {
        public Guid Uuid { get; set; }

        public string Name { get; set; }
    }

    [Serializable]
    public partial class QuerySummary
    {
    }

    [Serializable]
    public class RadioConvertionResult
    {
        public RadioSummary RadioSummary { get; set; }

        /// <summary>
        /// The radio the client converted, handed back with the server's answer.
        /// </summary>
        public Radio ConvertedRadio { get; set; }

        public Guid? ReadWriteJobContainerUuid { get; set; }
    }

    [Serializable]
    [System.Runtime.Serialization.KnownType(typeof(APXRadioFeatureFilter))]
    [System.Runtime.Serialization.KnownType(typeof(MatrixRadioFeatureFilter))]
    public partial class RadioFeatureFilter
    {
    }

    [Serializable]
    public partial class RadioFeatureRequest
    {
    }

    [Serializable]
    public class RadioInfoForApplyConfiguration
    {
        public Guid RadioUuid { get; set; }
    }

    [Serializable]
    public partial class SaveAsArgs
    {
    }

    [Serializable]
    public class SaveAsResult
    {
        /// <summary>
        /// Whether the copy was saved; then the summaries of the records saved, else the error,
        /// its message and, when a configuration stood in the way, that configuration.
        /// </summary>
        public bool IsSuccess { get; set; }

        public IList<RecordSummary> Summaries { get; set; }

        public int? ErrorCode { get; set; }

        public string ErrorMsg { get; set; }

        public ConfigurationViewSummary ErrConfigurationViewSummary { get; set; }
    }

    [Serializable]
    public class SaveConfirmResult
    {
    }

    /// <summary>
    /// Whether a changed home set may be saved, and the radios that use it.
    /// </summary>
    [Serializable]
    public class SaveHomeSetConfirmResult
    {
        public bool CanToSave { get; set; }

        public List<RadioSummary> ImpactedRadios { get; set; }
    }

    /// <summary>
    /// A voice announcement package of a template, as the server lists it.
    /// </summary>
    [Serializable]
    public class VADetailInfo
    {
        public string ID { get; set; }

        public string PackageName { get; set; }

        public string PackageSize { get; set; }
    }
}

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel
{
    /// <summary>
    /// What a change of a radio's licensed features (CFS) left on the server.
    /// </summary>
    [Serializable]
    public partial class CFSUpdateResult
    {
        public RadioSummary RadioSummary { get; set; }
    }
}

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The arguments of a server job of a batch operation, in its job container.
    /// </summary>
    [Serializable]
    public abstract class BatchJobParameter
    {
        public Guid BatchJobContainerUuid { get; set; }

        public string JobDescription { get; set; }
    }

    [Serializable]
    public partial class ApplyMVOBatchJobParameter : BatchJobParameter
    {
    }

    [Serializable]
    public partial class ApplyTemplateBatchJobParameter : BatchJobParameter
    {
    }

    [Serializable]
    public partial class CancelJobBatchJobParameter : BatchJobParameter
    {
    }

    [Serializable]
    public class CfsUpgradeRadioBatchJobParameter : BatchJobParameter
    {
    }

    [Serializable]
    public partial class CompleteJobBatchJobParameter : BatchJobParameter
    {
    }

    [Serializable]
    public class ConvertRadioFromCModeToTModeOpJobParameter : BatchJobParameter
    {
    }

    [Serializable]
    public partial class CopyConfigurationBatchJobParameter : BatchJobParameter
    {
    }

    [Serializable]
    public partial class DeleteJobContainerBatchJobParameter : BatchJobParameter
    {
    }

    [Serializable]
    public partial class DeleteRadioBatchJobParameter : BatchJobParameter
    {
    }

    [Serializable]
    public partial class DeleteRecordBatchJobParameter : BatchJobParameter
    {
    }

    [Serializable]
    public partial class DiscardCPChangesBatchJobParameter : BatchJobParameter
    {
    }

    [Serializable]
    public partial class DiscardCPRFChangesBatchJobParameter : BatchJobParameter
    {
    }

    [Serializable]
    public class ImportCFGFromTemplateOpJobParameter : BatchJobParameter
    {
        public JobType JobType { get; set; }

        /// <summary>
        /// The configuration of the template's working codeplug, which the server imports.
        /// </summary>
        public Configuration Configuration { get; set; }

        public ValidateEntitySet ValidateEntitySets { get; set; }

        public string TemplateName { get; set; }
    }

    [Serializable]
    public partial class ImportConfigurationBatchJobParameter : BatchJobParameter
    {
    }

    [Serializable]
    public partial class ImportPackageBatchJobParameter : BatchJobParameter
    {
    }

    [Serializable]
    public partial class ImportRadioBatchJobParameter : BatchJobParameter
    {
    }

    [Serializable]
    public partial class MigrateTemplateDataToRadioParameter : BatchJobParameter
    {
    }

    [Serializable]
    public class MigrateTemplateParameter : BatchJobParameter
    {
        public MigrateTemplateParameter(Guid batchJobContainerUuid, Template template, Radio radio, List<RadioInfoForApplyTemplate> radioInfoList, string jobDescription)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            Template = template;
            Radio = radio;
            RadioInfoList = radioInfoList;
            JobDescription = jobDescription;
        }

        public Template Template { get; set; }

        public Radio Radio { get; set; }

        public List<RadioInfoForApplyTemplate> RadioInfoList { get; set; }
    }

    [Serializable]
    public class RadioConversionRelationshipParameter : BatchJobParameter
    {
        /// <summary>
        /// Whether Uuid names a radio, a template or a radio converted through its archive.
        /// </summary>
        public ProcessType UuidType { get; set; }

        public Guid Uuid { get; set; }

        public byte[] Timestamp { get; set; }
    }

    /// <summary>
    /// What a radio conversion starts from.
    /// </summary>
    public enum ProcessType
    {
        Radio,
        Template,
        ViaArchive,
        FromTemplate = Template
    }

    [Serializable]
    public class RadioConvertionOpJobParameter : BatchJobParameter
    {
        public Guid RadioUuid { get; set; }

        /// <summary>
        /// The radio the conversion made; null when the radio has no working template.
        /// </summary>
        public Radio Radio { get; set; }

        public JobType JobType { get; set; }

        public Guid? ReadWriteJobContainerUuid { get; set; }

        public ValidateEntitySet ValidateEntitySets { get; set; }
    }

    [Serializable]
    public partial class UpgradeRadioBatchJobParameter : BatchJobParameter
    {
    }
}

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.BatchOperationJobParameter
{
    [Serializable]
    public partial class DeleteQueryBatchJobParameter : BatchJobParameter
    {
    }

    [Serializable]
    public partial class MoveQuerysBatchJobParameter : BatchJobParameter
    {
    }
}

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.ParameterClasses
{
    [Serializable]
    public partial class DeleteConfigurationBatchJobParameter : BatchJobParameter
    {
    }
}

namespace Pritatro.CommonCPS.Server.CommonDBConstants
{
    public enum ConfigurationFieldType
    {
        Name,
        Comment
    }

    /// <summary>
    /// The fields of a stored set that its grid column edits change.
    /// </summary>
    public enum SetFieldType
    {
        SetName,
        Comments
    }

    public enum DatamingQuerySummaryFieldType
    {
        Name
    }

    public enum DeviceFieldType
    {
        SerialNumber,
        RadioId,
        RadioAlias,
        Comments,
        CAI,
        PassWord,
        SubscriberIP,
        SubscriberPort,
        SelfIP,
        ForeignIP,
        AccessoryIP,
        BT_Name,
        BT_DUNPeerIP,
        BT_DUNSubscriberIP,
        OTARID,
        Voice_VRID,
        FiveToneId,
        UserName,
        UserLoginUnitID,
        AskRequired,
        DeviceDataASTROPower,
        DeviceDataASTROTxTimeout,
        Comment,
        RSN,
        SerialNumberForMotoCPS,
    }

    public enum OtarFieldType
    {
        OtarName
    }

    public enum ProfileFieldType
    {
        SubscriberIP,
        PeerIP,
        AirInterfaceIP,
        AirInterfaceIPRoamList,
        BluetoothDUNPeerIP,
        BluetoothDUNPeerIPRoamList,
        BluetoothDUNSubscriberIP,
        BluetoothDUNSubscriberIPRoamList
    }

    public enum RadioSystemFieldType
    {
        RadioId,
        Comments
    }

    public enum TemplateFieldType
    {
        Name,
        Comments,
        DVRSHash
    }

    public enum PackageColumns
    {
        None,
        Name,
        FileUuid,
        Files_ID
    }

    public enum RelationType
    {
        Child
    }

    public enum MigrationStatus
    {
        MigrationStart,
        TemplateMigrationStarted,
        TemplateMigrationComplete,
        RadioAndCommonResourceMigrationComplete,
        RadioMigrationSkip,
        AllMigrationComplete,
        WaitingForConfirm,
        Resume
    }

    public enum FileType
    {
        File,
        Archive,
        ArchiveFile,
        PBA,
        PBAFile,
        Icon,
        HomeSet,
        Package,
        SoftwarePackage,
        Template,
        DeviceCodeplug,
        RadioFile,
        QDM
    }

    public enum CommandType
    {
        CPS,
        Save,
        Select,
        TemplateApply,
        AssignTemplate
    }

    public enum ImportOption
    {
        None,
        ImportCodeplugOnly,
        C_GenerateTemplateApplyToRadio,
        PORT_SETTINGS_TABLE_NAME
    }

    public enum CopySetOptions
    {
        HeadOnly,
        HeadAndBody,
        TopOnly,
        InPlaceEdit,
        LocalEdit,
        ServerEdit
    }
}
