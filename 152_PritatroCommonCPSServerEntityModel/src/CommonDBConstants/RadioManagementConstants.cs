namespace Pritatro.CommonCPS.Server.CommonDBConstants
{
    public enum RadioStatus
    {
        StaticCodeplug
    }

    public enum TransportPreference
    {
        OTA,
        RRP,
        Wired,
        WiredOrOTA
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
        Cancelled
    }

    public enum OverwriteOption
    {
        Overwrite_Always,
        Overwrite_FlashCode_NOChange,
        Overwrite_Never
    }

    public enum CruncherStatus
    {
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
    }

    public enum AppLicenseType
    {
        None,
        Software
    }

    /// <summary>
    /// How a client works with the server: programming radios, or radio administration (RAS).
    /// </summary>
    public enum WorkMode
    {
        PROGRAMMING,
        RAS,
        CP_WORK_MODE_UPGRADE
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
        FirmwareChanged = FirmwareUpdated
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
        CONFIGURATION
    }

    /// <summary>
    /// The comparison of a data mining query condition.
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
        NOTLE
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
        Telephone
    }

    public enum ValidateFieldType
    {
        groupName
    }

    public enum JobContainerStatus
    {
        Complete,
        Error
    }
}
