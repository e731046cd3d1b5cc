namespace Pritatro.Common.Communication.CommonUtil
{
    /// <summary>
    /// The data an upgrade writes into a radio.
    /// </summary>
    public class UpdateDeviceData
    {
    }
}
