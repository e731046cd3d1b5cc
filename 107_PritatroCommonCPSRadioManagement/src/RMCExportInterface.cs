/*
 * Through one shared instance, radio-management code asks a host application for work it cannot do
 * itself, such as importing and exporting files, ASTRO flash-code and key handling, language-pack
 * and firmware checks, and license feature parsing. Most methods follow one pattern: build an
 * event-args object, raise the matching event synchronously, then read the handler's answers back
 * from that same object. When no handler is attached, each method falls back to a fixed default
 * (false, null, an empty value, or an exception) instead of failing. The host must subscribe to
 * the events and set the delegate properties on the instance from GetInstance before these calls
 * are useful. A few members skip events and call the server accessor, the radio service or
 * resource helpers directly.
 */
using Pritatro.CommonCPS.RadioManagement.LocalService;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.ServiceModel;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.Common;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services.RMCExportToCPS;
using Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using RFResourceRepository;
using ASK.Interface;
using static Pritatro.CommonCPS.RadioManagement.SharedServices.RMCExportInterface;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public partial class RMCExportInterface : IRMCExportInterface
    {
        /// <summary>
        /// The only instance; every caller reaches the same events and delegates through it, so
        /// subscriptions made anywhere are seen everywhere.
        /// </summary>
        private static readonly RMCExportInterface instance;

        /// <summary>
        /// The private constructor stops other code from creating a second instance with its own
        /// separate set of subscribers.
        /// </summary>
        private RMCExportInterface() { }

        /// <summary>
        /// The runtime runs a static constructor once, before the type is first used, so the
        /// instance exists before GetInstance can return it.
        /// </summary>
        static RMCExportInterface()
        {
            instance = new RMCExportInterface();
        }

        /// <summary>
        /// Hands out the shared instance; subscribe to its events rather than to any other object.
        /// </summary>
        public static RMCExportInterface GetInstance()
        {
            return instance;
        }
        /// <summary>
        /// Import requests pass the caller's OpenFileEventArgs through unchanged, so any result a
        /// handler produces comes back on that same object.
        /// </summary>
        public event EventHandler<OpenFileEventArgs> ImportDeviceEvtHandler;

        public event EventHandler<OpenFileEventArgs> ImportTemplateEvtHandler;

        /// <summary>
        /// Three senders raise this one event: device export, export from a template, and export
        /// for restore; handlers tell them apart by the FileType and other values in the args.
        /// </summary>
        public event EventHandler<ExportDeviceEventArgs> ExportDeviceEvtHandler;

        /// <summary>
        /// Raised by SendExportDVRSEvent with the raw file bytes and the target path.
        /// </summary>
        public event EventHandler<ExportDVRSEventArgs> ExportDVRSEvtHandler;

        public event EventHandler<DeviceEventArgs> EditTemplateEvtHandler;

        public event EventHandler<AstroCompatibilityEventArgs> AstroCompatibilityCheckEvtHandler;

        public event EventHandler<AstroWritingEventArgs> AstroWritingCheckEvtHandler;

        public event EventHandler<AstroFlashKeyEventArgs> AstroReadFlashKeyEvtHandler;

        /// <summary>
        /// Read and validate share one args type; ReadFlashKey reads KeyInfo from it and
        /// ValidateFlashKey reads IsValid.
        /// </summary>
        public event EventHandler<AstroFlashKeyEventArgs> AstroValidateFlashKeyEvtHandler;

        /// <summary>
        /// Raised with null event args, so handlers must not read from the args parameter.
        /// </summary>
        public event EventHandler AstroReleaseFlashKeyEvtHandler;

        public event EventHandler<AstroDecreaseKeyCountEventArgs> AstroDecraseFlashKeyEvtHandler;

        public event EventHandler<AstroUpgradeCodeplugEventArgs> AstroUpgradeCodeplugEvtHandler;

        public event EventHandler<ASTROHoptionEnableEventArgs> AstroCheckHoptionEnableEvtHandler;

        /// <summary>
        /// Reuses the H-option args type; AstroCheckIsConvOnly fills the H-option field with null
        /// and reads the answer from IsEnable.
        /// </summary>
        public event EventHandler<ASTROHoptionEnableEventArgs> AstroCheckIsConvOnlyEvtHandler;

        public event EventHandler<AstroDecodeFlashCodeEventArgs> AstroDecodeFlashCodeEvtHandler;

        public event EventHandler<AstroDecodeLanguageIndexToLPIDEventArgs> AstroDecodeLangageIndexToLpIDEvtHandler;

        public event EventHandler<AstroUpgradeWithLanugagePackIsSupportedCheckEventArgs> AstroUpgradeWithLanugagePackIsSupportedCheckEvtHandler;

        public event EventHandler<AstroUpgradeFWCompatibleCheckEventArgs> AstroUpgradeFWVerCompatibleCheckEvtHandler;

        public event EventHandler<PcrLanguagePackCompatibleCheckEventArgs> PcrLanguagePackCompatibleCheckEvtHandler;

        public event EventHandler<PcrModelNumberAnalysisEventArgs> PcrModelNumberAnalysisEvtHandler;

        /// <summary>
        /// Shared by AnalysisPackageInfo and AnalysisListPackageInfo, which read different output
        /// fields from the same args.
        /// </summary>
        public event EventHandler<AnalysisPackageEventArgs> AnalysisPackageEvtHandler;

        public event EventHandler<ListLpPackageEventArgs> LanguagePackInfosEvtHandler;

        public event EventHandler<ListTTSLpPackageEventArgs> TTSLanguagePackInfosEvtHandler;

        /// <summary>
        /// Used by both CheckIsSupportedLanguagePack overloads and by
        /// CheckAstroFWIsSupportedCurrentLanguagePack.
        /// </summary>
        public event EventHandler<AstroLanguageCompatibleCheckEventArgs> AstroLanguagePackCompatibleCheckEvtHandler;

        public event EventHandler<ModelTierEventArgs> ModelTierEvtHandler;

        public event EventHandler<AstroPINPasswordConvertEventArgs> AstroPINPasswordConvertEventHandler;

        public event EventHandler<GetVAInstallationPathEventArgs> GetVAInsallationPathEventHandler;

        public event EventHandler<GetTTSInstallationPathEventArgs> GetTTSInsallationPathEventHandler;

        public event EventHandler<FirmwareUpgradeIncludeEqualEventArgs> FirmwareUpgradeIncludeEqualHandler;

        public event EventHandler<IsSameFWVersionUpgradeSupportedEventArgs> IsSameFWVersionUpgradeSupportedHandler;

        public event EventHandler<AstroPop25EnabledEventArgs> AstroPop25EnabledEvtHandler;

        public event EventHandler<GetLocalizedFeatureNameArgs> GetLicensedFeatureNameHandler;

        public event EventHandler<AstroEncodeFlashCodeEventArgs> AstroEncodeFlashCodeEvtHandler;

        public event EventHandler<ParseFeatureCodeEventArgs> ParseFeatureCodeEvtHandler;

        public event EventHandler<ParseFeatureStatusEventArgs> ParseFeatureStatusEvtHandler;

        public event EventHandler<FilterLicenseEventArgs> FilterLicenseEvtHandler;

        public event EventHandler<GenerateLicenseFilterEventArgs> GenerateLicenseFilterEvtHandler;

        public event EventHandler<UpgradeTemplateByFeaturesEventArgs> UpgradeTemplateByFeaturesEvtHandler;

        public event EventHandler<ApplyRadioWithFeaturesEventArgs> ApplyRadioWithFeaturesEvtHandler;

        public event EventHandler<PopulateRadioFeaturesFromCodeplugEventArgs> PopulateRadioFeaturesFromCodeplugEvtHandler;

        public event EventHandler<PopulateRadioFeaturesFromFlashCodeEventArgs> PopulateRadioFeaturesFromFlashCodeEvtHandler;

        public event EventHandler<ParseRadioFeatureEventArgs> ParseRadioFeatureEvtHandler;

        public event EventHandler<AstroParseFlashCodeEventArgs> AstroParseFlashCodeEvtHandler;

        public event EventHandler<RadioCfsChangesInUpgradeEventArgs> RadioCfsChangesInUpgradeEvtHandler;

        public event EventHandler<BindingServerLanguagePackEventArgs> BindingServerLanguagePackEvtHandler;

        public event EventHandler<IsFreonEventArgs> IsFreonEvtHandler;

        public event EventHandler<ASTROIndividualIdEditingEventArgs> ASTROIndividualIdEditingCheckEvtHandler;
        public event EventHandler<AstroASKRequirementEventArgs> AstroASKRequirementEditingCheckEvtHandler;

        public event EventHandler<AstroSystemKeyDataEventArgs> AstroGetLoadedSysKeysEvtHandler;

        public event EventHandler<QueryUpdateRadioEventArgs> QueryUpdateRadioEvtHandler;

        /// <summary>
        /// Raised by ParseArchiveToPBA with the caller's args, the same way the import events are.
        /// </summary>
        public event EventHandler<OpenFileEventArgs> ParseAchiveEvtHandler;

        public event EventHandler<AstroFinalFWSupportedVersionsEventArgs> AstroFinalFWSupportedVersionsEvtHandler;

        /// <summary>
        /// This is a plain settable delegate, not an event, so assigning it replaces any earlier
        /// target instead of adding another.
        /// </summary>
        public UpdateProgressToRMCDelegate UpdateProgressDelegate { get; set; }

        /// <summary>
        /// Returns object; SaveCodeplugToServer accepts either a TemplateSummary or a Template from
        /// it and treats any other result as null.
        /// </summary>
        public SaveCodeplugToRMCDelegate SaveCodeplugDelegate { get; set; }

        /// <summary>
        /// The only hook in this class that returns its answer directly instead of through an args
        /// object.
        /// </summary>
        public CheckForUnlimitedKeys CheckForUnlimitedEvtHandler { get; set; }
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        public void SendImportDeviceEvent(OpenFileEventArgs args)
        {
            if (this.ImportDeviceEvtHandler != null)
                this.ImportDeviceEvtHandler(this, args);
        }

        /// <summary>
        /// Marks the content as a device codeplug and passes the firmware version along, unlike the
        /// template export.
        /// </summary>
        public void SendExportDeviceEvent(
          byte[] codeplugFileContent,
          string firmwareVersion,
          string filePathName,
          Radio radio)
        {
            if (this.ExportDeviceEvtHandler == null)
                return;
            this.ExportDeviceEvtHandler(this, new ExportDeviceEventArgs(codeplugFileContent, firmwareVersion, FileType.DeviceCodeplug, filePathName, radio));
        }

        /// <summary>
        /// Marks the content as a template; fieldError is set on the args after construction and
        /// stays null unless the caller supplies it.
        /// </summary>
        public void SendExportDeviceFromTemplateEvent(
          byte[] templateFileContent,
          string filePathName,
          Radio radio,
          string fieldError = null)
        {
            if (this.ExportDeviceEvtHandler == null)
                return;
            this.ExportDeviceEvtHandler(this, new ExportDeviceEventArgs(templateFileContent, FileType.Template, filePathName, radio) { FieldError = fieldError });
        }

        /// <summary>
        /// Sends a device codeplug with a null radio and a true flag that the other two
        /// device-export senders do not pass.
        /// </summary>
        public void SendExportDeviceForRestoreEvent(byte[] codeplugFileContent, string filePathName)
        {
            if (this.ExportDeviceEvtHandler == null)
                return;
            this.ExportDeviceEvtHandler(this, new ExportDeviceEventArgs(codeplugFileContent, FileType.DeviceCodeplug, filePathName, null, true));
        }

        /// <summary>
        /// Does nothing when no handler is attached; otherwise it sends the bytes and path as they
        /// are.
        /// </summary>
        public void SendExportDVRSEvent(byte[] fileContent, string filePathName)
        {
            if (this.ExportDVRSEvtHandler == null)
                return;
            this.ExportDVRSEvtHandler(this, new ExportDVRSEventArgs(fileContent, filePathName));
        }

        /// <summary>
        /// The fourth constructor argument is always null on this path.
        /// </summary>
        public void SendEditTemplateEvent(byte[] fileContent, Radio radio, Template temp)
        {
            if (this.EditTemplateEvtHandler == null)
                return;
            this.EditTemplateEvtHandler(this, new DeviceEventArgs(fileContent, radio, temp, null));
        }

        /// <summary>
        /// Like the device import, this forwards the caller's args object unchanged.
        /// </summary>
        public void SendImportTemplateEvent(OpenFileEventArgs args)
        {
            if (this.ImportTemplateEvtHandler != null)
                this.ImportTemplateEvtHandler(this, args);
        }

        /// <summary>
        /// Progress values go straight to the delegate with no range check; when no delegate is
        /// set, the call does nothing.
        /// </summary>
        public void UpdateProgress(int curValue)
        {
            if (this.UpdateProgressDelegate == null)
                return;
            this.UpdateProgressDelegate(curValue);
        }

        /// <summary>
        /// Saves through the host delegate and always hands back a full Template, or null when no
        /// delegate is set or the delegate returns something else.
        /// </summary>
        public Template SaveCodeplugToServer(
          byte[] fileContent,
          Radio radio,
          Template templateObj)
        {
            if (this.SaveCodeplugDelegate != null)
            {
                object result = this.SaveCodeplugDelegate(fileContent, radio, templateObj);
                // A summary holds only identity data, so the complete template is fetched again
                // from the server by its Uuid.
                if (result is TemplateSummary)
                    return ServerAccessor.GetInstance(true, false).GetTemplate(((IEntity)(result as TemplateSummary)).Uuid, true);
                if (result is Template)
                    return result as Template;
            }
            return null;
        }

        /// <summary>
        /// Defaults to false, meaning no binding, when nothing is subscribed.
        /// </summary>
        public bool IsNeedBindingServerLanguagePack(string firmwareVersion)
        {
            if (this.BindingServerLanguagePackEvtHandler == null)
                return false;
            BindingServerLanguagePackEventArgs e = new BindingServerLanguagePackEventArgs(firmwareVersion);
            this.BindingServerLanguagePackEvtHandler(this, e);
            return e.IsNeedBinding;
        }

        /// <summary>
        /// Returns without checking anything when no handler is attached.
        /// </summary>
        public void ValidateAstroCompatibility(
          APXCodeplug deviceCp,
          Template templateCp,
          string targetModelnumber)
        {
            if (this.AstroCompatibilityCheckEvtHandler == null)
                return;
            // The as cast yields null for a template that is not an APXTemplate, so the handler
            // receives null rather than an exception being thrown here.
            this.AstroCompatibilityCheckEvtHandler(this, new AstroCompatibilityEventArgs(deviceCp, templateCp as APXTemplate, targetModelnumber));
        }

        /// <summary>
        /// Converts a PIN or password in either direction, with the direction chosen by encrypt;
        /// the handler writes the result into Target.
        /// </summary>
        public string AstroPINPasswordConvert(string source, bool encrypt)
        {
            // Null input short-circuits to an empty string before any handler runs.
            if (source == null)
                return string.Empty;
            AstroPINPasswordConvertEventArgs e = new AstroPINPasswordConvertEventArgs(source, encrypt);
            // Copying the delegate to a local first means the null check and the call use the same
            // delegate, even if another thread unsubscribes in between.
            EventHandler<AstroPINPasswordConvertEventArgs> passwordConvertEventHandler = this.AstroPINPasswordConvertEventHandler;
            if (passwordConvertEventHandler != null)
                passwordConvertEventHandler(this, e);
            // With no handler, this returns whatever Target the args constructor set.
            return e.Target;
        }

        /// <summary>
        /// The as cast passes null to the handler when cp is not an APXCodeplug; checkASKOnly is
        /// not forwarded to the args.
        /// </summary>
        public void ValidateASTROIndividualIdEditing(
          APXRadioSystem sysRawData,
          Codeplug cp,
          string modelNumber,
          bool checkASKOnly = false)
        {
            if (this.ASTROIndividualIdEditingCheckEvtHandler == null)
                return;
            this.ASTROIndividualIdEditingCheckEvtHandler(this, new ASTROIndividualIdEditingEventArgs(sysRawData, cp as APXCodeplug, modelNumber));
        }

        /// <summary>
        /// A validation hook; any failure must reach the caller from the handler itself, since
        /// nothing is returned.
        /// </summary>
        public void ValidateAstroASKRequirementEditing(APXCodeplug cp, string modelNumber)
        {
            if (this.AstroASKRequirementEditingCheckEvtHandler == null)
                return;
            this.AstroASKRequirementEditingCheckEvtHandler(this, new AstroASKRequirementEventArgs(cp, modelNumber));
        }

        /// <summary>
        /// Without a handler this returns a new empty collection rather than null; with one, it
        /// returns exactly what the handler stored in LoadedSysKeys.
        /// </summary>
        public ObservableCollection<ISystemKeyData> LoadedASKs(bool isAttached = false)
        {
            if (this.AstroGetLoadedSysKeysEvtHandler != null)
            {
                AstroSystemKeyDataEventArgs e = new AstroSystemKeyDataEventArgs() { IsAttached = isAttached };
                this.AstroGetLoadedSysKeysEvtHandler(this, e);
                return e.LoadedSysKeys;
            }
            return new ObservableCollection<ISystemKeyData>();
        }

        /// <summary>
        /// Nothing is returned, so any outcome is visible only through the objects the caller
        /// passed in.
        /// </summary>
        public void QueryUpdateRadio(ObservableCollection<ASTRORadio> devices, ObservableCollection<bool> isOwnerSystemIDSupported)
        {
            if (this.QueryUpdateRadioEvtHandler != null)
            {
                this.QueryUpdateRadioEvtHandler(this, new QueryUpdateRadioEventArgs(devices, isOwnerSystemIDSupported));
            }
        }

        /// <summary>
        /// Returns false when no delegate is set; the delegate receives null event args.
        /// </summary>
        public bool CheckForUnlimited()
        {
            bool bReturn = false;

            if(CheckForUnlimitedEvtHandler != null)
            {
                bReturn = CheckForUnlimitedEvtHandler(this, null);
            }

            return bReturn;
        }

        /// <summary>
        /// Raises the event through a local copy, as AstroPINPasswordConvert does; with no handler,
        /// Pop25Enabled keeps the value from the args constructor.
        /// </summary>
        public bool CheckAstroPop25Enabled()
        {
            AstroPop25EnabledEventArgs e = new AstroPop25EnabledEventArgs();
            EventHandler<AstroPop25EnabledEventArgs> pop25EnabledEvtHandler = this.AstroPop25EnabledEvtHandler;
            if (pop25EnabledEvtHandler != null)
                pop25EnabledEvtHandler(this, e);
            return e.Pop25Enabled;
        }

        /// <summary>
        /// Answers whether an H-option is enabled for the given flash code and model; the handler
        /// sets IsEnable.
        /// </summary>
        public bool AstroCheckHoptionEnable(string flashcode, string hoption, string modelNumber)
        {
            ASTROHoptionEnableEventArgs e = new ASTROHoptionEnableEventArgs(flashcode, hoption, modelNumber);
            EventHandler<ASTROHoptionEnableEventArgs> optionEnableEvtHandler = this.AstroCheckHoptionEnableEvtHandler;
            if (optionEnableEvtHandler != null)
                optionEnableEvtHandler(this, e);
            return e.IsEnable;
        }

        /// <summary>
        /// The same args type as the H-option check, with a null H-option; the conventional-only
        /// answer also comes back in IsEnable.
        /// </summary>
        public bool AstroCheckIsConvOnly(string flashcode, string modelNumber)
        {
            ASTROHoptionEnableEventArgs e = new ASTROHoptionEnableEventArgs(flashcode, null, modelNumber);
            EventHandler<ASTROHoptionEnableEventArgs> convOnlyEvtHandler = this.AstroCheckIsConvOnlyEvtHandler;
            if (convOnlyEvtHandler != null)
                convOnlyEvtHandler(this, e);
            return e.IsEnable;
        }

        /// <summary>
        /// A shorter overload for callers that do not need the attached-key results; it creates
        /// empty holders for them and discards them afterwards.
        /// </summary>
        public void ValidateAstroWriting(
          APXRadio dv,
          bool enableWritingProtect,
          int transportPreference,
          bool isWriteProtected,
          bool isRestoreJob,
          out SecurityFieldRequest updatedCP)
        {
            // Starts as null; the full overload fills it from the handler's args.
            System.Collections.ObjectModel.Collection<ISystemKeyData> attachedASKs = null;
            bool? isSpecialKeyAttached = new bool?();
            this.ValidateAstroWriting(dv, enableWritingProtect, transportPreference, isWriteProtected, isRestoreJob, out updatedCP, ref attachedASKs, ref isSpecialKeyAttached);
        }

        /// <summary>
        /// Runs the host's write check and reports two things: a codeplug update request when the
        /// handler changed the device, and the attached-key state in the ref parameters.
        /// </summary>
        public void ValidateAstroWriting(
          APXRadio dv,
          bool enableWritingProtect,
          int transportPreference,
          bool isWriteProtected,
          bool isRestoreJob,
          out SecurityFieldRequest updatedCP,
          ref System.Collections.ObjectModel.Collection<ISystemKeyData> attachedASKs,
          ref bool? isSpecialKeyAttached)
        {
            // Out parameters must be set on every path, so this is null until the handler reports
            // an update.
            updatedCP = null;
            if (this.AstroWritingCheckEvtHandler == null)
                return;
            // The constructor receives the caller's ref values; the handler's answers are copied
            // back from the args in the finally block, not through these refs.
            AstroWritingEventArgs e2 = new AstroWritingEventArgs(dv, enableWritingProtect, transportPreference, isWriteProtected, isRestoreJob, ref attachedASKs, ref isSpecialKeyAttached);
            try
            {
                this.AstroWritingCheckEvtHandler(this, e2);
                // When the handler did not change the device, updatedCP stays null and callers
                // should treat that as nothing to write.
                if (!e2.IsUpdated)
                    return;
                updatedCP = new SecurityFieldRequest(e2.Device.WorkingCodeplug);
            }
            finally
            {
                // This runs in finally, so the key state the handler reached is returned to the
                // caller even if the handler throws partway through.
                attachedASKs = e2.AttachedASKs;
                isSpecialKeyAttached = e2.IsSpecialKeyAttached;
            }
        }

        /// <summary>
        /// Returns null when nothing is subscribed; otherwise it returns whatever KeyInfo the
        /// handler filled in.
        /// </summary>
        public FlashKeyInfo ReadFlashKey(string OldModelNumber, byte[] OldFlashCode)
        {
            if (this.AstroReadFlashKeyEvtHandler == null)
                return null;
            AstroFlashKeyEventArgs e = new AstroFlashKeyEventArgs(OldModelNumber, OldFlashCode);
            this.AstroReadFlashKeyEvtHandler(this, e);
            return e.KeyInfo;
        }

        /// <summary>
        /// Returns false, meaning invalid, when nothing is subscribed.
        /// </summary>
        public bool ValidateFlashKey(string OldModelNumber, byte[] OldFlashCode)
        {
            if (this.AstroValidateFlashKeyEvtHandler == null)
                return false;
            AstroFlashKeyEventArgs e = new AstroFlashKeyEventArgs(OldModelNumber, OldFlashCode);
            this.AstroValidateFlashKeyEvtHandler(this, e);
            return e.IsValid;
        }

        /// <summary>
        /// Does nothing when no handler is attached; the handler receives null args.
        /// </summary>
        public void AstroReleaseFlashKey()
        {
            if (this.AstroReleaseFlashKeyEvtHandler == null)
                return;
            this.AstroReleaseFlashKeyEvtHandler(this, null);
        }

        /// <summary>
        /// The count is forwarded without validation, so range checks on decreaseCount rest with
        /// the handler.
        /// </summary>
        public void DecreaseFlashKeyCount(
          string oldModelNumber,
          byte[] oldFlashCode,
          int decreaseCount)
        {
            if (this.AstroDecraseFlashKeyEvtHandler == null)
                return;
            this.AstroDecraseFlashKeyEvtHandler(this, new AstroDecreaseKeyCountEventArgs(oldModelNumber, oldFlashCode, decreaseCount));
        }

        /// <summary>
        /// Returns the args object itself so the caller can read every result the handler produced;
        /// it returns null when no handler is attached.
        /// </summary>
        public AstroUpgradeCodeplugEventArgs AstroUpgradeCodeplug(
          byte[] flashCode,
          string iButtonSerialNumber,
          string modelNumber,
          APXTemplate sourceTemplate,
          byte[] codeplugFileContent,
          string radioHostVersion,
          ASTROFirmware firmware,
          bool brefresh = false,
          ISystemKeyData systemID = null)
        {
            // The target-template fields start as null for the handler to fill; FirmwareVersion
            // becomes null when firmware is null because of the ?. operator.
            SyncDataForASTROUpgradeForTemplateMode syncData = new SyncDataForASTROUpgradeForTemplateMode()
            {
                SourceTemplate = sourceTemplate,
                CpFileContent = codeplugFileContent,
                ModelNumber = modelNumber,
                FlashCode = flashCode,
                IButtonSerialNumber = iButtonSerialNumber,
                FirmwareVersion = firmware?.PackageVersion,
                Firmware = firmware,
                bRefresh = brefresh,
                TargetTemplateCross712Upgrade = null,
                TargetTemplate = null,
                hOptionAdvancedKeyIDS = null,
                RadioHostVersion = radioHostVersion
            };

            // The sync data is built even when no handler exists, but in that case it is
            // discarded.
            if (this.AstroUpgradeCodeplugEvtHandler != null)
            {
                AstroUpgradeCodeplugEventArgs eventArgs = new AstroUpgradeCodeplugEventArgs(syncData, systemID);
                this.AstroUpgradeCodeplugEvtHandler(this, eventArgs);
                return eventArgs;
            }
            return null;
        }

        /// <summary>
        /// Null and zero-length flash codes both return an empty string without calling a handler.
        /// </summary>
        public string AstroDecodeFlashCode(byte[] flashCode)
        {
            if (flashCode == null || flashCode != null && flashCode.Length == 0)
                return string.Empty;
            if (this.AstroDecodeFlashCodeEvtHandler != null)
            {
                AstroDecodeFlashCodeEventArgs e = new AstroDecodeFlashCodeEventArgs(flashCode);
                this.AstroDecodeFlashCodeEvtHandler(this, e);
                return e.DecodeFlashCode;
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns null for a null or empty input, and also when no handler is attached.
        /// </summary>
        public byte[] AstroEncodeFlashCode(string flashCode)
        {
            if (string.IsNullOrEmpty(flashCode) || this.AstroEncodeFlashCodeEvtHandler == null)
                return null;
            AstroEncodeFlashCodeEventArgs e = new AstroEncodeFlashCodeEventArgs(flashCode);
            this.AstroEncodeFlashCodeEvtHandler(this, e);
            return e.EncodeFlashCode;
        }

        /// <summary>
        /// A missing index returns an empty string; with a value, the handler maps it to a language
        /// package ID.
        /// </summary>
        public string AstroDecodeLanguageIndexToLPID(int? languageIndex)
        {
            if (!languageIndex.HasValue)
                return string.Empty;
            if (this.AstroDecodeLangageIndexToLpIDEvtHandler != null)
            {
                AstroDecodeLanguageIndexToLPIDEventArgs e = new AstroDecodeLanguageIndexToLPIDEventArgs(languageIndex.Value);
                this.AstroDecodeLangageIndexToLpIDEvtHandler(this, e);
                return e.LanguagePackageID;
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns false when no handler is attached, so upgrades with a language pack are treated
        /// as unsupported.
        /// </summary>
        public bool CheckAstroUpgradeWithLanugagePackIsSupported(
          string radioFWVersion,
          string cvnFWVersion)
        {
            if (this.AstroUpgradeWithLanugagePackIsSupportedCheckEvtHandler != null)
            {
                AstroUpgradeWithLanugagePackIsSupportedCheckEventArgs e = new AstroUpgradeWithLanugagePackIsSupportedCheckEventArgs(radioFWVersion, cvnFWVersion);
                this.AstroUpgradeWithLanugagePackIsSupportedCheckEvtHandler(this, e);
                return e.IsSupported;
            }
            return false;
        }

        /// <summary>
        /// Raised with ?.Invoke; when nothing is subscribed, IsCompatible keeps the value from the
        /// args constructor.
        /// </summary>
        public bool CheckPcrLanguagePackCompatible(LanguagePackFamily family, string locale, string codeplugVersion)
        {
            PcrLanguagePackCompatibleCheckEventArgs e = new PcrLanguagePackCompatibleCheckEventArgs(family, locale, codeplugVersion);
            this.PcrLanguagePackCompatibleCheckEvtHandler?.Invoke(this, e);
            return e.IsCompatible;
        }

        public bool AnslysisPCRModelNumber(string modelNumber)
        {
            // Returns false, meaning the model is unknown, when no handler is registered.
            PcrModelNumberAnalysisEventArgs e = new PcrModelNumberAnalysisEventArgs(modelNumber);
            this.PcrModelNumberAnalysisEvtHandler?.Invoke(this, e);
            return e.IsSupported;
        }

        /// <summary>
        /// The handler receives only cvnFWVersion, and IsCompatible comes back; false when nothing
        /// is subscribed.
        /// </summary>
        public bool CheckAstroUpgradeFWIsSupported(
          string cvnFWVersion,
          string codeplugVersion = null)
        {
            if (this.AstroUpgradeFWVerCompatibleCheckEvtHandler != null)
            {
                AstroUpgradeFWCompatibleCheckEventArgs e = new AstroUpgradeFWCompatibleCheckEventArgs(cvnFWVersion);
                this.AstroUpgradeFWVerCompatibleCheckEvtHandler(this, e);
                return e.IsCompatible;
            }
            return false;
        }

        /// <summary>
        /// Without a subscriber, this returns whatever FinalFWVersions the args constructor set.
        /// </summary>
        public Dictionary<string, string> GetFinalSupportedFWVersions()
        {
            AstroFinalFWSupportedVersionsEventArgs finalFwSupportedVersionsEventArgs = new AstroFinalFWSupportedVersionsEventArgs();
            this.AstroFinalFWSupportedVersionsEvtHandler?.Invoke(this, finalFwSupportedVersionsEventArgs);
            return finalFwSupportedVersionsEventArgs.FinalFWVersions;
        }

        /// <summary>
        /// Returns false when the index is null or no handler exists, so a template without a
        /// language index is never reported as compatible here.
        /// </summary>
        public bool CheckIsSupportedLanguagePack(string fwVersion, int? templateLanguageIndex)
        {
            if (this.AstroLanguagePackCompatibleCheckEvtHandler != null && templateLanguageIndex.HasValue)
            {
                AstroLanguageCompatibleCheckEventArgs e = new AstroLanguageCompatibleCheckEventArgs(fwVersion, templateLanguageIndex.Value);
                this.AstroLanguagePackCompatibleCheckEvtHandler(this, e);
                return e.IsCompatible;
            }
            return false;
        }

        /// <summary>
        /// Like the overload above, but it also asks the handler for a status text through the
        /// extra true argument; stat changes only when the handler runs.
        /// </summary>
        public bool CheckIsSupportedLanguagePack(
          string fwVersion,
          int? templateLanguageIndex,
          ref string stat)
        {
            if (this.AstroLanguagePackCompatibleCheckEvtHandler != null && templateLanguageIndex.HasValue)
            {
                AstroLanguageCompatibleCheckEventArgs e = new AstroLanguageCompatibleCheckEventArgs(fwVersion, templateLanguageIndex.Value, true);
                this.AstroLanguagePackCompatibleCheckEvtHandler(this, e);
                stat = e.Stat;
                return e.IsCompatible;
            }
            return false;
        }

        /// <summary>
        /// Requires both language-pack compatibility and a firmware version at least as new as
        /// lpCompatibleVerion.
        /// </summary>
        public bool CheckAstroFWIsSupportedCurrentLanguagePack(
          string fwVersion,
          string lpCompatibleVerion,
          int? templateLanguageIndex)
        {
            // A badly formatted firmware version is rejected with a user-facing exception before
            // any handler is consulted.
            if (!CommonBase.Utility.Utility.IsFirmwareFormatMatch(fwVersion))
                throw CommonExceptionHelper.CreateDirectMessageCommonException(string.Format(System.Globalization.CultureInfo.CurrentCulture, Pritatro.CommonCPS.ResourceRepository.Resources.RMC_DeviceHasIncorrectFWVersion, new object[1]
                {
           fwVersion
                }));
            if (this.AstroLanguagePackCompatibleCheckEvtHandler != null)
            {
                // Precondition: templateLanguageIndex must have a value when a handler is
                // attached, because .Value on an empty nullable throws InvalidOperationException.
                AstroLanguageCompatibleCheckEventArgs e = new AstroLanguageCompatibleCheckEventArgs(fwVersion, templateLanguageIndex.Value);
                this.AstroLanguagePackCompatibleCheckEvtHandler(this, e);
                // Compares 8 characters starting at index 1 of each version, skipping the first
                // character; for example "R12.34.56" against "R12.30.00" compares "12.34.56" with
                // "12.30.00", gives a positive result, and counts as new enough.
                return e.IsCompatible && string.Compare(fwVersion, 1, lpCompatibleVerion, 1, 8, System.StringComparison.CurrentCulture) >= 0;
            }
            return false;
        }

        /// <summary>
        /// Goes straight to the server rather than through an event and returns the server's string
        /// for the package.
        /// </summary>
        public string DownloadPackage(Guid packageUuids)
        {
            return ServerAccessor.GetInstance(true, false).DownLoadAstroPackage(packageUuids);
        }

        /// <summary>
        /// Lists server packages of the given type, with null as the second filter argument.
        /// </summary>
        public System.Collections.Generic.List<PackageSummary> GetPackage(
          PackageType packageType)
        {
            return ServerAccessor.GetInstance(true, false).ListPackage(packageType, null);
        }

        /// <summary>
        /// The server query is made with PackageType.ASTROVA and the given compatible version.
        /// </summary>
        public System.Collections.Generic.List<ASTROPackage> GetASTROPackagesByCompatibleVersion
          (PackageType packageType, string compatibleVersion)
        {
            return ServerAccessor.GetInstance(true, false).ListASTROPackagesByCompatibleVersion(PackageType.ASTROVA, compatibleVersion);
        }

        /// <summary>
        /// Asks the host to analyse one package file; it returns null when nothing is subscribed.
        /// </summary>
        public Package AnalysisPackageInfo(string filePath)
        {
            try
            {
                if (this.AnalysisPackageEvtHandler != null)
                {
                    AnalysisPackageEventArgs package = new AnalysisPackageEventArgs()
                    {
                        filePath = filePath
                    };
                    this.AnalysisPackageEvtHandler(this, package);
                    return package.PackageInfo;
                }
                // The no-handler case returns null here, while AnalysisListPackageInfo returns an
                // empty list.
                return null;
            }
            catch (Exception ex)
            {
                // The helper is given the first chance to turn the exception into its own type; if
                // it returns, the next line wraps the original as an Unknown CommonException so a
                // failure is never swallowed.
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.Unknown, Resources.RMC_PM_CpsDidntReturnInfo, ex);
            }
        }

        /// <summary>
        /// Reads the firmware package list that the same analysis event produces.
        /// </summary>
        public IList<Package> AnalysisListPackageInfo(string filePath)
        {
            try
            {
                if (this.AnalysisPackageEvtHandler != null)
                {
                    AnalysisPackageEventArgs package = new AnalysisPackageEventArgs()
                    {
                        filePath = filePath
                    };
                    this.AnalysisPackageEvtHandler(this, package);
                    return package.AstroFWPackageInfos;
                }
                return new System.Collections.Generic.List<Package>();
            }
            catch (Exception ex)
            {
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.Unknown, Resources.RMC_PM_CpsDidntReturnInfo, ex);
            }
        }

        /// <summary>
        /// Returns null when nothing is subscribed; handler failures go through the same
        /// convert-or-wrap path as the analysis methods.
        /// </summary>
        public System.Collections.Generic.List<Package> LanguagePackInfos()
        {
            try
            {
                if (this.LanguagePackInfosEvtHandler != null)
                {
                    ListLpPackageEventArgs e = new ListLpPackageEventArgs();
                    this.LanguagePackInfosEvtHandler(this, e);
                    return e.LanguagePacks;
                }
                return null;
            }
            catch (Exception ex)
            {
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.Unknown, Resources.RMC_PM_RMCDidntFindPackageToImport, ex);
            }
        }

        /// <summary>
        /// Mirrors LanguagePackInfos for text-to-speech packs, with the same null default and error
        /// handling.
        /// </summary>
        public System.Collections.Generic.List<Package> TTSLanguagePackInfos()
        {
            try
            {
                if (this.TTSLanguagePackInfosEvtHandler != null)
                {
                    ListTTSLpPackageEventArgs e = new ListTTSLpPackageEventArgs();
                    this.TTSLanguagePackInfosEvtHandler(this, e);
                    return e.TTSLanguagePacks;
                }
                return null;
            }
            catch (Exception ex)
            {
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.Unknown, Resources.RMC_PM_RMCDidntFindPackageToImport, ex);
            }
        }

        /// <summary>
        /// Falls back to the machine-wide common application data folder when no handler exists or
        /// the handler throws; a null VaPath from a handler is passed through unchanged.
        /// </summary>
        public string GetVaInstallationPath()
        {
            try
            {
                if (this.GetVAInsallationPathEventHandler != null)
                {
                    GetVAInstallationPathEventArgs e = new GetVAInstallationPathEventArgs();
                    this.GetVAInsallationPathEventHandler(this, e);
                    return e.VaPath;
                }
                return System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            }
            catch
            {
                // Any exception, including one from the handler, ends up with the same fallback
                // folder.
                return System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            }
        }

        /// <summary>
        /// Follows the same fallback rules as GetVaInstallationPath, reading ttsPath from the args.
        /// </summary>
        public string GetTTSInstallationPath()
        {
            try
            {
                if (this.GetTTSInsallationPathEventHandler != null)
                {
                    GetTTSInstallationPathEventArgs e = new GetTTSInstallationPathEventArgs();
                    this.GetTTSInsallationPathEventHandler(this, e);
                    return e.ttsPath;
                }
                return System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            }
            catch
            {
                return System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            }
        }

        /// <summary>
        /// Uploads a package through the radio service, passing the package file's Url as the local
        /// path, or null when the package has no file or no Url.
        /// </summary>
        public Package UploadVAPackage(Package package)
        {
            // A null package is rejected at once with a specific error code.
            if (package == null)
                throw new CommonException(CommonErrorCode.NoASTROFirmwarePackage);
            string localFilePath = null;
            try
            {
                localFilePath = package.RMFile != null && package.RMFile.Url != null ? package.RMFile.Url : null;
                return ServiceContainer.Instance.RadioService.CheckAndUploadOnePackage(localFilePath, package);
            }
            catch (Exception ex)
            {
                // Gives the helper the first chance to rethrow a converted exception; otherwise an
                // Unknown CommonException with the localized message wraps the original.
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw CommonExceptionHelper.CreateCommonException(CommonErrorCode.Unknown, Pritatro.CommonCPS.ResourceRepository.ResourceHelper.GetCommonErrorMessageByID(CommonErrorCode.Unknown.ToString(), null), ex);
            }
            finally
            {
                // Exceptions from this cleanup step are discarded so that they cannot replace the
                // method's result or its exception.
                try
                {
                    if (string.IsNullOrEmpty(localFilePath))
                        System.IO.File.Delete(localFilePath);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Follows the same upload, error-conversion and cleanup steps as UploadVAPackage and
        /// returns the package that the radio service gives back.
        /// </summary>
        public Package UploadCACertificatePackage(Package package)
        {
            if (package == null)
            {
                throw new CommonException(CommonErrorCode.NoASTROFirmwarePackage);
            }
            string sLocalFilePath = null;
            try
            {
                if (package.RMFile != null && package.RMFile.Url != null)
                {
                    sLocalFilePath = package.RMFile.Url;
                }
                else
                { sLocalFilePath = null; }

                package = ServiceContainer.Instance.RadioService.CheckAndUploadOnePackage(sLocalFilePath, package);

                return package;
            }
            catch (Exception e)
            {
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);

                throw CommonExceptionHelper.CreateCommonException(
                    CommonErrorCode.Unknown,
                    Pritatro.CommonCPS.ResourceRepository.ResourceHelper.GetCommonErrorMessageByID(
                            CommonErrorCode.Unknown.ToString(), null),
                    e);
            }
            finally
            {
                try
                {
                    if (string.IsNullOrEmpty(sLocalFilePath))
                    {
                        File.Delete(sLocalFilePath);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Follows the same steps as UploadCACertificatePackage, including throwing on a null
        /// package and discarding errors from the cleanup step.
        /// </summary>
        public Package UploadDVRSFilePackage(Package package)
        {
            if (package == null)
            {
                throw new CommonException(CommonErrorCode.NoASTROFirmwarePackage);
            }
            string sLocalFilePath = null;
            try
            {
                if (package.RMFile != null && package.RMFile.Url != null)
                {
                    sLocalFilePath = package.RMFile.Url;
                }
                else
                { sLocalFilePath = null; }

                package = ServiceContainer.Instance.RadioService.CheckAndUploadOnePackage(sLocalFilePath, package);

                return package;
            }
            catch (Exception e)
            {
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);

                throw CommonExceptionHelper.CreateCommonException(
                    CommonErrorCode.Unknown,
                    Pritatro.CommonCPS.ResourceRepository.ResourceHelper.GetCommonErrorMessageByID(
                            CommonErrorCode.Unknown.ToString(), null),
                    e);
            }
            finally
            {
                try
                {
                    if (string.IsNullOrEmpty(sLocalFilePath))
                    {
                        File.Delete(sLocalFilePath);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Returns false without a handler, so an upgrade to an equal firmware version is then not
        /// included.
        /// </summary>
        public bool IsFirmwareUpgradeIncludeEqual(int productFamily, string ModelNumber, string CFS)
        {
            if (FirmwareUpgradeIncludeEqualHandler != null)
            {
                FirmwareUpgradeIncludeEqualEventArgs msg = new FirmwareUpgradeIncludeEqualEventArgs(productFamily, ModelNumber, CFS);
                FirmwareUpgradeIncludeEqualHandler(this, msg);
                return msg.IsIncludeEqual;
            }
            return false;
        }

        /// <summary>
        /// Returns false, meaning not supported, when nothing is subscribed.
        /// </summary>
        public bool IsSameFWVersionUpgradeSupported(Codeplug codeplug, byte[] codeplugContent)
        {
            if (IsSameFWVersionUpgradeSupportedHandler != null)
            {
                var e = new IsSameFWVersionUpgradeSupportedEventArgs(codeplug, codeplugContent);
                IsSameFWVersionUpgradeSupportedHandler(this, e);
                return e.IsSupported;
            }
            return false;
        }

        /// <summary>
        /// A thin pass-through to ServiceUtility; this class adds no checks of its own.
        /// </summary>
        public T[] XMLToEntityCollections<T>(string xmlData)
        {
            return ServiceUtility.XMLToEntityCollections<T>(xmlData);
        }

        public string EntityCollectionsToXML<T>(T[] obj)
        {
            return ServiceUtility.EntityCollectionsToXML<T>(obj);
        }

        /// <summary>
        /// Returns null either when no handler exists or when the handler throws, because its
        /// exceptions are discarded here.
        /// </summary>
        public string GetLocalizedFeatureName(int featureNameTag)
        {
            string LocalizedFeatureName = null;
            if (this.GetLicensedFeatureNameHandler != null)
            {
                try
                {
                    GetLocalizedFeatureNameArgs msg = new GetLocalizedFeatureNameArgs() { FeatureNameTag = featureNameTag };
                    this.GetLicensedFeatureNameHandler(this, msg);
                    LocalizedFeatureName = msg.LocalizedFeatureName;
                }
                catch (Exception)
                {
                }
            }
            return LocalizedFeatureName;
        }

        /// <summary>
        /// Uses the enum member name for the feature code as the resource ID; a code that is not
        /// defined in the enum turns into its decimal digits, which then become the ID that is
        /// looked up.
        /// </summary>
        public string ParseFeatureCode(int featureCode, string modelNumber)
        {
            return ASTROResourceHelper.Instance().GetRFResourceValueByResourceID(((Pritatro.CommonCPS.Server.CommonDBConstants.ASTRO_OptionIDs)featureCode).ToString(), null);
        }

        /// <summary>
        /// Without a handler, this falls back to the enum's own name for the status.
        /// </summary>
        public string ParseFeatureStatus(FeatureStatus fs)
        {
            if (this.ParseFeatureStatusEvtHandler != null)
            {
                ParseFeatureStatusEventArgs msg = new ParseFeatureStatusEventArgs(fs);
                this.ParseFeatureStatusEvtHandler(this, msg);
                return msg.FeatureStatusDescription;
            }
            else
            {
                return fs.ToString();
            }
        }

        /// <summary>
        /// Without a handler, the caller's list is returned as it is, not as a copy.
        /// </summary>
        public List<RadioEntitledLicense> FilterLicenseList(List<RadioEntitledLicense> originalLicenseList)
        {
            if (this.FilterLicenseEvtHandler == null)
                return originalLicenseList;
            FilterLicenseEventArgs licenseEventArgs = new FilterLicenseEventArgs(originalLicenseList);
            this.FilterLicenseEvtHandler(this, licenseEventArgs);
            return licenseEventArgs.LicenseList;
        }


        /// <summary>
        /// Hands the exception to the shared exception service with fixed flags and adds no
        /// handling of its own.
        /// </summary>
        public void HandleGlobalException(Exception ex)
        {
            ExceptionService.Receive(ex, true, false, true);
        }

        /// <summary>
        /// Returns null when no handler exists; otherwise it returns the filter the handler built
        /// from the selected group.
        /// </summary>
        public Pritatro.CommonCPS.Server.EntityModel.RadioFeatureFilter GenerateLicenseFilter(System.Collections.Generic.IList<string> selectedlicenseGroup, System.Collections.Generic.IList<string> newSelectedLicenseGroup, out System.Collections.Generic.IList<string> toUnselectedLicenseGroup)
        {
            if (this.GenerateLicenseFilterEvtHandler == null)
            {
                toUnselectedLicenseGroup = null;
                return null;
            }

            GenerateLicenseFilterEventArgs arg = new GenerateLicenseFilterEventArgs(selectedlicenseGroup);

            this.GenerateLicenseFilterEvtHandler(this, arg);

            // The out list is set to null on both paths.
            toUnselectedLicenseGroup = null;

            return arg.LicenseFilter;
        }

        /// <summary>
        /// Unlike most methods here, a missing handler is an error: EventNotSupport is thrown
        /// instead of a default being returned.
        /// </summary>
        public Template UpgradeTemplateByFeatures(Template template, string sourceCFS, List<RadioFeatureRequest> radioLicenses, out bool needUpgradeFirmware)
        {
            if (this.UpgradeTemplateByFeaturesEvtHandler == null)
                throw new CommonException(CommonErrorCode.EventNotSupport);
            var e = new UpgradeTemplateByFeaturesEventArgs(template, sourceCFS, radioLicenses);
            this.UpgradeTemplateByFeaturesEvtHandler(this, e);
            // Any result code other than Success becomes an exception, so the out value and the
            // template are produced only on success.
            if (e.Result != CommonErrorCode.Success)
                throw new CommonException(e.Result);
            needUpgradeFirmware = e.NeedUpgradeFirmware;
            return e.UpgradedTemplate;
        }

        /// <summary>
        /// Lets the host apply licenses to a radio; it returns the new feature requests together
        /// with upgrade, validity and warning flags.
        /// </summary>
        public System.Collections.Generic.List<RadioFeatureRequest> ApplyRadioWithFeatures(Radio radio, System.Collections.Generic.List<RadioSoftwareLicense> radioLicenses, out bool canUpgraded, out bool anyInvalid, out string warning)
        {
            warning = string.Empty;
            if (this.ApplyRadioWithFeaturesEvtHandler != null)
            {
                // The args start with canUpgraded set to true, and the handler may clear it.
                canUpgraded = true;
                var e = new ApplyRadioWithFeaturesEventArgs(radio, radioLicenses, canUpgraded);

                this.ApplyRadioWithFeaturesEvtHandler(this, e);
                canUpgraded = e.CanUpgraded;
                anyInvalid = e.AnyInvalid;
                // A non-success warning code is turned into localized text by using the enum name
                // as the resource key; ResourceManager returns null when that key is missing.
                if (e.WarningCode != CommonErrorCode.Success)
                {
                    warning = Resources.ResourceManager.GetString(e.WarningCode.ToString());
                }
                return e.NewLicensesRequest;
            }

            // Without a handler, nothing can be upgraded, nothing is invalid, and an empty request
            // list comes back.
            canUpgraded = false;
            anyInvalid = false;
            return new System.Collections.Generic.List<RadioFeatureRequest>();
        }

        /// <summary>
        /// cfsModelType is 0 unless a handler reports a different value.
        /// </summary>
        public System.Collections.Generic.List<RadioFeatureRequest> PopulateRadioFeaturesFromCodeplug(string serialNumber, Template template, out int cfsModelType)
        {
            cfsModelType = 0;
            if (this.PopulateRadioFeaturesFromCodeplugEvtHandler != null)
            {
                var e = new PopulateRadioFeaturesFromCodeplugEventArgs();
                // Precondition: when a handler is attached, the template must be an APXTemplate,
                // since the as cast yields null and the next line would then throw.
                var cp = template as APXTemplate;
                e.ModelNumber = cp.ModelNumber;
                e.AstroPurchasedFlashCode = cp.AstroPurchasedFlashCode;

                this.PopulateRadioFeaturesFromCodeplugEvtHandler(this, e);
                cfsModelType = e.CfsModelType;
                return e.featuresRequest;
            }
            return null;
        }

        /// <summary>
        /// Returns the whole args object so the caller can read every output; it returns null when
        /// nothing is subscribed.
        /// </summary>
        public PopulateRadioFeaturesFromFlashCodeEventArgs PopulateRadioFeaturesFromFlashCode(byte[] flashCode, string modelNumber)
        {
            if (this.PopulateRadioFeaturesFromFlashCodeEvtHandler != null)
            {
                var e = new PopulateRadioFeaturesFromFlashCodeEventArgs(flashCode, modelNumber);
                this.PopulateRadioFeaturesFromFlashCodeEvtHandler(this, e);
                return e;
            }
            return null;
        }

        /// <summary>
        /// The handler is expected to write its parsed name and status into radioLicense.
        /// </summary>
        public void ParseRadioFeature(RadioFeatureSummary featureSummary, RadioLicenseBase radioLicense)
        {
            if (this.ParseRadioFeatureEvtHandler != null)
            {
                var e = new ParseRadioFeatureEventArgs(featureSummary, radioLicense);
                this.ParseRadioFeatureEvtHandler(this, e);
                return;
            }

            // Without a handler, both text fields are cleared rather than left holding earlier
            // values.
            radioLicense.FeatureName = string.Empty;
            radioLicense.FeatureStatus = string.Empty;
        }

        /// <summary>
        /// Starts from an empty dictionary so that callers get an empty map, not null, when nothing
        /// is subscribed.
        /// </summary>
        public Dictionary<int, string> AstroParseFlashCode(string flashCode, string modelNumber)
        {
            Dictionary<int, string> featureTagNameList = new Dictionary<int, string>();
            if (AstroParseFlashCodeEvtHandler != null)
            {
                var e = new AstroParseFlashCodeEventArgs(flashCode, modelNumber);
                this.AstroParseFlashCodeEvtHandler(this, e);
                featureTagNameList = e.FeatureTagNameList;
            }
            return featureTagNameList;
        }

        /// <summary>
        /// Returns null, not an empty list, when nothing is subscribed.
        /// </summary>
        public List<RadioFeatureRequest> RadioCfsChangesInUpgrade(Radio radio, Codeplug codeplug, Template template)
        {
            if (this.RadioCfsChangesInUpgradeEvtHandler != null)
            {
                var e = new RadioCfsChangesInUpgradeEventArgs(radio, codeplug, template);
                this.RadioCfsChangesInUpgradeEvtHandler(this, e);
                return e.FeaturesChanges;
            }
            return null;
        }

        /// <summary>
        /// Does nothing when no handler is attached; any parse result travels back on the caller's
        /// args.
        /// </summary>
        public void ParseArchiveToPBA(OpenFileEventArgs args)
        {
            if (this.ParseAchiveEvtHandler != null)
                this.ParseAchiveEvtHandler(this, args);
        }

        /// <summary>
        /// Returns false when no handler is attached.
        /// </summary>
        public bool IsFreon(string modelNumber)
        {
            if (this.IsFreonEvtHandler != null)
            {
                IsFreonEventArgs e = new IsFreonEventArgs(modelNumber);
                this.IsFreonEvtHandler(this, e);
                return e.IsFreon;
            }
            return false;
        }

        /// <summary>
        /// The signature that CheckForUnlimitedEvtHandler must match; it returns its answer
        /// directly instead of through event args.
        /// </summary>
        public delegate bool CheckForUnlimitedKeys(object sender, EventArgs e);
    }
}
