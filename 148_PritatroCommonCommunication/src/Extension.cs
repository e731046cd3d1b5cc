using Pritatro.Common.Communication.CommonUtil;

namespace Pritatro.Common.Communication
{
    public static class Extension
    {
        /// <summary>The radio parameters that a device's information gives.</summary>
        public static RadioParams WrapperRadioParams(AstroDeviceInfo info)
        {
            return new RadioParams
            {
                ModelNumber = info.ModelNumber,
                SerialNumber = info.SerialNumber,
                CodeplugVersion = info.CodeplugVersion,
                HostVersion = info.SoftwareVersion,
                TuneVersion = info.TuneVersion,
                DspVersion = info.DspVersion,
                PsdtVersion = info.PsdtVersion,
                MaceFlashVersion = info.MaceFlashVersion,
                BootAppVersion = info.BootloaderVersion,
            };
        }
    }
}
