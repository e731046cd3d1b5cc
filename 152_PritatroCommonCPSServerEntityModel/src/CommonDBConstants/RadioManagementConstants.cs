namespace Pritatro.CommonCPS.Server.CommonDBConstants
{
    public enum RadioStatus
    {
        StaticCodeplug,
        ASTRO2_APX,
        InitialCloned,
        Marked_For_Deletion,
        None,
        NotAuthorized,
        Unknown,
        Discovered,
        Inactive,
        InvalidRadio,
        StatusPending,
        Uninitialized,
        // Command (073)
        NewDevice,
        NotInCluster,
        NotOnFile,
        ReadOnly,
        // The older PCR licence screen (092)
        Normal,
        UnKnown = Unknown,
    }

    public enum TransportPreference
    {
        OTA,
        RRP,
        Wired,
        WiredOrOTA,
        IPDirect,
        IPIndirect,
        Auto,
        NTCIP,
        Network,
        OTAP,
        OTAP_WAN,
        OTAP_WLAN,
        OTAPtoMobileApp,
        Any,
        Cable = Wired,
        // Command (073)
        ASTROAmbe,
        ASTROWired = Wired,
        Automatic = Auto,
        NONE,
    }

    /// <summary>
    /// The errors a job reports that decide its status, as values of
    /// <see cref="Pritatro.Common.CustomException.CommonErrorCode"/>.
    /// </summary>
    public enum JobError
    {
        GeneralError = Pritatro.Common.CustomException.CommonErrorCode.GenericError,
        CryptoInvalidPassword = Pritatro.Common.CustomException.CommonErrorCode.CryptoInvalidPassword
    }

    /// <summary>
    /// The product family codes a radio record carries for the radio's transport: the
    /// multi-channel (AMP) radios have 4096, as the licence service reads them.
    /// </summary>
    public enum ProductFamilyTransportType
    {
        MultiChannel = 4096
    }

    /// <summary>
    /// Where a job is on its way to the radio.
    /// </summary>
    public enum JobStatus
    {
        Pending,
        Queued,
        Scheduled,
        InProgress,
        Processing,
        Completed,
        Failed,
        Cancelled,
        AbortedAllFailed,
        AbortedAllSuccess,
        JobFailed,
        None,
        PreparingPackageToTag,
        QueueInServer,
        Scheduling,
        SchedulingCompleted,
        Success,
        TaggingRadio,
        WaitForConfirmation,
        WaitToDownload,
        Error,
        CompletedWithError,
        Finished,
        Pause,
        Warning,
        Fail = Failed,
        Failure = Failed,
        JOB_STATUS_FAIL = Failed,
        JOB_STATUS_FAILURE = Failed,
        Cancel = Cancelled,
        Successful = Success,
        SUCCESS = Success,
        Succeeded = Success,
        // Command (073)
        Canceling,
        Holding,
        Idle,
        Incomplete,
        PasswordFailed,
        Reject,
        Complete = Completed,
    }

    public enum OverwriteOption
    {
        Overwrite_Always,
        Overwrite_FlashCode_NOChange,
        Overwrite_Never,
        NeverOverwrite,
        OverwriteCodeplug,
        Cancel,
        ALWAYS_OVERRIDE = Overwrite_Always,
        Always = Overwrite_Always,
    }

    public enum CruncherStatus
    {
        CruncherReprogramOEM
    }

    public enum ClearDataStatus
    {
        notStarted,
        clearingDB,
        clearingFile,
        finished
    }

    public enum ClearDataType
    {
    }

    public enum AstroSystemSubType
    {
        ASTRO25_Type2,
        Conventional,
        ConventionalOperation,
        DVRS,
        Dispatch_Console,
        PCII,
        Subscriber,
        Direct,
        // The trunked system kinds 142's access validator tells apart
        Astro,
        Astro25,
        AnalogTrunking,
        // The conventional system kinds whose radio id the server values fixup writes
        Control,
        Data,
        Mdc,
    }

    public enum AppLicenseType
    {
        None,
        Software,
        RDLocalization
    }

    /// <summary>
    /// How a client works with the server: programming radios, or radio administration (RAS).
    /// </summary>
    public enum WorkMode
    {
        PROGRAMMING,
        RAS,
        CP_WORK_MODE_UPGRADE,
        ONLINE,
        Online = ONLINE,
        STANDALONE,
        ConfigurationMode,
        Digital,
        IPSite,
        IpOnly,
        DBMode,
        FileMode,
        Offline,
        OperationalModel,
        Template,
        // The radio view's modes: the owner's (the tools other than the CPS) and the CPS's shared one.
        OwnerMode,
        ShareMode,
        // The radio view's cache in the CPS (the other tools page it in PROGRAMMING mode).
        CPS,
        TestMode,
        ReadMode,
        WriteMode,
    }

    public enum TargetReleaseType
    {
        AB,
        E
    }

    /// <summary>
    /// What changed on a radio since its last write, one bit each.
    /// </summary>
    [System.Flags]
    public enum ChangeIndicator
    {
        None = 0,
        ConfigurationChanged = 0x1,
        FirmwareUpdated = 0x2,
        LanguagePackUpdated = 0x4,
        FirmwareChanged = FirmwareUpdated,
        TemplateCloneableCheckEnable = 0x8
    }

    /// <summary>
    /// The preference order of a choice, first to fourth.
    /// </summary>
    public enum PreferLevel
    {
        First,
        Second,
        Third,
        Fourth
    }

    /// <summary>
    /// What a data mining query searches.
    /// </summary>
    public enum DataMiningQueryType
    {
        MDCRD,
        CONFIGURATION,
        Configuration = CONFIGURATION,
        RadioProfile = MDCRD,
        // Its own value: after the aliases above it would take CONFIGURATION's.
        ConfigurationSet = CONFIGURATION + 1,
    }

    /// <summary>
    /// Where a data-mining condition's field is kept: in a set's record, a reference, a view
    /// column of the configuration, radio, data profile or system tables, and so on.
    /// </summary>
    public enum FieldLocation
    {
        Record,
        Ref,
        RefFieldPrependingEntry,
        New,
        Binary,
        AVField,
        MVOField,
        ConfigurationViewColumn,
        RadioViewColumn,
        DataProfileViewColumn,
        SystemViewColumn
    }

    /// <summary>
    /// The comparison of a data mining query condition. The query editor's commands name the same
    /// comparisons under three spellings; the later names stand for the first ones.
    /// </summary>
    public enum Operator
    {
        EQ,
        NOT,
        GT,
        GE,
        LT,
        BE,
        IS,
        NOTLE,
        LE,
        LIKE,
        NOT_LIKE,
        StartsWith,
        None,
        EQUAL = EQ,
        Equal = EQ,
        NOT_EQUAL = NOT,
        GREATER = GT,
        GreaterThan = GT,
        GREATER_OR_EQUAL = GE,
        GreaterThanOrEqual = GE,
        LESS = LT,
        LessThan = LT,
        LESS_OR_EQUAL = LE,
        LessThanOrEqual = LE,
        Contains = LIKE
    }

    /// <summary>
    /// The device of a site access control (SAC) record: its role at the site (primary, backup,
    /// secondary, tertiary) or the kind of device.
    /// </summary>
    public enum SACDeviceType
    {
        None,
        PRIMARY,
        BACKUP,
        SECONDARY,
        TERTIARY,
        Radio,
        PRITATRODEVICE,
        PRITATROSUBCLIENTDEVICE,
        RFTrunking,
        RFConventional,
        Analog,
        Digital,
        Telephone,
        Portable,
        Mobile,
        RepeaterICC,
        RepeaterICM,
        ControlStation
    }

    public enum ValidateFieldType
    {
        groupName,
        All,
        AppFeatureSummary,
        AstroTelePortSet,
        Codeplug,
        Configuration,
        Device,
        IPProgramSystem,
        Job,
        LastJobFields,
        NoValidate,
        None,
        Pseudo,
        Real,
        Template,
        ValidateAllFields,
        WorkingCodeplugFields,
        NotModified,
        Radio,
        ENTITY_TYPE,
        SACRecordSummary,
        TIATemplateId,
        Tgsa,
        Timestamp
    }

    public enum JobContainerStatus
    {
        Complete,
        Error,
        Cancelled,
        Failed,
        Incompleted,
        OnGoing,
        Queued,
        Completed = Complete,
        // Command (073)
        Pending,
        PendingStopped,
        Processing,
        // Common (074): a container whose job has not started, and one being cancelled.
        Waiting,
        Cancelling,
    }

    /// <summary>
    /// The bits of a codeplug's change indicator that say which parameters a read found changed.
    /// </summary>
    [System.Flags]
    public enum CodeplugChangeIndication
    {
        SuperParamChanged = 0x10,
        SpecialParamChanged = 0x20
    }

    /// <summary>
    /// Product families as the radio's product family number holds them; Radius radios are of the
    /// non-P25 line.
    /// </summary>
    public enum EProductFamily
    {
        Radius = (int)EntityModel.ProductFamily.NonP25
    }

    /// <summary>
    /// The ASTRO option (feature) codes, whose names are their text's resource IDs; a code without
    /// a name is looked up by its number.
    /// </summary>
    public enum ASTRO_OptionIDs
    {
    }

    /// <summary>
    /// Whether a radio's licensed feature is shown.
    /// </summary>
    public enum FeatureInstanceStatus
    {
        VISIBLE,
        INVISIBLE
    }

    /// <summary>
    /// The ways a job can reach a radio, as flags: a radio may take several.
    /// </summary>
    [System.Flags]
    public enum ConnectionMethod
    {
        NONE = 0,
        CABLE = 0x1,
        OTAP = 0x2,
        IP_PORT = 0x4
    }
}
