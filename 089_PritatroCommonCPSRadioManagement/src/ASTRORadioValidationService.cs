using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ASK.Interface;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Validation service for ASTRO radio ( should handle security related logic ).
    /// </summary>
    public class ASTRORadioValidationService : RadioValidationService
    {
        /// <summary>
        /// Held in fields so the overridden ValidateWritingJob, called deep inside the base
        /// validation, can pass them by ref to the ASTRO radio service.
        /// </summary>
        private Collection<ISystemKeyData> AttachedASKs;
        private bool? IsSpecialKeyAttached = null;

        /// <summary>
        /// Initial method.
        /// </summary>
        /// <param name="serviceContainer">Shared service container.</param>
        public ASTRORadioValidationService(IServiceContainer serviceContainer)
            : base(serviceContainer)
        {
        }

        /// <summary>
        /// ValidateDevice
        /// </summary>
        /// <param name="d"></param>
        /// <param name="type"></param>
        /// <param name="transport"></param>
        /// <param name="isWriteProtected"></param>
        /// <param name="isGeneratingConfig"></param>
        /// <param name="fieldsModifyRequest"></param>
        /// <param name="supportedConnections"></param>
        /// <param name="attachedASKs"></param>
        /// <param name="isSpecialKeyAttached"></param>
        public void ValidateDevice(Radio d, JobType type, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, TransportPreference transport, bool isWriteProtected, bool isGeneratingConfig, out SecurityFieldRequest fieldsModifyRequest, out int supportedConnections, ref Collection<ISystemKeyData> attachedASKs, ref bool? isSpecialKeyAttached)
        {
            // Copy the caller's values in before validation so the ASTRO service sees what has
            // already been gathered.
            AttachedASKs = attachedASKs;
            IsSpecialKeyAttached = isSpecialKeyAttached;
            try
            {
                ValidateDevice(d, type, isRestoreJob, restoreJob_PbaCanNotBeDirectlyModified, transport, isWriteProtected, isGeneratingConfig, out fieldsModifyRequest, out supportedConnections);
            }
            finally
            {
                // Copied back in finally so the caller gets any keys gathered or flag set even
                // when validation throws.
                attachedASKs = AttachedASKs;
                isSpecialKeyAttached = IsSpecialKeyAttached;
            }
        }

        /// <summary>
        /// ValidateDevice
        /// </summary>
        /// <param name="d"></param>
        /// <param name="type"></param>
        /// <param name="transport"></param>
        /// <param name="isWriteProtected"></param>
        /// <param name="isGeneratingConfig"></param>
        /// <param name="fieldsModifyRequest"></param>
        /// <param name="supportedConnections"></param>
        /// <param name="correctedJobType"></param>
        /// <param name="attachedASKs"></param>
        /// <param name="isSpecialKeyAttached"></param>
        public void ValidateDevice(Radio d, JobType type, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, TransportPreference transport, bool isWriteProtected, bool isGeneratingConfig, out SecurityFieldRequest fieldsModifyRequest, out int supportedConnections, out JobType correctedJobType, ref Collection<ISystemKeyData> attachedASKs, ref bool? isSpecialKeyAttached)
        {
            // Same hand-off as the overload above, but this path also reports the corrected job
            // type.
            AttachedASKs = attachedASKs;
            IsSpecialKeyAttached = isSpecialKeyAttached;
            try
            {
                ValidateDevice(d, type, isRestoreJob, restoreJob_PbaCanNotBeDirectlyModified, transport, isWriteProtected, isGeneratingConfig, out fieldsModifyRequest, out supportedConnections, out correctedJobType);
            }
            finally
            {
                // Runs on success and on failure, so updates made before an exception still reach
                // the caller.
                attachedASKs = AttachedASKs;
                isSpecialKeyAttached = IsSpecialKeyAttached;
            }
        }

        /// <summary>
        /// Validate if the foreign IP feature is applied
        /// </summary>
        /// <param name="radio">Radio instance </param>
        /// <param name="transport">Transport </param>
        protected override void ValidateForeignIP(Radio radio, TransportPreference transport)
        {
            (_serviceContainer.RadioService as IASTRORadioService).ValidateForeignIP(radio, transport);
        }

        /// <summary>
        /// Validate write a job with ASK.
        /// </summary>
        /// <param name="radio">Radio.</param>
        /// <param name="transport">Transport.</param>
        /// <param name="restoreJob_PbaCanNotBeDirectlyModified">Indicate if this restore job cannot change PBA.</param>
        /// <param name="isWriteProtected">Indicate if need to remove the write protection.</param>
        /// <param name="secReq">Security Field Request.</param>
        protected override void ValidateWritingJob(Radio radio, TransportPreference transport, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, bool isWriteProtected, out SecurityFieldRequest secReq)
        {
            // Assigned first because an out parameter must be set before any throw path can leave
            // the method normally.
            secReq = null;
            // Restore rules run before the null check below, so a restore job with a null flag on
            // either codeplug reports the restore-specific log message.
            RestoreJob_RadioWriteProtectCheck(radio, isRestoreJob, restoreJob_PbaCanNotBeDirectlyModified);
            if (!((APXCodeplug)radio.CurrentCodeplug).DisableWriteProtect.HasValue)
            {
                // Without a known flag, there is no way to tell whether write protection must be
                // removed, so scheduling stops here.
                LogManager.GetLogger(LoggerName.RMCLoggerName).Error("DisableWriteProtect shan't be null when Schedule Job");
                throw new CommonException(CommonErrorCode.ErrorOperation);
            }
            // DisableWriteProtect false means protection is active on the radio, so it must be
            // removed before writing.
            bool needToRemoveWriteProtection = !((APXCodeplug)radio.CurrentCodeplug).DisableWriteProtect.Value;
            
            (_serviceContainer.RadioService as IASTRORadioService).ValidateAstroWriting((APXRadio)radio, needToRemoveWriteProtection, transport, isWriteProtected, isRestoreJob, restoreJob_PbaCanNotBeDirectlyModified, out secReq, ref AttachedASKs, ref IsSpecialKeyAttached);
            // Runs after the ASTRO service so any request it produced is dropped for restore jobs
            // that may not change PBA.
            RestoreJob_CleanSecurityFieldRequest(isRestoreJob, restoreJob_PbaCanNotBeDirectlyModified, ref secReq);
        }

        /// <summary>
        /// Extra validation.
        /// </summary>
        /// <param name="radio">Radio.</param>
        /// <param name="type">Job type.</param>
        /// <param name="transport">Transport.</param>
        /// <param name="fieldsShallBeUpdated">Information need to update.</param>
        protected override void ExtraValidation(Radio radio, JobType type, TransportPreference transport, SecurityFieldRequest fieldsShallBeUpdated)
        {
            APXRadio apxRadio = radio as APXRadio;
            // The cast yields null for a non-APX radio, and that null is passed through unchanged.
            _serviceContainer.DeviceOperation.ValidateIsAllowWriteLanguage(apxRadio, type);
        }

        protected override bool HasRequiredConfig_For_WriteJob(Radio radio)
        {
            // Either a configuration or a template is enough for a write job, because ASTRO
            // configurations can change independently of templates.
            return radio.WorkingCodeplug.ConfigurationUuid.HasValue || radio.WorkingCodeplug.TemplateUuid.HasValue;
        }

        /// <summary>
        /// Validate Change Indicator Workflow
        /// </summary>
        /// <param name="radio">Radio.</param>
        /// <param name="type">Job type.</param>
        /// <param name="transport">Transport.</param>
        protected override void ValidateChangeIndicator(Radio radio, JobType type, TransportPreference transport, bool isRestoreJob)
        {
            // Restore jobs write back a saved codeplug, so change-indicator checks and file checks
            // are skipped.
            if (isRestoreJob)
            {
                return;
            }
            if ((type == JobType.ReadWriteJob) || (type == JobType.WriteJob))
            {
                // With no change indicator, none of the package file checks below run.
                if (radio.WorkingCodeplug.ChangeIndicator.HasValue)
                {
                    if ((transport == TransportPreference.OTAP_WAN) || (transport == TransportPreference.OTAP_WLAN))
                    {
                        // The OTAP limits run before the file checks, so a disallowed over-the-air
                        // change is reported even when files are present.
                        AreIndicatedChangesAllowedForOtap(radio);
                    }

                    CheckForFwFiles(radio);
                    // Language pack files are not checked for AMP radios (the AMP family's models).
                    if (radio.ProductFamily != (long)ProductFamily.AMP)
                    {
                        CheckForLpFiles(radio, transport);
                    }

                    CheckForVaFiles(radio.WorkingCodeplug as APXCodeplug);
                    CheckForCACertificateFiles(radio.WorkingCodeplug as APXCodeplug);
                    CheckForTTSVAFiles(radio.WorkingCodeplug as APXCodeplug);
                    CheckForDVRSFiles(radio.WorkingCodeplug as APXCodeplug);
                }
            }
        }

        /// <summary>
        /// Any voice announcement whose file is gone aborts the job; an empty or null list passes.
        /// </summary>
        private void CheckForVaFiles(APXCodeplug cp)
        {
            if (cp?.ASTROVoiceAnnouncements != null)
            {
                foreach (ASTROVoiceAnnouncement astroVA in cp.ASTROVoiceAnnouncements)
                {
                    if (!ServiceUtility.FileExist(astroVA.FileUuid))
                    {
                        throw new CommonException(CommonErrorCode.ErrorASTROVAFileMissing);
                    }
                }
            }
        }

        /// <summary>
        /// Throws on the first missing certificate file; a null list or null codeplug passes.
        /// </summary>
        private void CheckForCACertificateFiles(APXCodeplug cp)
        {
            if (cp?.ASTROCACertificates != null)
            {
                // Check if the package file for any Astro CA certificate is missing.
                foreach (ASTROCACertificates cert in cp.ASTROCACertificates)
                {
                    if (!ServiceUtility.FileExist(cert.FileUuid))
                    {
                        throw new CommonException(CommonErrorCode.ErrorASTROCACertFileMissing);
                    }
                }
            }
        }

        /// <summary>
        /// Throws on the first missing DVRS file; a null list or null codeplug passes.
        /// </summary>
        private void CheckForDVRSFiles(APXCodeplug cp)
        {
            if (cp?.ASTRODVRSFiles != null)
            {
                // Check if the package file for any Astro DVRS file is missing.
                foreach (ASTRODVRSFiles dvrsFile in cp.ASTRODVRSFiles)
                {
                    if (!ServiceUtility.FileExist(dvrsFile.FileUuid))
                    {
                        throw new CommonException(CommonErrorCode.ErrorASTRODVRSFileMissing);
                    }
                }
            } 
        }

        /// <summary>
        /// Throws on the first missing text-to-speech announcement file; a null list passes.
        /// </summary>
        private void CheckForTTSVAFiles(APXCodeplug cp)
        {
            if (cp?.ASTROTTSVoiceAnnouncements != null)
            {
                foreach (ASTROTTSVoiceAnnouncement astroTTSVA in cp.ASTROTTSVoiceAnnouncements)
                {
                    if (!ServiceUtility.FileExist(astroTTSVA.FileUuid))
                    {
                        throw new CommonException(CommonErrorCode.ErrorASTROTTSVAFileMissing);
                    }
                }
            }
        }

        // Check if RDT allows writing the x lp and y firmware versions
        private bool IsFwdlAllowedForSelectedRadio(Radio radio)
        {
            APXCodeplug currentCodeplug = radio.CurrentCodeplug as APXCodeplug;
            APXCodeplug workingCodeplug = radio.WorkingCodeplug as APXCodeplug;
            // Characters 1 and 2 are read as the major version, so "R15.00" gives 15. If the parse
            // fails, majorVersion stays 0 and OTA firmware is refused. A string shorter than three
            // characters makes Substring throw.
            string radioFwVersion = radio.CurrentCodeplug.FirmwareVersion;
            int majorVersion = 0;
            _ = int.TryParse(radioFwVersion.Substring(1, 2), out majorVersion); // converts the firmware version into an integer if possible.

            // Firmware must be 15.x or later
            if (majorVersion >= 15)
            {
                // The options are read from the radio's current codeplug, except the rebranding
                // option, which is read from the working codeplug being written.
                bool tstIncluded = this.CheckHoptionPresence(currentCodeplug.AstroPurchasedFlashCode, 7, 4); // Checks for presence of  the TST Upgrade
                bool canBeDisabled = this.CheckHoptionPresence(currentCodeplug.AstroPurchasedFlashCode, 0, 3); // $0000 Enable / Disable Flash Control (Bit 3)

                // Indicates that the user is purchasing ASTRO Upgrade. 
                // Flash update in Rebranding / LP and Full Codeplugs do not correspond to this.
                bool WWandPrototaEnabled = this.CheckHoptionPresence(currentCodeplug.AstroPurchasedFlashCode, 6, 5); // $0006 WW Flash Options (Bit 5)Y
                bool LMRT_WW_Enabled = this.CheckHoptionPresence(currentCodeplug.AstroPurchasedFlashCode, 9, 5); // $0009 Protoccol A Flash OptionsY

                // Indicates that the user is purchasing Rebarnding Upgrade
                bool RebrandingEnabledFORLpFiles = this.CheckHoptionPresence(workingCodeplug.AstroPurchasedFlashCode, 5, 5); //$0005 LMRT FW Flash Region Options (LpFile Upgrade only) (Bit 5)Y

                // The enable/disable flash option is required, and at least one upgrade option
                // must also be purchased.
                return ((canBeDisabled) && (tstIncluded || WWandPrototaEnabled || LMRT_WW_Enabled || RebrandingEnabledFORLpFiles));
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Throws instead of returning; if this returns normally, the OTAP change is allowed.
        /// </summary>
        private void AreIndicatedChangesAllowedForOtap(Radio radio)
        {
            APXCodeplug codeplug = radio.WorkingCodeplug as APXCodeplug;

            // Firmware update indicated?
            bool firmwareUpdate = this.IsChangeIndicatorOn(codeplug, ChangeIndicator.FirmwareUpdated);

            // LP update indicated?
            bool lpUpdate = this.IsChangeIndicatorOn(codeplug, ChangeIndicator.LanguagePackUpdated);

            // A language pack change is accepted over the air only when it also comes with a
            // firmware update, or when the bypass rule holds.
            bool shallBypassLpChecking = this.ShallBypassLPCheckingForOTAP(radio);

            // Not allowed to change LP via OTA
            if ((!firmwareUpdate) && lpUpdate && !shallBypassLpChecking)
            {
                throw new CommonException(CommonErrorCode.LpNotAllowedForOtap);
            }

            // Not allowed to upgrade firmware over air
            bool firmwareUpdateAllowed = this.IsFwdlAllowedForSelectedRadio(radio);
            if (firmwareUpdate && (!firmwareUpdateAllowed))
            {
                throw new CommonException(CommonErrorCode.FwChangeIsNotAllowedForOTA);
            }
        }

        private void CheckForFwFiles(Radio radio)
        {
            // The cast yields null for a non-APX codeplug. IsChangeIndicatorOn would then throw on
            // the null.
            APXCodeplug codeplug = radio.WorkingCodeplug as APXCodeplug;
            if (this.IsChangeIndicatorOn(codeplug, ChangeIndicator.FirmwareUpdated))
            {
                // Check if the firmware package is missing
                Package firmware = null;
                // A flagged firmware update with no firmware UUID is reported as missing, the same
                // as an unknown package.
                if (codeplug.FirmwareUuid.HasValue)
                {
                    firmware = this._serviceContainer.PackageManagementService.GetPackage(codeplug.FirmwareUuid.Value);
                }

                if (firmware == null)
                {
                    throw new CommonException(CommonErrorCode.FirmwareIsMissing);
                }

                // The package record can exist while its file has been deleted, and these two
                // cases have separate error codes.
                if (!ServiceUtility.FileExist(firmware.FileUuid))
                {
                    throw new CommonException(CommonErrorCode.FirmwareFileRemoved);
                }
            }            
        }

        // Check if LP file is missing or removed, and whether it can be ignored
        private void CheckForLpFiles(Radio radio, TransportPreference transport)
        {
            APXCodeplug codeplug = radio.WorkingCodeplug as APXCodeplug;

            // In configuration mode with no file UUID, only the language setting decides whether a
            // language pack is required.
            if (!codeplug.FileUuid.HasValue && radio.WorkMode == WorkMode.ConfigurationMode)
            {
                this.ValidateConfigurationForceWriteLp(radio as APXRadio);
                return;
            }

            if (this.IsChangeIndicatorOn(codeplug, ChangeIndicator.LanguagePackUpdated))
            {
                // Over cable the check always applies; over the air it applies only when the
                // bypass rule fails.
                if (transport == TransportPreference.Cable || (this.ShallBypassLPCheckingForOTAP(radio) != true))
                {
                    // LP Missing or Removed. Not that this will throw in case one try to update firmware but previous LP is missing
                    if (!this.ValidateLpChanged(codeplug))
                    {
                        // Version "0.0" marks a package that exists but was not migrated, which
                        // gets its own error.
                        if (codeplug.ASTROLanguagePack.PackageVersion == "0.0")
                        {
                            throw new CommonException(CommonErrorCode.ErrorLanguagePackageExistButNotMigrated);
                        }
                        else
                        {
                            throw new CommonException(CommonErrorCode.LanguagePackageIsMissingOrRemoved);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// In microwave mode, if lP is missing, validate if it is mandatory required
        /// Microwave does not support language setting and new created codeplug appears in microwave mode.
        /// So it should not affect normal operation.
        /// </summary>
        public void ValidateConfigurationForceWriteLp(APXRadio radio)
        {
            // A null radio, null codeplug or empty setting leaves nothing to enforce.
            APXCodeplug apxCodeplug = radio?.WorkingCodeplug as APXCodeplug;
            if (!string.IsNullOrEmpty(apxCodeplug?.LanguageSetting))
            {
                var languageSettingDescObj = Pritatro.CommonCPS.Common.CommonUtility.ObjectSeralizeUtility.JsonToObject<List<LanguageSettingDesc>>(apxCodeplug.LanguageSetting);
                if (languageSettingDescObj == null || languageSettingDescObj.Count == 0)
                {
                    return;
                }
                else if (CommonUtility.ASTROLanguageUtility.Instance.IsFirmwareSupportCurrentLanguage(radio.CurrentCodeplug.FirmwareVersion, languageSettingDescObj[0].LanguageID) &&
                    CommonUtility.ASTROLanguageUtility.Instance.IsSupportedLanguagePack(radio.CurrentCodeplug.FirmwareVersion, languageSettingDescObj[0].LanguageID))
                {
                    if (apxCodeplug.ASTROLanguagePack == null || !this.ValidateLpChanged(apxCodeplug))
                    {
                        throw new CommonException(CommonErrorCode.LanguagePackageIsMissingOrRemoved);
                    }
                }
            }
        }

        // Validate if the LP changed. It is not an error if the LP is null
        private bool ValidateLpChanged(APXCodeplug cp)
        {
            // A null pack counts as valid; only a pack whose file is gone fails.
            return ((cp?.ASTROLanguagePack == null) || (ServiceUtility.FileExist(cp.ASTROLanguagePack.FileUuid)));
        }

        // Clean security field request for restore job
        private void RestoreJob_CleanSecurityFieldRequest(bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, ref SecurityFieldRequest secReq)
        {
            if (isRestoreJob && restoreJob_PbaCanNotBeDirectlyModified)
            {
                // Dropped so a restore that may not change PBA writes no security fields.
                secReq = null;
            }
        }

        // RestoreJob check: there are some rules that if current radio is PBA, the difference from backup is not allowed.
        private void RestoreJob_RadioWriteProtectCheck(Radio radio, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified)
        {
            if (isRestoreJob)
            {
                if (!((APXCodeplug)radio.CurrentCodeplug).DisableWriteProtect.HasValue || !((APXCodeplug)radio.WorkingCodeplug).DisableWriteProtect.HasValue)
                {
                    LogManager.GetLogger(LoggerName.RMCLoggerName).Error("For restore Job, the DisableWriteProtect of current codeplug and working codeplug (history) shall not be null.");
                    throw new CommonException(CommonErrorCode.ErrorOperation);
                }
                if (restoreJob_PbaCanNotBeDirectlyModified)
                {
                    bool CurrentIsDisabledWriteProtect = ((APXCodeplug)radio.CurrentCodeplug).DisableWriteProtect.Value;
                    bool BackIsDisabledWriteProtect = ((APXCodeplug)radio.WorkingCodeplug).DisableWriteProtect.Value;
                    // A radio whose protection is now disabled cannot be restored to a backup that
                    // had protection enabled.
                    if (CurrentIsDisabledWriteProtect && !BackIsDisabledWriteProtect)
                    {
                        throw new CommonException(CommonErrorCode.CounterfeitDeviceNotAllowRestore);
                    }
                }
            }
        }

        /// <summary>
        /// Codeplug shall have the same english LP during OTAP, if it is not the firmware has to be the same. 
        /// Firmware version is tested on Validate step but not on Write, OTAP commands
        /// </summary>
        private bool ShallBypassLPCheckingForOTAP(Radio radio)
        {
            APXCodeplug currentCodeplug = radio.CurrentCodeplug as APXCodeplug;
            APXCodeplug targetCodeplug = radio.WorkingCodeplug as APXCodeplug;
            Guid? currentLpUuid = currentCodeplug?.LanguagePackUuid;
            Guid? targetLpUuid = targetCodeplug?.LanguagePackUuid;

            // Equal UUIDs, including both null, or a target with no pack means nothing new is
            // enforced.
            if (currentLpUuid == targetLpUuid || targetLpUuid == null)
            {
                return true; // No changes in LP, or this is a valid downgrade where we don't want to enforce a mandatory EN codeplug. e.g. from 19.x to 18.x 
            }
            else if (currentLpUuid != null)
            {
                // Different packages with the same LpID are treated as the same language, so the
                // bypass applies.
                return (currentCodeplug.ASTROLanguagePack.LpID == targetCodeplug.ASTROLanguagePack.LpID);
            }

            return false; // Falls here in Error case if the target Lp is not null but current is null. Will throw error later.
        }

        /// <summary>
        /// Check which parts of the flash code are True for a certain Hoption byte value
        /// </summary>
        /// <param name="flashBytes"></param>
        /// <param name="byteOffset"></param>
        /// <param name="bitOffset"></param>
        /// <returns></returns>
        private bool CheckHoptionPresence(byte[] flashBytes, int byteOffset, int bitOffset)
        {
            bool test = false;
            try
            {
                 // Only the length is checked against 4, so offsets 5 to 9 can overrun a short
                 // array. The catch turns that into false.
                 if ((flashBytes != null) && (flashBytes.Length > 4))
                {
                    // Bit test with byte 6 and bit 5 as an example: the mask 1 << 5 = 0x20 is
                    // ANDed with flashBytes[6].
                    test = (((flashBytes[byteOffset]) & 1 << bitOffset) != 0);
                }
            }
            catch { return false; }
            return test;
        }
    }
}
