using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A codeplug kept on the Radio Management server.
    /// </summary>
    [System.Runtime.Serialization.KnownType(typeof(APXCodeplug))]
    [System.Runtime.Serialization.KnownType(typeof(DenaliCodeplug))]
    public partial class Codeplug : IEntity
    {
        /// <summary>
        /// The radio the codeplug was read from or is written to.
        /// </summary>
        public Guid? RadioUuid { get; set; }

        public string CodeplugVersion { get; set; }

        public string FirmwareVersion { get; set; }

        /// <summary>
        /// Whether the radio has a codeplug password of its own.
        /// </summary>
        public bool PasswordPerDevice { get; set; }

        public string CodeplugPassword { get; set; }

        /// <summary>
        /// What the codeplug's last job changed (bit 0x2 and 0x10: an upgrade); null for nothing.
        /// </summary>
        public int? ChangeIndicator { get; set; }

        /// <summary>
        /// Whether the radio can be upgraded.
        /// </summary>
        public bool? UpgradeAbility { get; set; }

        /// <summary>
        /// The firmware bundle (BBF) version the radio runs.
        /// </summary>
        public string BBFBundleVersion { get; set; }
    }
}
