/*
 * Lists the job statuses shown in the UI, from canceled and completed through running, scheduled
 * and transferred states. Values start at zero with Canceled and rise by one in declaration order,
 * so Transferred is 14 and Transferred_10 is 15.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public enum UIJobStatus
    {
        Canceled = 0,
        Completed,
        Performed,
        Created,
        Expired,
        Failed,
        RunningProcessingJob,
        Running_Read,
        RunningWaitingForDP,
        RunningWaitingForJP,
        Running_Write,
        Scheduled,
        ScheduledProcessingJob,
        WaitingForJP,
        Transferred,
        Transferred_10,
        Transferred_20,
        Transferred_30,
        Transferred_40,
        Transferred_50,
        Transferred_60,
        Transferred_70,
        Transferred_80,
        Transferred_90,
        Transferred_99,
        RunningCodeplugDownloaded,
        PackageDownloaded,
        JOB_STATUS_NONE,
        NEW_SW_PACKAGE,
        NONE,
        READ_ONLY,
        RUN_ON_LIB
    }
}
