/*
 * Runs a FLASHport upgrade or software refresh of a radio over USB, and can also rewrite a
 * secondary codeplug without firmware. FlashRadio first checks the firmware package. It then reads
 * device info and the codeplug over one proxy and validates the FLASHkey and versions. Next it
 * unpacks the codeplug into the active document, applies fixups through FeatureManager, repacks
 * it, and writes codeplug and firmware over a second proxy. UpdateIncompatibleCodeplug follows the
 * same read, unpack, fixup and pack path but skips the FLASHkey and firmware. The shared
 * _serialNumber lets later connections confirm the same radio is still attached. On failure, both
 * entry points try to reset the device before rethrowing.
 */
using ASTRO.Utility.Flashport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using AcpBusinessLayer;
using SeldeTro;
using AlteNex;
using CommonLib.Logger;
using CommonResources;
using CommonUtility;
using CommonUtility.FirmwareUtility;
using Pritatro.CommonCPS.RadioManagement.Common.Communication.PackUnpack;
using Pritatro.CommonCPS.RadioManagement.SupportedRadioManagement;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.CustomException;
using Pritatro.MackinawCPS.CoreFeatures.PackExec;
using Pritatro.MackinawCPS.CoreFeatures;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioProfiles;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using SpecialFeatures.CodeplugCreation.Fixup;
using SpecialFeatures.Comms;
using SpecialFeatures.Comms.Util;
using SpecialFeatures.CommonSpecialFeatureUtil;
using SpecialFeatures.Flashport.FlashkeyLib;
using SpecialFeatures.Flashport.FlashRadio.ApxNext;
using SpecialFeatures.Model_Configuration;
using SpecialFeatures.MultiCodeplug;
using SpecialFeatures.VoiceAnnouncements;
using SpecialFeatures.Helper;

using Pritatro.MackinawCPS.CoreFeatures.ConventionalEmergencyProfiles;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles;

#pragma warning disable 1591

namespace SpecialFeatures.Flashport.FlashRadio.ApxNext
{
    /// <summary>
    /// Holds per-operation state (progress reporter, refresh flag, captured serial number), so each
    /// background operation builds its own instance through the constructor.
    /// </summary>
    public class UpgradeRadioApxNext
    {
        /// <summary>
        /// IshType key of the codeplug item whose data GetFlashcode hands to GetFlashcodeFromFBD to
        /// extract the radio's flashcode.
        /// </summary>
        private const int ConstFDB = 901;


        /// <summary>
        /// Wraps the BackgroundWorker. MaxSteps and CurrentStep are reassigned at each phase so
        /// that device-level progress callbacks are scaled to that phase.
        /// </summary>
        private readonly ProgressUpdater _progressUpdater;
        /// <summary>
        /// When true, the run is a software refresh. It skips every FLASHkey lookup and check, the
        /// codeplug upgrade and the counter decrement, and it is refused unless the package carries
        /// newer firmware.
        /// </summary>
        private readonly bool _refresh;
        /// <summary>
        /// Serial number of the radio at the start of the operation. It is captured by
        /// HandleMultiCodeplug or passed into UpdateIncompatibleCodeplug, and
        /// ValidateSameSerialNumber compares later connections against it to detect a different
        /// radio.
        /// </summary>
        private string _serialNumber;


        /// <summary>
        /// Re-read from FeatureManager on every access, so version-gated fixups see the value
        /// written by CodeplugVersionUpdater.SetCodeplugVersion at the start of
        /// PostUpgradeCodeplugHandler.
        /// </summary>
        private static Version CodeplugVersion => FeatureManager.GetCodeplugVersion();

        /// <summary>
        /// isRefresh selects between a FLASHkey-backed upgrade (false) and a firmware refresh
        /// (true) for every call made on this instance.
        /// </summary>
        public UpgradeRadioApxNext(BackgroundWorker worker, bool isRefresh)
        {
            _progressUpdater = new ProgressUpdater(worker);
            _refresh = isRefresh;
        }

