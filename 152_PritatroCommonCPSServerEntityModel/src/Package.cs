using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The kinds of radio software packages.
    /// </summary>
    public enum PackageType
    {
        /// <summary>
        /// A firmware file.
        /// </summary>
        Firmware,
        /// <summary>
        /// A firmware with the codeplugs that go with it.
        /// </summary>
        FW,
        /// <summary>
        /// A language pack.
        /// </summary>
        LP,
        /// <summary>
        /// Voice announcements.
        /// </summary>
        VA,
        /// <summary>
        /// A text-to-speech pack.
        /// </summary>
        TTS,
        ASTRO,
        ASTROVA,
        SummaryFirmware,
        ASTRODVRSFiles,
        ApkApplication,
        CA_CERTIFICATES,
        GENERAL_PACKAGE,
        GeneralLibrary,
        PBBDASHWIDGET,
        PBBUIShortcut,
        Package,
        PatchFile,
        PcrFirmware,
        TELTERAApplication,
        TELTERAApplicationShortcut,
        TELTERAApplicationWidget,
        TELTERAHomeSet,
        TELTERAPackage,
        Application,
        Certificate,
        GeneralProvisioning,
        HomeSetPackage,
        Provisioning,
        FIRMWARE = Firmware,
        LANGUAGE_PACK = LP,
        LanguagaPack = LP,
        VOICE_ANNOUNCEMENT = VA,
        DVRS_FILES = ASTRODVRSFiles,
        HomeSet = TELTERAHomeSet,
        LanguagePack = LP,
        VoiceAnnouncement = VA,
        TextToSpeech = TTS,
        DVRSFiles = ASTRODVRSFiles,
        CACertificates = CA_CERTIFICATES,
        Provisoiner = Provisioning,
        VAPackage = VA,
        VoiceAlertPackage = VA,
        // The names the package import command (073) gives its choices.
        VoiceAliasPackage = VA,
        TextToSpeechPackage = TTS,
        DigitalVoiceRoutingSetup = ASTRODVRSFiles,
        // Command (073)
        APK = ApkApplication,
        CodeplugFirmware,
        Shortcut = TELTERAApplicationShortcut,
        Widget = TELTERAApplicationWidget,
        TELTERA_HOME_SET_PACKAGE = HomeSetPackage,
        // The APK applications, under the name the APK application screen (PBBAPKApplication)
        // gives them; Command's import takes them as APK.
        PBBAPPLICATION = APK,
        // The language packs, as the codeplug editor's language pack helper (142) asks for them.
        LanguagePacks = LP,
    }

    /// <summary>
    /// Where a package's file is kept.
    /// </summary>
    [Serializable]
    public partial class RMFile : IEntity
    {
        public string Url { get; set; }

        public byte[] Timestamp { get; set; }
    }

    /// <summary>
    /// A radio software package kept on the Radio Management server.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.KnownType(typeof(TELTERAHomeSet))]
    [System.Runtime.Serialization.KnownType(typeof(ASTROFirmware))]
    [System.Runtime.Serialization.KnownType(typeof(ASTROLanguagePack))]
    [System.Runtime.Serialization.KnownType(typeof(ASTROVoiceAnnouncement))]
    [System.Runtime.Serialization.KnownType(typeof(ASTROCACertificates))]
    [System.Runtime.Serialization.KnownType(typeof(ASTRODVRSFiles))]
    public partial class Package : IEntity
    {
        public Guid Uuid { get; set; } = Guid.NewGuid();

        /// <summary>
        /// The server's file of the package; null while it has none.
        /// </summary>
        public Guid? FileUuid { get; set; }

        public DateTime? CreatedDate { get; set; }

        public string PackageName { get; set; }

        public string PackageVersion { get; set; }

        public RMFile RMFile { get; set; }

        public DateTime? ModifiedDate { get; set; }
    }

    /// <summary>
    /// An ASTRO firmware upgrade file: the versions of its components and the models it is for.
    /// </summary>
    [Serializable]
    public partial class ASTROFirmware : ASTROPackage
    {
        public string SoftwareVersion { get; set; }

        public string DspVersion { get; set; }

        public string PsdtVersion { get; set; }

        public string MaceFlashVersion { get; set; }

        public string ConBrdHwHostVersion { get; set; }

        public string OptBrdHwHostVersion { get; set; }

        public string LTEOptBrdHwHostVersion { get; set; }

        /// <summary>
        /// 1 when the host software (HFWS) carries the DSP software too.
        /// </summary>
        public int HfwsFlag { get; set; }

        public string TargetModel { get; set; }

        public bool IsFreonFirmwareUpgradeFile { get; set; }

        public bool IsOMAPFirmwareUpgradeFile { get; set; }

        /// <summary>
        /// True for the entry that sums up the sections of a mega bundle.
        /// </summary>
        public bool IsVirtualSummaryFirmware { get; set; }

        /// <summary>
        /// True for a section of a mega bundle.
        /// </summary>
        public bool IsSubFirmware { get; set; }
    }

    [Serializable]
    public class ASTROLanguagePack : ASTROPackage
    {
        public string LpID { get; set; }

        public string CompatibleVersion { get; set; }

        public string PackageLanguage { get; set; }
    }

    /// <summary>
    /// The families of PCR language packs, by file extension.
    /// </summary>
    public enum LanguagePackFamily
    {
        LIVRSA,
        LIBECO,
        LIDON
    }

    [Serializable]
    public class PCRLanguagePack : Package
    {
        public string PackageID { get; set; }

        /// <summary>
        /// The <see cref="EntityModel.LanguagePackFamily"/> as its number.
        /// </summary>
        public int LanguagePackFamily { get; set; }
    }

    [Serializable]
    public class PCRVoiceAnnouncement : Package
    {
    }

    [Serializable]
    public class PCRTextToSpeech : Package
    {
        public string LanguageID { get; set; }

        public string SpeakerName { get; set; }

        public byte VoiceGender { get; set; }
    }

    /// <summary>
    /// A firmware of a PCR radio with the codeplugs that go with it.
    /// </summary>
    [Serializable]
    public class PCRFirmware : PCRPackage
    {
        public List<PCRFirmwareSub> PCRFirmwareSubs { get; set; }

        public string PackageDescription { get; set; }

        public long Size { get; set; }

        public string CodeplugVersion { get; set; }

        public string Region { get; set; }
    }

    public enum VAType
    {
        MVA,
        WAV
    }

    /// <summary>
    /// A voice announcement file: its name, where it is and its kind.
    /// </summary>
    [Serializable]
    public class VAInformation
    {
        public string VAName { get; set; }

        public string URL { get; set; }

        public VAType VAType { get; set; }
    }

    [Serializable]
    public class PCRVAInformation : VAInformation
    {
    }
}

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [System.Serializable]
    public class ASTROVoiceAnnouncement : ASTROPackage
    {
        public VAType VAType { get; set; }
    }
}
