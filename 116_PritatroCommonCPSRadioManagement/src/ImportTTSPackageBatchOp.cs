/*
 * Imports text-to-speech package files in one batch job. Each path is checked for cancellation and
 * then analysed into a Package by the radio feature factory, with no local validation before that
 * step. The Package is imported through the package management service and reported to the view
 * cache as an added or updated TextToSpeech item. Every CommonException becomes a failed job
 * record, but it carries a fixed invalid-file code and message rather than the exception's own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

using Pritatro.Common.CustomException;

using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class ImportTTSPackageBatchOp : AbstractBatchOp<string>
    {
        #region Constructor

        public ImportTTSPackageBatchOp(List<string> ttsFileList)
        {
            SelectedItems = ttsFileList;
        }

        #endregion

        #region Public Properties

        public override Server.CommonDBConstants.JobType Type
        {
            get { return Server.CommonDBConstants.JobType.JOB_TYPE_IMPORT_TTS_TABLE; }
        }

        public override string JobName
        {
            get { return Resources.RMC_ImportTTSPackage; }
        }

        #endregion

        #region Protected Methods

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int currentIndex = 0;

            foreach (string file in SelectedItems)
            {
                // Checked only before each file starts; returning here leaves the later paths with
                // neither a result nor a failure record.
                if (CancellationPending)
                {
                    return;
                }

                Package analyticsPkg = null;
                try
                {
                    analyticsPkg = RadioFeatureOperationFactory.GetInstance().AnalysisPackageInfo(file);
                    // A missing package, RMFile or Url raises a CommonException, which the catch
                    // below records as an invalid TTS file.
                    if (analyticsPkg == null || analyticsPkg.RMFile == null || analyticsPkg.RMFile.Url == null)
                    {
                        throw new CommonException(Resources.RMC_PM_CpsDidntReturnInfo + " " + string.Format(CultureInfo.CurrentCulture, Resources.RMC_PM_File0, file));
                    }

                    bool bModify = false;
                    // bModify matters only when a summary comes back; true sends an update
                    // notification and false sends an add notification.
                    Server.EntityModel.PackageSummary summary =
                        ServiceContainer.Instance.PackageManagementService.CheckAndImportBacthPackage(JobContainerGuid, analyticsPkg.RMFile.Url, analyticsPkg, file,
                            out bModify);

                    // A null summary means nothing is shown in the view cache and no failure is
                    // recorded.
                    if (summary != null)
                    {
                        TextToSpeech tts = ModelConverter.ToUiModel(summary) as TextToSpeech;

                        if (bModify)
                        {
                            ViewCacheNotifier.NotifyViewCacheUpdateItems<TextToSpeech>(new List<TextToSpeech>() { tts });
                        }
                        else
                        {
                            ViewCacheNotifier.NotifyViewCacheAddItems<TextToSpeech>(new List<TextToSpeech>() { tts });
                        }
                    }
                }
                catch (CommonException ex)
                {
                    // Whatever the cause, the record shows TTSFileNotValidCode and the invalid-TTS
                    // message; only the parameters come from the exception, and only when it
                    // carries data.
                    Server.EntityModel.BatchOperationJob batchOperationJob = new BatchOperationJob();
                    batchOperationJob.JobDescription = file;
                    batchOperationJob.ErrorCode = (int)CommonErrorCode.TTSFileNotValidCode;// SWWA_BATCH_PROCESS_INVALID_TTS_FILE
                    batchOperationJob.ErrorMessage = Resources.RMC_InvalidTTSFile;
                    if (ex.CommonExceptionData != null)
                    {
                        batchOperationJob.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
                    }
                    batchOperationJob.JobStatus = Server.CommonDBConstants.JobStatus.JOB_STATUS_FAILURE;
                    batchOperationJob.JobContainerUuid = JobContainerGuid;

                    ServiceContainer.Instance.RadioService.AddBatchOperationJob(batchOperationJob);
                }

                // Counts each finished path, whether it succeeded or failed; after the first of
                // three files it reports 1.
                currentIndex++;
                ReportProgress(currentIndex);
            }
        }
        #endregion
    }
}
