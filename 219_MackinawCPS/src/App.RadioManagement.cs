using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using ASK.Interface;
using ASTRO.SpecialFeatures;
using ASTRO.Utility.Flashport;
using BL.Core.Interface;
using BL.Operations;
using BL.Operations.Interfaces;
using CommonASK;
using CommonUtility;
using FlashcodeDecoder = Pritatro.Common.CommonLib.FlashcodeDecoder;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using RMCBLL;
using RMCBLL.Interfaces;
using SeldeTro;
using SpecialFeatures.DVRSFiles;
using SpecialFeatures.Flashport.FlashRadio;
using SpecialFeatures.RadioLanguagePack;
using SpecialFeatures.Security;

namespace Pritatro.MackinawCPS
{
    /// <summary>
    /// The host's part of the Radio Management client: the editor answers the requests of
    /// RMCExportInterface (107) that the client's catalogued screens raise.
    /// </summary>
    public partial class App
    {
        private static bool radioManagementHandlersRegistered;

        /// <summary>
        /// Subscribes the editor's handlers to the client's requests, once.
        /// </summary>
        internal static void RegisterRadioManagementHandlers()
        {
            if (radioManagementHandlersRegistered)
            {
                return;
            }
            radioManagementHandlersRegistered = true;
            RMCExportInterface client = RMCExportInterface.GetInstance();
            client.AnalysisPackageEvtHandler += AnalysisPackage;
            // No packs where the folder was never made.
            client.LanguagePackInfosEvtHandler += (s, e) => e.LanguagePacks = Directory.Exists(LanguagePackHelper.LanguagePackFolderPath) ? Directory.GetFiles(LanguagePackHelper.LanguagePackFolderPath, LanguagePackHelper.LanguagePackSearchPattern).Select(path => (Package)LanguagePackHelper.ParseLanguagePackage(path)).ToList() : new List<Package>();
            client.ImportDeviceEvtHandler += (s, e) => e.ImportingRadio = ImportPBA(e);
            client.ImportTemplateEvtHandler += (s, e) => e.ImportingTemplate = Template(ImportPBA(e));
            client.ExportDeviceEvtHandler += (s, e) => File.WriteAllBytes(e.FilePathName, e.FileContent);
            client.EditTemplateEvtHandler += (s, e) =>
            {
                string file = Path.GetTempFileName();
                File.WriteAllBytes(file, e.FileContent);
                Current.Dispatcher.Invoke(() => ((App)Current).Show(Read(file)));
                File.Delete(file);
            };
            client.AstroWritingCheckEvtHandler += AstroWritingCheck;
            client.AstroASKRequirementEditingCheckEvtHandler += (s, e) => Check(RMCRadioAccessValidator.AstroASKRequirementEventHandler(e.Codeplug, e.TargetModelNumber, out string status), status);
            client.ASTROIndividualIdEditingCheckEvtHandler += (s, e) => Check(RMCRadioAccessValidator.AstroIndividualIdEditingEventHandler(e.ASTRORadioSystem, e.CodeplugObject, out string status, e.TargetModelNumber), status);
            client.AstroCheckIsConvOnlyEvtHandler += (s, e) => e.IsEnable = RMCRadioAccessValidator.AstrCheckIsConvOnlyEvtHandler(e.Flashcode, e.Modelnumber);
            client.AstroCheckHoptionEnableEvtHandler += (s, e) => e.IsEnable = RMCRadioAccessValidator.AstroHoptionEnableEventHandler(e.Flashcode, e.Hoption, e.Modelnumber);
            client.AstroDecodeFlashCodeEvtHandler += (s, e) => e.DecodeFlashCode = FlashcodeFormatter.FormatFlashcodeString(e.FlashCode, e.FlashCode.Length);
            client.AstroEncodeFlashCodeEvtHandler += (s, e) => e.EncodeFlashCode = Encode(e.FlashCode);
            client.AstroParseFlashCodeEvtHandler += (s, e) => e.FeatureTagNameList = ASTROSpecialFeatures.Instance.GetASTROOptionsCollection(e.ModelNumber, e.FlashCode).OptionsList.ToDictionary(option => option.OptionID.OptionInt, option => option.OptionTag);
            client.PopulateRadioFeaturesFromCodeplugEvtHandler += (s, e) => e.featuresRequest = Features(e.AstroPurchasedFlashCode, e.ModelNumber);
            client.PopulateRadioFeaturesFromFlashCodeEvtHandler += (s, e) => e.RadioFeaturesRequest = Features(e.FlashCode, e.ModelNumber);
            client.AstroDecodeLangageIndexToLpIDEvtHandler += (s, e) => e.LanguagePackageID = LanguagePackHelper.GetAstroLanugagePackID(e.LanguageIndex);
            client.AstroUpgradeWithLanugagePackIsSupportedCheckEvtHandler += (s, e) => e.IsSupported = LanguagePackHelper.IsRadioUpgradeHostGreaterThan_7_12(e.RadioFirmwareVersion, e.CVNFirmwareVersion);
            client.AstroLanguagePackCompatibleCheckEvtHandler += (s, e) => e.IsCompatible = LanguagePackHelper.IsFirmwareLPCompatible(e.FirmwareVersion, e.LanguageIndex);
            client.AstroUpgradeFWVerCompatibleCheckEvtHandler += (s, e) => e.IsCompatible = !UpgradeRadioValidator.IsCPSVersionLowerThanFirmwareUpgradeVersion(e.CVNHostVersion, AppInfoManager.AppVersion);
            client.AstroUpgradeCodeplugEvtHandler += (s, e) => UpgradeCodeplug(e.Syncdata);
            client.IsFreonEvtHandler += (s, e) => e.IsFreon = RMCBLLFactory.Get_FeatureOperations_SingleInstance().IsFreon(ProductFamily.ASTRO, e.ModelNumber);
            client.AstroGetLoadedSysKeysEvtHandler += (s, e) => e.LoadedSysKeys = SystemKeyHelper.LoadedASKs();
            client.GetLicensedFeatureNameHandler += (s, e) => e.LocalizedFeatureName = client.ParseFeatureCode(e.FeatureNameTag, null);
            // No code in the tree knows the last firmware versions of the models out of their
            // maintenance: none, as the callers take it when the host adds nothing.
            client.AstroFinalFWSupportedVersionsEvtHandler += (s, e) => e.FinalFWVersions = new Dictionary<string, string>();
        }

