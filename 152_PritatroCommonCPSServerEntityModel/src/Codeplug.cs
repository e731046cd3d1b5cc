using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A codeplug kept on the Radio Management server.
    /// </summary>
    public class Codeplug : IEntity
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
    }
}
