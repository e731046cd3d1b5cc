/*
 * Names the kinds of scheduled radio jobs, such as reads, writes, resets and updates. Members take
 * implicit values from zero in declaration order, so inserting one shifts every later value.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Scheduled job type
    /// </summary>
    public enum ScheduledJobType
    {
        Read,
        Switchover,
        Write,
        FactoryReset,
        PasswordReset,
        FirmwareUpdate,
        PasswordUpdate,
        ReadGenerateConfigurationOrTemplateTask,
        ScheduledConfigurationRead,
        ScheduledConfigurationWrite,
        UpdateConfigureRadioTask,
        // Command (073)
        ASTROResetRadioPassword,
        ReadAndWriteUsingCurrentConfigurationAndDeviceRadioTemplate,
        ReadAndWriteUsingCurrentDeviceRadioTemplate,
        ReadConfiguration,
        ReadLoadFromTemplate,
    }
}
