/*
 * Defines two background jobs for TELTERA data. One deletes selected passwords on the server and
 * removes them from the view cache; the other writes exported home set bytes to files on disk.
 * Both copy the caller's list in the constructor, check for cancellation per item and report
 * progress as a running count. The export job records a completed or error batch operation job
 * entry for each file it attempts, while the delete job records no entries.
 */
#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections;
using Pritatro.CommonCPS.Server.CommonDBConstants;
#endregion

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class DeleteTELTERAPasswordBachOp : AbstractBatchOp<PBBUIPassword>
    {
        public DeleteTELTERAPasswordBachOp(IList<PBBUIPassword> passwordList)
        {
            // ToList copies the list, so later changes to the caller's list do not affect the job.
            SelectedItems = passwordList.ToList();
        }

        #region Properties

        public override JobType Type
        {
            get { return  JobType.DeleteTELTERAPassword; }
        }

        public override string JobName
        {
            get { return Resources.DeleteTELTERAPasswordBatchJob; }
        }

        public override bool IsSafe
        {
            get { return true; }
        }
        #endregion

        #region Operation

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            var successCount = 0;
            foreach (var item in SelectedItems)
            {
                if (CancellationPending)
                {
                    return;
                }
                var passwordItem = item;
                // The same Uuid is used for the server delete and for the view-cache removal.
                // Exceptions from the delete are not caught in this method.
                ServerAccessor.GetInstance(true).DeleteTELTERAPassword(passwordItem.GetTELTERAPassword().Uuid);
                ViewCacheNotifier.NotifyViewCacheDeleteItems<PBBUIPassword>(new List<Guid> { passwordItem.GetTELTERAPassword().Uuid });
                successCount++;
                ReportProgress(successCount);
            }
        }
        #endregion

    }

    /// <summary>
    /// Each item is a dictionary expected to hold the target path under "filepath" and the file
    /// bytes under "filedata".
    /// </summary>
    public class ExportTELTERAHomeSetBatchOp : AbstractBatchOp<Dictionary<string, object>>
    {        
        public ExportTELTERAHomeSetBatchOp(IList<Dictionary<string, object>> duplicateHomeSet)
        {
            SelectedItems = duplicateHomeSet.ToList();
        }

        #region Properties

        public override JobType Type
        {
            get { return JobType.ExportTELTERAHomeSet; }
        }
        public override string JobName
        {
            //For export Home Sets Package or Home Set Zip File
            get { return Resources.RMC_ExportTELTERAHomeSetPackage; }
        }

        #endregion
        #region Operation
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            var successCount = 0;

            foreach (var item in this.SelectedItems)
            {
                string sFileName = "";
                byte[] data = null;
                
                // Other keys are ignored. The casts require a string path and a byte array, and a
                // value of another type makes them throw.
                foreach (KeyValuePair<string, object> kv in item)
                {
                    if (kv.Key == "filepath")
                        sFileName = (string)kv.Value;
                    else if (kv.Key == "filedata")
                        data = (byte[])kv.Value;
                }

                // Items lacking a path or data are skipped without an entry, without progress and
                // without a cancellation check.
                if (!string.IsNullOrEmpty(sFileName) && data!=null)
                {
                    if (this.CancellationPending)
                    {
                        return;
                    }

                    try
                    {
                        // Write zip file                
                        if (data != null)
                        {
                            int len = data.Length;
                            // File.Create overwrites an existing file at the path, and the using
                            // block disposes the stream even if the write throws.
                            using (FileStream fs = File.Create(sFileName))
                            {
                                fs.Write(data, 0, len);
                                fs.Flush();
                                fs.Close();
                            }
                        }

                        // A completed entry is logged for each written file, described with the
                        // shared export text rather than the file name.
                        var bop = new BatchOperationJob
                        {
                            JobDescription = Resources.RMC_TELTERA_ExportHomeSet,
                            JobStatus = JobStatus.Completed,
                            JobContainerUuid = this.JobContainerGuid
                        };
                        ServiceContainer.Instance.RadioService.AddBatchOperationJob(bop);
                    }
                    catch (CommonException ce)
                    {
                        var bop = new BatchOperationJob
                        {
                            JobDescription = Resources.RMC_TELTERA_HomeSetExporting,
                            ErrorCode = (int)ce.ErrorCode,
                            ErrorMessage = ce.Message,
                            Parameters = (ce.CommonExceptionData != null ? JobErrorParameterConverter.ConverterParameterArrayToString(ce.CommonExceptionData.Paramters) : null),
                            JobStatus = JobStatus.Error,
                            JobContainerUuid = this.JobContainerGuid
                        };
                        ServiceContainer.Instance.RadioService.AddBatchOperationJob(bop);
                    }
                    catch (IOException ioe)
                    {
                        ServiceContainer.Instance.RadioService.AddBatchOperationJob(new BatchOperationJob
                        {
                            JobDescription = Resources.RMC_TELTERA_HomeSetExporting,
                            ErrorMessage = ioe.Message,
                            JobStatus = JobStatus.Error,
                            JobContainerUuid = this.JobContainerGuid
                        });
                    }
                    
                    // Send back progress
                    successCount++;
                    // Reported after a success and after a handled failure. For example, 3 items
                    // where one lacks data report progress up to 2.
                    this.ReportProgress(successCount);
                }
            }            
        }
        #endregion

    }
}
