/*
 * Implements the device operations for template-based radio management, where each radio is tied
 * to a server-side template rather than a configuration. It covers four areas: uploading template
 * files during import; the ASTRO upgrade flow; resolving template names during CSV import; and
 * validation of radio IDs, ASK requirements and IP address conflicts. The upgrade flow runs in a
 * fixed order. GetSyncDataForUpgrade builds the upgraded codeplug and imports one or two target
 * templates into the sync data. UpgradeASTRORadioBatch then receives that sync data with one radio
 * per call and picks the matching target template. CleanForUpgrade finally releases the flash key
 * and deletes any target template that no successful radio used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Common = Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.Server.RMServerContract;
using Microsoft.Win32;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using System.Collections.ObjectModel;
using System.Windows;
using ASK.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Utility = Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Utility;
using System.Globalization;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using SharedUtility.Arguments;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// Template-mode variant of DeviceOperation, exposed through ITemplateDeviceOperation; it holds
    /// no fields of its own, and every method works only on its arguments and the shared server and
    /// service singletons.
    /// </summary>
    class TemplateDeviceOperation : DeviceOperation, ITemplateDeviceOperation
    {
        public Template PreImportTemplateToServer(string filePath, Template template)
        {
            // An empty or null path leaves the template untouched and returns it as given, so
            // callers can pass the result on without checking.
            if (!string.IsNullOrEmpty(filePath))
            {
                // The file is uploaded first so that its server Uuid can be linked to the template
                // through both the RMFile reference and FileUuid.
                RMFile templateFile = ServerAccessor.GetInstance().AddFile(filePath, FileType.Template);
                template.RMFile = templateFile;
                template.FileUuid = templateFile.Uuid;
                // The base name is derived from the file path with 320 passed as given; Name is
                // then cleared so the imported template carries only the base name.
                string templateBaseName = ServiceUtility.GetFileBaseName(filePath, 320);
                template.TemplateBaseName = templateBaseName;
                template.Name = null;
            }

            return template;
        }

        public override bool IsSerialNumberValid(String serialNumber)
        {
            // Delegates entirely to SerialNumberValidator, which decides validity on its own.
            return SerialNumberValidator.ValidateSerialNumber(serialNumber);
        }

        public override void ValidateLanguagePackForApplyTemplateToRadio(Pritatro.CommonCPS.Server.EntityModel.APXCodeplug codeplug, string radioFirmwareVer)
        {
            // The codeplug's template is passed through an "as" cast, so a template that is not an
            // APXTemplate reaches the utility as null.
            SharedUtility.AutomaticUpgradeLPUtility.ValidateLanguagePackForApplyTemplateToRadio(codeplug.Template as APXTemplate, radioFirmwareVer);
        }

        public override void ValidateIsAllowWriteLanguage(APXRadio radio, JobType type)
        {
            // Only write and update jobs change what the radio holds, so only they need the
            // language pack check.
            if (type == JobType.A_Write || type == JobType.B_Update)
            {
                // The check pairs the template of the working (target) codeplug with the firmware
                // version of the current codeplug, i.e. the firmware already on the radio.
                APXCodeplug workingCodeplug = radio.WorkingCodeplug as APXCodeplug;
                ValidateLanguagePackForApplyTemplateToRadio(workingCodeplug, radio.CurrentCodeplug.FirmwareVersion);
            }
        }

        public override void BuildValidateSetForASTROScheduleJob(Radio radio, Codeplug currentCodeplug, Codeplug workingCodeplug, ref ValidateEntitySet set)
        {
            // The null-conditional operator lets a missing working codeplug or a codeplug without
            // a template skip the append instead of throwing.
            if (workingCodeplug?.Template != null) {
                CommonBase.Utility.Utility.AppendValidatedField(set.ValidateEntityList, workingCodeplug.Template);
            }
        }

        public override void PreImportRadioToServer(string filePath, Radio deviceToImport, ImportOption option)
        {
            // With no import option selected, nothing about templates is uploaded.
            if (option == ImportOption.None)
            {
                return;
            }

            // Only the working codeplug's template is pre-imported; WorkingCodeplug itself must be
            // non-null here, since it is dereferenced without a check.
            if (deviceToImport.WorkingCodeplug.Template != null)
            {
                PreImportTemplateToServer(filePath, deviceToImport.WorkingCodeplug.Template);
            }
        }


        public override void GetSyncDataForUpgrade(Radio radio, ASTROFirmware firmware, byte[] flashCode, string iButtonSerialNumber, IList<Guid> cross712Radios, int allRadioCount, bool isRefresh, ISystemKeyData systemID, out ASTROSyncData syncData, String codeplugVersion = null)
        {
            // The template file zip version is taken from the radio's current codeplug, not from
            // the firmware being installed.
            string templateFileZipFirmwareVersion = radio.CurrentCodeplug.FirmwareVersion;
            // TemplateUuid is read with .Value, so a working codeplug with no template throws
            // InvalidOperationException before any server call.
            Guid targetTemplateUuid = radio.WorkingCodeplug.TemplateUuid.Value;
            ITemplateService templateService = ServiceContainer.Instance.TemplateService;
            APXTemplate targetTemplateFromServer = ServerAccessor.GetInstance().GetTemplate(targetTemplateUuid, true) as APXTemplate;
            if (targetTemplateFromServer == null)
            {
                throw new CommonException(CommonErrorCode.NotExistTemplate);
            }

            // The template's stored file is downloaded and handed with the flash code, firmware
            // and system key to AstroUpgradeCodeplug, which returns the sync data that holds the
            // upgraded codeplug bytes.
            byte[] templateFileContent = ServerAccessor.GetInstance().GetFileContent(targetTemplateFromServer.FileUuid.Value);
            AstroUpgradeCodeplugEventArgs args = RadioFeatureOperationFactory.GetInstance()
                .AstroUpgradeCodeplug(flashCode, iButtonSerialNumber, targetTemplateFromServer.ModelNumber, targetTemplateFromServer,
                templateFileContent, templateFileZipFirmwareVersion, firmware, isRefresh, systemID);
            byte[] codeplugBinaryFileBytes = args.Syncdata.CpFileContent;
            syncData = args.Syncdata;

            // The upgraded codeplug bytes are stored as a new server file; both target-template
            // branches below point the template at this file instead of the original one.
            RMFile codeplugBinaryFile = ServerAccessor.GetInstance().AddFileContent(codeplugBinaryFileBytes);
            bool? IsHRT = true;
            // A model number starting with 'H' marks the radio as HRT, and any other first
            // character clears the flag. An empty model number would throw here, since
            // Substring(0, 1) needs at least one character.
            if (radio.ModelNumber.Substring(0, 1)[0] != 'H')
            {
                IsHRT = false;
            }

            // The normal target template is needed only when some radios are outside the cross712
            // list. Example: allRadioCount 5 and 2 cross712 radios runs both branches; 2 of 2 runs
            // only the cross712 branch; 0 cross712 radios runs only this one.
            if (allRadioCount > cross712Radios.Count)
            {
                // Uuid and Name are cleared before import; the sync data keeps the template that
                // ImportTemplate returns, not this local object.
                targetTemplateFromServer.Uuid = Guid.Empty;
                targetTemplateFromServer.Name = null;
                targetTemplateFromServer.FirmwareVersion = firmware.PackageVersion;
                // The BBF bundle version is set only for Freon or OMAP upgrade files. Radius
                // radios take the BP software version and other families take the package version;
                // the same rule is repeated in the cross712 branch and in UpgradeASTRORadioBatch.
                if (firmware.IsFreonFirmwareUpgradeFile == true || firmware.IsOMAPFirmwareUpgradeFile == true)
                {
                    if (radio.ProductFamily == (Int32)EProductFamily.Radius)
                    {
                        targetTemplateFromServer.BBFBundleVersion = firmware.BPSoftwareVersion;
                    }
                    else
                    {
                        targetTemplateFromServer.BBFBundleVersion = firmware.PackageVersion;
                    }
                }
                targetTemplateFromServer.RMFile = codeplugBinaryFile;
                targetTemplateFromServer.FileUuid = codeplugBinaryFile.Uuid;
                // The template's language index is decoded into a language pack ID, which this
                // import passes on and the cross712 import does not.
                String languagePackLP = RadioFeatureOperationFactory.GetInstance().AstroDecodeLanguageIndexToLPID(targetTemplateFromServer.LanguageIndex);
                Template targetTemplate = ServerAccessor.GetInstance().ImportTemplate(targetTemplateFromServer, radio.CurrentCodeplug.FirmwareVersion, IsHRT, languagePackLP);
                ((SyncDataForASTROUpgradeForTemplateMode)syncData).TargetTemplate = targetTemplate as APXTemplate;
            }
            // Device info fields are rewritten with the new firmware's component versions between
            // the two imports; this only affects syncData, not the template object.
            HandleDeviceInfoFields(radio.WorkingCodeplug as APXCodeplug, firmware, syncData);

            Template targetTemplateCross712Upgrade = null;
            // The same fetched template object is reused here, so it already carries any changes
            // from the branch above. Its language pack and language index are reset explicitly,
            // and no language pack ID is passed for the cross712 import.
            if (cross712Radios.Count > 0)
            {
                targetTemplateFromServer.FirmwareVersion = firmware.PackageVersion;
                if (firmware.IsFreonFirmwareUpgradeFile == true || firmware.IsOMAPFirmwareUpgradeFile == true)
                {
                    if (radio.ProductFamily == (Int32)EProductFamily.Radius)
                    {
                        targetTemplateFromServer.BBFBundleVersion = firmware.BPSoftwareVersion;
                    }
                    else
                    {
                        targetTemplateFromServer.BBFBundleVersion = firmware.PackageVersion;
                    }
                }
                targetTemplateFromServer.RMFile = codeplugBinaryFile;
                targetTemplateFromServer.FileUuid = codeplugBinaryFile.Uuid;
                targetTemplateFromServer.ASTROLanguagePack = null;
                targetTemplateFromServer.LanguageIndex = 0;
                targetTemplateFromServer.Name = null;
                targetTemplateFromServer.Uuid = Guid.Empty;
                targetTemplateCross712Upgrade = ServerAccessor.GetInstance().ImportTemplate(targetTemplateFromServer, radio.CurrentCodeplug.FirmwareVersion, IsHRT);
                ((SyncDataForASTROUpgradeForTemplateMode)syncData).TargetTemplateCross712Upgrade = targetTemplateCross712Upgrade as APXTemplate;
            }
            ((SyncDataForASTROUpgradeForTemplateMode)syncData).SourceTemplate = ServerAccessor.GetInstance().GetTemplate(targetTemplateUuid, true) as APXTemplate;
        }

        public override ValidateEntitySet BuildValidateEntitySetForASTRORadioUpgrade(APXRadio updatedRadio, ASTROSyncData syncRadioForUpgrade)
        {
            // Collects every entity the upgrade touches into one set passed with the request: the
            // radio, its last job, both codeplugs, the working template, the source template and
            // the firmware, each only when present.
            ValidateEntitySet validateEntitySet = new ValidateEntitySet();
            CommonBase.Utility.Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, updatedRadio);
            // syncRadioForUpgrade must be the template-mode sync data, because dataMode is
            // dereferenced below without a null check.
            SyncDataForASTROUpgradeForTemplateMode dataMode = syncRadioForUpgrade as SyncDataForASTROUpgradeForTemplateMode;
            if (updatedRadio.LastJob != null)
            {
                CommonBase.Utility.Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, updatedRadio.LastJob);
            }
            if (updatedRadio.CurrentCodeplugUuid.HasValue)
            {
                CommonBase.Utility.Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, updatedRadio.CurrentCodeplug);
            }
            if (updatedRadio.WorkingCodeplugUuid.HasValue)
            {
                CommonBase.Utility.Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, updatedRadio.WorkingCodeplug);
            }
            // WorkingCodeplug is dereferenced without a check, so the radio must have a working
            // codeplug when this runs.
            if (updatedRadio.WorkingCodeplug.Template != null)
            {
                CommonBase.Utility.Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, updatedRadio.WorkingCodeplug.Template);
            }
            if (dataMode.SourceTemplate != null)
            {
                CommonBase.Utility.Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, dataMode.SourceTemplate);
            }
            if (dataMode.Firmware != null)
            {
                CommonBase.Utility.Utility.AppendValidatedField(validateEntitySet.ValidateEntityList, dataMode.Firmware);
            }
            return validateEntitySet;
        }

        public override RadioSummary UpgradeASTRORadioBatch(Guid batchJobContainerUuid, Radio radioToUpgrdae, ASTROSyncData syncData, FlashKeyInfo flashKeyInfo, IList<Guid> cross712Radios)
        {
            var modeData = syncData as SyncDataForASTROUpgradeForTemplateMode;
            // The request copies features, firmware, flash code and device info fields from the
            // shared sync data. IsFlashUpgrade is the inverse of the refresh flag, so a refresh
            // run is not sent as a flash upgrade.
            APXRadioUpgradeRequest radioUpgradeRequest = new APXRadioUpgradeRequest()
            {
                Features = modeData.RadioFeaturesRequest,
                FWUuid = modeData.Firmware.Uuid,
                LicenseFrom = LicenseFrom.FromRadioOrWeb,
                IsFlashUpgrade = !modeData.bRefresh,
                RadioUuid = radioToUpgrdae.Uuid,
                Flashcode = modeData.FlashCode,
                FirmwareVersion = modeData.Firmware.PackageVersion,
                DeviceInfoFields = modeData.DeviceInfoFields,
            };
            if (modeData.Firmware.IsFreonFirmwareUpgradeFile == true || modeData.Firmware.IsOMAPFirmwareUpgradeFile == true)
            {
                if (radioToUpgrdae.ProductFamily == (Int32)EProductFamily.Radius)
                {
                    radioUpgradeRequest.BBFBundleVersion = modeData.Firmware.BPSoftwareVersion;
                }
                else
                {
                    radioUpgradeRequest.BBFBundleVersion = modeData.Firmware.PackageVersion;
                }
            }

            Template targetTemplate = null;
            // A radio listed in cross712Radios gets the cross712 target template and every other
            // radio gets the normal one; GetSyncDataForUpgrade created whichever of the two this
            // batch needs.
            if (cross712Radios.Contains(radioToUpgrdae.Uuid))
            {
                targetTemplate = modeData.TargetTemplateCross712Upgrade;
            }
            else
            {
                targetTemplate = modeData.TargetTemplate;
            }
            // targetTemplate must be non-null for the chosen branch; a radio whose template was
            // not created in GetSyncDataForUpgrade fails here.
            radioUpgradeRequest.TemplateUuid = targetTemplate.Uuid;
            if (modeData.hOptionAdvancedKeyIDS != null)
            {
                // ASK fields are copied only when the sync data has key IDs; WriteProtect and
                // ASKRequired are read with .Value, so both must be set in that case.
                var aSKRelatedFields = new ASKRelatedFields()
                {
                    OwnerAdvancedKeyType = modeData.hOptionAdvancedKeyIDS.OwnerAdvancedKeyType,
                    OwnerSystemID = modeData.hOptionAdvancedKeyIDS.OwnerSystemID,
                    OwnerWACNID = modeData.hOptionAdvancedKeyIDS.OwnerWACNID,
                    WriteProtect = modeData.hOptionAdvancedKeyIDS.WriteProtect.Value,
                    ASKRequired = modeData.hOptionAdvancedKeyIDS.ASKRequired.Value,
                };
                radioUpgradeRequest.ASKRelatedFields = aSKRelatedFields;
            }
            if (flashKeyInfo != null)
            {
                // The iButton serial number is added only when flash key info was supplied, and is
                // left unset otherwise.
                radioUpgradeRequest.IButtonSerialNumber = flashKeyInfo.iButtonSerialNumber;
            }
            // The validation set is rebuilt for each radio, because it includes that radio's own
            // job and codeplugs.
            ValidateEntitySet validateSet = this.BuildValidateEntitySetForASTRORadioUpgrade(radioToUpgrdae as APXRadio, syncData);
            radioUpgradeRequest.ValidateSet = validateSet;
            return ServerAccessor.GetInstance().UpgradeRadio(batchJobContainerUuid, radioUpgradeRequest, radioToUpgrdae.SerialNumber);
        }

        public override void CleanForUpgrade(IList<Guid> upgradeSuccessfulRadios, IList<Guid> cross712Radios, ASTROSyncData syncData)
        {
            // The flash key is released before the type check, so it is released even when
            // syncData is not template-mode data and nothing else is cleaned.
            RadioFeatureOperationFactory.GetInstance().AstroReleaseFlashKey();
            SyncDataForASTROUpgradeForTemplateMode dataMode = syncData as SyncDataForASTROUpgradeForTemplateMode;
            if (dataMode == null)
            {
                return;
            }
            bool deleteTargetTemplate = false;
            bool deleteTargetTemplateCross712Upgrade = false;
            // With no successful radios, neither target template is referenced, so both are marked
            // for deletion.
            if (upgradeSuccessfulRadios == null || (upgradeSuccessfulRadios != null && upgradeSuccessfulRadios.Count == 0))
            {
                deleteTargetTemplate = true;
                deleteTargetTemplateCross712Upgrade = true;
            }
            else
            {
                int crossUpgradeRadiosCount = 0;
                // Counts how many successful radios used the cross712 template; a null cross712
                // list counts as zero.
                foreach (Guid itor in upgradeSuccessfulRadios)
                {
                    if (cross712Radios != null && cross712Radios.Contains(itor))
                    {
                        crossUpgradeRadiosCount++;
                    }
                }
                // All successful radios are cross712, so the normal target template is unused.
                // With none of them cross712, the cross712 template is unused. Example: successes
                // [A, B] with cross712 [B] gives a count of 1, which matches neither case, so both
                // templates are kept.
                if (crossUpgradeRadiosCount == upgradeSuccessfulRadios.Count)
                {
                    deleteTargetTemplate = true;
                }
                else if (crossUpgradeRadiosCount == 0)
                {
                    deleteTargetTemplateCross712Upgrade = true;
                }
            }
            if (deleteTargetTemplate && dataMode.TargetTemplate != null)
            {
                // Deletion goes through TryDeleteTemplate, and each template is only deleted if
                // the sync data actually holds one.
                ServiceContainer.Instance.TemplateService.TryDeleteTemplate(dataMode.TargetTemplate.Uuid);
            }
            if (deleteTargetTemplateCross712Upgrade && dataMode.TargetTemplateCross712Upgrade != null)
            {
                ServiceContainer.Instance.TemplateService.TryDeleteTemplate(dataMode.TargetTemplateCross712Upgrade.Uuid);
            }
        }

        public override ImportOption GetServerReadyJobtOption(bool generateTemplateOrConfig, bool applyToRadio)
        {
            // Returns the generate-template-and-apply option whatever the two flags are.
            return ImportOption.C_GenerateTemplateApplyToRadio;
        }

        public override ImportRadioFromCSVRequest HandleTemplateAndConfigForImportCSV(Radio existedRadio, String templateName, String configName, String copiedRadioSN, ImportRadioFromCSVRequest radioRq, ImportCSVCache cache, ref List<String> warningList)
        {
            ITemplateService templateService = ServiceContainer.Instance.TemplateService;
            Template template = null;
            // An empty name or a delete marker clears the template link on the request rather than
            // keeping the old one.
            if (String.IsNullOrEmpty(templateName) || Utility.IsDeleteChar(templateName))
            {
                radioRq.TemplateUuid = null;
            }
            else
            {
                // The import cache avoids a server lookup for names already resolved in this CSV
                // run. Names that resolve to nothing are not cached, so they are looked up again
                // each time they appear.
                if (cache.TemplateCahce.ContainsKey(templateName))
                {
                    template = cache.TemplateCahce[templateName];
                }
                else
                {
                    template = templateService.GetTemplateByName(templateName);
                }

                // An unknown template name does not fail the row; the link is cleared and a
                // localized warning is added to warningList.
                if (template == null)
                {
                    radioRq.TemplateUuid = null;
                    warningList.Add(Common.CommonUtility.WarningMessageConverter.OriginalToSource(PropertyHelper.GetPropertyName(() => Resources.RMC_TemplateNotExist_Warning_For_ImportCSV)));
                }
                else
                {
                    if (!cache.TemplateCahce.ContainsKey(templateName))
                    {
                        cache.TemplateCahce.Add(templateName, template);
                    }
                    radioRq.TemplateUuid = template.Uuid;
                }
            }
            if (template != null)
            {
                if (existedRadio != null && existedRadio.WorkingCodeplug != null)
                {
                    // The clone check runs only when an existing radio with a working codeplug is
                    // moved to a different template. Any CommonException from it, or a false
                    // result, is reported as the same TemplateCloneFinalDeviceOnlyCheckError.
                    if (template.Uuid != existedRadio.WorkingCodeplug.TemplateUuid)
                    {
                        bool isCloneSuccess = false;
                        try
                        {
                            isCloneSuccess = templateService.CloneCheck(template, existedRadio, CommandType.CPS);
                        }
                        catch (CommonException)
                        {
                            throw new CommonException(CommonErrorCode.TemplateCloneFinalDeviceOnlyCheckError);
                        }
                        if (!isCloneSuccess)
                        {
                            throw new CommonException(CommonErrorCode.TemplateCloneFinalDeviceOnlyCheckError);
                        }
                    }
                }

            }

            // License features are resolved only for new radios or radios that are not yet
            // authorized. A temporary Radio carrying only the serial number stands in for the
            // radio, and the returned unauthorized-radio count is not used.
            if (existedRadio == null || existedRadio.RadioStatus == RadioStatus.NotAuthorized)
            {
                if (template != null)
                {
                    List<RadioFeatureRequest> features;
                    int loadUnauthorizeFinalRadioCount;
                    features = templateService.GetRadioLicenseFeatures(new Radio { SerialNumber = radioRq.SerialNumber }, template, out loadUnauthorizeFinalRadioCount).ToList<RadioFeatureRequest>();
                    radioRq.FeaturesList = features;
                }
            }

            return radioRq;
        }

        public override bool IsQualifiedRadio(Radio rd, ImportRadioFromCSVRequest rq)
        {
            if (rd == null)
                return false;

            // A radio qualifies only when it has a working codeplug linked to a template; a null
            // radio or a codeplug without a TemplateUuid gives false.
            return rd.WorkingCodeplug?.TemplateUuid == null ? false : true;
        }

        public override RegionName? GetDefaultRegion()
        {
            // Template mode has no default region of its own and returns null.
            return null;
        }
		
		public override List<AppLicenseInfo> GetRegisteredAppLicenses()
        {
            // No registered app licenses are reported in template mode.
            return null;
        }
        public override bool IsAppLicenseSupport_RRP(IList<RegionName?> regionList)
        {
            // RRP app licensing is reported as unsupported for every region list.
            return false;
        }
        public override bool ValidateAstroASKRequirement(APXRadio radioFromServer, out string error)
        {
            // Any exception thrown during the check is turned into a false result, with its
            // message placed in error, so callers only see the boolean and text.
            bool ret = true;
            error = string.Empty;
            try
            {
                if (null != radioFromServer.WorkingCodeplug)
                {
                    byte[] astroPurchasedFlashCode = (radioFromServer.WorkingCodeplug as APXCodeplug).AstroPurchasedFlashCode;
                    // The ASK editing check runs only when the purchased flash code makes ASK
                    // fields applicable; a radio with no working codeplug passes.
                    if (this.CheckASKFieldApplicability(astroPurchasedFlashCode))
                    {
                        APXCodeplug aPXCodeplug = radioFromServer.WorkingCodeplug as APXCodeplug;
                        RMCExportInterface.GetInstance().ValidateAstroASKRequirementEditing(aPXCodeplug, radioFromServer.ModelNumber);
                    }
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                ret = false;
            }
            return ret;
        }
        public override bool ValidateRadioIdWithASK(APXRadioSystem apxRadioSystem, APXCodeplug apxCpg, string modelnumber, out string error, bool checkASKOnly = false)
        {
            error = string.Empty;
            bool ret = true;
            // The radio ID must lie in 1..16777211 unless only ASK is being checked. A failure
            // here does not stop the ASK check below, which can overwrite error with its own
            // message; for example, RadioId 0 with a failing ASK check reports the ASK message.
            if (checkASKOnly == false)
            {
                if (apxRadioSystem.RadioId < 1 || apxRadioSystem.RadioId > 16777211)
                {
                    error = Resources.ResourceManager.GetString("Error_InvalidRadioId");
                    ret = false;
                }
            }
            try
            {
                if (null != apxCpg)
                {
                    RMCExportInterface.GetInstance().ValidateASTROIndividualIdEditing(apxRadioSystem, apxCpg, modelnumber, checkASKOnly);
                }
            }
            catch (CommonException ex)
            {
                // CommonException codes are mapped to localized messages by error code; other
                // exceptions fall back to their raw message.
                error = ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString());
                ret = false;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                ret = false;
            }

            return ret;
        }
        public override string GetFileNameForExportCodeplug(String serialNumber, String templateName, String configName, bool? hasPBA)
        {
            // Exported codeplug files are named after the template when there is one, and
            // otherwise after the serial number.
            return !string.IsNullOrEmpty(templateName) ? templateName : serialNumber;
        }

        public override ImportOption GetImportOption(bool isCreateRadio, bool isCreateTemplate, bool isCreateConfig, bool isApply)
        {
            // Only the create-template flag decides the option; radio, config and apply flags do
            // not change the result.
            if (!isCreateTemplate)
            {
                return ImportOption.None;
            }
            else
            {
                return ImportOption.C_GenerateTemplateApplyToRadio;
            }
        }

        public override bool CanImportRadio(bool isCreateRadio, bool isCreateConfig)
        {
            // Radio import is allowed whatever the flags are.
            return true;
        }

        public override bool IsInitializeImportRadio(out bool canOverride)
        {
            // Import always initializes the radio and allows overriding it.
            canOverride = true;
            return true;
        }

        public override bool IsValidAppLicense(string licenseName)
        {
            // License validity is delegated to the radio-management app license check in Utility.
            return Utility.IsAppLicense_RadioManagement(licenseName);
        }

        public override bool CanExportCodeplug(RadioStatus radioStatus, bool? hasPBA)
        {
            // Codeplugs can be exported for every radio status except NotAuthorized.
            return radioStatus != RadioStatus.NotAuthorized;
        }

        /// <summary>
        /// Template mode performs no codeplug version validation.
        /// </summary>
        public override void ValidateCodeplugVersion(Radio radio)
        { }

        public override bool ValidateIPConflictWithLocalServerIPAddress(Apx_ArgumentOfSharedConstraint arge, bool? locationEnable, bool? p25LocationReporting, int? arsMode, bool? directLocationRegistration, string locationServerIPAddress, out CommonErrorCode error)
        {
            error = CommonErrorCode.NoError;
            IList<APXDataProfile> aPXDataProfiles = arge.APXDataProfile;
            // Without data profiles, the location settings come from the scalar parameters. A
            // conflict is only possible when location and P25 reporting are both enabled, ARS mode
            // is not 1 and direct registration is on; a null arsMode also counts as not 1.
            if (aPXDataProfiles == null)
            {
                if (locationEnable == true)
                {
                    if (p25LocationReporting == true)
                    {
                        if (arsMode != 1)
                        {
                            if (directLocationRegistration == true)
                            {
                                // Each address is compared with exact, case-sensitive Equals and
                                // no trimming. The first match returns false with its error code,
                                // so the order of these checks decides which conflict is reported.
                                if (!string.IsNullOrEmpty(arge.BluetoothDUNSubscriberIP) && arge.BluetoothDUNSubscriberIP.Equals(locationServerIPAddress))
                                {
                                    error = CommonErrorCode.DualLinkBluetoothDunSubscriberIPConflictWithLocationserverIPAddress;
                                    return false;
                                }
                                if (!string.IsNullOrEmpty(arge.DeviceSubscriberIP) && arge.DeviceSubscriberIP.Equals(locationServerIPAddress))
                                {
                                    error = CommonErrorCode.DualLinkBluetoothDunSubscriberIPConflictWithLocationserverIPAddress;
                                    return false;
                                }
                                if (!string.IsNullOrEmpty(arge.DataProfileSubscriberIP) && arge.DataProfileSubscriberIP.Equals(locationServerIPAddress))
                                {
                                    error = CommonErrorCode.SingleLinkPppSubscriberIPConflictWithLocationserverIPAddress;
                                    return false;
                                }
                                if (!string.IsNullOrEmpty(arge.DataProfileAirInterfaceIP) && arge.DataProfileAirInterfaceIP.Equals(locationServerIPAddress))
                                {
                                    error = CommonErrorCode.SingleLinkPppAirIntariceIPConflictWithLocationserverIPAddress;
                                    return false;
                                }
                                if (!string.IsNullOrEmpty(arge.DeviceBluetoothDUNSubscriberIP) && arge.DeviceBluetoothDUNSubscriberIP.Equals(locationServerIPAddress))
                                {
                                    error = CommonErrorCode.DaulLinkBluetoothDunConflictWithLocationserverIPAddress;
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            else
            {

                // With data profiles, each profile supplies its own ARS mode, direct registration
                // flag and location server address. The scalar arsMode, directLocationRegistration
                // and locationServerIPAddress are then ignored, and an empty list returns true
                // with no checks.
                foreach (APXDataProfile itor in aPXDataProfiles)
                {
                    if (locationEnable == true)
                    {
                        if (p25LocationReporting == true)
                        {
                            if (itor.ArsMode != 1)
                            {
                                if (itor.DirectLocationRegistration == true)
                                {
                                    if (!string.IsNullOrEmpty(arge.DeviceSubscriberIP) && arge.DeviceSubscriberIP.Equals(itor.LocationServerIPAddress))
                                    {
                                        error = CommonErrorCode.DaulLinkDeviceSubscriberIPConflictWithLocationserverIPAddress;
                                        return false;
                                    }
                                    if (!string.IsNullOrEmpty(arge.BluetoothDUNSubscriberIP) && arge.BluetoothDUNSubscriberIP.Equals(itor.LocationServerIPAddress))
                                    {
                                        error = CommonErrorCode.DaulLinkBluetoothDunConflictWithLocationserverIPAddress;
                                        return false;
                                    }
                                    if (!string.IsNullOrEmpty(arge.DeviceBluetoothDUNSubscriberIP) && arge.DeviceBluetoothDUNSubscriberIP.Equals(itor.LocationServerIPAddress))
                                    {
                                        error = CommonErrorCode.DaulLinkBluetoothDunConflictWithLocationserverIPAddress;
                                        return false;
                                    }
                                    if (!string.IsNullOrEmpty(arge.DataProfileSubscriberIP) && arge.DataProfileSubscriberIP.Equals(itor.LocationServerIPAddress))
                                    {
                                        error = CommonErrorCode.SingleLinkPppSubscriberIPConflictWithLocationserverIPAddress;
                                        return false;
                                    }
                                    if (!string.IsNullOrEmpty(arge.DataProfileAirInterfaceIP) && arge.DataProfileAirInterfaceIP.Equals(itor.LocationServerIPAddress))
                                    {
                                        error = CommonErrorCode.SingleLinkPppAirIntariceIPConflictWithLocationserverIPAddress;
                                        return false;
                                    }
                                }
                            }
                        }
                    }


                }
            }
            return true;
        }
        public override bool ValidataIPConflictWithBluetoothPANNetworkBaseAddress(Apx_ArgumentOfSharedConstraint arge, string bluetoothPANNetworkBaseAddress, out CommonErrorCode error)
        {
            error = CommonErrorCode.NoError;
            // Each configured address is tested against the pool of addresses starting at the PAN
            // base address. The checks run in a fixed order, and the first address found in the
            // pool decides the error code.
            if (!string.IsNullOrEmpty(arge.DeviceSubscriberIP) && ValidateBluetoothPANNetworkBaseAddressPoolWithOtherAddress(bluetoothPANNetworkBaseAddress, arge.DeviceSubscriberIP))
            {
                error = CommonErrorCode.DaulLinkDeviceSubscriberIPConflictWithBluetoothPANNetworkBaseAddress;
                return false;
            }
            if (!string.IsNullOrEmpty(arge.DevicePeerIP) && ValidateBluetoothPANNetworkBaseAddressPoolWithOtherAddress(bluetoothPANNetworkBaseAddress, arge.DevicePeerIP))
            {
                error = CommonErrorCode.DaulLinkDevicePeerIPCollidedWithBluetoothPANNetworkBaseAddress;
                return false;
            }
            if (!string.IsNullOrEmpty(arge.DeviceBluetoothDUNSubscriberIP) && ValidateBluetoothPANNetworkBaseAddressPoolWithOtherAddress(bluetoothPANNetworkBaseAddress, arge.DeviceBluetoothDUNSubscriberIP))
            {
                error = CommonErrorCode.DaulLinkDeviceBluetoothDunSubscriberIPConflictWithBluetoothPANNetworkBaseAddress;
                return false;
            }
            if (!string.IsNullOrEmpty(arge.DeviceBluetoothDUNPeerIP) && ValidateBluetoothPANNetworkBaseAddressPoolWithOtherAddress(bluetoothPANNetworkBaseAddress, arge.DeviceBluetoothDUNPeerIP))
            {
                error = CommonErrorCode.DaulLinkDeviceBluetoothDunPeerIPConflictWithBluetoothPANNetworkBaseAddress;
                return false;
            }
            if (!string.IsNullOrEmpty(arge.BluetoothDUNSubscriberIP) && ValidateBluetoothPANNetworkBaseAddressPoolWithOtherAddress(bluetoothPANNetworkBaseAddress, arge.BluetoothDUNSubscriberIP))
            {
                error = CommonErrorCode.DaulLinkBluetoothDunSubscriberIPConflictWithBluetoothPANNetworkBaseAddress;
                return false;
            }

            if (!string.IsNullOrEmpty(arge.DataProfileSubscriberIP) && ValidateBluetoothPANNetworkBaseAddressPoolWithOtherAddress(bluetoothPANNetworkBaseAddress, arge.DataProfileSubscriberIP))
            {
                error = CommonErrorCode.SingleLinkPppSubscriberIPConflictWithBluetoothPANNetworkBaseAddress;
                return false;
            }
            if (!string.IsNullOrEmpty(arge.DataProfileAirInterfaceIP) && ValidateBluetoothPANNetworkBaseAddressPoolWithOtherAddress(bluetoothPANNetworkBaseAddress, arge.DataProfileAirInterfaceIP))
            {
                error = CommonErrorCode.SingleLinkPppAirIntariceIPConflictWithBluetoothPANNetworkBaseAddress;
                return false;
            }
            if (!string.IsNullOrEmpty(arge.BluetoothDUNPeerIP) && ValidateBluetoothPANNetworkBaseAddressPoolWithOtherAddress(bluetoothPANNetworkBaseAddress, arge.BluetoothDUNPeerIP))
            {
                error = CommonErrorCode.DaulLinkBluetoothDunPeerIPConflictWithBluetoothPNNNetworkBaseAddress;
                return false;
            }
            if (!string.IsNullOrEmpty(arge.DataProfilePeerIP) && ValidateBluetoothPANNetworkBaseAddressPoolWithOtherAddress(bluetoothPANNetworkBaseAddress, arge.DataProfilePeerIP))
            {
                error = CommonErrorCode.SingleLinkPppPeerIPConflictWithBluetoothPNNNetworkBaseAddress;
                return false;
            }


            return true;
        }
        public override bool ValidataIPConflictLink2IPs(Apx_ArgumentOfSharedConstraint arge, bool IsDVRSMSUOperation, string PeerIP_Link2, string SubscriberIP_Link2, out CommonErrorCode error)
        {
            error = CommonErrorCode.NoError;
            bool result = true;
            // Link 2 addresses are checked only for DVRS MSU operations; otherwise the result is
            // true with NoError.
            if (IsDVRSMSUOperation)
            {
                // Within each group, a later match overwrites an earlier one. Example: a
                // PeerIP_Link2 equal to both link 1 addresses reports the subscriber IP conflict.
                // The subscriber group is skipped once the peer group has set an error.
                if (PeerIP_Link2 != null && error == CommonErrorCode.NoError)
                {
                    // Both sides are trimmed before comparison, so surrounding whitespace does not
                    // hide a conflict.
                    if (!string.IsNullOrEmpty(arge.DevicePeerIP) && PeerIP_Link2.Trim().Equals(arge.DevicePeerIP.Trim()))
                    {
                        error = CommonErrorCode.DualLink2PeerIPConflictWithDualLink1PeerIP;
                    }
                    if (!string.IsNullOrEmpty(arge.DeviceSubscriberIP) && PeerIP_Link2.Trim().Equals(arge.DeviceSubscriberIP.Trim()))
                    {
                        error = CommonErrorCode.DualLink2PeerIPConflictWithDualLink1SubscriberIP;
                    }
                }
                if (SubscriberIP_Link2 != null && error == CommonErrorCode.NoError)
                {
                    if (!string.IsNullOrEmpty(arge.DevicePeerIP) && SubscriberIP_Link2.Trim().Equals(arge.DevicePeerIP.Trim()))
                    {
                        error = CommonErrorCode.DualLink2SubscriberIPConflictWithDualLink1PeerIP;
                    }
                    if (!string.IsNullOrEmpty(arge.DeviceSubscriberIP) && SubscriberIP_Link2.Trim().Equals(arge.DeviceSubscriberIP.Trim()))
                    {
                        error = CommonErrorCode.DualLink2SubscriberIPConfictWithDualLink1SubscriberIP;
                    }
                }
            }

            if (error != CommonErrorCode.NoError)
            {
                result = false;
            }
            return result;
        }

        public override ObservableCollection<ISystemKeyData> GetLoadedASKWithoutDefault(bool isAttached = false)
        {
            // Keys whose SystemID is 1 are filtered out. The rest are copied into a new
            // ObservableCollection, so changes to the returned list do not reach the collection
            // returned by LoadedASKs.
            var askList = new ObservableCollection<ISystemKeyData>(RMCExportInterface.GetInstance().LoadedASKs(isAttached).Where(item => item.SystemID != 1).ToList());
            return askList;
        }
        public override ObservableCollection<ISystemKeyData> GetLoadedASKWithDefault(bool isAttached = false)
        {
            return RMCExportInterface.GetInstance().LoadedASKs(isAttached);
        }

        public override void ResetRegionWithAppRegion(Radio d)
        {
            // The radio's region is overwritten only when the application has a default region;
            // otherwise it is left as it was.
            RegionName? appRegion = RegistryAndSettingProxy.GetInstance().RegistryAndSetting.GetDefaultRegion();
            if (appRegion.HasValue)
            {
                d.RegionName = appRegion;
            }
        }
		
        #region Private

        /// <summary>
        /// Rewrites the component versions inside the working codeplug's device info XML with those
        /// of the target firmware, and stores the result in syncData. It leaves the codeplug itself
        /// unchanged.
        /// </summary>
        static void HandleDeviceInfoFields(APXCodeplug workCodeplug, ASTROFirmware firmware, ASTROSyncData syncData)
        {
            // An empty device info string leaves syncData.DeviceInfoFields untouched.
            if (!string.IsNullOrEmpty(workCodeplug.DeviceInfoFields))
            {
                MultipleFieldsXML file = MultipleFieldsXML.DeserializeFromXML(workCodeplug.DeviceInfoFields);
                if (file != null)
                {
                    // The dictionary is a snapshot taken before any edits, so the expansion board
                    // name is read from the original values. Any field that falls past the first
                    // three name checks reads the board name key from it, so that key must exist
                    // with a non-null value.
                    Dictionary<string, object> nameValues = file.ConvertToDictionary();
                    if (nameValues != null)
                    {
                        foreach (NameAndValue field in file.NameAndValueList)
                        {
                            // A field gets a firmware value only when the firmware actually
                            // provides that value; an empty firmware value keeps the version
                            // already in the XML.
                            if (field.Name == "RadInfoGeneralPSDTVersion_A8768" && !String.IsNullOrEmpty(firmware.PsdtVersion))
                            {
                                field.Value = firmware.PsdtVersion;
                            }
                            else if (field.Name == "RadInfoGeneralDSPVersion_A7892" && !String.IsNullOrEmpty(firmware.DspVersion))
                            {
                                field.Value = firmware.DspVersion;
                            }
                            else if (field.Name == "RadInfoGeneralUCMVersion_A9591" && !String.IsNullOrEmpty(firmware.MaceFlashVersion))
                            {
                                field.Value = firmware.MaceFlashVersion;
                            }
                            else if (!String.IsNullOrEmpty(nameValues["RadInfoOptionExpansionBoardBoardName_A37549"].ToString()) && field.Name == "RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048")
                            {
                                // The board firmware version comes from the LTE host version when
                                // the board name is exactly "LTE", and from the general option
                                // board host version otherwise.
                                if (String.Equals(nameValues["RadInfoOptionExpansionBoardBoardName_A37549"].ToString(), "LTE") && !String.IsNullOrEmpty(firmware.LTEOptBrdHwHostVersion))
                                {
                                    field.Value = firmware.LTEOptBrdHwHostVersion;
                                }
                                else if (!String.Equals(nameValues["RadInfoOptionExpansionBoardBoardName_A37549"].ToString(), "LTE") && !String.IsNullOrEmpty(firmware.OptBrdHwHostVersion))
                                {
                                    field.Value = firmware.OptBrdHwHostVersion;
                                }
                            }
                        }
                    }
                    // The XML is serialized back even when the dictionary was null, in which case
                    // the fields are unchanged.
                    syncData.DeviceInfoFields = file.SerializeToXML(true);
                }
            }
        }

        /// <summary>
        /// Returns true when address falls among the 11 addresses starting at the PAN base address,
        /// and false when either argument is null.
        /// </summary>
        private static bool ValidateBluetoothPANNetworkBaseAddressPoolWithOtherAddress(string bluetoothPANNetworkBaseAddress, string address)
        {
            if (bluetoothPANNetworkBaseAddress == null || address == null)
            {
                return false;
            }
            try
            {
                string[] strArray = bluetoothPANNetworkBaseAddress.Split('.');
                for (int i = 0; i < 11; ++i)
                {
                    string ip = strArray[0] + "."
                            + strArray[1] + "."
                            + strArray[2] + "."
                            + (int.Parse(strArray[3]) + i).ToString(CultureInfo.CurrentCulture); ;
                     if (address.Trim().Equals(ip.Trim()))
                    {
                        return true;
                    }
                }
            }
            catch 
            {
                // A base address that cannot be split into four parts, or whose last part is not
                // an integer, ends up here and is treated as a conflict.
                return true;
            }
            return false;
        }
        #endregion
    }
}
