/*
 * Applies one home set package to each selected radio in turn as a background batch job of type
 * SelectHomeSet. For each radio, OnDoWork sends the package UUID and a NotModified check based on
 * the radio's cached timestamp to ApplyTELTERAPackagesToRadio. It then refreshes the view cache
 * from any returned summary, or logs a failed BatchOperationJob on CommonException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class SelectTELTERAHomeSetPackagesBatchOp : AbstractBatchOp<RadioBase>
    {
        /// <summary>
        /// One UUID shared by all radios; no version or name goes with it, so null is sent in that
        /// argument.
        /// </summary>
        private readonly Guid homesetPackageUuid;

        public SelectTELTERAHomeSetPackagesBatchOp(IList<RadioBase> devices, Guid packageUuid)
        {
           SelectedItems = devices;
           homesetPackageUuid = packageUuid;

        }

        public override JobType Type
        {
            get { return JobType.SelectHomeSet; }
        }

        public override string JobName
        {
            get { return Resources.JobType_SelectHomeSet; }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int progress=0;
            foreach (var device in SelectedItems)
            {
                if (CancellationPending)
                {
                    return;
                }
                try
                {
                    ValidateEntitySet validateEntities = new ValidateEntitySet();
                    validateEntities.RelatedObject = device.ID;
                    // Ties the request to the timestamp the UI last saw for this radio, sent with
                    // the radio ID as a NotModified field.
                    validateEntities.ValidateEntityList.Add(new ValidatedField(device.ID.Value, ValidateFieldType.NotModified, device.RadioTimestamp));
                    List<Guid> homesetPackageUuids = new List<Guid>() { homesetPackageUuid };
                    RadioSummary radio = SharedServices.ServerAccessor.GetInstance().ApplyTELTERAPackagesToRadio(JobContainerGuid, device.ID.Value, homesetPackageUuids,PackageType.HomeSet, null, validateEntities);
                    // A null summary leaves the view cache as it is; progress is still reported
                    // below.
                    if (radio != null)
                    {
                        RadioBase radioUiModel = ModelConverter.ToUiModel(radio, true);
                        ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase>() { radioUiModel });
                    }
                }
                catch (CommonException ce)
                {
                    BatchOperationJob job = new BatchOperationJob();
                    job.ErrorCode = (int)ce.ErrorCode;
                    job.ErrorMessage = ce.Message;
                    if (ce.CommonExceptionData != null)
                    {
                        job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ce.CommonExceptionData.Paramters);
                    }
                    job.JobStatus = JobStatus.Failed;
                    job.JobContainerUuid = JobContainerGuid;
                    // The failure row goes under the same JobContainerGuid as the server call,
                    // grouping it with this batch's other results.
                    ServiceContainer.Instance.RadioService.AddBatchOperationJob(job);
                }

                // The prefix increment reports 1 after the first radio, 2 after the second, and so
                // on.
                ReportProgress(++progress);
            }
        }
    }
}
