/*
 * Upgrades the firmware of Matrix radios grouped by template. It runs as a background batch job
 * that writes a failure record for each radio that cannot be upgraded. The firmware package is
 * checked once against the server; if that fails, every selected radio is marked failed. Each
 * template is then fetched and checked, and the template service prepares a synced template for
 * the new firmware. After that, each radio paired with the template is re-read, checked and
 * upgraded. Successful upgrades refresh the cached radio and template views. A synced template
 * with no successful upgrades is offered for deletion.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.ResourceRepository;


namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class PCRUpgradeFirmwareBatchOpForTemplate : AbstractBatchOp<RadioBase>
    {
        private Firmware Firmware { get; set; }
        private List<RadioBase> AllSelectRadios { get; set; }
        private List<TemplateBase> AllSelectedTemplates { get; set; }
        private List<TemplateRadioPair> TemplateRadioPairs { get; set; }

        /// <summary>
        /// Flattens the template/radio pairs into the list of radios shown as the job's selected
        /// items. The template list is kept separately to drive the per-template loop.
        /// </summary>
        public PCRUpgradeFirmwareBatchOpForTemplate(Firmware selectedFirmware, ObservableCollection<TemplateRadioPair> templateRadioPairs, ObservableCollection<TemplateBase> templateList)
        {
            TemplateRadioPairs = templateRadioPairs.ToList();
            AllSelectRadios = new List<RadioBase>();
            foreach (var pair in templateRadioPairs)
            {
                AllSelectRadios.Add(pair.Radio);
            }

            this.SelectedItems = AllSelectRadios;
            this.Firmware = selectedFirmware;
            AllSelectedTemplates = templateList.ToList();
        }

        public override Server.CommonDBConstants.JobType Type
        {
            get
            {
                return Server.CommonDBConstants.JobType.Matrix_UpgradeFirmware;
            }
        }
        public override string JobName
        {
            get
            {
                return Resources.General_UpgradeFirmware;
            }
        }

        /// <summary>
        /// The service is cast to IPCRTemplateService. Failure jobs and the upgrade calls are
        /// routed through it.
        /// </summary>
        protected override void OnDoWork(System.ComponentModel.DoWorkEventArgs e)
        {
            IPCRTemplateService service = ServiceContainer.Instance.TemplateService as IPCRTemplateService;

            PCRFirmwareCodeplugPairGroup firmwareModel = null;
            if (CancellationPending)
            {
                return;
            }
            else
            {
                // Progress counter for the firmware-check failure path only. Each template later
                // uses its own counter.
                int currentProgress = 0;
                #region Check input
                try
                {
                    // Fetches the firmware package from the server again, so the check runs
                    // against current data rather than the client's cached Firmware.
                    firmwareModel = ServerAccessor.GetInstance(true).GetPackage(Firmware.Uuid) as PCRFirmwareCodeplugPairGroup;
                    if (firmwareModel == null)
                    {
                        LogManager.GetLogger("RMC_Logger").Error("RMC_Firmware_NotExist");
                        throw new CommonException(CommonErrorCode.RMC_InvalidTemplate);
                    }
                    // When CompareTimeStamp reports the cached firmware as out of date, the whole
                    // job stops with RMC_CSVFileChanged.
                    if (!RadioManagement.CommonBase.Utility.Utility.CompareTimeStamp(firmwareModel.Timestamp, Firmware.Timestamp))
                    {
                        LogManager.GetLogger("RMC_Logger").Error("RMC_Local_Data_Outof_Date");
                        throw new CommonException(CommonErrorCode.RMC_CSVFileChanged);
                    }
                }
                catch (CommonException ex)
                {
                    string[] paramList = null;
                    if (ex.CommonExceptionData != null)
                    {
                        paramList = ex.CommonExceptionData.Paramters;
                    }
                    foreach (var r in SelectedItems)
                    {
                        RadioBase radio = r;
                        BatchOperationJob job = BatchOpUtility.CreateFailureJob(JobContainerGuid, radio.SerialNumber, ex.ErrorCode, paramList);
                        service.AddBatchOperationJob(job);
                        ++currentProgress;
                        ReportProgress(currentProgress);
                    }
                    return;
                }
                #endregion
            }

            foreach (TemplateBase template in AllSelectedTemplates)
            {
                // upgradedList and count are reset for each template. As a result, count and the
                // progress reported with it start again from zero for every template.
                List<Guid> upgradedList = new List<Guid>();
                int count = 0;
                // Cancellation is checked once per template. Once a template's radios have
                // started, they run to the end.
                if (CancellationPending)
                {
                    return;
                }
                List<RadioBase> referenceRadios = new List<RadioBase>();
                // Collects the radios paired with this template, skipping pairs with no radio.
                var needUpgradeTemplates = TemplateRadioPairs.Where(item => item.Template.TemplateID == template.TemplateID).ToList();
                needUpgradeTemplates.ForEach(t =>
                {
                    if (t.Radio != null)
                    {
                        referenceRadios.Add(t.Radio);
                    }
                });

                MatrixTemplate matrixTemplate = null;

                MatrixTemplate syncMatrixTemplate = null;
                TemplateSummary summary = null;
                try
                {
                    // Loads the full template from the server and checks its timestamp. It then
                    // asks the service for a synced copy of the template that fits the new
                    // firmware; every radio upgrade of this template uses that copy.
                    matrixTemplate = ServerAccessor.GetInstance(true).GetTemplate(template.TemplateID, true) as MatrixTemplate;
                    if (matrixTemplate == null)
                    {
                        LogManager.GetLogger("RMC_Logger").Error("RMC_TemplateNotExist");
                        throw new CommonException(CommonErrorCode.RMC_TemplateNotExist);
                    }
                    if (!RadioManagement.CommonBase.Utility.Utility.CompareTimeStamp(template.TimeStamp, matrixTemplate.Timestamp))
                    {
                        LogManager.GetLogger("RMC_Logger").Error("RMC_Local_Data_Outof_Date");
                        throw new CommonException(CommonErrorCode.RMC_CSVFileChanged);
                    }
                    service.GetSyncDataForUpgrade(matrixTemplate, firmwareModel, out syncMatrixTemplate);
                }
                catch (Exception ex)
                {
                    CommonException cex = null;

                    if (ex is CommonException)
                    {
                        cex = ex as CommonException;
                    }
                    else
                    {
                        cex = new CommonException(CommonErrorCode.UnknownError);
                    }

                    string[] paramList = null;
                    if (cex.CommonExceptionData != null)
                    {
                        paramList = cex.CommonExceptionData.Paramters;
                    }
                    foreach (var r in referenceRadios)
                    {
                        RadioBase radio = r;
                        LogManager.GetLogger("RMC_Logger").Error(cex.ErrorCode.ToString());
                        BatchOperationJob job = BatchOpUtility.CreateFailureJob(JobContainerGuid, radio.SerialNumber, cex.ErrorCode, paramList);
                        service.AddBatchOperationJob(job);
                        ++count;
                        ReportProgress(count);
                    }
                    continue;
                }
                // Each radio is attempted on its own, so one failure does not stop the others
                // paired with the same template.
                foreach (var r in referenceRadios)
                {
                    try
                    {
                        RadioBase radio = r;

                        // Re-reads the radio by device UUID and compares timestamps. A radio
                        // changed since the UI loaded it fails with RMC_CSVFileChanged instead of
                        // being upgraded.
                        MatrixRadio matrixRadio = ServerAccessor.GetInstance(true).GetRadioByDeviceUuid(radio.DeviceUuid, true) as MatrixRadio;
                        if (matrixRadio == null)
                        {

                            LogManager.GetLogger("RMC_Logger").Error("RMC_RadioNotExist");
                            throw new CommonException(CommonErrorCode.RMC_RadioNotExist);
                        }
                        if (!RadioManagement.CommonBase.Utility.Utility.CompareTimeStamp(matrixRadio.Timestamp, radio.RadioTimestamp))
                        {
                            LogManager.GetLogger("RMC_Logger").Error("RMC_Local_Data_Outof_Date");
                            throw new CommonException(CommonErrorCode.RMC_CSVFileChanged);
                        }
                        var clientView = service.UpgradePCRRadioBatch(JobContainerGuid, firmwareModel, matrixRadio, syncMatrixTemplate);
                        // A null result from UpgradePCRRadioBatch counts as processed, but the
                        // radio is not added to upgradedList and no view is refreshed.
                        if (clientView != null)
                        {
                            RadioBase upgradeRadioUI = ModelConverter.ToUiModel(clientView, true);
                            ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase>() { upgradeRadioUI });
                            upgradedList.Add(clientView.Uuid);

                            // The first success for this template adds the summary of the radio's
                            // new template to the view cache; later successes update it. The
                            // summary is re-read each time, so it reflects every radio upgraded so
                            // far.
                            if (summary == null)
                            {
                                summary = ServerAccessor.GetInstance(true).GetTemplateSummary(clientView.TemplateUuid.Value);
                                var templateBase = ModelConverter.ToUiModel(summary, true);
                                ViewCacheNotifier.NotifyViewCacheAddItems(new List<TemplateBase>() { templateBase });
                            }
                            else
                            {
                                summary = ServerAccessor.GetInstance(true).GetTemplateSummary(clientView.TemplateUuid.Value);
                                var templateBase = ModelConverter.ToUiModel(summary, true);
                                ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<TemplateBase>() { templateBase });
                            }

                            // Also refreshes the summary of the source template, since its radios
                            // have moved to the new template.
                            var matrixTempalteSum = ServerAccessor.GetInstance(true).GetTemplateSummary(template.TemplateID);
                            if (matrixTempalteSum != null)
                            {
                                var templateBase = ModelConverter.ToUiModel(matrixTempalteSum, true);
                                ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<TemplateBase>() { templateBase });
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Non-CommonException errors are recorded as UnknownError. The failure
                        // job, progress step and log entry are made before continue, which skips
                        // the success progress step below, so each radio advances progress once.
                        CommonException cex = ex as CommonException ?? new CommonException(CommonErrorCode.UnknownError);
                        string[] paramList = null;
                        if (cex.CommonExceptionData != null)
                        {
                            paramList = cex.CommonExceptionData.Paramters;
                        }
                        RadioBase radio = r;
                        BatchOperationJob job = BatchOpUtility.CreateFailureJob(JobContainerGuid, radio.SerialNumber, cex.ErrorCode, paramList);
                        service.AddBatchOperationJob(job);
                        ++count;
                        ReportProgress(count);
                        LogManager.GetLogger("RMC_Logger").Error(cex.ErrorCode.ToString());
                        continue;
                    }
                    ++count;
                    ReportProgress(count);
                }
                // If no radio of this template was upgraded, the synced template prepared for it
                // is offered for deletion through TryDeleteTemplate.
                if (upgradedList.Count == 0)
                {
                    ServiceContainer.Instance.TemplateService.TryDeleteTemplate(syncMatrixTemplate.Uuid);
                }
            }
        }
    }
}
