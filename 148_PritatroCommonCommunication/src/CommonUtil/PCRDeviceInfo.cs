using System;

namespace Pritatro.Common.Communication.CommonUtil
{
    /// <summary>
    /// A PCR radio: whether it is of the 32M platform.
    /// </summary>
    [Serializable]
    public class PCRDeviceInfo : DeviceInfo
    {
        public bool Is32MPlatform { get; set; }
    }
}
