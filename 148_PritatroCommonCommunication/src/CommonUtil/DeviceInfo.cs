namespace Pritatro.Common.Communication.CommonUtil
{
    /// <summary>
    /// What a radio tells about itself beside its codeplug: its family and serial number.
    /// </summary>
    public class DeviceInfo
    {
        public DeviceFamily Family { get; set; }

        public string SerialNumber { get; set; }
    }
}