        /// <summary>
        /// Steps run in a fixed order. The package is verified and the multi-codeplug switch done
        /// before any proxy opens. The codeplug is unpacked before any fixup, because fixups act on
        /// the active document. Packing precedes the write, and the FLASHkey counter is decremented
        /// only after the radio accepted the write.
        /// </summary>
        public void FlashRadio(string upgradeFile)
        {
            bool isSuccessfullyUpgraded = false;
            bool isMultiCodeplug = false;
            RadioParams radioParams = null;
            // Held true for the whole operation and cleared in the finally block, whatever the
            // outcome.
            AppInfoManager.DragOperation = true;
            try
            {
                // Checked before touching the radio, so a bad package fails with radioParams still
                // null and no device reset is attempted.
                var firmwareMetadata = VerifyUpgradeFile(upgradeFile);
                _progressUpdater.UpdateWorker(ProgressStage.FindValidDevice);

                MultiCodeplugInfo multiCodeplugInfo;
                // May switch the radio to codeplug 0 and wait for it to reboot, so it must finish
                // before the first proxy opens. A false result means the radio does not support
                // multiple codeplugs.
                isMultiCodeplug = HandleMultiCodeplug(out multiCodeplugInfo);

                PbaObject radioPba;
                // The first proxy is used only for reading and is disposed before the offline
                // processing; a new proxy is opened later for the write.
                using (var deviceProxy = CreateDeviceProxyInstance())
                {
                    _progressUpdater.UpdateWorker(ProgressStage.ConnectDone);
                    radioParams = deviceProxy.ReadExtendedDeviceInfo();
                    // Rejects a package whose metadata model number does not fit the connected
                    // radio before the codeplug is read.
                    AmpFirmwareValidator.VerifyMetadataModelNumber(firmwareMetadata, radioParams.ModelNumber);

                    // Despite the name it returns nothing; it throws UpgradeRadioException when
                    // the radio's codeplug version is not accepted by AcpDocument.
                    IsCodeplugVersionValid(radioParams);

                    // Update total progress steps number
                    _progressUpdater.MaxSteps = 8;

                    // Read codeplug from radio
                    radioPba = deviceProxy.Read(radioParams, _progressUpdater.UpdateRadioProgress);
                }

                // Runs after the read and rejects every radio reporting the Hurricane family,
                // whatever the file extension.
                ValidateRadioFamily(upgradeFile, radioParams.Family);

                // Throws Invalid_Radio_Codeplug_Data when the flashcode block cannot be found in
                // the read codeplug.
                string flashcode = GetFlashcode(radioPba);

                // Disposed right after updating the model type, before serial validation and
                // unpacking use the model-dependent state.
                using (var modelTiering = new ModelTiering(radioParams.ModelNumber, ""))
                {
                    modelTiering.UpdateUtilityMackModelType();
                }

                ValidateRadioSerialNumber(radioParams.SerialNumber);

                _progressUpdater.UpdateWorker(ProgressStage.ValidateUserParams);

                // The ASCII serial, the model number and the flashcode travel with
                // RadioSerialValidated so the progress consumer can show the radio's identity.
                var serialNumberAscii = SerialNumberValidator.ConvertSerialNumberToAscii(radioParams.SerialNumber);
                var radioInfoParams = new RadioInfoParams(radioParams.ModelNumber, serialNumberAscii, flashcode);
                _progressUpdater.UpdateWorker(ProgressStage.RadioSerialValidated, radioInfoParams);

                _progressUpdater.UpdateWorker(ProgressStage.BasicProgress);

                var flashkeyManager = new FlashkeyManager();

                // Check if the Flashkey is valid for this upgrade
                if (!_refresh && !flashkeyManager.FindFlashkey(radioParams.ModelNumber, flashcode, FindType.FindExactMatch))
                {
                    throw new UpgradeRadioException(AppResources.Unable_to_find_a_valid_FLASHkey_for_this_radio);
                }

                if (!UpgradeRadioValidator.IsFirmwareVersionSupportedByRadio(radioParams.ModelNumber, firmwareMetadata.BpFirmware))
                {
                    // The message shows the supported family built from the first three characters
                    // of the supported version, for example "D17.10.05" becomes "D17.XX.XX".
                    throw new UpgradeRadioException(string.Format(AppResources.Firmware_Version_Is_Not_Supported_By_Radio_With_The_Model_Number, firmwareMetadata.BpFirmware, radioParams.ModelNumber, UpgradeRadioValidator.AllSupportedFirmwareVersions[radioParams.ModelNumber].Substring(0, 3) + ".XX.XX"));
                }

                // Compares the radio host version with the package's post-build incremental when
                // deciding whether to warn about the multi-codeplug radio.
                UpgradeRadioCommon.ShowMultiCodeplugWarning(isMultiCodeplug, multiCodeplugInfo, radioParams.HostVersion, firmwareMetadata.PostBuildIncremental);

                _progressUpdater.UpdateWorker(ProgressStage.BasicProgress);

                // A target release with no codeplug mapping is compared as "R00.00.000" against
                // the running application version. If the package needs a newer application, the
                // flash is refused.
                if (UpgradeRadioValidator.IsCPSVersionLowerThanFirmwareUpgradeVersion(ReleaseToCodeplugMapper.GetMaxSupportedCodeplug(firmwareMetadata.TargetRelease) ?? "R00.00.000", AppInfoManager.AppVersion))
                {
                    throw new UpgradeRadioException(AppResources.Unable_to_Flash_radio_Need_Latest_CPS);
                }

                // Check for remaining upgrades in the FLASHkey
                if (!_refresh && (int)flashkeyManager.GetValue(FieldType.UpgradesRemaining) <= 0)
                {
                    throw new UpgradeRadioException(AppResources.There_are_no_upgrades_left_on_the_FLASHkey);
                }

                _progressUpdater.UpdateWorker(ProgressStage.BasicProgress);
                // Check if the Flashkey is valid for this upgrade
                if (!_refresh && !flashkeyManager.ValidateKey())
                {
                    throw new UpgradeRadioException(AppResources.FLASHkey_Validation_failed);
                }

                _progressUpdater.UpdateWorker(ProgressStage.BasicProgress);
                // Model-upgrade keys and a key model number that differs from the radio's both
                // throw here.
                if (!_refresh)
                    VerifyModelNumber(flashkeyManager, radioParams.ModelNumber);

                _progressUpdater.UpdateWorker(ProgressStage.BasicProgress);
                // The radio flashcode must match either the key's current or its new flashcode.
                if (!_refresh)
                    VerifyFlashcode(flashkeyManager, flashcode);

                _progressUpdater.UpdateWorker(ProgressStage.BasicProgress);
                // Start the upload process
                _progressUpdater.UpdateWorker(ProgressStage.ReadTheCodeplugStart);

                // Update total progress steps number
                _progressUpdater.MaxSteps = 8;

                // Convert codeplug from PBA format to Carbon format (IshItemCollection)
                var codeplugInIshItemCollection = radioPba.GetCodeplugInIshItemCollection();
                // Progress is reported after the PBA-to-item conversion.
                _progressUpdater.UpdateWorker(ProgressStage.ReadTheCodeplugStart);

                //Unpack payload
                UnpackCodeplug(codeplugInIshItemCollection, radioParams.ModelNumber);

                #region Post Codeplug Read Init

                // Load the Codeplug for some special work
                FlashCodeplug flashCodeplug = new FlashCodeplug();
                // Initialization, product model identifier, required firmware version, job UUID
                // and out-of-box flag are all set before the document is marked initialized.
                flashCodeplug.PostCodeplugInitialization();
                RadioInfoFixups.SetProductModelIdentifierField();
                SetRequiredFirmwareVersionField();

                // A null job UUID is written so the flashed codeplug carries no earlier job id.
                LastSetJobUuidHelper.SetLastSetJobUuidField(null);

                SetOOBEFieldToFalseAPXNext();

                ConstraintHelper.UtilityMack.UpdateCodeplugIDForAmpRadios();
                ((AcpDocument)FeatureManager.ActiveDocument).Initialized(true);
                #endregion Post Codeplug Read Init

                // True when the package would move the radio back to older firmware, or when a
                // differential or bp_update package was built for a different host version.
                bool fwVerisonBirefiedAfterPostTP = FirmwareUpdateVersionNotAllowed(radioParams, firmwareMetadata);
                // For a refresh, firmware that is not newer in the package means there is nothing
                // to refresh.
                bool isFirmwareUpgradeNeeded = IsFirmwareUpgradeNeeded(radioParams, firmwareMetadata);

                //not allowed to upgrade or refresh firmware when ModelNumber/BPFwVersion/RadioType is not match
                if (fwVerisonBirefiedAfterPostTP ||
                    (_refresh && !isFirmwareUpgradeNeeded && PciUtilities.CheckPCIFieldsValue(radioParams.ModelNumber, firmwareMetadata.BpFirmware, flashcode)) ||
                    (_refresh && !isFirmwareUpgradeNeeded))
                {
                    throw new UpgradeRadioException(AppResources.The_version_of_software);
                }

                if (!_refresh)
                {
                    // From here on flashcode holds the key's new flashcode, so the codeplug
                    // upgrade, PCI fixups and frequency-band flags all use the upgraded feature
                    // set. A refresh keeps the radio's own flashcode.
                    flashcode = (string)flashkeyManager.GetValue(FieldType.FlashcodeNew);
                    bool isModelNumberChanged = flashkeyManager.IsModelUpgradeKey();
                    if (isModelNumberChanged)
                        throw new NotImplementedException(AppResources.Model_Number_Upgrades);

                    // Its result gates the later counter decrement; a false result throws
                    // immediately.
                    isSuccessfullyUpgraded = flashCodeplug.UpgradeCodeplug(radioParams.ModelNumber, flashcode, isModelNumberChanged, true, null);
                    if (!isSuccessfullyUpgraded)
                        throw new UpgradeRadioException(AppResources.Codeplug_upgrade_failed);
                }

                //update emergency getter setter fields with updated values
                PostUpgradeCodeplugHandler(radioParams, flashcode, firmwareMetadata.BpFirmware);

                // Apply model tiering.
                ApplyModelTiering(radioParams.ModelNumber);

                // ApplyModelTiering resumes the constraint manager when it finishes, so
                // constraints are suspended again before the post-write field updates.
                ConstraintManager.Suspend();
                string keySn = null;
                if (!_refresh)
                    keySn = GetKeySerialNumber(flashkeyManager);

                #region Post Codeplug Write Fix-up

                flashCodeplug.SetPostFlashCodeplugFields(keySn);
                // TTS data is added to FeatureManager before packing so it is part of the packed
                // codeplug.
                TtsDataTreeUpdater.AddTtsToFeatureManager();
                // Packing returns both the item collection to send and its size, which is checked
                // against the radio's limit before any write.
                var (radioCpg, codeplugSize) = PackCodeplug(radioParams.ModelNumber);
                CheckCodeplugMaxSize(codeplugSize);

                // Re-checked right before the radio is written, after all the offline processing.
                if (!_refresh && !flashkeyManager.ValidateKey())
                {
                    throw new UpgradeRadioException(AppResources.FLASHkey_Validation_failed);
                }

                #endregion Post Codeplug Write Fix-up

                // Flash the radio
                using (var deviceProxy = CreateDeviceProxyInstance())
                {
                    // The returned info is discarded. ValidateMultiCodeplug then reads the serial
                    // number and the active codeplug number through this same connection.
                    deviceProxy.ReadExtendedDeviceInfo();
                    // Expects index 0 because HandleMultiCodeplug switched a multi-codeplug radio
                    // to its primary codeplug; the serial check runs for every radio.
                    ValidateMultiCodeplug(deviceProxy, isMultiCodeplug, 0);

                    #region Flash Radio

                    try
                    {
                        // Update codeplug and firmware to the radio
                        var pbaObject = new PbaObject();
                        // A fresh PBA object carries the repacked codeplug, and its codeplug
                        // version is stamped with the running application version.
                        pbaObject.SetCodeplug(radioCpg);
                        pbaObject.CodeplugData.CPVersion = AppInfoManager.AppVersion;

                        // Update total progress steps number
                        _progressUpdater.MaxSteps = 65;
                        _progressUpdater.UpdateWorker(ProgressStage.FlashingRadio);
                        // With FWpath set to the package, UpdateDevice writes firmware as well as
                        // the codeplug; WriteCodeplugUpdateToRadio sets it to null for a
                        // codeplug-only write.
                        pbaObject.FWpath = upgradeFile;
                        deviceProxy.UpdateDevice(radioParams, pbaObject, _progressUpdater.UpdateRadioProgress);
                        _progressUpdater.UpdateWorker(ProgressStage.UploadFirmware);
                    }
                    catch (Exception)
                    {
                        _progressUpdater.UpdateWorker(ProgressStage.FlashingRadioError);
                        throw;
                    }

                    #endregion

                    #region Post Upgrade Behaviour

                    // A key that fails validation after a successful write stops the run before
                    // the counter is touched.
                    if (!_refresh && !flashkeyManager.ValidateKey())
                    {
                        throw new UpgradeRadioException(AppResources.FLASHkey_Validation_failed);
                    }

                    // Reached only after the radio accepted the write, so a failed flash never
                    // uses up an upgrade; a refresh never decrements.
                    if (!_refresh & isSuccessfullyUpgraded)
                    {
                        DecrementFlashkeyCounter(flashkeyManager);
                    }

                    // Validate the update
                    ValidateUpdate(deviceProxy, radioParams);

                    // Update to the last stage
                    _progressUpdater.UpdateWorker(ProgressStage.FinalValidation);
                    _progressUpdater.UpdateWorker(ProgressStage.FinalValidationDone);
                    _progressUpdater.UpdateWorker(ProgressStage.RadioSoftwareRefreshSucceeded);

                    #endregion Post Upgrade Behaviour
                }
            }
            catch (CommonException ex)
            {
                try
                {
                    ResetAPDevice(radioParams);
                }
                catch
                {
                    // Don't want to ever break catch
                }
                throw new UpgradeRadioException(ex.Message);
            }
            catch (UpgradeRadioException)
            {
                try
                {
                    ResetAPDevice(radioParams);
                }
                catch
                {
                    // Don't want to ever break catch
                }
                throw;
            }
            catch (Exception ex)
            {
                try
                {
                    ResetAPDevice(radioParams);
                }
                catch
                {
                    // Don't want to ever break catch
                }

                if (ex.Message != null)
                {
                    throw;
                }

                throw new UpgradeRadioException(AppResources.Communication_with_radio_failed_Please_cycle_radio_power_and_check_connections);
            }
            finally
            {
                // Temporary firmware files are removed and the drag flag cleared on success and on
                // every failure.
                SingleFirmwareHelper.CleanTempFiles();
                AppInfoManager.DragOperation = false;
            }
        }
        /// <summary>
        /// Any parse or content failure is reported as FirmwarePackageInvalid and rethrown as a
        /// plain Exception with Invalid_upgrade_file. FlashRadio therefore handles it in its
        /// generic catch, where radioParams is still null.
        /// </summary>
        private AmpMetadataFile VerifyUpgradeFile(string upgradeFile)
        {
            AmpMetadataFile metadataFile;
            try
            {
                var validator = new AmpFirmwareValidator(upgradeFile);
                metadataFile = validator.ParseMetadata();
                AmpFirmwareValidator.VerifyMetadataFileContent(metadataFile);
            }
            catch (Exception)
            {
                // Unable to parse files, leave IN this function
                _progressUpdater.UpdateWorker(ProgressStage.FirmwarePackageInvalid);
                throw new Exception(AppResources.Invalid_upgrade_file);
            }

            return metadataFile;
        }

