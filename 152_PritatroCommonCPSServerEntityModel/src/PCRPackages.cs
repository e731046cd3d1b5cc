using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A package of a PCR radio: its firmware or codeplug.
    /// </summary>
    [Serializable]
    public class PCRPackage : Package
    {
    }

    /// <summary>
    /// A codeplug package of a PCR radio.
    /// </summary>
    [Serializable]
    public class PCRCodeplug : PCRPackage
    {
    }

    /// <summary>
    /// One of the files a PCR firmware is made of; it has reached the server once it has a file.
    /// </summary>
    [Serializable]
    public class PCRFirmwareSub
    {
        public Guid? FileUuid { get; set; }
    }

    /// <summary>
    /// A firmware and the codeplug made for it, which a PCR radio is upgraded with together.
    /// </summary>
    [Serializable]
    public class PCRFirmwareCodeplugPair : Package
    {
        public Guid? FirmwareUuid { get; set; }

        public Guid? CodeplugUuid { get; set; }

        public PCRFirmware PCRFirmware { get; set; }

        public PCRCodeplug PCRCodeplug { get; set; }
    }

    /// <summary>
    /// A group of firmware and codeplug pairs imported and upgraded to as one package.
    /// </summary>
    [Serializable]
    public class PCRFirmwareCodeplugPairGroup : Package
    {
        public List<PCRFirmwareCodeplugPair> PCRFirmwareCodeplugPairs { get; set; }
    }

    [Serializable]
    public class PCRPackageSummary : PackageSummary
    {
    }

    /// <summary>
    /// What a PCR radio or template is, for the server to list the firmware it can be upgraded
    /// to; IncludeEqual also lists the firmware of its own version.
    /// </summary>
    [Serializable]
    public class ListPCRUpgradePackageFilter
    {
        public string CodeplugVersion { get; set; }

        public string FirmwareVersion { get; set; }

        public string ModelNumber { get; set; }

        public string TanapaNumber { get; set; }

        /// <summary>
        /// The <see cref="RegionName"/> as its number.
        /// </summary>
        public int Region { get; set; }

        public bool IncludeEqual { get; set; }
    }

    /// <summary>
    /// An IP programming system of a DMR tier 3 (Capacity Max-style) network.
    /// </summary>
    [Serializable]
    public class IPProgramSystemDMR3 : IPProgramSystem
    {
    }

    /// <summary>
    /// An IP programming system of a Linked Capacity Plus-style network.
    /// </summary>
    [Serializable]
    public class IPProgramSystemLE : IPProgramSystem
    {
    }

    /// <summary>
    /// An IP programming system of any other kind.
    /// </summary>
    [Serializable]
    public class IPProgramSystemOther : IPProgramSystem
    {
    }

    public partial class MatrixCodeplug
    {
        public int? RadioId { get; set; }

        public int? CAI { get; set; }

        public LinkType LinkType { get; set; }

        public string SubscriberIP { get; set; }

        public int? SubscriberPort { get; set; }

        public string FiveToneId { get; set; }

        public string AccessoryIP { get; set; }

        /// <summary>
        /// The firmware and codeplug pair the codeplug was made for.
        /// </summary>
        public Guid? FirmwareCodeplugPairUuid { get; set; }

        public List<PCRRadioSystem> PCRRadioSystems { get; set; }
    }
}
