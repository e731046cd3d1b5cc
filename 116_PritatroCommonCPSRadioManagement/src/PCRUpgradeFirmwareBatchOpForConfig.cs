/*
 * Upgrades the firmware of a list of radios as one batch job. OnDoWork first fetches the chosen
 * firmware package from the server and compares its timestamp with the one the client holds; if
 * that fails, every selected radio gets a failure job and nothing is upgraded. Otherwise each
 * radio is reloaded from the server, checked for a changed timestamp, given sync data for the
 * upgrade and upgraded, and the returned summary refreshes the view cache. An error for one radio
 * becomes a failure job for that radio, and the loop goes on with the next.
 */
using Pritatro.CommonCPS.Server.CommonDBConstants;
namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
    using Pritatro.CommonCPS.RadioManagement.LocalService;
    using Pritatro.CommonCPS.RadioManagement.SharedServices;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.Server.EntityModel;

    /// <summary>
    /// 对多个radio升级固件
    /// </summary>
    public class PCRUpgradeFirmwareBatchOpForConfig :
        AbstractBatchOp<RadioBase>
    {
        #region Fields

        /// <summary>
        /// 固件版本信息
        /// </summary>
        private Firmware fe;

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PCRUpgradeFirmwareBatchOpForConfig" /> class.
        /// </summary>
        /// <param name="allSelectRadios">Radio信息</param>
        /// <param name="selectedFirmware">固件版本信息</param>
        public PCRUpgradeFirmwareBatchOpForConfig(Firmware selectedFirmware, List<RadioBase> allSelectRadios)
        {
            this.SelectedItems = allSelectRadios;
            // Keeps the firmware the user chose; only its Uuid and Timestamp are read, to fetch
            // the package and check it.
            this.Firmware = selectedFirmware;
        }
        #endregion

        #region Methods
        /// <summary>
        /// 返回Job类型
        /// </summary>
        public override JobType Type
        {
            get
            {
                return JobType.PCR_UPGRADE_FIRMWARE_FOR_CONFIG_BATCH_OP;
            }
        }

        /// <summary>
        ///  Job名称
        /// </summary>
        public override string JobName
        {
            get
            {
                return Resources.General_UpgradeFirmware;
            }
        }

        /// <summary>
        /// Gets or sets 固件版本信息
        /// </summary>
        private Firmware Firmware
        {
            get
            {
                return this.fe;
            }

            set
            {
                this.fe = value;
            }
        }

        /// <summary>
        /// 执行升级
        /// </summary>
        /// <param name="e">参数</param>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // The radio service is cast to the PCR interface once and reused for sync data, the
            // upgrade and failure jobs in both phases.
            IPCRRadioService pcrRadioService = ServiceContainer.Instance.RadioService as IPCRRadioService;

            // Checked once before the package lookup, so a cancel before the start makes no server
            // call.
            if (this.CancellationPending)
            {
                return;
            }

            PCRFirmwareCodeplugPairGroup targetFirmwarePackage = null;
            try
            {
                // The as cast turns a package of another type into null, so it is reported the
                // same way as a missing package.
                targetFirmwarePackage = ServerAccessor.GetInstance(true).GetPackage(this.Firmware.Uuid) as PCRFirmwareCodeplugPairGroup;
                if (targetFirmwarePackage == null)
                {
                    throw new CommonException(CommonErrorCode.ERROR_PCR_COMMON_FIRMWARE_NOT_FOUND);
                }
                //其他端修改了firmware
                if (!Utility.CompareTimeStamp(targetFirmwarePackage.Timestamp, this.Firmware.Timestamp))
                {
                    // A different timestamp means the package changed on the server after the
                    // client read it, so the whole upgrade is refused.
                    throw new CommonException(CommonErrorCode.ERROR_PCR_CLIENT_DATA_OUT_OF_DATE);
                }
            }
            catch (CommonException ex)
            {
                // Parameters come from the exception data when present, otherwise null.
                string[] param;
                if (ex.CommonExceptionData != null)
                {
                    param = ex.CommonExceptionData.Paramters;
                }
                else
                {
                    param = null;
                }

                // The package failure is written once per radio; with three radios, three failure
                // jobs are added and no progress is reported.
                foreach (RadioBase radio in this.SelectedItems)
                {
                    BatchOperationJob errJob = BatchOpUtility.CreateFailureJob(this.JobContainerGuid, radio.SerialNumber, ex.ErrorCode, param);
                    pcrRadioService.AddBatchOperationJob(errJob);
                }

                // The job ends here because the upgrade loop needs the package.
                return;
            }

            int count = 0;

            foreach (RadioBase tempRadio in this.SelectedItems)
            {
                if (this.CancellationPending)
                {
                    return;
                }

                try
                {
                    // Reloads the radio's raw data by device uuid, so the timestamp check compares
                    // against the server's current copy.
                    MatrixRadio selectedMatrixRadio = ServiceContainer.Instance.RadioService.GetRadioRawData(tempRadio.DeviceUuid, true) as MatrixRadio;
                    if (selectedMatrixRadio == null)
                    {
                        throw new CommonException(CommonErrorCode.ERROR_COMMON_RADIO_NOT_FOUND);
                    }

                    //其他端修改了codeplug
                    if (!Utility.CompareTimeStamp(selectedMatrixRadio.Timestamp, tempRadio.RadioTimestamp))
                    {
                        // Throwing here sends the radio to the catch below, which records the
                        // failure and still counts progress.
                        throw new CommonException(CommonErrorCode.ERROR_PCR_CLIENT_DATA_OUT_OF_DATE);
                    }
                    else
                    {
                        List<RadioFeatureRequest> requests = null;

                        // Sync data must be gathered before the upgrade call, which takes both the
                        // key/value result and the feature requests returned through out.
                        KeyValuePair<Radio, Codeplug> syncResult = pcrRadioService.GetSyncDataForUpgrade(selectedMatrixRadio, targetFirmwarePackage, out requests);

                        RadioSummary ds = pcrRadioService.UpgradePCRRadioBatch(this.JobContainerGuid, targetFirmwarePackage, selectedMatrixRadio, syncResult, requests);

                        // A null summary skips the cache update, but the radio still counts as
                        // handled.
                        if (ds != null)
                        {
                            RadioBase tempRadioBase = ModelConverter.ToUiModel(ds, true);

                            ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase>() { tempRadioBase });
                        }

                        count++;
                        //更新进度条
                        this.ReportProgress(count);
                    }
                }
                catch (Exception ex)
                {
                    string[] param;
                    CommonException ee = null;
                    // Errors that are not a CommonException are mapped to the unknown-error code
                    // so every failure job has a code; the original exception's details are not
                    // passed on.
                    if (ex is CommonException)
                    {
                        ee = ex as CommonException;
                    }
                    else
                    {
                        ee = new CommonException(CommonErrorCode.ERROR_COMMON_UNKNOWN_ERROR);
                    }

                    if (ee.CommonExceptionData != null)
                    {
                        param = ee.CommonExceptionData.Paramters;
                    }
                    else
                    {
                        param = null;
                    }

                    BatchOperationJob errJob = BatchOpUtility.CreateFailureJob(this.JobContainerGuid, tempRadio.SerialNumber, ee.ErrorCode, param);
                    pcrRadioService.AddBatchOperationJob(errJob);
                    // Failures advance the counter too, so progress reaches the radio count when
                    // nothing is cancelled; for example, five radios with two failing report 1
                    // through 5.
                    count++;
                    //更新进度条
                    this.ReportProgress(count);
                }
            }
        }
        #endregion
    }
}
