/*
 * Upgrades the firmware of a batch of ASTRO radios as one background job, using up one flash key
 * unit for each radio the server upgrades. A preparation phase reads the flash key from the first
 * selected radio's purchased flash code. It checks that the firmware package and the first radio
 * still match their server timestamps, picks a sub-firmware when the package is a virtual summary,
 * and asks the shared radio service for sync data that every per-radio upgrade reuses. The loop
 * then rechecks each radio, upgrades it, decrements the key count and records a success or failure
 * job under JobContainerGuid. Every return path hands the succeeded list, Cross712Radios and the
 * sync data to CleanForUpgrade.
 */
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.SharedServices.RadioNext;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using IRadioSharedService = Pritatro.CommonCPS.RadioManagement.SharedServices.IASTRORadioService;
using RMCErrorCode = Pritatro.Common.CustomException.CommonErrorCode;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using ASK.Interface;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    /// Batch job over RadioBase items; the base class supplies SelectedItems, JobContainerGuid,
    /// CancellationPending and ReportProgress, which OnDoWork relies on.
    /// </summary>
    public class ASTROFlashportBatchOp : AbstractBatchOp<RadioBase>
    {
        /// <summary>
        /// Only stores its arguments; no server or dongle access happens until OnDoWork runs, and
        /// codeplugVersion may stay null and is passed through unchanged to GetSyncDataForUpgrade.
        /// </summary>
        public ASTROFlashportBatchOp(IList<RadioBase> selectedAllRadios, IList<Guid> cross712Radios, Firmware selectedFirmware, ISystemKeyData systemID, string codeplugVersion = null)
        {
            this.SelectedItems = selectedAllRadios;
            this.Cross712Radios = cross712Radios;
            this.Firmware = selectedFirmware;
            this.SystemID = systemID;
            this.CodeplugVersion = codeplugVersion;
        }
        /// <summary>
        /// Radio UUIDs forwarded untouched to GetSyncDataForUpgrade, UpgradeASTRORadioBatch and
        /// every CleanForUpgrade call.
        /// </summary>
        private IList<Guid> Cross712Radios { get; set; }
        /// <summary>
        /// Local copy of the chosen firmware; only its Uuid and Timestamp are read, to fetch and
        /// validate the server package.
        /// </summary>
        private Firmware Firmware { get; set; }
        private ISystemKeyData SystemID { get; set; }
        private string CodeplugVersion { get; set; }

        /// <summary>
        /// Reports the job as an ASTRO file-transfer child job, while the display name comes from
        /// the resources.
        /// </summary>
        public override JobType Type
        {
            get { return JobType.ChildJob_ASTROGOBFileTransfer; }
        }

        public override string JobName
        {
            get { return Resources.FLASHPortUpgrade; }
        }

        /// <summary>
        /// Runs in two phases: a shared preparation inside one try block, and a per-radio loop with
        /// its own try block. A CommonException in preparation fails the whole batch, while one in
        /// the loop fails only that radio, unless cleanup has already run.
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            var radioSharedService = ServiceContainer.Instance.RadioService as IRadioSharedService;
            FlashKeyInfo keyInfo = null;
            ASTROFirmware firmwareFromServer = null;
            byte[] encodedFlashCode = null;
            ASTROSyncData astroData = null;
            // Collects the UUIDs of radios the server upgraded, so that cancellation and the final
            // cleanup can tell CleanForUpgrade which radios succeeded.
            IList<Guid> successUpgradeRadios = new List<Guid>();
            // Set once cleanup has already run after a failed key decrement; the per-radio catch
            // then returns instead of moving on, so cleanup is not repeated.
            bool upgradeCleanedUp = false;

            try
            {
                // The flash code and key come from the first selected radio only, and the cast
                // assumes that radio is an ASTRORadio; the same encoded code is used for every
                // later decrement.
                encodedFlashCode = RadioFeatureOperationFactory.GetInstance().AstroEncodeFlashCode(((ASTRORadio)SelectedItems[0]).AstroPurchasedFlashCode);
                keyInfo = RadioFeatureOperationFactory.GetInstance().ReadFlashKey(SelectedItems[0].ModelNumber, encodedFlashCode);
                if (keyInfo == null)
                {
                    LogManager.GetLogger(CommonBase.LoggerName.RMCLoggerName).Error("RMC_FlashKey_NotFound");
                    throw new CommonException(RMCErrorCode.UpgradeCodePlug_FlashKey_NotFoundInDongle);
                }
                // Cancelling here happens before any sync data exists, so cleanup receives an
                // empty success list and a null astroData.
                if (this.CancellationPending)
                {
                    radioSharedService.CleanForUpgrade(successUpgradeRadios, Cross712Radios, astroData);
                    return;
                }
                // The firmware is fetched again from the server by UUID, so an entry deleted or
                // edited since selection is caught before anything is sent.
                firmwareFromServer = ServerAccessor.GetInstance().GetPackage(Firmware.Uuid) as ASTROFirmware;
                if (firmwareFromServer == null)
                {
                    LogManager.GetLogger(CommonBase.LoggerName.RMCLoggerName).Error("RMC_Firmware_NotExist");
                    throw new CommonException(RMCErrorCode.Radio_UpgradingData_GetFirmwareDataWhileUpgrading_FirmwareDataNoLongerInDB);
                }

                // A timestamp mismatch means the firmware changed on the server since it was
                // loaded locally, and it is reported as a modification conflict.
                if (!Utility.CompareTimeStamp(firmwareFromServer.Timestamp, Firmware.Timestamp))
                {
                    LogManager.GetLogger(CommonBase.LoggerName.RMCLoggerName).Error("RMC_Local_Data_Outof_Date");
                    throw new CommonException(RMCErrorCode.ModifyRMHasConflict);
                }

                // A virtual summary package only bundles sub-firmwares; firmwareFromServer is
                // replaced by one of them. Each selected radio can overwrite that choice, so the
                // last matching radio decides which file all radios receive.
                if(firmwareFromServer.IsVirtualSummaryFirmware == true)
                {
                    var subFirmwares = firmwareFromServer.SubFirmwares;

                    // Local helper for the APX bundles; SingleOrDefault returns null when no
                    // sub-firmware matches and throws when more than one does.
                    ASTROFirmware SelectByBundleName(string bundleName)
                    {
                        return subFirmwares.SingleOrDefault(x => x.IsSubFirmware == true && x.TargetModel == bundleName);
                    }

                    // A summary package with a null or empty sub-firmware list is treated as
                    // missing firmware data.
                    if(subFirmwares != null && subFirmwares.Count() > 0)
                    {
                        foreach(var selectedItem in SelectedItems)
                        {
                            if(selectedItem is ASTRORadio)
                            {
                                var selectedRadio = selectedItem as ASTRORadio;
                                // isFreon and the first letter of the model number select one of
                                // four ASTRO25 sub-firmwares. For example, a Freon model starting
                                // with 'H' takes "disc_por", and a Freon model with any other
                                // first letter takes "disc_mob".
                                var isFreon = (ServiceContainer.Instance.RadioService as IASTRORadioService).IsFreon(ProductFamily.ASTRO25, selectedRadio.ModelNumber);
                                if(selectedRadio.ProductFamily == ProductFamily.ASTRO25)
                                {
                                    if(isFreon && selectedRadio.ModelNumber.Substring(0,1)[0] == 'H')
                                    {
                                        var selectedSubFirmware = subFirmwares.SingleOrDefault(x => x.IsSubFirmware == true && (x.IsFreonFirmwareUpgradeFile == true && x.TargetModel == "disc_por"));
                                        if (selectedSubFirmware == null)
                                        {
                                            throw new CommonException(RMCErrorCode.Radio_UpgradingData_GetFirmwareDataWhileUpgrading_FirmwareDataNoLongerInDB);
                                        }
                                        else
                                        {
                                            firmwareFromServer = selectedSubFirmware;
                                        }

                                    }
                                    else if(isFreon && selectedRadio.ModelNumber.Substring(0, 1)[0] != 'H')
                                    {
                                        // Freon models whose first letter is not 'H' need the
                                        // Freon upgrade file targeted at "disc_mob"; no match
                                        // fails the whole batch.
                                        var selectedSubFirmware = subFirmwares.SingleOrDefault(x => x.IsSubFirmware == true && (x.IsFreonFirmwareUpgradeFile == true && x.TargetModel == "disc_mob"));
                                        if (selectedSubFirmware == null)
                                        {
                                            throw new CommonException(RMCErrorCode.Radio_UpgradingData_GetFirmwareDataWhileUpgrading_FirmwareDataNoLongerInDB);
                                        }
                                        else
                                        {
                                            firmwareFromServer = selectedSubFirmware;
                                        }
                                    }

                                    else if(!isFreon && selectedRadio.ModelNumber.Substring(0, 1)[0] == 'H')
                                    {
                                        // Non-Freon 'H' models take the sub-firmware that is
                                        // neither an OMAP nor a Freon upgrade file and whose
                                        // target model also starts with "H".
                                        var selectedSubFirmware = subFirmwares.SingleOrDefault(x => x.IsSubFirmware == true && (x.IsOMAPFirmwareUpgradeFile == false && x.IsFreonFirmwareUpgradeFile == false && x.TargetModel.Substring(0, 1) == "H"));
                                        if (selectedSubFirmware == null)
                                        {
                                            throw new CommonException(RMCErrorCode.Radio_UpgradingData_GetFirmwareDataWhileUpgrading_FirmwareDataNoLongerInDB);
                                        }
                                        else
                                        {
                                            firmwareFromServer = selectedSubFirmware;
                                        }
                                    }

                                    else if(!isFreon && selectedRadio.ModelNumber.Substring(0, 1)[0] != 'H')
                                    {
                                        // Remaining non-Freon models take the plain sub-firmware
                                        // whose target model does not start with "H".
                                        var selectedSubFirmware = subFirmwares.SingleOrDefault(x => x.IsSubFirmware == true && (x.IsOMAPFirmwareUpgradeFile == false && x.IsFreonFirmwareUpgradeFile == false && x.TargetModel.Substring(0, 1) != "H"));
                                        if (selectedSubFirmware == null)
                                        {
                                            throw new CommonException(RMCErrorCode.Radio_UpgradingData_GetFirmwareDataWhileUpgrading_FirmwareDataNoLongerInDB);
                                        }
                                        else
                                        {
                                            firmwareFromServer = selectedSubFirmware;
                                        }
                                    }
                                }
                                else
                                {
                                    string translatedModel;
                                    // APX radios are only remapped while the current
                                    // firmwareFromServer targets "apx_all" and the model number is
                                    // in TargetModelMap. That value may already have been replaced
                                    // for an earlier radio in the loop, and translated names other
                                    // than the three below leave the firmware unchanged.
                                    if (selectedRadio.ProductFamily == ProductFamily.APX && firmwareFromServer.TargetModel == "apx_all" && TargetModelMap.ModelNumber.TryGetValue(selectedRadio.ModelNumber, out translatedModel))
                                    {
                                        if (translatedModel == "amp_sdm660_64")
                                        {
                                            firmwareFromServer = SelectByBundleName("amp_sdm660_64");
                                        }
                                        else if (translatedModel == "apxnext")
                                        {
                                            firmwareFromServer = SelectByBundleName("apxnext");
                                        }
                                        else if (translatedModel == "aloha_32go")
                                        {
                                            firmwareFromServer = SelectByBundleName("aloha_32go");
                                        }
                                    }

                                }
                            }
                        }
                    }
                    else
                    {
                        throw new CommonException(RMCErrorCode.Radio_UpgradingData_GetFirmwareDataWhileUpgrading_FirmwareDataNoLongerInDB);
                    }
                }

                // Only the first radio is checked here, because GetSyncDataForUpgrade is built
                // from that one radio and reused for the rest.
                Radio radioFromServer = ServerAccessor.GetInstance().GetRadioByDeviceUuid(SelectedItems[0].DeviceUuid);
                if (radioFromServer == null)
                {
                    LogManager.GetLogger(CommonBase.LoggerName.RMCLoggerName).Error("RMC_RadioNotExist");
                    throw new CommonException(RMCErrorCode.Radio_UpgradingData_GetRadioDataWhileUpgrading_RadioDataNoLongerInDB);
                }
                if (!Utility.CompareTimeStamp(radioFromServer.Timestamp, SelectedItems[0].RadioTimestamp))
                {
                    LogManager.GetLogger(CommonBase.LoggerName.RMCLoggerName).Error("RMC_Local_Data_Outof_Date");
                    throw new CommonException(RMCErrorCode.ModifyRMHasConflict);
                }

                // Fills astroData through the out parameter from the first radio, the chosen
                // firmware, the key's new flash code and iButton serial, and the batch size; later
                // per-radio upgrades and every cleanup call share it.
                radioSharedService.GetSyncDataForUpgrade(radioFromServer, firmwareFromServer,
                    keyInfo.NewFlashCode, keyInfo.iButtonSerialNumber, Cross712Radios,
                    SelectedItems.Count(), false, SystemID, out astroData, this.CodeplugVersion);
            }
            catch (CommonException ex)
            {
                // After a preparation failure the flash key is released, and each selected radio
                // gets a failure job with the same error code and parameters, because none of them
                // was tried.
                RadioFeatureOperationFactory.GetInstance().AstroReleaseFlashKey();

                string[] paras = null;
                if (ex.CommonExceptionData != null)
                {
                    paras = ex.CommonExceptionData.Paramters;
                }
                foreach (RadioBase radio in SelectedItems)
                {
                    var failureJob = BatchOpUtility.CreateFailureJob(this.JobContainerGuid, radio.SerialNumber, ex.ErrorCode, paras);
                    radioSharedService.AddBatchOperationJob(failureJob);
                }

                // No radio has been upgraded yet, so null is passed as the success list; astroData
                // may still be null if the failure came before GetSyncDataForUpgrade.
                radioSharedService.CleanForUpgrade(null, Cross712Radios, astroData);
                return;
            }

            // Second cancellation check, after preparation succeeded but before any radio is
            // upgraded.
            if (CancellationPending)
            {
                radioSharedService.CleanForUpgrade(null, Cross712Radios, astroData);
                return;
            }

            foreach (RadioBase radio in SelectedItems)
            {
                // Cancellation between radios keeps the radios already upgraded and reports them
                // to cleanup through successUpgradeRadios.
                if(this.CancellationPending)
                {
                    radioSharedService.CleanForUpgrade(successUpgradeRadios, Cross712Radios, astroData);
                    return;
                }

                int count = 0;
                Radio radioFromServer = null;
                List<RadioFeature> radioFeatures = null;

                try
                {
                    // Each radio is reread from the server and its timestamp compared, so a radio
                    // changed elsewhere during the batch fails on its own while the others
                    // continue.
                    radioFromServer = ServerAccessor.GetInstance().GetRadioByDeviceUuid(radio.DeviceUuid);
                    if (radioFromServer == null)
                    {
                        LogManager.GetLogger(CommonBase.LoggerName.RMCLoggerName).Error("RMC_DeviceNotExist");
                        throw new CommonException(RMCErrorCode.Radio_UpgradingData_GetDeviceDataWhileUpgrading_DeviceDataNoLongerInDB);
                    }

                    // The features are captured before the upgrade so they can be passed to the
                    // discard call if decrementing the key fails.
                    radioFeatures = radioFromServer.RadioFeatures;

                    if (!Utility.CompareTimeStamp(radioFromServer.Timestamp, radio.RadioTimestamp))
                    {
                        LogManager.GetLogger(CommonBase.LoggerName.RMCLoggerName).Error("RMC_Local_Data_Outof_Date");
                        throw new CommonException(RMCErrorCode.ModifyRMHasConflict);
                    }

                    // A null summary gets a failure job. No credit is taken for it.
                    var radioSummary = radioSharedService.UpgradeASTRORadioBatch(JobContainerGuid, radioFromServer, astroData, keyInfo, Cross712Radios);
                    if (radioSummary != null)
                    {
                        try
                        {
                            // The key count drops by exactly one per upgraded radio, always using
                            // the first radio's model number and encoded flash code.
                            RMCExportInterface.GetInstance().DecreaseFlashKeyCount(SelectedItems[0].ModelNumber, encodedFlashCode, 1);
                        }
                        catch(Exception decreaseException)
                        {
                            // cloud updated success, clean
                            radioFeatures.ForEach(item => item.Radio = null);
                            // When the decrement fails after the server already upgraded the
                            // radio, the back-reference is cleared on each feature first. The
                            // radio's codeplug and features are then discarded by UUID and serial,
                            // and the returned radio is refreshed in the view cache.
                            RadioBase debridRadio = ModelConverter.ToUiModel(radioSharedService.TryDiscardCodeplugAndRadioFeature(radioSummary.Uuid, radioSummary.SerialNumber, radioFeatures), true);

                            //Notify UI property has been changed.
                            ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase>() { debridRadio });
                            // Cleanup runs here with the radios that succeeded so far, and
                            // upgradeCleanedUp makes the catch below end the batch, so the
                            // remaining radios are not tried.
                            radioSharedService.CleanForUpgrade(successUpgradeRadios, Cross712Radios, astroData);
                            upgradeCleanedUp = true;
                            // A CommonException from the decrement is rethrown unchanged; any
                            // other exception becomes the cloud read error code.
                            if (decreaseException is CommonException)
                            {
                                throw;
                            }
                            throw new CommonException(RMCErrorCode.ReadCloudDataFromMCCErrorCode);
                        }
                    }
                    else
                    {
                        LogManager.GetLogger(CommonBase.LoggerName.RMCLoggerName).Error("Server return null: UpgradeASTRORadioBatch");
                        throw new CommonException(RMCErrorCode.ReadCloudDataFromMCCErrorCode);
                    }
                    // Reached only when both the upgrade and the decrement succeeded, so the UUID
                    // in the success list matches a consumed key unit.
                    successUpgradeRadios.Add(radioSummary.Uuid);

                    // add a success job
                    var successJob = new BatchOperationJob();
                    // The success job is identified by serial number under the shared container
                    // GUID, matching how failure jobs are created.
                    successJob.JobDescription = radio.SerialNumber;
                    successJob.JobStatus = JobStatus.Success;
                    successJob.JobContainerUuid = JobContainerGuid;
                    radioSharedService.AddBatchOperationJob(successJob);
                    // The server summary is converted to a UI model and pushed to the view cache
                    // so the displayed radio shows its upgraded state.
                    var radioBase = ModelConverter.ToUiModel(radioSummary, true);
                    ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase>() { radioBase });
                }
                catch (CommonException ex)
                {
                    string[] paras = null;
                    if (ex.CommonExceptionData != null)
                    {
                        paras = ex.CommonExceptionData.Paramters;
                    }
                    var failureJob = BatchOpUtility.CreateFailureJob(this.JobContainerGuid, radio.SerialNumber, ex.ErrorCode, paras);
                    radioSharedService.AddBatchOperationJob(failureJob);
                    // After the decrement cleanup the method returns at once, which also skips the
                    // final CleanForUpgrade so cleanup is not run twice.
                    if (upgradeCleanedUp)
                    {
                        return;
                    }

                    // A per-radio failure still reports progress and moves on to the next radio.
                    count++;
                    ReportProgress(count);
                    continue;
                }

                count++;
                ReportProgress(count);
            }

            // Normal completion: cleanup receives every successfully upgraded UUID together with
            // the shared sync data.
            radioSharedService.CleanForUpgrade(successUpgradeRadios, Cross712Radios, astroData);
        }
    }
}