        /// <summary>
        /// Rewrites the codeplug in the given multi-codeplug slot without firmware and without a
        /// FLASHkey. The serial number comes from the caller, the active index must equal index,
        /// and the document is closed without saving on success.
        /// </summary>
        public void UpdateIncompatibleCodeplug(int index, string multiCodeplugSerialNumber)
        {
            // HandleMultiCodeplug is not called here, so the caller's serial number is the
            // reference for ValidateSameSerialNumber.
            _serialNumber = multiCodeplugSerialNumber;

            RadioParams radioParams = null;
            try
            {
                // Suspended only when not already suspended, so an earlier suspension stays in
                // place.
                if (!ConstraintManager.Suspended)
                {
                    ConstraintManager.Suspend();
                }
                AppInfoManager.DragOperation = true;

                // CurrentStep is set to fixed milestones (10, 20, 30, 40, 50, 70) to give coarse
                // overall progress, while MaxSteps scales the device callbacks.
                _progressUpdater.CurrentStep = 10;
                _progressUpdater.UpdateWorker(ProgressStage.SecondaryCodeplugUpdateStart);

                PbaObject radioPba;
                string radioBBFSuiteVersion;
                using (var deviceProxy = CreateDeviceProxyInstance())
                {
                    _progressUpdater.UpdateWorker(ProgressStage.ConnectDone);

                    radioParams = deviceProxy.ReadExtendedDeviceInfo();
                    // Captured while connected because no firmware package exists here; it later
                    // serves as the firmware host version for the version-gated fixups.
                    radioBBFSuiteVersion = radioParams.RadioBBFSuiteVersion;

                    IsCodeplugVersionValid(radioParams);

                    // Update total progress steps number
                    _progressUpdater.MaxSteps = 8;
                    _progressUpdater.UpdateWorker(ProgressStage.ReadTheCodeplugStart);

                    // Read codeplug from radio
                    radioPba = deviceProxy.Read(radioParams, _progressUpdater.UpdateRadioProgress);
                }
                _progressUpdater.CurrentStep = 20;

                // The flashcode read from the radio is used unchanged, since no FLASHkey supplies
                // a new one.
                string flashcode = GetFlashcode(radioPba);

                using (var modelTiering = new ModelTiering(radioParams.ModelNumber, ""))
                {
                    modelTiering.UpdateUtilityMackModelType();
                }

                ValidateRadioSerialNumber(radioParams.SerialNumber);
                _progressUpdater.MaxSteps = 8;
                var codeplugInIshItemCollection = radioPba.GetCodeplugInIshItemCollection();
                _progressUpdater.CurrentStep = 30;
                _progressUpdater.UpdateWorker(ProgressStage.UnpackTheCodeplug);
                //Unpack payload
                UnpackCodeplug(codeplugInIshItemCollection, radioParams.ModelNumber);

                #region Post Codeplug Read Init

                // Load the Codeplug for some special work
                FlashCodeplug flashCodeplug = new FlashCodeplug();
                flashCodeplug.PostCodeplugInitialization();
                _progressUpdater.UpdateWorker(ProgressStage.BasicProgress);
                RadioInfoFixups.SetProductModelIdentifierField();
                _progressUpdater.CurrentStep = 40;
                SetRequiredFirmwareVersionField();

                LastSetJobUuidHelper.SetLastSetJobUuidField(null);

                SetOOBEFieldToFalseAPXNext();

                ConstraintHelper.UtilityMack.UpdateCodeplugIDForAmpRadios();

                _progressUpdater.UpdateWorker(ProgressStage.BasicProgress);
                var acpDocument = (AcpDocument)FeatureManager.ActiveDocument;
                acpDocument.Initialized(true);
                #endregion Post Codeplug Read Init

                _progressUpdater.CurrentStep = 50;
                //update emergency getter setter fields with updated values
                PostUpgradeCodeplugHandler(radioParams, flashcode, radioBBFSuiteVersion);

                // Apply model tiering.
                ApplyModelTiering(radioParams.ModelNumber);
                // ApplyModelTiering resumes constraints when it finishes, so they are suspended
                // again before packing.
                if (!ConstraintManager.Suspended)
                {
                    ConstraintManager.Suspend();
                }
                _progressUpdater.UpdateWorker(ProgressStage.BasicProgress);

                #region Post Codeplug Write Fix-up
                // No FLASHkey is involved, so the post-flash fields receive a null key serial.
                string keySn = null;
                flashCodeplug.SetPostFlashCodeplugFields(keySn);
                TtsDataTreeUpdater.AddTtsToFeatureManager();
                _progressUpdater.UpdateWorker(ProgressStage.PackingTheCodeplug);
                var (radioCpg, codeplugSize) = PackCodeplug(radioParams.ModelNumber);
                _progressUpdater.CurrentStep = 70;
                #endregion Post Codeplug Write Fix-up

                // Flash the radio
                using (var deviceProxy = CreateDeviceProxyInstance())
                {
                    deviceProxy.ReadExtendedDeviceInfo();

                    // Confirms the radio still has the expected slot active before writing, so the
                    // codeplug cannot land in the wrong slot.
                    if (!ValidateCodeplugIndex(deviceProxy, index))
                    {
                        throw new UpgradeRadioException(AppResources.Multi_Codeplug_Active_CP_Mismatch);
                    }

                    // Compares the serial reported now with the caller-supplied one, to detect a
                    // different radio attached since the read.
                    if (!ValidateSameSerialNumber(deviceProxy))
                    {
                        throw new UpgradeRadioException(AppResources.Multi_Codeplug_Serial_Number_Mismatch);
                    }

                    _progressUpdater.UpdateWorker(ProgressStage.SecondaryCodeplugCodeplugWrite);
                    // Writes the codeplug only; no firmware path is sent.
                    WriteCodeplugUpdateToRadio(radioCpg, deviceProxy, radioParams);
                    _progressUpdater.UpdateWorker(ProgressStage.SecondaryCodeplugUpdateDone);

                    ValidateUpdate(deviceProxy, radioParams);
                }
                
                // Do not save our changes
                acpDocument.FileClose();
            }
            catch (CommonException ex)
            {
                try
                {
                    ResetAPDevice(radioParams);
                }
                catch
                {
                    // Don't want to ever break catch
                }

                throw new UpgradeRadioException(ex.Message);
            }
            catch (UpgradeRadioException)
            {
                try
                {
                    ResetAPDevice(radioParams);
                }
                catch
                {
                    // Don't want to ever break catch
                }
                throw;
            }
            catch (Exception ex)
            {
                try
                {
                    ResetAPDevice(radioParams);
                }
                catch
                {
                    // Don't want to ever break catch
                }
                if (ex.Message != null)
                {
                    throw;
                }

                throw new UpgradeRadioException(AppResources.Communication_with_radio_failed_Please_cycle_radio_power_and_check_connections);
            }
            finally
            {
                AppInfoManager.DragOperation = false;
            }
        }

