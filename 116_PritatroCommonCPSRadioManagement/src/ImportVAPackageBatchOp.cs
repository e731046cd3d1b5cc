/*
 * Imports voice announcement package files in one batch job. For each path, after a cancellation
 * check, the radio feature factory analyses the file into a Package, with no local validation
 * first. The package management service imports it from RMFile.Url and sets bModify, which decides
 * whether the VoiceAnnouncement item updates an existing view cache entry or is added as a new
 * one. A CommonException for a file is stored as a failed job record with its own code and
 * message, and the loop continues.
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
    public class ImportVAPackageBatchOp : AbstractBatchOp<string>
    {
        #region Constructor

        public ImportVAPackageBatchOp(List<string> vaFileList)
        {
            SelectedItems = vaFileList;
        }

        #endregion

        #region Public Properties

        public override Server.CommonDBConstants.JobType Type
        {
            get { return Server.CommonDBConstants.JobType.JOB_TYPE_IMPORT_VOICE_ANNOUNCEMENT_TABLE; }
        }

        public override string JobName
        {
            get { return Resources.RMC_ImportVAPackage; }
        }

        #endregion

        #region Protected Methods

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int currentIndex = 0;

            // Files are handled in list order, and each one is counted toward progress once it
            // finishes.
            foreach (string file in SelectedItems)
            {
                // A cancel is noticed only between files, and the remaining paths are left without
                // any record.
                if (CancellationPending)
                {
                    return;
                }

                Package analyticsPkg = null;

                try
                {
                    analyticsPkg = RadioFeatureOperationFactory.GetInstance().AnalysisPackageInfo(file);
                    // The Url is needed as the import source, so any missing link fails this file
                    // through a CommonException rather than stopping the batch.
                    if (analyticsPkg == null || analyticsPkg.RMFile == null || analyticsPkg.RMFile.Url == null)
                    {
                        throw new CommonException(Resources.RMC_PM_CpsDidntReturnInfo + " " + string.Format(CultureInfo.CurrentCulture, Resources.RMC_PM_File0, file));
                    }

                    bool bModify = false;
                    Server.EntityModel.PackageSummary summary =
                        ServiceContainer.Instance.PackageManagementService.CheckAndImportBacthPackage(JobContainerGuid, analyticsPkg.RMFile.Url, analyticsPkg, file,
                            out bModify);

                    // When the service returns no summary, the file is neither shown in the view
                    // cache nor recorded as failed.
                    if (summary != null)
                    {
                        VoiceAnnouncement va = ModelConverter.ToUiModel(summary) as VoiceAnnouncement;
                        if (bModify)
                        {
                            ViewCacheNotifier.NotifyViewCacheUpdateItems<VoiceAnnouncement>(new List<VoiceAnnouncement>() { va });
                        }
                        else
                        {
                            ViewCacheNotifier.NotifyViewCacheAddItems<VoiceAnnouncement>(new List<VoiceAnnouncement>() { va });
                        }
                    }
                   
                }
                catch (CommonException ex)
                {
                    // Only CommonException is turned into a record; exceptions of other types
                    // leave OnDoWork and skip the remaining files.
                    Server.EntityModel.BatchOperationJob batchOperationJob = new BatchOperationJob();
                    batchOperationJob.JobDescription = file;
                    batchOperationJob.ErrorCode = (int)ex.ErrorCode;
                    batchOperationJob.ErrorMessage = ex.Message;
                    if (ex.CommonExceptionData != null)
                    {
                        batchOperationJob.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
                    }
                    batchOperationJob.JobStatus = Server.CommonDBConstants.JobStatus.JOB_STATUS_FAILURE;
                    batchOperationJob.JobContainerUuid = JobContainerGuid;

                    ServiceContainer.Instance.RadioService.AddBatchOperationJob(batchOperationJob);
                }

                // For example, after two of five files the count is 2, whether those files
                // imported or failed.
                currentIndex++;
                ReportProgress(currentIndex);
            }
        }
        #endregion
    }
}
