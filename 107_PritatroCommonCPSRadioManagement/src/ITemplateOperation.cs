using System;
using System.Collections.Generic;
using ASK.Interface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// This called to do all the operation about template.
    /// </summary>
    public interface ITemplateOperation: IRadioFeatureOperation
    {
        /// <summary>
        /// Same signature as ITemplateService.ParseTemplateFile, so both layers take the same
        /// password and validation-skip arguments.
        /// </summary>
        Template ParseTemplateFile(string filePath, string password, bool ignorPwdValidation = false);

        void EditTemplateByCPS(byte[] fileContent, Radio rd, Template temp);

        /// <summary>
        /// The radio of an archive that a radio conversion takes over; the archive's password is
        /// not asked for.
        /// </summary>
        Radio ParseArchiveForRadioConversion(ParseArchiveParameters parameters);

        /// <summary>
        /// Besides the returned template, reports through needUpgradeFirmware whether a firmware
        /// upgrade also has to happen.
        /// </summary>
        Template UpgradeTemplateByFeatures(Template template, string sourceCFS, List<RadioFeatureRequest> radioLicenses, out bool needUpgradeFirmware);

        List<RadioFeatureRequest> RadioCfsChangesInUpgrade(Radio radio, Codeplug codeplug, Template template);

        /// <summary>
        /// Despite the plural parameter name, only one package Guid is passed.
        /// </summary>
        string DownloadPackage(Guid packageUuids);

        List<PackageSummary> GetPackage(PackageType packageType);

        void ValidateAstroCompatibility(APXCodeplug targetCP, APXTemplate sourceTempalte, String targetModelnumber);

        /// <summary>
        /// Optional arguments default to null firmware, no refresh and null system key data, so
        /// callers pass only the ones they use.
        /// </summary>
        AstroUpgradeCodeplugEventArgs AstroUpgradeCodeplug(
            byte[] flashCode, 
            string iButtonSerialNumber,
            string modelNumber,  
            APXTemplate sourceTemplate, 
            byte[] codeplugFileContent, 
            string radioHostVersion,
            ASTROFirmware firmware = null,
            bool brefresh = false,
            ISystemKeyData systemID = null);

        List<ASTROPackage> GetASTROPackagesByCompatibleVersion(PackageType packageType, String compatibleVersion);

        /// <summary>
        /// Settable callback, so the caller supplies the code that saves a codeplug; arguments and
        /// result are untyped.
        /// </summary>
        SaveCodeplugToRMCDelegate SaveCodeplugDelegate { get; set; }

        Package UploadVAPackage(Package package);
        Package UploadCACertificatePackage(Package package);
        Package UploadDVRSFilePackage(Package package);

        /// <summary>
        /// Both version strings are passed as plain strings; interpreting them is left to the
        /// implementation.
        /// </summary>
        bool CheckAstroUpgradeWithLanugagePackIsSupported(String radioFWVersion, String cvnFWVersion);

        string AstroDecodeLanguageIndexToLPID(int? languageIndex);

        /// <summary>
        /// The language index is nullable, so callers may pass no index at all.
        /// </summary>
        bool CheckIsSupportedLanguagePack(string fwVersion, int? languageIndex);

        /// <summary>
        /// Whether the CPS knows the PCR model number.
        /// </summary>
        bool AnslysisPCRModelNumber(string modelNumber);

        /// <summary>
        /// Whether firmware of the template's own version counts as an upgrade (the host's answer).
        /// </summary>
        bool IsFirmwareUpgradeIncludeEqual(int productFamily, string modelNumber, string cfs);
    }

    /// <summary>
    /// This called to do all the operation about template.
    /// </summary>
    public interface ITemplateDeviceOperation : IDeviceOperation
    {
        /// <summary>
        /// Separate from ITemplateService.ImportToServer, which takes the pre-imported template
        /// together with a job container Guid.
        /// </summary>
        Template PreImportTemplateToServer(string filePath, Template template);
    }


    /// <summary>
    /// The archive a radio conversion parses, and the language packs the server holds.
    /// </summary>
    public class ParseArchiveParameters
    {
        public string ArchiveFilePath { get; set; }

        public List<Package> LanguagePacksInDB { get; set; }
    }
}