        /// <summary>
        /// Sends only the codeplug by leaving FWpath null. Failures report
        /// SecondaryCodeplugUpdateError and are rethrown unchanged so the caller's handlers still
        /// reset the device.
        /// </summary>
        private void WriteCodeplugUpdateToRadio(IshItemCollection radioCpg, IDeviceProxy deviceProxy, RadioParams currentRadioParams)
        {
            try
            {
                // Update codeplug and firmware to the radio
                var pbaObject = new PbaObject();
                pbaObject.SetCodeplug(radioCpg);
                pbaObject.CodeplugData.CPVersion = AppInfoManager.AppVersion;

                // Update total progress steps number
                _progressUpdater.MaxSteps = 20;
                pbaObject.FWpath = null;
                deviceProxy.UpdateDevice(currentRadioParams, pbaObject, _progressUpdater.UpdateRadioProgress);
            }
            catch (Exception)
            {
                _progressUpdater.UpdateWorker(ProgressStage.SecondaryCodeplugUpdateError);
                throw;
            }
        }

        #region helper methods
        /// <summary>
        /// Rejects any radio reporting the Hurricane family. The message names the extensions
        /// listed in hurricaneOnlySupports together with the extension of the supplied file.
        /// </summary>
        private void ValidateRadioFamily(string upgradeFile, ProductFamily radioFamily)
        {
            if (radioFamily == ProductFamily.Hurricane)
            {
                var extension = Path.GetExtension(upgradeFile);
                const string hurricaneOnlySupports = @".bbf, .cvn";
                throw new UpgradeRadioException(AppResources.Unable_to_perform_FLASHport_upgrade.AcpStringFormat(hurricaneOnlySupports, extension));
            }
        }

        /// <summary>
        /// Needs exactly eight key bytes and uses the six inner ones (indexes 1 to 6) as two
        /// uppercase hex digits each. For example, {00,12,AB,03,04,05,06,FF} gives "12AB03040506".
        /// A null or wrong-length array and any read error all raise the same exception.
        /// </summary>
        private static string GetKeySerialNumber(FlashkeyManager flashkeyManager)
        {
            var keySn = "";
            try
            {
                var keyArray = flashkeyManager.GetKeySerialNumber();
                if (keyArray != null && keyArray.Length == 8)
                {
                    for (var i = 1; i < keyArray.Length - 1; ++i)
                    {
                        keySn = keySn + keyArray[i].ToString("X2");
                    }
                }
                else
                    throw new UpgradeRadioException(AppResources.Unable_to_get_valid_Flashkey_Id);
            }
            catch (Exception)
            {
                throw new UpgradeRadioException(AppResources.Unable_to_get_valid_Flashkey_Id);
            }

            return keySn;
        }


        /// <summary>
        /// SetCodeplugVersion runs first so that every later fixup reading CodeplugVersion sees the
        /// updated codeplug version. The remaining steps edit fields of the active document in a
        /// fixed sequence.
        /// </summary>
        private static void PostUpgradeCodeplugHandler(RadioParams currentRadioParams, string flashcode, string fwHostVersion)
        {
            CodeplugVersionUpdater.SetCodeplugVersion();

            // Update GetterSetter for new Considerations added in any of the Flash Operation.            
            SetCodeplugFields(flashcode, currentRadioParams.ModelNumber);

            RadioProfileFixups.SetAudioSettingGroupSettingValueToCustom(CodeplugVersion);
            RadioProfileFixups.SyncValueForAccessoryFieldsForAudioEnhancementFeature(CodeplugVersion);
            RadioProfileFixups.RefreshAudioEnhancementForConsolette(CodeplugVersion);
            // Sets the extended UHF capability flags and the Tx power range end before the PCI
            // fields are derived from the same firmware version.
            SetExtendedUHF1PCI(fwHostVersion);
            PciUtilities.SetPCIFields(fwHostVersion, flashcode, currentRadioParams.ModelNumber);

            RadioErgoFixups.SetActionTypeAfterUpgrade();
            RadioErgoFixups.SyncActiveMicForBTPTT(CodeplugVersion);
            SecureWideFixups.RefreshAESFields();
            MobileFixups.SynPreAmp();

            // These four helpers act only when the firmware version reaches a threshold that the
            // radio's current host version is below, so their defaults are applied once, when that
            // threshold is first crossed.
            PostUpgradePCIFields(currentRadioParams.ModelNumber, fwHostVersion, currentRadioParams.HostVersion);
            PostUpgradeBroadbandSource(fwHostVersion, currentRadioParams.HostVersion);
            PostUpgradeMPLEnhancement(fwHostVersion, currentRadioParams.HostVersion);
            RefreshToneSignalingList(fwHostVersion, currentRadioParams.HostVersion);
            RadioWideFixups.UnpackFixupForFPPProtectedZonePassword();
            FixUpForSyncStandardAndMppPairingTypeFieldsBasedOnPairingType();
            DataWideFixups.BookmarkQuickAccessListInit(CodeplugVersion, true);
            TrkCnvEmergencyProfilesFixups.SetEmergencyAlarmRxIndicatorTypeToAlertAndDisplayForNfpaRadios(CodeplugVersion);
            RadioErgoFixups.FixupConfigurablePresetZoneChannel();
            RadioProfileFixups.SetWindNoiseReductionLevelForAccessories();
            RadioWideFixups.SetRadProfAlertTonesStandbyChirpsec_A9179IfNfpaAndValueOutOfRange();

            VoiceAnnouncementFixups.SetVoiceAnnouncementDefaultsOnCodeplugUpdate();
            // The hot-mic period fields are derived last, from the emergency profile values
            // already in the codeplug.
            SetValueForNewCnvHotMicTxPeriodField();
            SetValueForNewTrkHotMicTxPeriodField();
            SetWifiRegulatoryRegion();
        }

        /// <summary>
        /// Clears the required firmware version only when it holds a value; any failure, including
        /// a missing RadioWide entry, becomes Codeplug_upgrade_failed.
        /// </summary>
        private static void SetRequiredFirmwareVersionField()
        {
            try
            {
                RadioWide radioWideFeature = FeatureManager.GetFeature(FeatureID.RadioWide)[0] as RadioWide;
                if (radioWideFeature != null && !string.IsNullOrEmpty(radioWideFeature.Labtool.RadioWideReqFWVersion_A42872Value))
                {
                    radioWideFeature.Labtool.RadioWideReqFWVersion_A42872.SetValue(string.Empty);
                }
            }
            catch (Exception)
            {
                throw new UpgradeRadioException(AppResources.Codeplug_upgrade_failed);
            }
        }

        /// <summary>
        /// Any exception from the device validation is replaced by Validation_Failed, so the caller
        /// sees a single failure type.
        /// </summary>
        private static void ValidateUpdate(IDeviceProxy deviceProxy, RadioParams radioParams)
        {
            try
            {
                deviceProxy.ValidateUpdate(radioParams, null);
            }
            catch (Exception)
            {
                throw new UpgradeRadioException(AppResources.Validation_Failed);
            }
        }

        /// <summary>
        /// Lowers the remaining-upgrades count by one; a false result from the key manager is
        /// treated as a key validation failure.
        /// </summary>
        private static void DecrementFlashkeyCounter(FlashkeyManager flashkeyManager)
        {
            // Update the remaining upgrades counter so it's in the file before it's saved
            if (!flashkeyManager.UpdateUpgradesRemCounter(1))
            {
                throw new UpgradeRadioException(AppResources.FLASHkey_Validation_failed);
            }

        }

        /// <summary>
        /// This method unpacks the Codeplug and handles the exception.
        /// </summary>
        /// <param name="radioCodeplug"></param>
        /// <param name="modelNumber"></param>
        /// <exception cref="UpgradeRadioException"></exception>
        private static void UnpackCodeplug(IshItemCollection radioCodeplug, string modelNumber)
        {
            //validate radioCodeplug collection
            if (radioCodeplug == null)
            {
                throw new ArgumentNullException(AppResources.collection_of_codeplug_items_is_null);
            }

            CodeplugFormatConverter codeplugFormatConverter = new CodeplugFormatConverter();

            // The converter yields one memory stream per integer block key, and each is turned
            // into a byte array under the same key.
            Dictionary<int, MemoryStream> radioMemoryStreamCodeplug = codeplugFormatConverter.Convert(radioCodeplug);

            Dictionary<int, byte[]> radioByteArrCodeplug = new Dictionary<int, byte[]>();
            foreach (var codeplugKeyValuePair in radioMemoryStreamCodeplug)
            {
                // GetBuffer returns the stream's underlying array without copying it, and that
                // array may be longer than the data written into the stream.
                byte[] codeplugBuffer = codeplugKeyValuePair.Value.GetBuffer();
                radioByteArrCodeplug.Add(codeplugKeyValuePair.Key, codeplugBuffer);
            }

            try
            {
                PackUnpackExecutor packUnpackExecutor = new PackUnpackExecutor();
                packUnpackExecutor.Unpack(radioByteArrCodeplug, modelNumber);
            }
            catch (Exception)
            {
                throw new UpgradeRadioException(AppResources.Failed_to_unpack_the_radio_codeplug);
            }
        }

