/*
 * Applies one provisioning package to each selected radio in turn as a background batch job of
 * type SelectProvisioning. OnDoWork passes the package's UUID and name to
 * ApplyTELTERAPackagesToRadio together with a NotModified check built from the radio's cached
 * timestamp. It pushes any returned summary to the view cache and records a failed
 * BatchOperationJob under JobContainerGuid on CommonException.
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
    public class SelectTELTERAProvisioningPackagesBatchOp : AbstractBatchOp<RadioBase>
    {
        /// <summary>
        /// The whole UI package is kept because both its Uuid and its Name are sent for every
        /// radio; the loop reads it but never changes it.
        /// </summary>
        private readonly PBBUIPackage provisiongPackage;

        public SelectTELTERAProvisioningPackagesBatchOp(IList<RadioBase> devices, PBBUIPackage package)
        {
            SelectedItems = devices;
            this.provisiongPackage = package;
        }

        public override JobType Type
        {
            get { return JobType.SelectProvisioning; }
        }

        public override string JobName
        {
            get { return Resources.SelectProvisioningPackageJobName; }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int progress=0;
            foreach (var device in SelectedItems)
            {
                // Checked once per radio before its server call; a return here stops the remaining
                // radios and their progress reports.
                if (CancellationPending)
                {
                    return;
                }

                try
                {
                    ValidateEntitySet validateEntities = new ValidateEntitySet();
                    validateEntities.RelatedObject = device.ID;
                    validateEntities.ValidateEntityList.Add(new ValidatedField(device.ID.Value, ValidateFieldType.NotModified, device.RadioTimestamp));
                    List<Guid> uuids = new List<Guid>() { provisiongPackage.Uuid };
                    // The package name goes in the argument slot that carries the version in the
                    // firmware job and null in the home set jobs.
                    RadioSummary radio = SharedServices.ServerAccessor.GetInstance().ApplyTELTERAPackagesToRadio(JobContainerGuid, device.ID.Value, uuids, PackageType.Provisioning, provisiongPackage.Name, validateEntities);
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
                        // Parameters are copied only when exception data is present; otherwise the
                        // job holds just the code and message.
                        job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ce.CommonExceptionData.Paramters);
                    }
                    job.JobStatus = JobStatus.Failed;
                    job.JobContainerUuid = JobContainerGuid;
                    ServiceContainer.Instance.RadioService.AddBatchOperationJob(job);
                }
                // Reported for failed radios too, because the catch does not leave the loop.
                ReportProgress(++progress);
            }
        }
    }
}
