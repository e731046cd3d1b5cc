/*
 * String constants for the main module names, so code refers to each module through one shared
 * value instead of a repeated literal.
 */
namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    public static class MainModuleNames
    {
        /// <summary>
        /// For most entries the value matches the constant's name exactly.
        /// </summary>
        public const string ASTRODataProfile = "ASTRODataProfile";
        public const string ASTROOtarProfile = "ASTROOtarProfile";
        public const string ASTROSystem = "ASTROSystem";
        public const string Device = "Device";
        public const string Job = "Job";
        public const string Template = "Template";
        /// <summary>
        /// Four package entries carry a value that differs from the constant name and ends in
        /// PackageManagement, so any code that compares the string must use the value, not the
        /// name.
        /// </summary>
        public const string Firmware = "FWPackageManagement";
        public const string LanguagePack = "LPPackageManagement";
        public const string VoiceAnnouncement = "VAPackageManagement";
        public const string CACertificates = "CACertificatesPackageManagement";
        public const string ApplicationLicense = "ApplicationLicense";
        public const string RadioLicense = "RadioLicense";
        public const string ManageRadioLicense = "ManageRadioLicense";
        public const string ChooseTemplate = "ChooseTemplate";
        public const string ChooseRadioLicense = "ChooseRadioLicense";
        public const string DVRSFiles = "DVRSFiles";
    }
}