        /// <summary>
        /// An empty radio flashcode fails at once. Otherwise trailing NUL and space characters are
        /// trimmed on both sides and the radio value must equal either key flashcode; for example
        /// "ABC\0\0" matches "ABC  ".
        /// </summary>
        private static void VerifyFlashcode(FlashkeyManager flashKeyManager, string flashcode)
        {
            if (string.IsNullOrEmpty(flashcode))
            {
                throw new UpgradeRadioException(AppResources.Verify_Flashcode_Failed);
            }
            
            var keyFileFlashcode = (string)flashKeyManager.GetValue(FieldType.Flashcode);
            var keyFileFlashcodeNew = (string)flashKeyManager.GetValue(FieldType.FlashcodeNew);

            char[] charsToTrim = { '\0', ' ' };
            if (flashcode.TrimEnd(charsToTrim) != keyFileFlashcode.TrimEnd(charsToTrim)
                && flashcode.TrimEnd(charsToTrim) != keyFileFlashcodeNew.TrimEnd(charsToTrim))
            {
                throw new UpgradeRadioException(AppResources.Radio_FLASHcode_does_not_match_FLASHkey_FLASHcode);
            }
        }

        /// <summary>
        /// Model-upgrade keys are refused first. Then the key's model number must equal the radio's
        /// once trailing NUL and space characters are trimmed from both.
        /// </summary>
        private static void VerifyModelNumber(FlashkeyManager flashkeyManager, string radioModelNumber)
        {
            bool modelUpgradeKeyUsed = flashkeyManager.IsModelUpgradeKey();
            if (modelUpgradeKeyUsed)
            {
                throw new UpgradeRadioException(AppResources.Model_Num_Upg_Not_Spt_This_Release);
            }
            char[] charsToTrim = { '\0', ' ' };
            var modelNumberFromFlashkey = (string)flashkeyManager.GetValue(FieldType.ModelNumber);

            if (modelNumberFromFlashkey.TrimEnd(charsToTrim) != radioModelNumber.TrimEnd(charsToTrim))
            {
                throw new UpgradeRadioException(AppResources.Radio_model_number_does_not_match_FLASHke_Model_Number);
            }
        }


        /// <summary>
        /// Blocks the flash when CompareVersions ranks the package's BP firmware below the radio's
        /// BBF suite version, or the package's post-build incremental below the radio host version.
        /// </summary>
        private bool FirmwareUpdateVersionNotAllowed(RadioParams radioParams, AmpMetadataFile metadataFile)
        {
            var currentRadioRadioBBFSuiteVersion = radioParams.RadioBBFSuiteVersion;
            var currentHostVersion = radioParams.HostVersion;

            // Metadata file 
            var requiredBPFWVersion = metadataFile.BpFirmware;
            var requiredAppPostBuildIncremental = metadataFile.PostBuildIncremental;
            var requiredAppPostBuildIncrementalBase = metadataFile.PreBuildIncremental;

            bool notAllowFwUpdate = VersionComparator.CompareVersions(requiredBPFWVersion, currentRadioRadioBBFSuiteVersion) < 0
                || VersionComparator.CompareVersions(requiredAppPostBuildIncremental, currentHostVersion) < 0;

            var otaPackage = metadataFile.OtaPackage.ToLower();

            // Differential and bp_update packages also need their pre-build incremental to compare
            // equal to the radio's current host version; a full package has no such requirement.
            bool notAllowAppRevert = (otaPackage == "differential" ||
                                      otaPackage == "bp_update")
                                     && VersionComparator.CompareVersions(requiredAppPostBuildIncrementalBase, currentHostVersion) != 0;

            return notAllowFwUpdate || notAllowAppRevert;
        }

        /// <summary>
        /// Says whether the package carries anything newer than the radio. Full and differential
        /// packages count a newer BP firmware or a newer app build, bp_update counts only BP
        /// firmware, and any other package type returns false, which makes a refresh fail.
        /// </summary>
        private bool IsFirmwareUpgradeNeeded(RadioParams radioParams, AmpMetadataFile metadataFile)
        {
            var currentRadioRadioBBFSuiteVersion = radioParams.RadioBBFSuiteVersion;
            var currentHostVersion = radioParams.HostVersion;

            // Metadata file 
            var requiredBPFWVersion = metadataFile.BpFirmware;
            var requiredAppPostBuildIncremental = metadataFile.PostBuildIncremental;

            bool isUpgradeNeeded = VersionComparator.CompareVersions(requiredBPFWVersion, currentRadioRadioBBFSuiteVersion) > 0;
            bool isbAppUpgradeNeeded = VersionComparator.CompareVersions(requiredAppPostBuildIncremental, currentHostVersion) > 0;

            var otaPackageType = metadataFile.OtaPackage.ToLower();
            switch (otaPackageType)
            {
                case "full": //full package
                case "differential": //differential package
                    return isUpgradeNeeded || isbAppUpgradeNeeded;
                case "bp_update": //bp package
                    return isUpgradeNeeded;
                default:
                    return false;
            }
        }
        
        
        /// <summary>
        /// Packs the active document for this model and returns the items with their total size;
        /// any failure is reported as Failed_to_pack_the_radio_codeplug.
        /// </summary>
        private (IshItemCollection, long) PackCodeplug(string modelNumber)
        {
            try
            {
                Comms.Comms comms = new Comms.Comms();
                return comms.PackToCodeplug(modelNumber, true);
            }
            catch (Exception)
            {
                throw new UpgradeRadioException(AppResources.Failed_to_pack_the_radio_codeplug);
            }
        }
        #endregion helper methods
        #region Post Upgrade Behaviour

        /// <summary>
        /// If the tiering data cannot be constructed, a critical-error box is shown and the process
        /// exits. A model absent from the database throws, and otherwise tiering is applied with
        /// the model number reset while constraints are suspended.
        /// </summary>
        private static void ApplyModelTiering(string modelNumber)
        {
            ModelTiering modelTiering = null;
            
            try
            {
                modelTiering = new ModelTiering(modelNumber, ModelTiering.ActionTypes.FLASHPORT, ModelTiering.TargetTypes.ALL, false);
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show(AppResources.Internal_Error_Critical_File_Mis_Crpt_0xFCF01);
                Environment.Exit(1036033); //Critical file missing or corrupt - 0x0FCF01
            }

            // Only reached when construction succeeded, since the catch above ends the process.
            if (false == modelTiering.FindModel(modelNumber))
            {
                throw new UpgradeRadioException(AppResources.Not_Found_In_Model_Tiering_Database.AcpStringFormat(modelNumber));
            }
            else
            {
                // Constraints are resumed at the end, so callers that need them suspended
                // afterwards suspend them again.
                ConstraintManager.Suspend();
                modelTiering.ApplyTiering(resetModelNumber: true);
                ConstraintManager.Resume();
            }
        }

        /// <summary>
        /// Builds a USB connection template with the Hurricane family for read and write
        /// operations. Each call returns a new proxy that the caller must dispose.
        /// </summary>
        private IDeviceProxy CreateDeviceProxyInstance()
        {
            var radioParams = new RadioParams {Family = ProductFamily.Hurricane, ConnectionInfo = new ConnectionInfo {ConnectionType = ConnectionType.Usb}};
            var instance = DeviceManagerSingleTon.Instance.CreateDeviceProxy(radioParams, RadioOperation.UsbCpsReadAndWrite);

            return instance;
        }
        /// <summary>
        /// Throws with the radio's codeplug version in the message when AcpDocument does not accept
        /// it; nothing is returned.
        /// </summary>
        private static void IsCodeplugVersionValid(RadioParams radioParams)
        {
            var codeplugVersion = radioParams.CodeplugVersion;
            var isValidCPVersion = AcpDocument.ValidCodeplugVersion(codeplugVersion, false);
            if (!isValidCPVersion)
            {
                throw new UpgradeRadioException(AppResources.Unable_to_flash_radio_Requires_CPS_version.AcpStringFormat(codeplugVersion));
            }
        }
        private static string GetFlashcode(PbaObject pba)
        {
            // Takes the first item whose IshType equals ConstFDB. A null collection makes the data
            // null, which GetFlashcodeFromFBD turns into Invalid_Radio_Codeplug_Data.
            var fdbItem = pba.GetCodeplugInIshItemCollection()?.FirstOrDefault(it => it.Key.IshType == ConstFDB).Value.Data;
            var flashCode = GetFlashcodeFromFBD(fdbItem);

            return flashCode;
        }
        /// <summary>
        /// Reads the flashcode from offset 2 of the block into a 24-byte zero-filled buffer. A
        /// 16-byte block contributes bytes 2 to 13 and leaves positions 12 to 23 zero; any other
        /// length copies 24 bytes, so it needs at least 26 bytes or Array.Copy throws.
        /// </summary>
        private static string GetFlashcodeFromFBD(byte[] featDescBlk)
        {
            if (featDescBlk == null)
                throw new UpgradeRadioException(AppResources.Invalid_Radio_Codeplug_Data);

            int index = 2; // REF: Feat Desc blk Layout V0.1.3

            List<byte> flashcodesByteList = new List<byte>();
            flashcodesByteList.AddRange(Enumerable.Repeat((byte)0, 24));
            byte[] flashCodeArray = flashcodesByteList.ToArray();

            if (featDescBlk.Length == 16)
            {
                Array.Copy(featDescBlk, index, flashCodeArray, 0, 12);
            }
            else
            {
                Array.Copy(featDescBlk, index, flashCodeArray, 0, 24);
            }
            // The formatter always receives the full 24-byte buffer, including any trailing zeros.
            string flashcode = FlashcodeFormatter.FormatFlashcodeString(flashCodeArray, flashCodeArray.Length);

            return flashcode;
        }

