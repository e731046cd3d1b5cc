/*
 * Implements the template, radio-feature and configuration operations, mostly by passing each call
 * to the object that RMCExportInterface.GetInstance() returns. Some calls go elsewhere: stored
 * file content comes from ServerAccessor, model, version and option data come from the RMCBLL
 * feature operations, and archive parsing uses the ServiceContainer services. File parsing builds
 * an OpenFileEventArgs, raises an event on the export interface and then reads the result back
 * from that same args object. Export methods first fetch stored file bytes by uuid and then raise
 * an export event with them. The class has no fields, and PBA parsing ends in a virtual hook that
 * derived classes can fill in.
 */
using ASK.Interface;
using CommonUtility;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.GenericModel;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    internal class TemplateOperation : ITemplateOperation, IRadioFeatureOperation, IConfigOperation
    {
        /// <summary>
        /// No value is kept on this object: both the getter and the setter use the delegate held by
        /// the instance that RMCExportInterface.GetInstance() returns, so a value set here is the
        /// one that instance holds.
        /// </summary>
        public SaveCodeplugToRMCDelegate SaveCodeplugDelegate
        {
            get
            {
                return RMCExportInterface.GetInstance().SaveCodeplugDelegate;
            }
            set
            {
                RMCExportInterface.GetInstance().SaveCodeplugDelegate = value;
            }
        }

        /// <summary>
        /// The import handler reports its result through the args object, so the radio is read from
        /// args.ImportingRadio after SendImportDeviceEvent returns. The second constructor argument
        /// is the ignore-password flag and the third is the password.
        /// </summary>
        public Radio ParseAchiveFile(string filePath, bool IgnorePassword, string password, out Dictionary<int, int> optionCount)
        {
            OpenFileEventArgs args = new OpenFileEventArgs(filePath, IgnorePassword, password);

            RMCExportInterface.GetInstance().SendImportDeviceEvent(args);
            optionCount = null;

            return args.ImportingRadio;
        }

        /// <summary>
        /// Radio conversion always parses with the password check ignored (true) and a null
        /// password, and the option count from the parse is thrown away.
        /// </summary>
        public Radio ParseArchiveForRadioConversion(ParseArchiveParameters parameters)
        {
            Dictionary<int, int> optionCount;
            return this.ParseAchiveFile(parameters.ArchiveFilePath, true, null, out optionCount);
        }

        public bool AnslysisPCRModelNumber(string modelNumber)
        {
            return RMCExportInterface.GetInstance().AnslysisPCRModelNumber(modelNumber);
        }

        public bool IsFirmwareUpgradeIncludeEqual(int productFamily, string modelNumber, string cfs)
        {
            return RMCExportInterface.GetInstance().IsFirmwareUpgradeIncludeEqual(productFamily, modelNumber, cfs);
        }

        /// <summary>
        /// Unpacks the radio/codeplug pair: a null ProductFamily becomes 0 through
        /// GetValueOrDefault before the int cast, and the codeplug's CFS is sent with the radio's
        /// model number.
        /// </summary>
        public bool IsFirmwareUpgradeIncludeEqual(KeyValuePair<Radio, Codeplug> radio)
        {
            return IsFirmwareUpgradeIncludeEqual((int)radio.Key.ProductFamily.GetValueOrDefault(), radio.Key.ModelNumber, radio.Value.CFS);
        }

        public void EditTemplateByCPS(byte[] fileContent,Radio rd, Template temp)
        {
            RMCExportInterface.GetInstance().SendEditTemplateEvent(fileContent, rd, temp);
        }

        /// <summary>
        /// needUpgradeFirmware is set by the export interface; this method only passes the upgraded
        /// template back.
        /// </summary>
        public Template UpgradeTemplateByFeatures(Template template, string sourceCFS, List<RadioFeatureRequest> radioLicenses, out bool needUpgradeFirmware)
        {
            Template tmpl = RMCExportInterface.GetInstance().UpgradeTemplateByFeatures(template, sourceCFS, radioLicenses, out needUpgradeFirmware);

            return tmpl;
        }

        public List<RadioFeatureRequest> RadioCfsChangesInUpgrade(Radio radio, Codeplug codeplug, Template template)
        {
             List<RadioFeatureRequest> lstFeatureRequest=RMCExportInterface.GetInstance().RadioCfsChangesInUpgrade(radio, codeplug, template);
             return lstFeatureRequest;
        }


        #region "ASTRO Methods"

        /// <summary>
        /// The overload that takes a source codeplug, further down, ends here once it has pulled
        /// out the codeplug's template.
        /// </summary>
        public void ValidateAstroCompatibility(APXCodeplug targetCP, APXTemplate sourceTempalte, string targetModelnumber)
        {
            RMCExportInterface.GetInstance().ValidateAstroCompatibility(targetCP, sourceTempalte, targetModelnumber);
        }

        /// <summary>
        /// Every argument is forwarded unchanged, including the optional refresh flag (default
        /// false) and the system key data (default null).
        /// </summary>
        public AstroUpgradeCodeplugEventArgs AstroUpgradeCodeplug(byte[] flashCode, string iButtonSerialNumber, string modelNumber, APXTemplate sourceTemplate, byte[] codeplugFileContent, string radioHostVersion, ASTROFirmware firmware, bool brefresh = false, ISystemKeyData systemID = null)
        {
            return RMCExportInterface.GetInstance().AstroUpgradeCodeplug(flashCode, iButtonSerialNumber, modelNumber, sourceTemplate, codeplugFileContent, radioHostVersion, firmware, brefresh, systemID);
        }

        public string DownloadPackage(System.Guid packageUuids)
        {
            return RMCExportInterface.GetInstance().DownloadPackage(packageUuids); 
        }
        public List<PackageSummary> GetPackage(PackageType packageType)
        {
            return RMCExportInterface.GetInstance().GetPackage(packageType);
        }

        public List<ASTROPackage> GetASTROPackagesByCompatibleVersion(PackageType packageType, string compatibleVersion)
        {
            return RMCExportInterface.GetInstance().GetASTROPackagesByCompatibleVersion(packageType, compatibleVersion);
        }

        public Package UploadVAPackage(Package package)
        {
            return RMCExportInterface.GetInstance().UploadVAPackage(package) ;
        }

        public Package UploadCACertificatePackage(Package package)
        {
            return RMCExportInterface.GetInstance().UploadCACertificatePackage(package);
        }

        public Package UploadDVRSFilePackage(Package package)
        {
            return RMCExportInterface.GetInstance().UploadDVRSFilePackage(package);
        }

        #region language

        public bool CheckAstroUpgradeWithLanugagePackIsSupported(string radioFWVersion, string cvnFWVersion)
        {
            return RMCExportInterface.GetInstance().CheckAstroUpgradeWithLanugagePackIsSupported(radioFWVersion,cvnFWVersion);
        }


        public bool CheckIsSupportedLanguagePack(string fwVersion, int? templateLanguageIndex)
        {
            return RMCExportInterface.GetInstance().CheckIsSupportedLanguagePack(fwVersion, templateLanguageIndex);
        }

        public string AstroDecodeLanguageIndexToLPID(int? languageIndex)
        {
            return RMCExportInterface.GetInstance().AstroDecodeLanguageIndexToLPID(languageIndex);
        }
        #endregion language

        #endregion

        /// <summary>
        /// Uses the same event-args pattern as archive parsing, but raises SendImportTemplateEvent
        /// and reads ImportingTemplate. ignorPwdValidation goes in as the constructor's ignore flag
        /// and defaults to false.
        /// </summary>
        public Template ParseTemplateFile(string filePath, string password,bool ignorPwdValidation=false)
        {
            OpenFileEventArgs args = new OpenFileEventArgs(filePath, ignorPwdValidation, password);

            RMCExportInterface.GetInstance().SendImportTemplateEvent(args);
            return args.ImportingTemplate;
        }

        /// <summary>
        /// For an APX codeplug the template is read as APXTemplate and its voice announcement
        /// packages are copied into a new list. Any other codeplug type gives null, not an empty
        /// list, so callers must check for null.
        /// </summary>
        public List<Package> GetVAPackages(Codeplug codeplug)
        {
            if (codeplug is APXCodeplug)
            {
                return ((codeplug.Template as APXTemplate).ASTROVoiceAnnouncements).ToList();
            }
            return null;
        }

        /// <summary>
        /// Follows the same pattern as the voice announcement getter, using the template's CA
        /// certificate packages; a non-APX codeplug gives null.
        /// </summary>
        public List<Package> GetCACertificatePackages(Codeplug codeplug)
        {
            if (codeplug is APXCodeplug)
            {
                return ((codeplug.Template as APXTemplate).ASTROCACertificates).ToList();
            }
            return null;
        }

        /// <summary>
        /// Follows the same pattern again with the template's DVRS file packages; a non-APX
        /// codeplug gives null.
        /// </summary>
        public List<Package> GetDVRSFilePackages(Codeplug codeplug)
        {
            if (codeplug is APXCodeplug)
            {
                return ((codeplug.Template as APXTemplate).ASTRODVRSFiles).ToList();
            }
            return null;
        }

        /// <summary>
        /// Chooses the export source in a fixed order: the current codeplug's own file, then its
        /// template's file, and otherwise it throws TemplateNotFound. For example, a codeplug with
        /// no FileUuid but with a template that has a FileUuid is exported from the template, with
        /// fieldError passed along.
        /// </summary>
        public void ExportDevice(Radio radio, string filePathName, string fieldError)
        {
            if (radio.CurrentCodeplug.FileUuid.HasValue)
            {
                byte[] codeplugContent = ServerAccessor.GetInstance().GetFileContent(radio.CurrentCodeplug.FileUuid.Value);
                string firmware = radio.CurrentCodeplug.FirmwareVersion;
                // The codeplug's firmware version goes with its content, so the export handler
                // gets both from the same codeplug.
                RMCExportInterface.GetInstance().SendExportDeviceEvent(codeplugContent,firmware, filePathName, radio);
                // Returning here keeps a codeplug that has its own file from also being exported
                // from its template.
                return;
            }
            // The null-conditional means a missing template is handled the same way as a template
            // without a file uuid: both lead to TemplateNotFound.
            if (radio.CurrentCodeplug.Template?.FileUuid != null)
            {
                byte[] templateContent = ServerAccessor.GetInstance().GetFileContent(radio.CurrentCodeplug.Template.FileUuid.Value);
                RMCExportInterface.GetInstance().SendExportDeviceFromTemplateEvent(templateContent, filePathName, radio, fieldError);
            }
            else
            {
                throw new CommonException(CommonErrorCode.TemplateNotFound);
            }
            
        }

        /// <summary>
        /// DVRS export works only from the working codeplug. A non-APX codeplug raises
        /// RMC_ExportCodeplug_Error with its localized message, and an APX codeplug without a
        /// template raises TemplateNotFound.
        /// </summary>
        public void ExportDVRS(Radio rd, string filePathName)
        {
            APXCodeplug apxCodeplug = rd.WorkingCodeplug as APXCodeplug;
            if (apxCodeplug != null)
            {
                byte[] templateContent = null;
                if (apxCodeplug.Template != null)
                {
                    // The template's stored file bytes are fetched by uuid before the event is
                    // raised, so the handler gets the content and not a reference to it.
                    templateContent = ServerAccessor.GetInstance().GetFileContent(apxCodeplug.Template.FileUuid.Value);
                    RMCExportInterface.GetInstance().SendExportDVRSEvent(templateContent, filePathName);
                }
                else
                {
                    throw new CommonException(CommonErrorCode.TemplateNotFound);
                }
            }
            else
            {
                throw new CommonException(CommonErrorCode.RMC_ExportCodeplug_Error, Resources.RMC_ExportCodeplug_Error);
            }
        }

        /// <summary>
        /// Validation runs only when the source codeplug has a template. Without one, the method
        /// returns without validating or throwing.
        /// </summary>
        public void ValidateAstroCompatibility(APXCodeplug targetCP, APXCodeplug sourceCP, string targetModelnumber)
        {
            if (sourceCP.Template != null)
            {
                this.ValidateAstroCompatibility(targetCP, sourceCP.Template as APXTemplate, targetModelnumber);
            }
        }

        /// <summary>
        /// updatedCP is produced by the export interface's ValidateAstroWriting.
        /// </summary>
        public void ValidateAstroWriting(APXRadio radio, bool enableWritingProtect, int transportPreference, bool isWriteProtected, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, out SecurityFieldRequest updatedCP)
        {
            RMCExportInterface.GetInstance().ValidateAstroWriting(radio, enableWritingProtect, transportPreference, isWriteProtected, isRestoreJob, out updatedCP);
        }

        public string AstroPINPasswordConvert(string source, bool encrypt)
        {
            return RMCExportInterface.GetInstance().AstroPINPasswordConvert(source, encrypt);
        }

        public FlashKeyInfo ReadFlashKey(string OldModelNumber, byte[] OldFlashCode)
        {
            return RMCExportInterface.GetInstance().ReadFlashKey(OldModelNumber, OldFlashCode);
        }

        public bool ValidateFlashKey(string OldModelNumber, byte[] OldFlashCode)
        {
            return RMCExportInterface.GetInstance().ValidateFlashKey(OldModelNumber, OldFlashCode);
        }

        public void AstroReleaseFlashKey()
        {
            RMCExportInterface.GetInstance().AstroReleaseFlashKey();
        }

        public void DecreaseFlashKeyCount(string oldModelNumber, byte[] oldFlashCode, int decreaseCount)
        {
            RMCExportInterface.GetInstance().DecreaseFlashKeyCount(oldModelNumber, oldFlashCode, decreaseCount);
        }
        /// <summary>
        /// Turns a flash code byte array into its string form; the configuration warning check
        /// below uses this to compare against a radio's purchased flash code string.
        /// </summary>
        public string AstroDecodeFlashCode(byte[] flashCode)
        {
            return RMCExportInterface.GetInstance().AstroDecodeFlashCode(flashCode);
        }
        /// <summary>
        /// Does the reverse of AstroDecodeFlashCode, turning the string form back into bytes.
        /// </summary>
        public byte[] AstroEncodeFlashCode(string flashCode)
        {
            return RMCExportInterface.GetInstance().AstroEncodeFlashCode(flashCode);
        }

        public bool CheckAstroUpgradeFWIsSupported(string cvnFWVersion, string codeplugVersion = null)
        {
            return RMCExportInterface.GetInstance().CheckAstroUpgradeFWIsSupported(cvnFWVersion, null);
        }

        public bool CheckAstroFWIsSupportedCurrentLanguagePack(string fwVersion, string lpCompatibleVerion, int? templateLanguageIndex)
        {
            return RMCExportInterface.GetInstance().CheckAstroFWIsSupportedCurrentLanguagePack(fwVersion, lpCompatibleVerion, templateLanguageIndex);
        }

        /// <summary>
        /// The base version returns a new empty list whatever the path, and derived classes can
        /// override it to read packages from the file.
        /// </summary>
        public virtual IList<Package> AnalysisListPackageInfo(string filePath)
        {
            return new List<Package>();
        }

        public Package AnalysisPackageInfo(string filePath)
        {
            return RMCExportInterface.GetInstance().AnalysisPackageInfo(filePath);
        }



        public List<Package> LanguagePackInfos()
        {
            return RMCExportInterface.GetInstance().LanguagePackInfos();
        }

        public string GetVaInstallationPath()
        {
            return RMCExportInterface.GetInstance().GetVaInstallationPath();
        }

        public string GetTTSInstallationPath()
        {
            return RMCExportInterface.GetInstance().GetTTSInstallationPath();
        }

        public string GetLocalizedFeatureName(int featureNameTag)
        {
            return RMCExportInterface.GetInstance().GetLocalizedFeatureName(featureNameTag);
        }

        public string ParseFeatureCode(int featureCode,string modelNumber)
        {
            return RMCExportInterface.GetInstance().ParseFeatureCode(featureCode, modelNumber);
        }

        public string ParseFeatureStatus(FeatureStatus fs)
        {
            return RMCExportInterface.GetInstance().ParseFeatureStatus(fs);
        }

        public List<SoftwareLicenseAdapter.RadioEntitledLicense> FilterLicenseList(List<SoftwareLicenseAdapter.RadioEntitledLicense> originalLicenseList)
        {
            return RMCExportInterface.GetInstance().FilterLicenseList(originalLicenseList);
        }

        public RadioFeatureFilter GenerateLicenseFilter(IList<string> selectedlicenseGroup, IList<string> newSelectedLicenseGroup, out IList<string> toUnselectedLicenseGroup)
        {
            return RMCExportInterface.GetInstance().GenerateLicenseFilter(selectedlicenseGroup, newSelectedLicenseGroup, out toUnselectedLicenseGroup);
        }

        /// <summary>
        /// canUpgraded, anyInvalid and warning all take the values the export interface sets for
        /// them.
        /// </summary>
        public List<RadioFeatureRequest> ApplyRadioWithFeatures(Radio radio, List<SoftwareLicenseAdapter.RadioSoftwareLicense> radioLicenses, out bool canUpgraded, out bool anyInvalid, out string warning)
        {
            warning = string.Empty;
            return RMCExportInterface.GetInstance().ApplyRadioWithFeatures(radio, radioLicenses, out canUpgraded, out anyInvalid, out warning);
               
        }

        /// <summary>
        /// cfsModelType is 0 whenever the method returns early. Otherwise the export interface sets
        /// it, and it looks the radio up by serial number rather than receiving the radio object.
        /// </summary>
        public List<RadioFeatureRequest> PopulateRadioFeaturesFromCodeplug(Radio radio, Template targetTemplate, out int cfsModelType)
        {
            cfsModelType = 0;
            // A radio whose working codeplug already has a template gets null. Features are only
            // populated when there is no working codeplug or it has no template.
            if (radio.WorkingCodeplug != null && radio.WorkingCodeplug.Template != null)
            {
                return null;
            }
            return RMCExportInterface.GetInstance().PopulateRadioFeaturesFromCodeplug(radio.SerialNumber, targetTemplate, out cfsModelType);
        }

        public PopulateRadioFeaturesFromFlashCodeEventArgs PopulateRadioFeaturesFromFlashCode(byte[] flashCode, string modelNumber)
        {
            
            return RMCExportInterface.GetInstance().PopulateRadioFeaturesFromFlashCode(flashCode, modelNumber);
        }

        public void ParseRadioFeature(RadioFeatureSummary featureSummary,RadioLicenseBase radioLicense)
        {
            RMCExportInterface.GetInstance().ParseRadioFeature(featureSummary, radioLicense);
        }


        /// <summary>
        /// Parses the local radio's purchased flash code with its model number and keeps only the
        /// option names, which are the dictionary values. Each name becomes one license: two parsed
        /// entries give two ASTRORadioLicense objects whose FeatureName holds those names, and the
        /// integer keys are dropped.
        /// </summary>
        public List<ASTRORadioLicense> AstroParseFlashCode(RadioSummary rawRd, ASTRORadio localRd)
        {
            var result = AstroParseFlashCode(localRd.AstroPurchasedFlashCode, localRd.ModelNumber);

            return result.Values.Select(option =>
            {
                return new ASTRORadioLicense() { FeatureName = option };
            }).ToList();
        }

        public Dictionary<int, string> AstroParseFlashCode(string flashCode, string modelNumber)
        {
            return RMCExportInterface.GetInstance().AstroParseFlashCode(flashCode, modelNumber);
        }

        public bool CheckAstroPop25Enabled()
        {
            return RMCExportInterface.GetInstance().CheckAstroPop25Enabled();
        }

        public bool AstroCheckHoptionEnable(string flashcode, string hoption, string modelNumber)
        {
            return RMCExportInterface.GetInstance().AstroCheckHoptionEnable(flashcode, hoption, modelNumber);
        }

        public bool AstroCheckIsConvOnly(string flashcode, string modelNumber)
        {
            return RMCExportInterface.GetInstance().AstroCheckIsConvOnly(flashcode, modelNumber);
        }

        public bool CheckForUnlimited()
        {
            return RMCExportInterface.GetInstance().CheckForUnlimited();
        }
        

        /// <summary>
        /// Always returns NeverOverride, whatever import option is given.
        /// </summary>
        public OverrideResult GetResultForImportWithNeverOverride(ImportOption option)
        {
            return OverrideResult.NeverOverride;
        }

        /// <summary>
        /// Returns the first profile whose Name equals the system's selected profile name, compared
        /// with string ==, which is ordinal and case-sensitive. The result is null when the
        /// selected name is null, empty or whitespace, when the profile list is null, or when no
        /// name matches.
        /// </summary>
        public APXDataProfile FindSelectedProfileInRadioSystem(APXRadioSystem sys, IList<APXDataProfile> profiles)
        {
            APXDataProfile selectedDP = null;

            if (!string.IsNullOrWhiteSpace(sys.SelectedDataProfileName))
            {
                if (profiles != null)
                {
                    foreach (APXDataProfile dp in profiles)
                    {
                        if (dp.Name == sys.SelectedDataProfileName)
                        {
                            selectedDP = dp;
                            break;
                        }
                    }
                }
            }
            
            return selectedDP;
        }

        /// <summary>
        /// Makes sure the path ends in ".mc". For example, "radio" becomes "radio.mc" and "radio."
        /// becomes "radio.mc". "radio.MC" is left as it is because the check ignores case, while
        /// "radio.txt" becomes "radio.txt.mc".
        /// </summary>
        public string AddFileSuffixForExportASTRORadio(string filePath)
        {
            if (!filePath.EndsWith(".mc", System.StringComparison.CurrentCultureIgnoreCase))
            {
                // Without this check a path that already ends in a dot would end up with two dots
                // before the suffix.
                if (!filePath.EndsWith(".", System.StringComparison.CurrentCulture))
                {
                    filePath += ".";
                }
                filePath += "mc";
            }
            return filePath;
        }


        /// <summary>
        /// A foreign IP is required only for ASTRO2_APX radios that use IPDirect or IPIndirect
        /// transport. In that case a null or empty ForeignIP throws
        /// RM_FrequencyBand_Foreign_IP_Null, and every other status or transport passes without a
        /// check.
        /// </summary>
        public void ValidateForeignIP(Radio radio, TransportPreference transport)
        {
            var astroRadio= radio as APXRadio;
            
            if(radio.RadioStatus==RadioStatus.ASTRO2_APX && (transport==TransportPreference.IPDirect||transport==TransportPreference.IPIndirect))
            {
                if(string.IsNullOrEmpty(astroRadio.ForeignIP))
                {
                    throw new CommonException(CommonErrorCode.RM_FrequencyBand_Foreign_IP_Null);
                }
            }
        }

        public List<string> GetSupportedCodelugVersion(ProductFamily productFamily, string maxCodeplugVersionOfRadio)
        {
            return null;
        }
        public List<string> GetSupportedCodelugVersion_forUpgradeCPVersion(ProductFamily productFamily, string maxCodeplugVersionOfRadio)
        {
            return null;
        }

        /// <summary>
        /// Loads the radio by device uuid, passing true as the second argument, and throws
        /// ReadRadioNoResult when nothing comes back. The firmware version comes from the current
        /// codeplug, and the language index comes from the working codeplug's template.
        /// </summary>
        public bool IsRadioSupportWriteLPWhenUpgrade(System.Guid radioUuid, string packageVersion)
        {
            var radio= ServerAccessor.GetInstance().GetRadioByDeviceUuid(radioUuid, true);
            if(radio == null)
            {
                throw new CommonException(CommonErrorCode.ReadRadioNoResult);
            }
            var firm = radio.WorkingCodeplug.Template as APXTemplate;
            // The result is false only when all three conditions hold: the current firmware cannot
            // take the language pack in an upgrade to packageVersion, the template's language
            // index decodes to a non-empty LPID, and packageVersion supports that language pack.
            // Because && short-circuits, the later calls are skipped as soon as one condition
            // fails, and every other combination returns true.
            if (!RMCExportInterface.GetInstance().CheckAstroUpgradeWithLanugagePackIsSupported(radio.CurrentCodeplug.FirmwareVersion, packageVersion)
                && !string.IsNullOrEmpty(RMCExportInterface.GetInstance().AstroDecodeLanguageIndexToLPID(firm.LanguageIndex))
                && RMCExportInterface.GetInstance().CheckIsSupportedLanguagePack(packageVersion, firm.LanguageIndex))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Freon models are the CPS's to name; ASTRO's operation asks it.
        /// </summary>
        public virtual bool IsFreon(ProductFamily productFamily, string modelNumber)
        {
            return RMCExportInterface.GetInstance().IsFreon(modelNumber);
        }

        /// <summary>
        /// The CPS packs the archive into a PBA, which its handler leaves in PBAObject.
        /// </summary>
        public byte[] ConvertArchiveToXpbaByteArray(string filePath)
        {
            // The archive is opened with the password check ignored and an empty password.
            OpenFileEventArgs args = new OpenFileEventArgs(filePath, true, string.Empty);
            RMCExportInterface.GetInstance().ParseArchiveToPBA(args);
            // The as cast gives null if the handler left PBAObject unset or set it to something
            // that is not a byte array.
            return args.PBAObject as byte[];
        }

        /// <summary>
        /// Runs the full PBA parse with the password ignored and an empty password, and keeps only
        /// the radio. The option count, the archive path and the restore flag are thrown away.
        /// </summary>
        public Radio GetRadioFromPBA(byte[] pbaData)
        {
            Dictionary<int, int> optionCount;
            string archiveFilePath;
            bool canBePack;
            return ParsePBA(pbaData, out optionCount, out archiveFilePath, out canBePack, true, string.Empty);
        }

        /// <summary>
        /// The options of the radio's configuration, read from a document of its radio node.
        /// </summary>
        public List<HOption> GetRadioOptionWithPCI(KeyValuePair<Radio, Codeplug> EMRadio)
        {
            // Builds a document holding only the radio node, casting a null ProductFamily to
            // family 0. Each configuration option it finds becomes an HOption whose OptionID is
            // the option's ToString().
            var featureOperations = RMCBLL.RMCBLLFactory.Get_FeatureOperations_SingleInstance();
            var doc = featureOperations.GetDocumentForOnlyRadioNode(EMRadio, (ProductFamily)(EMRadio.Key.ProductFamily ?? 0), null);
            return featureOperations.GetConfigurationOptions(doc).Select(option => new HOption { OptionID = option.ToString() }).ToList();
        }

        /// <summary>
        /// Spell checks through RMCBLL, with nothing to do to the document before.
        /// </summary>
        public BL.Compile.Interface.SpellCheckResult SpellCheck(Pritatro.CommonCPS.Server.EntityModel.Configuration config, KeyValuePair<Radio, Codeplug> radio)
        {
            return RMCBLL.RMCBLLFactory.Get_FeatureOperations_SingleInstance().SpellCheck(config, radio, null, null);
        }

        /// <summary>
        /// The overload for a document that already exists passes one trailing null where the
        /// configuration overload passes two.
        /// </summary>
        public BL.Compile.Interface.SpellCheckResult SpellCheck(BL.Core.Interface.IBLDocument doc, KeyValuePair<Radio, Codeplug> radio)
        {
            return RMCBLL.RMCBLLFactory.Get_FeatureOperations_SingleInstance().SpellCheck(doc, radio, null);
        }

        /// <summary>
        /// The product families the data model has versions of.
        /// </summary>
        public IList<ProductFamily> GetAvailableProductFamilies()
        {
            // The families are the keys of the MVO provider's product-family-to-versions map,
            // copied into a new list.
            return BL.Operations.MVOProvider.SingleInstance.GetProductFamilyVersionsMap().Keys.ToList();
        }

        public IList<string> GetAvailableVersions(ProductFamily productFamily)
        {
            // Each supported version is turned into a string with ToString(), so callers get text
            // and not BLVersion objects.
            return RMCBLL.RMCBLLFactory.Get_FeatureOperations_SingleInstance().GetSupportedVersions(productFamily).Select(version => version.ToString()).ToList();
        }

        public IList<string> GetAvailableProductIdentifiers(ProductFamily productFamily, string version, RegionName region)
        {
            // The version string is wrapped in a new BLVersion, so this and the next two lookups
            // expect text in the form that BLVersion accepts.
            return RMCBLL.RMCBLLFactory.Get_FeatureOperations_SingleInstance().GetProductIdentifierList(productFamily, new BLVersion(version), region);
        }

        public IList<string> GetAvailableModelNumbers(ProductFamily productFamily, string version, string productIdentifier, RegionName region)
        {
            return RMCBLL.RMCBLLFactory.Get_FeatureOperations_SingleInstance().GetModelNumberList(productFamily, new BLVersion(version), productIdentifier, region);
        }

        public OptionsCollection GetAvailableOptions(ProductFamily productFamily, string version, string modelNumber, RegionName region)
        {
            // A newly built DeviceInfo is passed, so the options collection is built without any
            // details from a real device.
            return RMCBLL.RMCBLLFactory.Get_FeatureOperations_SingleInstance().GetAvailableOptionsCollection(productFamily, new BLVersion(version), modelNumber, region, new Pritatro.Common.Communication.CommonUtil.DeviceInfo());
        }

        /// <summary>
        /// The ASTRO options the flash code enables on the model, as the CPS parses the flash code.
        /// </summary>
        public OptionsCollection GetAstroAvailableOptions(string modelNumber, string flashCode)
        {
            // Builds the collection from the flash code parse: each entry becomes an OptionDesItem
            // named by its value, with an OptionIDDefinition pairing that name with its integer
            // key, and marked as ASTRO. Items are added in the order the dictionary enumerates
            // them.
            OptionsCollection options = new OptionsCollection();
            foreach (KeyValuePair<int, string> feature in RMCExportInterface.GetInstance().AstroParseFlashCode(flashCode, modelNumber))
            {
                options.OptionsList.Add(new OptionDesItem(feature.Value, new OptionIDDefinition(feature.Value, feature.Key), ProductFamily.ASTRO));
            }
            return options;
        }

        public KeyValuePair<Radio, Codeplug> GenerateDefaultEMRadioByMVO(SelectMVOArguments selectMVOArguments, ProductFamily productFamily)
        {
            return RMCBLL.RMCBLLFactory.Get_FeatureOperations_SingleInstance().GenerateDefaultEMRadioByMVO(selectMVOArguments, productFamily);
        }

        public KeyValuePair<Radio, Codeplug> GenerateNewEMRadioByAnotherRadio(KeyValuePair<Radio, Codeplug> radio)
        {
            return RMCBLL.RMCBLLFactory.Get_FeatureOperations_SingleInstance().GenerateNewEMRadioByAnotherRadio(radio);
        }

        public ValidateRadioWarning_SelectConfiguration_Result ValidateRadioWarning_SelectConfiguration_CheckMVO(SelectConfigurationContext context)
        {
            // Only the first selected configuration counts, and only if it is an
            // ASTROConfiguration. Its flash code is decoded once, before the loop, and is an empty
            // string when there is no such configuration.
            ValidateRadioWarning_SelectConfiguration_Result result = new ValidateRadioWarning_SelectConfiguration_Result();
            ASTROConfiguration configuration = context.SelectedConfigurations.FirstOrDefault() as ASTROConfiguration;
            string configurationFlashCode = configuration == null ? string.Empty : RMCExportInterface.GetInstance().AstroDecodeFlashCode(configuration.OriginalFlashCode);
            foreach (RadioBase radio in context.Radios)
            {
                ASTRORadio astroRadio = radio as ASTRORadio;
                // The model number check comes first: if the configuration has a model number and
                // the radio's differs, the radio gets only that warning, even when the flash codes
                // also differ. An empty configuration model number skips this check.
                if (configuration != null && !string.IsNullOrEmpty(configuration.OriginalModelNumber) && configuration.OriginalModelNumber != radio.ModelNumber)
                {
                    result.RadiosWithWarning.Add(new RadioPair(radio, Resources.Restore_ModelNumberShallBeTheSame));
                }
                else if (astroRadio != null && !string.IsNullOrEmpty(configurationFlashCode) && configurationFlashCode != astroRadio.AstroPurchasedFlashCode)
                {
                    result.RadiosWithWarning.Add(new RadioPair(radio, Resources.RMC_FlashCodeModified));
                }
                else
                {
                    result.RadiosWithNoWarning.Add(radio);
                }
            }
            return result;
        }

        public ResultOfUpgradeCPVersion UpgradeCPVersion(InputOfUpgradeCPVersion _InputOfUpgradeCPVersion)
        {
            return RMCBLL.RMCBLLFactory.Get_FeatureOperations_SingleInstance().UpgradeCPVersion(_InputOfUpgradeCPVersion);
        }

        public Radio ParsePBA(byte[] pbaData, out Dictionary<int, int> optionCount,out string ArchiveFilePath,out bool restoreJob_PbaCanNotBeDirectlyModified, bool IgnorePassword, string password)
        {
            // Every radio parsed from a PBA here is reported with the flag set to true.
            restoreJob_PbaCanNotBeDirectlyModified = true;
            ITemplateService templateSvc = ServiceContainer.Instance.TemplateService;
            IDeviceService radioSvc = ServiceContainer.Instance.RadioService;

            //Firstly extract the specified file type(pac) from pba;
            string previousArchiveExt = templateSvc.GetArchieveFileTypeOfPAC();

            // The temporary archive goes under local application data, named with a new GUID plus
            // the PAC archive extension, so each call writes to its own path.
            string fullPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData),
        System.Guid.NewGuid().ToString() + previousArchiveExt);
            
            // The export handler writes the PBA bytes out as an archive at fullPath, and the parse
            // on the next step reads that file. The write therefore has to finish before the
            // parse.
            RMCExportInterface.GetInstance().SendExportDeviceForRestoreEvent(pbaData,fullPath);
            //Pase this archive
            Radio importingRadio = radioSvc.ParseArchive(fullPath, true, null, out optionCount);

            // The hook runs after parsing, so an override gets both the raw PBA bytes and the
            // parsed radio; the base hook does nothing.
            this.ExtractInfoToTemplate_Beyond_ParseArchive(pbaData, importingRadio);
            // The path of the temporary archive is handed back so the caller knows where the file
            // was written.
            ArchiveFilePath = fullPath;
            return importingRadio;
        }

        /// <summary>
        /// Updates the historical codeplug with the template of the radio parsed from the PBA.
        /// </summary>
        public void UpdateRestoreJobzCodeplug(Codeplug historical_Codeplug, Radio radio_fromPBA)
        {
            // The historical codeplug takes over the template held by the PBA radio's working
            // codeplug, so that radio must have a working codeplug.
            historical_Codeplug.Template = radio_fromPBA.WorkingCodeplug.Template;
        }

        /// <summary>
        /// The base version does nothing; derived classes override it to upload package content for
        /// the historical codeplug.
        /// </summary>
        public virtual void UploadPackageFileContentToServer(Codeplug Historical_Codeplug, List<ValidatedField> validateEntitySet) { }


        public void LoadSystemKeys()
        {
            
        }

        /// <summary>
        /// Called by ParsePBA after the archive is parsed. Derived classes override it to copy more
        /// data from the PBA into the imported radio, and the base version leaves the radio as it
        /// is.
        /// </summary>
        protected virtual void ExtractInfoToTemplate_Beyond_ParseArchive(byte[] pbaData, Radio importingRadio)
        {
           
        }
    }
}
