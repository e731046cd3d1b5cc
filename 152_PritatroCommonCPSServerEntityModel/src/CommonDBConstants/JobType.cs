namespace Pritatro.CommonCPS.Server.CommonDBConstants
{
    /// <summary>
    /// What a job does to a radio.
    /// </summary>
    public enum JobType
    {
        Read,
        Write,
        Switchover,
        FactoryReset,
        WriteAndNoSwitchover,
        WriteAndSwitchover,
        Import,
        Export,
        ProgramDevice,
        ReadDevice,
        ReadWriteDevice,
        A_Write,
        B_Update,
        ConfigurationJob,
        None,
        ReadWriteJob,
        Reprogram,
        WriteJob,
    }
}