        /// <summary>
        /// A CBI serial number is refused first, then any number the validator rejects; both stop
        /// the operation.
        /// </summary>
        private static void ValidateRadioSerialNumber(string serialNumber)
        {
            // Check for CBI serial number
            if (SerialNumberValidator.IsCBISerialNumber(serialNumber))
            {
                throw new UpgradeRadioException(AppResources.Radio_has_CBI_serial_number);
            }

            // Check serial number is valid
            if (!SerialNumberValidator.ValidateSerialNumber(serialNumber))
            {
                throw new UpgradeRadioException(AppResources.Radio_contains_an_invalid_serial_number);
            }
        }

        /// <summary>
        /// Performs three updates: data profiles of FMN dispatch type with packet data disabled and
        /// ARS off get the visible-without-ARS mode; band-split entry 2 gets its end frequency;
        /// and, for Freon radios, the frequency-range used-in-codeplug flags are set from the
        /// flashcode.
        /// </summary>
        private static void SetCodeplugFields(string flashcode, string modelNumber)
        {
            var dataProfileGroupNode = FeatureManager.GetFeature(FeatureID.RecsetAllDataProfiles) as DataProfilesRecset;
            if (dataProfileGroupNode != null)
            {
                foreach (var dataProfile in dataProfileGroupNode.Cast<DataProfiles>())
                {
                    if (dataProfile.General.DataProfGeneralDataProfileType_A21320Value.Equals((int)eDataProfileGeneralType.FMN_Dispatch)
                        && dataProfile.General.DataProfGeneralPacketDataMode_A8689Value.Equals((int)AllFeatures.ePacketDataMode.DISABLED)
                        && dataProfile.Features.DataProfFeaturesARSMode_A7465Value.Equals((int)eARSMode.OFF_A7465))
                    {
                        dataProfile.Features.DataProfFeaturesARSMode_A7465.SetValue((int)eARSMode.VISIBLE_NO_ARS_A7465);
                    }
                }
            }
            // Set the UHF 480-512MHz Extended Band range end field to 94MHz.
            try
            {
                // Fetches the RadioInformation entry inside the try, so a failure there also skips
                // the band-end update below.
                _ = FeatureManager.GetFeature(FeatureID.RadioInformation)[0];

                var featureDetails = ((((FeatureManager.GetFeature(FeatureID.RadioWide)[0] as RadioWide)
                        [FeatureID.FCCNarrowBandingFrequencySplit] as FCCNarrowBandingFrequencySplit)
                        .EmbeddedRecset as FCCNarrowBandingFrequencySplitInnerRecset)
                        [2] as FCCNarrowBandingFrequencySplitInner)
                        .FCCNarrowBandingFrequencySplitInnerSection;

                // Any failure along the cast chain, such as a missing entry at index 2, is
                // swallowed and leaves the field unchanged.
                featureDetails.RadWideLabtoolFCCNarrowBandEndFrequency_A38271.SetValue(94000000);
            }
            catch (System.Exception)
            {
            }



            // Determine the frequency bands
            if (ConstraintHelper.UtilityMack.IsFreonRadio)
            {
                var flashcodeTable = new FlashcodeTable();
                // Loads the option table for this model so the flashcode can be tested for
                // individual options.
                flashcodeTable.InitTable(true, modelNumber, false, false);

                var radioInformation = FeatureManager.GetFeature(FeatureID.RadioInformation)[0] as RadioInformation;

                // VHF
                bool vhfEnabled = false;
                // Portable and non-portable radios use different option numbers for the same band;
                // only the method's return value decides the flag.
                string optionNumber = ConstraintHelper.UtilityMack.IsPortable() ? "QA00570" : "GA00306";
                // Flags are only ever set to true here; a band the flashcode does not enable keeps
                // whatever value the codeplug already held.
                if (flashcodeTable.IsOptionEnabledInFlashcode(optionNumber, flashcode, ref vhfEnabled))
                {
                    // Set the value for VHF USed in CP field
                    radioInformation.FrequencyRanges.RadInfoFrequencyRangesVHFUsedinCodeplug_A8481Value = true;
                }

                // UHF-1
                bool uhf1Enabled = false;
                optionNumber = ConstraintHelper.UtilityMack.IsPortable() ? "QA00571" : "GA00341";
                if (flashcodeTable.IsOptionEnabledInFlashcode(optionNumber, flashcode, ref uhf1Enabled))
                {
                    // Set the value for UHF-1 USed in CP field
                    radioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504Value = true;
                }

                // UHF-2
                bool uhf2Enabled = false;
                optionNumber = ConstraintHelper.UtilityMack.IsPortable() ? "QA00572" : "GA00345";
                if (flashcodeTable.IsOptionEnabledInFlashcode(optionNumber, flashcode, ref uhf2Enabled))
                {
                    // Set the value for UHF-2 USed in CP field
                    radioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507Value = true;
                }

                // 700/800 MHz
                bool radioIs700800 = false;
                optionNumber = ConstraintHelper.UtilityMack.IsPortable() ? "QA00569" : "GA00244";
                // One option covers both bands, so 700 MHz and 800 MHz are flagged together.
                if (flashcodeTable.IsOptionEnabledInFlashcode(optionNumber, flashcode, ref radioIs700800))
                {
                    // Set the value for 700MHz USed in CP field
                    radioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551Value = true;

                    // Set the value for 800MHz USed in CP field
                    radioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552Value = true;
                }
            }
        }

        /// <summary>
        /// For codeplugs below major version 34, derives the two pairing booleans from the pairing
        /// type. The combined type sets both true, Standard sets only the standard flag, and
        /// SecureMPPTouch sets only the MPP flag.
        /// </summary>
        private static void FixUpForSyncStandardAndMppPairingTypeFieldsBasedOnPairingType()
        {
            //Updates radWideBluetoothStandardPairing and radWideBluetoothSecureMPPTouchPairing fields based on the updated pairing type in base code plug
            if (CodeplugVersion.Major < 34)
            {
                var radioWide = FeatureManager.GetFeature(FeatureID.RadioWide)[0] as RadioWide;
                if (radioWide != null && radioWide.Bluetooth != null && radioWide.Bluetooth.RadWideBluetoothBluetoothPairingType_A37036 != null)
                {
                    var StandardPairing = radioWide.Bluetooth.RadWideBluetoothBluetoothPairingType_A37036Value == (int)eRadWideBluetoothBluetoothPairingType_A37036.StandardAndSecureMPPTouch_A37036
                        || radioWide.Bluetooth.RadWideBluetoothBluetoothPairingType_A37036Value == (int)eRadWideBluetoothBluetoothPairingType_A37036.Standard_A37036;

                    var SecureMPPTouchPairing = radioWide.Bluetooth.RadWideBluetoothBluetoothPairingType_A37036Value == (int)eRadWideBluetoothBluetoothPairingType_A37036.SecureMPPTouch_A37036
                        || radioWide.Bluetooth.RadWideBluetoothBluetoothPairingType_A37036Value == (int)eRadWideBluetoothBluetoothPairingType_A37036.StandardAndSecureMPPTouch_A37036;

                    radioWide.Bluetooth.RadWideBluetoothStandardPairingValue = StandardPairing;
                    radioWide.Bluetooth.RadWideBluetoothSecureMPPTouchPairingValue = SecureMPPTouchPairing;
                }
            }
        }

        /// <summary>
        /// Does nothing unless the extended UHF option is enabled. Firmware at or above D17.10.00
        /// sets both capability flags true and ends Tx power range 3 at 96000000 (for example
        /// "D17.20.00"); older firmware clears the flags and ends it at 94000000.
        /// </summary>
        private static void SetExtendedUHF1PCI(string fwHostVersion)
        {
            var radioInformation = FeatureManager.GetFeature(FeatureID.RadioInformation)[0] as RadioInformation;
            if (radioInformation == null) { return; }

            if (!radioInformation.FrequencyRanges.RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.Value) { return; }

            int nextRangeStartFreq = 94000000;
            HostVersion fwHost = HostVersion.Parse(fwHostVersion);

            bool isSupported = fwHost.GreaterThan("D17.10.00") || fwHost.EqualTo("D17.10.00");
            radioInformation.FrequencyRanges.RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.Value = isSupported;
            radioInformation.FrequencyRanges.RadInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.Value = isSupported;
            if (isSupported)
            {
                nextRangeStartFreq = 96000000;
            }

            // A missing Tx power range recset or entry 3 leaves the end frequency unchanged after
            // the capability flags have been written.
            var innerRecset = (FeatureManager.GetFeature(FeatureID.RadioWide) as RadioWideRecset)[0]
                                   [FeatureID.TxPowerLevelsByFrequencyRange]?.EmbeddedRecset as TxPowerLevelsByFrequencyRangeInnerRecset;
            if (innerRecset == null) { return; }

            var featureSection = innerRecset[3]?[FeatureID.TxPowerLevelsByFrequencyRangeInner] as TxPowerLevelsByFrequencyRangeInnerSection;
            if (featureSection == null) { return; }

            featureSection.RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A20037.SetValue(nextRangeStartFreq);
        }

