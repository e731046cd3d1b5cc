/*
 * Declares the operations that shared services offer for radios: turning archive files and PBA
 * bytes into Radio objects, exporting devices, validating Astro writes, reading and spending flash
 * keys, encoding and parsing flash codes, filtering and applying licenses, finding packages and
 * install paths, and upgrading codeplug versions. Many results come back through out parameters
 * beside the return value, such as option counts from the parse methods or the warning and
 * validity flags from applying licenses. Only signatures are declared, so the order of calls and
 * any shared state belong to the implementing class.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter;
using Pritatro.CommonCPS.Server.GenericModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public interface IRadioFeatureOperation
    {
        List<HOption> GetRadioOptionWithPCI(KeyValuePair<Radio, Codeplug> EMRadio);
        /// <summary>
        /// Parses the archive at filePath into a Radio and also returns per-option counts as an
        /// int-to-int dictionary. ParsePBA returns the same count output, so both parse paths
        /// report counts in one shape.
        /// </summary>
        Radio ParseAchiveFile(String filePath, bool IgnorePassword, String password, out Dictionary<int, int> optionCount);
        /// <summary>
        /// Takes the same kind of file path as ParseAchiveFile but returns raw bytes, which is the
        /// parameter type that ParsePBA and GetRadioFromPBA accept.
        /// </summary>
        byte[] ConvertArchiveToXpbaByteArray(String filePath);  
        /// <summary>
        /// Parse PBA data into radio objects
        /// </summary>
        /// <param name="pbaData">the PBA data</param>
        /// <param name="canBePack">whether the PBA can be packed</param>
        /// <param name="password">password set to protect the PBA</param>
        Radio ParsePBA(Byte[] pbaData, out Dictionary<int, int> optionCount, out String ArchiveFilePath, out bool canBePack, bool IgnorePassword, String password);
       
        /// <summary>
        /// Get the radio from PBA data
        /// </summary>
        /// <param name="pbaData"></param>
        Radio GetRadioFromPBA(Byte[] pbaData);        
        
       
        /// <summary>
        /// Unlike ExportDVRS, this export also takes a fieldError string along with the radio and
        /// target path.
        /// </summary>
        void ExportDevice(Radio rd, String filePathName, string fieldError);
        void ExportDVRS(Radio rd, String filePathName);
        /// <summary>
        /// Validates an Astro writing operation
        /// </summary>
        void ValidateAstroWriting(APXRadio radio, bool enableWritingProtect, int transportPreference, bool isWriteProtected,bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, out SecurityFieldRequest updatedCP);

        #region Astro CPS+

        /// <summary>
        /// One method serves both directions: encrypt set to true converts the source string one
        /// way, and false converts it the other way.
        /// </summary>
        String AstroPINPasswordConvert(String source, bool encrypt);
        /// <summary>
        /// ReadFlashKey, ValidateFlashKey and DecreaseFlashKeyCount all take the same old model
        /// number and flash code pair, so a caller identifies one key the same way when reading it,
        /// checking it and lowering its count.
        /// </summary>
        FlashKeyInfo ReadFlashKey(String OldModelNumber, Byte[] OldFlashCode);
        Boolean ValidateFlashKey(String OldModelNumber, Byte[] OldFlashCode);
        void AstroReleaseFlashKey();
        void DecreaseFlashKeyCount(String oldModelNumber, Byte[] oldFlashCode, int decreaseCount);
        /// <summary>
        /// AstroDecodeFlashCode and AstroEncodeFlashCode have mirrored signatures: one turns a byte
        /// array into a string, and the other turns a string into a byte array.
        /// </summary>
        String AstroDecodeFlashCode(Byte[] flashCode);
        Byte[] AstroEncodeFlashCode(String flashCode);
        /// <summary>
        /// Check if the CVN is supported by the current CP.
        /// </summary>
        /// <param name="cvnFWVersion">CVN fw version</param>
        /// <param name="codeplugVersion">CP version. default is null</param>
        Boolean CheckAstroUpgradeFWIsSupported(String cvnFWVersion, string codeplugVersion = null);
        Boolean CheckAstroFWIsSupportedCurrentLanguagePack(string fwVersion, string lpCompatibleVerion, int? languageIndex);
        Package AnalysisPackageInfo(String filePath);
        IList<Package> AnalysisListPackageInfo(String filePath);
        List<Package> LanguagePackInfos();
        String GetVaInstallationPath();
        String GetTTSInstallationPath();
        String GetLocalizedFeatureName(int featureNameTag);
        string ParseFeatureCode(int featureCode, string modelNumber);
        string ParseFeatureStatus(FeatureStatus fs);
        List<RadioEntitledLicense> FilterLicenseList(List<RadioEntitledLicense> originalLicenseList);
        /// <summary>
        /// Takes the current and newly selected license groups and returns a filter. It also
        /// returns, through an out parameter, the groups to unselect.
        /// </summary>
        RadioFeatureFilter GenerateLicenseFilter(IList<string> selectedlicenseGroup,
                        IList<string> newSelectedLicenseGroup,
                        out IList<string> toUnselectedLicenseGroup);
        List<RadioFeatureRequest> ApplyRadioWithFeatures(Radio radio, 
                        List<RadioSoftwareLicense> radioLicenses,
                        out bool canUpgraded, out bool anyInvalid, out string warning);
        List<RadioFeatureRequest> PopulateRadioFeaturesFromCodeplug(Radio radio, Template targetTemplate, out int cfsModelType);
        PopulateRadioFeaturesFromFlashCodeEventArgs PopulateRadioFeaturesFromFlashCode(byte[] flashCode, string modelNumber);
        void ParseRadioFeature(RadioFeatureSummary featureSummary, RadioLicenseBase radioLicense);
        /// <summary>
        /// This overload reads a RadioSummary and an ASTRORadio into license objects. The next
        /// overload turns a flash code string and a model number into a map of strings keyed by
        /// int.
        /// </summary>
        List<ASTRORadioLicense> AstroParseFlashCode(RadioSummary rawRd, ASTRORadio localRd);
        Dictionary<int, string> AstroParseFlashCode(string flashCode, string modelNumber);
        bool CheckAstroPop25Enabled();
        void ValidateAstroCompatibility(APXCodeplug targetCP, APXCodeplug sourceCP, string targetModelnumber);
        bool AstroCheckHoptionEnable(String flashcode,string hoption,string modelNumber);
        bool AstroCheckIsConvOnly(String flashcode,string modelNumber);
        bool CheckForUnlimited();
        OverrideResult GetResultForImportWithNeverOverride(ImportOption option);
        APXDataProfile FindSelectedProfileInRadioSystem(APXRadioSystem sys, IList<APXDataProfile> profiles);        

        string AddFileSuffixForExportASTRORadio(string fileName);
        #endregion
        List<string> GetSupportedCodelugVersion(ProductFamily productFamily, string maxCodeplugVersionOfRadio);
        List<string> GetSupportedCodelugVersion_forUpgradeCPVersion(ProductFamily productFamily, string maxCodeplugVersionOfRadio);
        bool IsFreon(ProductFamily productFamily, string modelNumber);
        void ValidateForeignIP(Radio radio, TransportPreference transport);
        List<Package> GetVAPackages(Codeplug codeplug);
        List<Package> GetCACertificatePackages(Codeplug codeplug);
        List<Package> GetDVRSFilePackages(Codeplug codeplug);
        bool IsRadioSupportWriteLPWhenUpgrade(Guid radioUuid,string packageVersion);
        void UpdateRestoreJobzCodeplug(Codeplug historical_Codeplug, Radio radio_fromPBA);
        void UploadPackageFileContentToServer(Codeplug Historical_Codeplug, List<ValidatedField> validateEntitySet);


        /// <summary>
        /// Takes all inputs in one object and returns one result object instead of using out
        /// parameters.
        /// </summary>
        ResultOfUpgradeCPVersion UpgradeCPVersion(InputOfUpgradeCPVersion _InputOfUpgradeCPVersion);
    }
}