        /// <summary>
        /// The package of an imported file, through RMCBLL's analysis (028, 029's processors). The
        /// request names no package type: a voice announcement is told by its extension, a DVRS
        /// file and a CA certificate by the text their imports check them for (a DVRS file is read
        /// by 142's DVRSFilesHelper; no processor reads a certificate: its package is the file), a
        /// firmware bundle and any other file are read as firmware, whose packages say whether this
        /// program can take them.
        /// </summary>
        private static void AnalysisPackage(object sender, AnalysisPackageEventArgs e)
        {
            PackageFileInfo file = new PackageFileInfo { pkgFile = new FileInfo(e.filePath) };
            IFeatureOperations operations = RMCBLLFactory.Get_FeatureOperations_SingleInstance();
            if (LPVAUtitity.IsSupportedVAExtension(e.filePath))
            {
                e.PackageInfo = operations.AnalysisPackageInfo(file, PACType.APX, PackageType.VA);
                return;
            }
            string text = BundleNameUtility.IsCVNFile(e.filePath) || BundleNameUtility.IsBBFFile(e.filePath) ? string.Empty : File.ReadAllText(e.filePath);
            if (text.StartsWith("DCD"))
            {
                e.PackageInfo = DVRSFilesHelper.AnalysisDVRSFilePackageInfo(e.filePath);
                return;
            }
            if (text.Contains("BEGIN CERTIFICATE"))
            {
                e.PackageInfo = new ASTROCACertificates();
                e.PackageInfo.PackageName = file.pkgFile.Name;
                e.PackageInfo.RMFile = new RMFile { Url = e.filePath };
                return;
            }
            e.AstroFWPackageInfos = operations.AnalysisListPackageInfo(file, PACType.APX, PackageType.Firmware);
            foreach (ASTROFirmware firmware in e.AstroFWPackageInfos)
            {
                firmware.IsCompatible = !UpgradeRadioValidator.IsCPSVersionLowerThanFirmwareUpgradeVersion(firmware.PackageVersion, AppInfoManager.AppVersion);
            }
        }

        /// <summary>
        /// The radio of an imported image (028's compile of a radio's or a configuration's codeplug),
        /// through RMCBLL's import: its working codeplug, which holds the configuration column and
        /// the template of the codeplug (whose packages a radio's import uploads). A file that is no
        /// image is refused, so that the batch counts it as one failed item.
        /// </summary>
        private static Radio ImportPBA(OpenFileEventArgs e)
        {
            DeviceInfo device = new AstroDeviceInfo { Family = ProductFamilyConverter.ToFENSALIXProduectFamily(ProductFamily.ASTRO) };
            PbaObject pba;
            try
            {
                pba = PbaObject.DeserializeFrom(e.FilePath);
            }
            catch (System.InvalidOperationException exception)
            {
                throw new CommonException(CommonErrorCode.InvalidFile, exception.Message, exception);
            }
            ResultOfImportPBA result = RMCBLLFactory.Get_FeatureOperations_SingleInstance().ImportPBA(pba, device, new ImportParameter { Password = e.Password, IsPasswordRequired = !e.IgnorePassword });
            Radio radio = result.EMRadio.Key;
            radio.WorkingCodeplug = result.EMRadio.Value;
            radio.WorkingCodeplug.Configuration = result.ConfigColumn;
            radio.WorkingCodeplug.Template = Template(radio);
            return radio;
        }