        /// <summary>
        /// Reads the two digits after the first character as the major version (for example
        /// "D13.00.00" gives 13). Only when the firmware reaches 13 and the radio is below 13 does
        /// it turn on the pass-alarm filters for multi-band noise reduction profiles.
        /// </summary>
        private static void PostUpgradePCIFields(string modelNumber, string fwHostVersion, string radioHostVersion)
        {
            if (radioHostVersion != null)
            {
                // A version shorter than three characters or without digits at positions 1 and 2
                // throws, which stops the upgrade.
                var currentAppHostVersion = int.Parse(radioHostVersion.Substring(1, 2));
                var fwHostVersion23 = int.Parse(fwHostVersion.Substring(1, 2));
                var highestAppVersion = 13;
                var modelFamily = modelNumber.Substring(0, 3);
                var targetModel = "H59";
                if (fwHostVersion23 >= highestAppVersion && currentAppHostVersion < highestAppVersion)
                {
                    // For upgrade case (set only first time), check profiles, If PSAP filter and Generic Noise Reduction are ON, set PSAP filter ON for BPs
                    var globalFeatures = FeatureManager.GetFeature(FeatureID.RecsetAllRadioProfiles) as RadioProfilesRecset;
                    if (globalFeatures != null)
                    {
                        foreach (var node in globalFeatures)
                        {
                            var radioProfile = (RadioProfiles)node;
                            // The internal-mic filter is skipped for models whose number starts
                            // with the value in targetModel, while the external-mic filter applies
                            // to every model.
                            if (radioProfile.AudioSettings.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292Value.Equals((int)eRadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292.Multi_Band)
                                && modelFamily != targetModel)
                            {
                                radioProfile.AudioSettings.RadProfAudioSettingsIntMicPassAlarmFilter_A42382Value = true;
                            }
                            if (radioProfile.AudioSettings.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291Value.Equals((int)eRadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291.Multi_Band))
                            {
                                radioProfile.AudioSettings.RadProfAudioSettingsExternalMicPassAlarmFilter_A42386Value = true;
                            }
                        }
                    }
                }
            }
            // Set MDC default nosie reduction
            RadioWideFixups.SetAudioConfigurationLevelToBasic();
        }

        /// <summary>
        /// Check whether to set the default values for Secondary Data Profile Settings based on respective condition
        /// </summary>
        /// <param name="fwHostVersion">Software Firmware version of the current radio firmware</param>
        /// <param name="radioHostVersion">Host Software version of the current radio firmware</param>
        private static void PostUpgradeBroadbandSource(string fwHostVersion, string radioHostVersion)
        {
            if (radioHostVersion == null) return;
            var currentAppHostVersion = int.Parse(radioHostVersion.Substring(1, 2));
            var fwHostVersion23 = int.Parse(fwHostVersion.Substring(1, 2));
            var highestAppVersion = 15;
            if (fwHostVersion23 < highestAppVersion || currentAppHostVersion >= highestAppVersion)
                return;

            bool isLTESupported = false;
            RadioInformation radioInformationNode = FeatureManager.GetFeature(FeatureID.RadioInformation)[0] as RadioInformation;
            if (radioInformationNode != null)
                isLTESupported = radioInformationNode.Labtool.RadInfoLabtoolLTEOperation_A41923.Value;

            var globalFeatures = FeatureManager.GetFeature(FeatureID.RecsetAllDataProfiles) as DataProfilesRecset;
            if (globalFeatures == null || !isLTESupported)
                return;

            foreach (var node in globalFeatures)
            {
                var datProf = node as DataProfiles;
                if (datProf.LTE.DataProfLTEEnabled_A42075.Value 
                    && ((int)(AcpField<int>)datProf.General.DataProfGeneralDataProfileType_A21320 == (int)eDataProfileGeneralType.Standard_Private
                    || (int)(AcpField<int>)datProf.General.DataProfGeneralDataProfileType_A21320 == (int)eDataProfileGeneralType.Server_Based
                    || (int)(AcpField<int>)datProf.General.DataProfGeneralDataProfileType_A21320 == (int)eDataProfileGeneralType.FMN_Dispatch))
                {
                    ((AcpField<int>)datProf.LTE.DataProfBroadbandSource_A42858).SetValue((int)eDataProfLTEBroadbandSource.NonDataProfile_A42858);
                }
            }
        }

