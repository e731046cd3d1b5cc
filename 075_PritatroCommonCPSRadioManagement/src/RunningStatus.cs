namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Where a background report run stands: not started, running, or asked to stop.
    /// </summary>
    public enum RunningStatus
    {
        NotStart,
        InProgress,
        Cancelling
    }
}