        /// <summary>
        /// Register licence's and Upgrade firmware's template upgrade: the template's image (028's
        /// compile, as Template > Import keeps it) read into its document (028's read of an image,
        /// which starts it with a radio record), flashported (056) to the new flash code and
        /// compiled back without that radio (a template's image holds none, nor its serial number),
        /// with the features the new flash code turns on for the model.
        /// </summary>
        private static void UpgradeCodeplug(SyncDataForASTROUpgradeForTemplateMode data)
        {
            DeviceInfo device = new AstroDeviceInfo { Family = ProductFamilyConverter.ToFENSALIXProduectFamily(ProductFamily.ASTRO) };
            IBLDocument doc = CompileIntegration.SingleInstance.ReadRadio(PbaObject.DeserializeFromBytes(data.CpFileContent, false), device, null, null).UnpackedDoc;
            doc = ASTROSpecialFeatures.Instance.Flashport(doc, data.ModelNumber, FlashcodeFormatter.FormatFlashcodeString(data.FlashCode, data.FlashCode.Length), doc.CodeplugVersion, data.Firmware);
            doc.RadioSet.DelRecord(doc.CurRadio);
            string file = Path.GetTempFileName();
            OperationFactory.Instance.Compile(doc).Serialize(file);
            data.CpFileContent = File.ReadAllBytes(file);
            File.Delete(file);
            data.RadioFeaturesRequest = Features(data.FlashCode, data.ModelNumber);
        }

        /// <summary>
        /// The template of an imported radio's working codeplug: its model, family, versions,
        /// purchased flash code and whether it enables DVRS hardware (not where the codeplug says
        /// nothing of it), which the template screens read.
        /// </summary>
        private static APXTemplate Template(Radio radio)
        {
            APXCodeplug codeplug = (APXCodeplug)radio.WorkingCodeplug;
            return new APXTemplate { ModelNumber = radio.ModelNumber, ProductFamily = radio.ProductFamily, FirmwareVersion = codeplug.FirmwareVersion, CodeplugVersion = codeplug.CodeplugVersion, AstroPurchasedFlashCode = codeplug.AstroPurchasedFlashCode, DVRSHardwareEnable = codeplug.DVRSHardwareEnable ?? false };
        }

        /// <summary>
        /// A write job's check of the radio's access (142's validator of Radio Management): the
        /// system keys it attached and whether it changed the working codeplug go back to the job.
        /// </summary>
        private static void AstroWritingCheck(object sender, AstroWritingEventArgs e)
        {
            Collection<SystemKeyData> attachedASKs = e.AttachedASKs == null ? null : new Collection<SystemKeyData>(e.AttachedASKs.Cast<SystemKeyData>().ToList());
            bool? isSpecialKeyAttached = e.IsSpecialKeyAttached;
            bool valid = RMCRadioAccessValidator.AstroWritingEventHandler(e.Device, e.TransportPreference, out bool updated, out string status, e.IsBatch, e.IsWritingProtect, e.IsRestoreJob, ref attachedASKs, ref isSpecialKeyAttached);
            e.AttachedASKs = attachedASKs == null ? null : new Collection<ISystemKeyData>(attachedASKs.Cast<ISystemKeyData>().ToList());
            e.IsSpecialKeyAttached = isSpecialKeyAttached;
            e.IsUpdated = updated;
            Check(valid, status);
        }

        /// <summary>
        /// A check the validator refused is refused to the client by its message.
        /// </summary>
        private static void Check(bool valid, string status)
        {
            if (!valid)
            {
                throw new CommonException(status);
            }
        }

        /// <summary>
        /// The bytes of a flash code (a 15-character one or an expanded one).
        /// </summary>
        private static byte[] Encode(string flashCode)
        {
            byte[] bytes = new byte[0];
            if (flashCode.Length <= 15)
            {
                new FlashcodeDecoder().Decode(flashCode, ref bytes);
            }
            else
            {
                new FlashcodeDecoder().DecodeExpandedFlashcode(flashCode, ref bytes);
            }
            return bytes;
        }

        /// <summary>
        /// The features that the flash code turns on for the model, each active; none without a
        /// flash code (a template saved with none).
        /// </summary>
        private static List<RadioFeatureRequest> Features(byte[] flashCode, string modelNumber)
        {
            if (flashCode == null)
            {
                return new List<RadioFeatureRequest>();
            }
            return ASTROSpecialFeatures.Instance.GetASTROOptionsCollection(modelNumber, FlashcodeFormatter.FormatFlashcodeString(flashCode, flashCode.Length)).OptionsList
                .Select(option => new RadioFeatureRequest(option.OptionID.OptionInt, FeatureStatus.ASTROActive)).ToList();
        }
    }
}