        /// <summary>
        /// Check whether to set the default values for MPL Enhanced Settings based on respective condition
        /// </summary>
        /// <param name="fwHostVersion">Software Firmware version of the current radio firmware</param>
        /// <param name="radioHostVersion">Host Software version of the current radio firmware</param>
        private static void PostUpgradeMPLEnhancement(string fwHostVersion, string radioHostVersion)
        {
            if (radioHostVersion == null) return;
            var currentAppHostVersion = int.Parse(radioHostVersion.Substring(1, 2));
            var fwHostVersion23 = int.Parse(fwHostVersion.Substring(1, 2));
            var highestAppVersion = 15;
            if (fwHostVersion23 < highestAppVersion || currentAppHostVersion >= highestAppVersion)
                return;

            var globalFeatures = FeatureManager.GetFeature(FeatureID.RecsetAllConventionalPersonalities) as ConventionalPersonalityRecset;
            if (globalFeatures == null)
                return;

            foreach (var node in globalFeatures)
            {
                var cnvPrsFeatures = node as ConventionalPersonality;
                if (cnvPrsFeatures != null)
                {
                    // The channel frequency options are reached through the parent of the
                    // personality's Features section, one inner recset per personality.
                    var cnvFreqOptions = cnvPrsFeatures.Features.Parent[FeatureID.ChannelFrequency].EmbeddedRecset as FrequencyOptionsInnerRecset;
                    if (cnvFreqOptions != null)
                    {
                        foreach (var nodeInner in cnvFreqOptions)
                        {
                            var cnvChFrequency = (FrequencyOptionsInner)nodeInner;
                            if (cnvChFrequency != null)
                            {
                                if (((AcpField<int>)cnvChFrequency.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029).Value ==
                                    (int)eCnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance.NONE_43029 &&
                                    cnvChFrequency.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.Value)
                                {
                                    ((AcpField<int>)cnvChFrequency.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029).SetValue((int)eCnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance.MPL_RX_ONLY_43029);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Update the Tone signaling list feature fields based on the condition
        /// </summary>
        /// <param name="fwHostVersion"></param>
        /// <param name="radioHostVersion"></param>
        private static void RefreshToneSignalingList(string fwHostVersion, string radioHostVersion)
        {
            if (radioHostVersion == null)
                return;
            var currentAppHostVersion = int.Parse(radioHostVersion.Substring(1, 2));
            var fwHostVersion23 = int.Parse(fwHostVersion.Substring(1, 2));
            var highestAppVersion = 15;
            if (fwHostVersion23 < highestAppVersion || currentAppHostVersion >= highestAppVersion)
                return;

            // Assumes a RadioInformation entry exists; a missing one throws here after the version
            // check has passed.
            var isAstroAlertingOperHOption = (FeatureManager.GetFeature(FeatureID.RadioInformation)[0] as RadioInformation).Labtool.RadInfoLabtoolAstroAlertingOperHOption.Value;

            var globalFeatures = FeatureManager.GetFeature(FeatureID.ToneSignalingList) as ToneSignalingListRecset;
            if (globalFeatures == null)
                return;

            foreach (var node in globalFeatures)
            {
                var toneSignNode = node as ToneSignalingList;
                if (toneSignNode != null && toneSignNode.AstroAlertingToneListExpander != null)
                {
                    if (!isAstroAlertingOperHOption)
                    {
                        ((AcpField<int>)toneSignNode.AstroAlertingToneListExpander.RadErgoAstroAlertingToneListType_A43068).SetValue((int)eRadErgoAstroAlertingToneListType_A43068.Alert_Tones_0);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the older conventional hot-mic period into the new field multiplied by ten, for
        /// example 6 becomes 60. It is skipped when no conventional emergency profile is found.
        /// </summary>
        private static void SetValueForNewCnvHotMicTxPeriodField()
        {
            var cnvEmergencyProfilesRecSet = GetConventionalEmergencyProfiles();
            var singleElement = cnvEmergencyProfilesRecSet?.General;
            singleElement?.CnvEmerProfGeneralTxPeriodsec2_A43600.SetValue((int)((AcpField<int>)cnvEmergencyProfilesRecSet.General.CnvEmerProfGeneralTxPeriodsec1_A8212 * 10));
        }

        /// <summary>
        /// Copies the older trunking hot-mic period into the new field multiplied by ten, for
        /// example 6 becomes 60. It is skipped when no trunking emergency profile is found.
        /// </summary>
        private static void SetValueForNewTrkHotMicTxPeriodField()
        {
            var trkEmergencyProfilesRecSet = GetTrunkingEmergencyProfiles();
            var singleElement = trkEmergencyProfilesRecSet?.General;
            singleElement?.TrkEmerProfGeneralTxPeriodsec2_A43601.SetValue((int)((AcpField<int>)trkEmergencyProfilesRecSet.General.TrkEmerProfGeneralTxPeriodsec1_A7939 * 10));
        }

        /// <summary>
        /// Turns off the out-of-box experience flag in the codeplug being written, both for
        /// upgrades and for secondary codeplug updates.
        /// </summary>
        private static void SetOOBEFieldToFalseAPXNext()
        {
            var radioWideFeature = FeatureManager.GetFeature(FeatureID.RadioWide)[0] as RadioWide;
            radioWideFeature.Labtool.RadWideLabtoolSeamlessUpdateOutOfBoxExperience.Value = false;
        }
        /// <summary>
        /// Returns the first conventional emergency profile entry, or null when that entry is not
        /// of this type, which makes the hot-mic setter skip its update.
        /// </summary>
        private static ConventionalEmergencyProfiles GetConventionalEmergencyProfiles()
        {
            var cnvEmergencyProfilesRecSet = FeatureManager.GetFeature(FeatureID.ConventionalEmergencyProfiles)[0] as ConventionalEmergencyProfiles;

            return cnvEmergencyProfilesRecSet;
        }
        /// <summary>
        /// Returns the first trunking emergency profile entry, or null when that entry is not of
        /// this type, which makes the hot-mic setter skip its update.
        /// </summary>
        private static TrunkingEmergencyProfiles GetTrunkingEmergencyProfiles()
        {
            var trkEmergencyProfilesRecSet = FeatureManager.GetFeature(FeatureID.TrunkingEmergencyProfiles)[0] as TrunkingEmergencyProfiles;

            return trkEmergencyProfilesRecSet;
        }

        /// <summary>
        /// Writes one of the two region codes depending on the option flag. If either the flag or
        /// the region field is absent, the codeplug is left unchanged.
        /// </summary>
        private static void SetWifiRegulatoryRegion()
        {
            var radioInformation = FeatureManager.GetFeature(FeatureID.RadioInformation)[0] as RadioInformation;
            var qa08157ETSIRegulatoryRegionEnabled = radioInformation?.Labtool?.RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771?.Value;
            var radInfoWiFiRegulatoryRegion = radioInformation?.General?.RadInfoGeneralWiFiRegulatoryRegion_A43772;

            if (!qa08157ETSIRegulatoryRegionEnabled.HasValue || radInfoWiFiRegulatoryRegion == null)
            {
                return;
            }

            var ETSIRegion = "00";
            var USFCCRegion = "01";

            if (qa08157ETSIRegulatoryRegionEnabled.GetValueOrDefault()) 
            {
                radInfoWiFiRegulatoryRegion.Value = USFCCRegion;
            }
            else
            {
                radInfoWiFiRegulatoryRegion.Value = ETSIRegion;
            }
        }
    #endregion Post Upgrade Behaviour
    #region MultiCodeplug Behaviour
    /// <summary>
    /// Returns true for a multi-codeplug radio, switching it to codeplug 0 and waiting for it to
    /// come back when another slot is active. Returns false when the radio reports multi-codeplug
    /// as unsupported or failing validation. Other failures become UpgradeRadioException.
    /// </summary>
    public bool HandleMultiCodeplug(out MultiCodeplugInfo multiCodeplugInfo)
        {
            multiCodeplugInfo = null;

            try
            {
                // Read multi codeplug info and check whether it's valid
                using (var connection = MultiCodeplugUtility.ConnectWithTimeout(false))
                {
                    // Recorded from the first connection so that every later connection in this
                    // operation can be checked for the same radio.
                    _serialNumber = connection.CurrentDeviceInfo.SerialNumber;
                    multiCodeplugInfo = connection.ReadCodeplugList();
                    _progressUpdater.UpdateWorker(ProgressStage.ValidatingMultiCodeplug);
                    if (multiCodeplugInfo.ActiveCodeplugIndex == 0)
                    {
                        return true;
                    }

                    // Change active codeplug and reboot
                    _progressUpdater.UpdateWorker(ProgressStage.SwitchingToPrimaryCodeplug);
                    // After the switch the radio reboots, so the first connection is closed and a
                    // waiting reconnect follows.
                    connection.SwitchCodeplug(0);
                }

                _progressUpdater.UpdateWorker(ProgressStage.WaitingForRadioToComeOnline);
                using (var connection = MultiCodeplugUtility.ConnectWithTimeout(true))
                {
                    if (!ValidateSameSerialNumber(connection))
                    {
                        throw new UpgradeRadioException(AppResources.MultiCodeplug_Detected_Radio_Change_Upgrade);
                    }

                    // Reading Value on the nullable result throws when the radio gives no answer;
                    // the generic catch below turns that into MultiCodeplug_Validation_Failure.
                    if (!connection.ValidateCodeplugIndex(0).Value)
                    {
                        throw new UpgradeRadioException(AppResources.MultiCodeplug_Incorrect_Index);
                    }
                }

                return true;
            }
            catch (CommonException ex)
            {
                // These two error codes mean the radio has no usable multi-codeplug support, so
                // the upgrade continues as a single-codeplug flash.
                var isMasked = ex.ErrorCode == Pritatro.Common.CustomException.CommonErrorCode.RadioCommsMultiCodeplugNotSupported ||
                               ex.ErrorCode == Pritatro.Common.CustomException.CommonErrorCode.RadioCommsMultiCodeplugValidationFailure;
                if (isMasked)
                {
                    return false;
                }

                // When the message is only the error code's name, the generic validation text is
                // used instead; the original exception is kept as the inner exception.
                throw new UpgradeRadioException(ex.Message.Equals(ex.ErrorCode.ToString()) ? AppResources.MultiCodeplug_Validation_Failure : ex.Message, ex);
            }
            catch (UpgradeRadioException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new UpgradeRadioException(AppResources.MultiCodeplug_Validation_Failure, ex);
            }
        }

        /// <summary>
        /// Always confirms the same radio by serial number; the active-index check applies only to
        /// multi-codeplug radios.
        /// </summary>
        private void ValidateMultiCodeplug(IDeviceProxy connection, bool isMultiCodeplugCapable, int expectedIndex)
        {
            if (!ValidateSameSerialNumber(connection))
            {
                throw new UpgradeRadioException(AppResources.MultiCodeplug_Detected_Radio_Change_Upgrade);
            }

            if (isMultiCodeplugCapable && !ValidateCodeplugIndex(connection, expectedIndex))
            {
                throw new UpgradeRadioException(AppResources.MultiCodeplug_Incorrect_Index);
            }
        }

        /// <summary>
        /// Compares the connection's reported serial number with the one recorded at the start; a
        /// null recorded value matches only a null reported serial.
        /// </summary>
        private bool ValidateSameSerialNumber(IDeviceProxy deviceProxy)
        {
            return deviceProxy.CurrentDeviceInfo.SerialNumber == _serialNumber;
        }

        /// <summary>
        /// Performs a fresh device-info read on each call, so it reflects the slot that is active
        /// at that moment.
        /// </summary>
        private bool ValidateCodeplugIndex(IDeviceProxy deviceProxy, int expectedIndex)
        {
            return deviceProxy.ReadExtendedDeviceInfo().ActiveCodeplugNumber == expectedIndex;
        }
        #endregion MultiCodeplug Behaviour
        #region General Utility Method
        /// <summary>
        /// Skipped when the failure happened before device info was read (radioParams still null).
        /// Otherwise a new connection is opened to ask the communication layer to reset the radio
        /// if it can.
        /// </summary>
        private void ResetAPDevice(RadioParams currentRadioParams)
        {
            if (currentRadioParams != null)
            {
                using (var connection = CreateDeviceProxyInstance())
                {
                    connection.ReadExtendedDeviceInfo();
                    using (var comms = new Comms.Comms())
                    {
                        comms.ResetApRadioIfPossible(COMMS_OP.USB_READ_WRITE, currentRadioParams, connection);
                    }
                }
            }
        }

        /// <summary>
        /// The size limit depends on whether the radio is Freon and on the expanded VATTS file PCI
        /// bit; UpgradeRadioValidator applies the actual limit to the packed size.
        /// </summary>
        private void CheckCodeplugMaxSize(long codeplugSize)
        {
            var supportExpandedLength = ConstraintHelper.UtilityMack.IsFreonRadio;
            var extendedVattsFilesSupportedPCIBit = ((FeatureManager.GetFeature(FeatureID.RadioWide)[0] as RadioWide)).Labtool.RadWideLabtoolExpandedVATTSFileCapablePCIBit.Value;
            UpgradeRadioValidator.ValidateCodeplugSize(codeplugSize, supportExpandedLength, extendedVattsFilesSupportedPCIBit);
        }
        #endregion General Utility Methods
    }
}
#pragma warning restore 1591
