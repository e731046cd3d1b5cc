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
    /// The product line (PAC) a client or a job serves.
    /// </summary>
    public enum PacIdentifier
    {
        PAC,
        ASTRO,
        TELTERA,
        DENALI
    }
}
