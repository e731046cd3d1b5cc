/*
 * Imports language packs that have already been analysed into Package objects, one at a time,
 * inside a single batch job. Unlike the file-based imports, there is no validation or analysis
 * step. Each package goes straight to the package management service, with its RMFile.Url as the
 * source and a description built from the file name. The returned summary becomes a LanguagePack
 * UI item, sent to the view cache as an update or an addition. Any CommonException is stored as a
 * failed job record before the next package is handled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Common.CommonUtility;

using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class ImportLanguagePacksBatchOp : AbstractBatchOp<Package>
    {
        #region Constructor

        public ImportLanguagePacksBatchOp(List<Package> lpList)
        {
            SelectedItems = lpList;
        }

        #endregion

        #region Public Properties

        public override Server.CommonDBConstants.JobType Type
        {
            get { return Server.CommonDBConstants.JobType.JOB_TYPE_IMPORT_LANGUAGEPACK; }
        }

        public override string JobName
        {
            get { return Resources.RMC_PM_ImportLanguagePacks; }
        }

        #endregion

        #region Protected Methods

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int currentIndex = 0;

            foreach (Package languagePack in SelectedItems)
            {
                // This stays empty for packages that are not ASTROLanguagePack, and the empty text
                // is then both the import description and the failure record's description.
                string jobDescription = string.Empty;

                // FileInfo.Name keeps only the last path segment: a Url of C:\packs\lp_en.bin
                // gives lp_en.bin. This line sits outside the try, so an exception here is not
                // turned into a failure record.
                string fileName = new FileInfo(languagePack.RMFile.Url).Name;

                if (languagePack is ASTROLanguagePack)
                {
                    var alp = languagePack as ASTROLanguagePack;
                    // For example, file name lp_en.bin with language en and version 1.2 gives
                    // lp_en.bin(en_1.2).
                    jobDescription = fileName + "(" + alp.PackageLanguage + "_" + alp.PackageVersion + ")";
                }

                // Checked after the description is built but before importing, so a cancel stops
                // before this package is sent to the service.
                if (CancellationPending)
                {
                    return;
                }

                try
                {
                    bool bModify = false;
                    // jobDescription is passed where the file-based imports pass the path; bModify
                    // then picks between an update and an add notification.
                    Server.EntityModel.PackageSummary summary
                        = ServiceContainer.Instance.PackageManagementService.CheckAndImportBacthPackage(JobContainerGuid, languagePack.RMFile.Url, languagePack, jobDescription, out bModify);
                    // A null summary leaves the view cache untouched and records no failure.
                    if (summary != null)
                    {
                        LanguagePack lp = ModelConverter.ToUiModel(summary) as LanguagePack;
                        if (bModify)
                        {
                            ViewCacheNotifier.NotifyViewCacheUpdateItems<LanguagePack>(new List<LanguagePack>() { lp });
                        }
                        else
                        {
                            ViewCacheNotifier.NotifyViewCacheAddItems<LanguagePack>(new List<LanguagePack>() { lp });
                        }
                    }
                }

                catch (CommonException ex)
                {
                    // The record uses the same description as the import call, so the empty case
                    // described above applies here too.
                    BatchOperationJob batchOperationJob = new BatchOperationJob();
                    batchOperationJob.JobDescription = jobDescription;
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


                // Progress counts every package handled, whether it imported or failed; after two
                // of four it reports 2.
                currentIndex++;
                ReportProgress(currentIndex);
            }
        }
        #endregion
    }
}
