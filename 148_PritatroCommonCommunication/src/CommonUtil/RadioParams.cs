using System;
using System.Runtime.Serialization;

namespace Pritatro.Common.Communication.CommonUtil
{
    /// <summary>
    /// Identity and versions of a radio as read at the start of a codeplug read, write or flash.
    /// The serial number is Base64, since the radio keeps it as raw bytes.
    /// </summary>
    [DataContract]
    public class RadioParams
    {
        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string ModelNumber { get; set; }

        [DataMember]
        public Guid Uuid { get; set; }

        [DataMember]
        public string CodeplugVersion { get; set; }

        [DataMember]
        public string HostVersion { get; set; }

        [DataMember]
        public string TuneVersion { get; set; }

        [DataMember]
        public string BootAppVersion { get; set; }

        [DataMember]
        public string DspVersion { get; set; }

        [DataMember]
        public string MaceFlashVersion { get; set; }

        [DataMember]
        public string PsdtVersion { get; set; }

        [DataMember]
        public byte[] FeatureDescriptorBlock { get; set; }

        /// <summary>Electronic serial number, as the radio keeps it; null when it has none.</summary>
        [DataMember]
        public byte[] ESerialNumber { get; set; }

        /// <summary>The option (expansion) board's hardware type, host version and name; empty
        /// when the radio has no option board.</summary>
        [DataMember]
        public string OptBrdHardwareType { get; set; }

        [DataMember]
        public string OptBrdHwHostVersion { get; set; }

        [DataMember]
        public string OptBoardName { get; set; }

        /// <summary>The secure (MACE) hardware's type and version; empty when the radio has none.</summary>
        [DataMember]
        public string MaceHardwareType { get; set; }

        [DataMember]
        public string MaceHardwareVersion { get; set; }

        /// <summary>The codeplug the radio runs on, of a radio that holds several; null for a radio
        /// of one codeplug.</summary>
        [DataMember]
        public int? ActiveCodeplugNumber { get; set; }

        [DataMember]
        public string RadioAlias { get; set; }

        [DataMember]
        public int CsdVersion { get; set; }

        /// <summary>Flash code of the codeplug, Base64.</summary>
        [DataMember]
        public string FlashCode { get; set; }

        /// <summary>The radio family a job expects.</summary>
        [DataMember]
        public Pritatro.CommonCPS.Server.EntityModel.ProductFamily Family { get; set; }

        /// <summary>How the job reaches the radio.</summary>
        [DataMember]
        public ConnectionInfo ConnectionInfo { get; set; }
    }
}
