namespace Pritatro.CommonCPS.Server.CommonDBConstants
{
    /// <summary>
    /// The kind of client that opens a session on the Radio Management server.
    /// </summary>
    public enum ClientType
    {
        PritatroRadioMgrCps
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

    /// <summary>
    /// The product line (PAC) a client or a job serves.
    /// </summary>
    public enum PacIdentifier
    {
        PAC,
        ASTRO,
        TELTERA,
        DENALI
    }

    /// <summary>
    /// Where a job is on its way to the radio.
    /// </summary>
    public enum JobStatus
    {
        Pending,
        Scheduled,
        InProgress,
        Completed,
        Failed,
        Cancelled
    }

    public enum CruncherStatus
    {
        None,
        CruncherReprogramOEM
    }

    public enum JobContainerStatus
    {
        Pending,
        Processing,
        Complete,
        Error,
        Cancelled
    }

    public enum IPProgramSystemType
    {
        None
    }

    public enum PCRPasswordPolicy
    {
        Disabled,
        Standard,
        Strong
    }

    /// <summary>
    /// How full the server's database is, from normal to full (no more data taken).
    /// </summary>
    public enum DatabaseSpaceLevel
    {
        NORMAL,
        WARNING,
        CRITICAL,
        FORBID
    }
}
