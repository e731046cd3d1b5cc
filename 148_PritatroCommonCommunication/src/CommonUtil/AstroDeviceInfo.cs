using System;

namespace Pritatro.Common.Communication.CommonUtil
{
    /// <summary>
    /// An ASTRO radio: the versions of its firmware components and of its option and consolette
    /// boards.
    /// </summary>
    [Serializable]
    public class AstroDeviceInfo : DeviceInfo
    {
        public string BootloaderVersion { get; set; }

        public string DspVersion { get; set; }

        public string PsdtVersion { get; set; }

        public string TuneVersion { get; set; }

        public string MaceFlashVersion { get; set; }

        public string MaceSecureHardwareType { get; set; }

        public string MaceSecureHardwareVersion { get; set; }

        /// <summary>
        /// The version of the firmware bundle (BBF) the radio runs; empty for a radio upgraded by
        /// components.
        /// </summary>
        public string RadioBBFSuiteVersion { get; set; }

        public bool OptionBoardHardwareNotPresentFlag { get; set; }

        public string OptionBoardHardwareType { get; set; }

        public string OptionBoardHardwareHostVersion { get; set; }

        public string OptionBoardName { get; set; }

        public string ConsoletteBoardHardwareType { get; set; }

        public string ConsoletteBoardHardwareHostVersion { get; set; }
    }
}
