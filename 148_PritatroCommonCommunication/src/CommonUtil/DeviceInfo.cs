namespace Pritatro.Common.Communication.CommonUtil
{
    /// <summary>
    /// What is known of the radio a job talks to.
    /// </summary>
    public class DeviceInfo
    {
    }
}
