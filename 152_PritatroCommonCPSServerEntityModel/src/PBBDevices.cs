using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A radio that takes files (firmware packages, provisioning packages, applications) instead
    /// of a codeplug: a TELTERA device or a converged radio.
    /// </summary>
    public interface IPBBRadio
    {
        string ProductIdentifier { get; set; }

        string IMEI { get; set; }

        string ManufacturerName { get; set; }
    }

    /// <summary>
    /// The codeplug of a radio that takes files: the packages and applications written to it,
    /// its licences (AppCFS) and what its last read gave.
    /// </summary>
    public interface IPBBCodeplug
    {
        Guid? TELTERAFirmwareUuid { get; set; }

        TELTERAFirmware TELTERAFirmware { get; set; }

        string TELTERAFirmwareVersion { get; set; }

        Guid? TELTERAProvisioningUuid { get; set; }

        TELTERAProvisioningPackage TELTERAProvisioning { get; set; }

        Guid? TELTERAHomeSetUuid { get; set; }

        TELTERAHomeSet TELTERAHomeSet { get; set; }

        bool? IsFactoryReset { get; set; }

        string AppCFS { get; set; }

        List<TELTERAApplication> TELTERAApplications { get; set; }

        string AppSetting { get; set; }

        bool IsStaged { get; set; }

        byte[] UEFileContent { get; set; }

        string RetrievedLogFileName { get; set; }
    }

    public class TELTERARadio : Radio, IPBBRadio
    {
        public string ProductIdentifier { get; set; }

        public string IMEI { get; set; }

        public string ManufacturerName { get; set; }
    }

    /// <summary>
    /// A TELTERA codeplug, with the configuration whose sets (Si500, Wi-Fi list, white list) are
    /// written as configuration files.
    /// </summary>
    public class TELTERACodeplug : Codeplug, IPBBCodeplug
    {
        /// <summary>
        /// The home set is written even when it is the radio's current one.
        /// </summary>
        public bool? IsForceWriteHomeSet { get; set; }

        public Guid? TELTERAFirmwareUuid { get; set; }

        public TELTERAFirmware TELTERAFirmware { get; set; }

        public string TELTERAFirmwareVersion { get; set; }

        public Guid? TELTERAProvisioningUuid { get; set; }

        public TELTERAProvisioningPackage TELTERAProvisioning { get; set; }

        public Guid? TELTERAHomeSetUuid { get; set; }

        public TELTERAHomeSet TELTERAHomeSet { get; set; }

        public bool? IsFactoryReset { get; set; }

        public string AppCFS { get; set; }

        public List<TELTERAApplication> TELTERAApplications { get; set; }

        public string AppSetting { get; set; }

        public bool IsStaged { get; set; }

        public byte[] UEFileContent { get; set; }

        public string RetrievedLogFileName { get; set; }
    }

    /// <summary>
    /// A converged radio (ASTRO with TELTERA applications).
    /// </summary>
    public class DenaliRadio : APXRadio, IPBBRadio
    {
        public string ProductIdentifier { get; set; }

        public string IMEI { get; set; }

        public string ManufacturerName { get; set; }
    }

    public class DenaliCodeplug : APXCodeplug, IPBBCodeplug
    {
        public Guid? TELTERAFirmwareUuid { get; set; }

        public TELTERAFirmware TELTERAFirmware { get; set; }

        public string TELTERAFirmwareVersion { get; set; }

        public Guid? TELTERAProvisioningUuid { get; set; }

        public TELTERAProvisioningPackage TELTERAProvisioning { get; set; }

        public Guid? TELTERAHomeSetUuid { get; set; }

        public TELTERAHomeSet TELTERAHomeSet { get; set; }

        public bool? IsFactoryReset { get; set; }

        public string AppCFS { get; set; }

        public List<TELTERAApplication> TELTERAApplications { get; set; }

        public string AppSetting { get; set; }

        public bool IsStaged { get; set; }

        public byte[] UEFileContent { get; set; }

        public string RetrievedLogFileName { get; set; }
    }

    /// <summary>
    /// An application (APK) installed on, or to be installed on, a radio that takes files; its
    /// RMFile is the APK file (its path, while it is being added).
    /// </summary>
    [Serializable]
    public class TELTERAApplication : TELTERAPackage
    {
        public string PackageLabel { get; set; }

        public int PackageVersionCode { get; set; }
    }

    /// <summary>
    /// A package file the server keeps for TELTERA radios, by its file ID.
    /// </summary>
    [Serializable]
    public class TELTERAPackage : Package
    {
        public Guid FileUuid { get; set; }
    }

    [Serializable]
    public class TELTERAFirmware : TELTERAPackage
    {
        /// <summary>
        /// The models the firmware's build names, split by "|".
        /// </summary>
        public string ModelNumber { get; set; }

        /// <summary>
        /// The device kinds of those models, as bits.
        /// </summary>
        public int SupportedDevices { get; set; }
    }

    [Serializable]
    public class TELTERAHomeSet : TELTERAPackage
    {
        public int TargetDevice { get; set; }

        public string HomeLayout { get; set; }

        public string Activities { get; set; }

        public string HomeLayoutDescription { get; set; }
    }

    /// <summary>
    /// A provisioning package: whether it stages the radio and the reboots it needs.
    /// </summary>
    [Serializable]
    public class TELTERAProvisioningPackage : TELTERAPackage
    {
        public bool? IsContainStage { get; set; }

        public int? RebootCount { get; set; }

        public string ManifestVersion { get; set; }

        public string PackageDescription { get; set; }
    }

    /// <summary>
    /// An application shortcut package for the home screens of TELTERA radios.
    /// </summary>
    [Serializable]
    public class TELTERAApplicationShortcut : TELTERAPackage
    {
        public string ApplicationName { get; set; }

        public string ApplicationPackageName { get; set; }

        public string ApplicationClassName { get; set; }
    }

    /// <summary>
    /// An application widget package for the home screens of TELTERA radios.
    /// </summary>
    [Serializable]
    public class TELTERAApplicationWidget : TELTERAPackage
    {
        public string ApplicationName { get; set; }

        public string ApplicationPackageName { get; set; }

        public string ApplicationClassName { get; set; }

        public string WidgetClassName { get; set; }
    }
}
