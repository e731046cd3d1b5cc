/*
 * Assigns one general provisioning package to each selected radio through the server, one radio at
 * a time. Each request carries the radio's timestamp in a validation set. The returned radio
 * summary refreshes the view cache, and a CommonException becomes a failed BatchOperationJob
 * recorded through the radio service. Cancellation is checked before each radio.
 */
namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    #region Using Directives

    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.Common.CommonUtility;
    using Pritatro.CommonCPS.RadioManagement.Interface;
    using Pritatro.CommonCPS.RadioManagement.LocalService;
    using Pritatro.CommonCPS.RadioManagement.SharedServices;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.Server.CommonDBConstants;
    using Pritatro.CommonCPS.Server.EntityModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    #endregion

    public class SelectGeneralProvisioningPackagesBatchOp : AbstractBatchOp<RadioBase>
    {
        /// <summary>
        /// Set only by the constructor. Its Uuid and Name are sent with every radio's request.
        /// </summary>
        private GeneralPackage provisiongPackage;

        /// <summary>
        /// The same package is applied to every radio in devices.
        /// </summary>
        public SelectGeneralProvisioningPackagesBatchOp(IList<RadioBase> devices, GeneralPackage package)
        {
            this.SelectedItems = devices;
            this.provisiongPackage = package;
        }

        public override JobType Type
        {
            get
            {
                return JobType.ApplyGeneralPackagesToRadios;
            }
        }

        public override String JobName
        {
            get { return Resources.SelectProvisioningPackageJobName; }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int i = 0;
            foreach (var item in this.SelectedItems)
            {
                // check for cancellation
                if (this.CancellationPending)
                {
                    return;
                }
                try
                {
                    // Sends the radio's RadioTimestamp keyed by its ID for server-side validation
                    // of the stored radio. item.ID.Value throws if ID has no value, and that
                    // exception is not a CommonException.
                    ValidateEntitySet set = new ValidateEntitySet();
                    set.RelatedObject = item.ID;
                    set.ValidateEntityList.Add(new ValidatedField(item.ID.Value, ValidateFieldType.Timestamp, item.RadioTimestamp));
                    // The server call takes a list, but this op always sends exactly one package
                    // id.
                    List<Guid> packages = new List<Guid>() { this.provisiongPackage.Uuid };
                    RadioSummary radio = ServerAccessor.GetInstance(true).ApplyGeneralPackagesToRadio(this.JobContainerGuid, item.ID.Value, packages, PackageType.GeneralProvisioning, this.provisiongPackage.Name, set);
                    // Only a non-null result is converted and pushed to the view cache. A null
                    // result adds neither a cache update nor a failure job.
                    if (radio != null)
                    {
                        var re = radio.ToUiModel(true);
                        ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase>() { re });
                    }
                }
                catch (CommonException exception)
                {
                    // Failures are recorded through RadioService, unlike the template batch ops,
                    // and no JobDescription is set on this job.
                    Server.EntityModel.BatchOperationJob job = new Server.EntityModel.BatchOperationJob();
                    job.ErrorCode = (int)exception.ErrorCode;
                    job.ErrorMessage = exception.Message;
                    if (exception.CommonExceptionData != null)
                    {
                        job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(exception.CommonExceptionData.Paramters);
                    }
                    job.JobStatus = JobStatus.Failed;
                    job.JobContainerUuid = this.JobContainerGuid;
                    ServiceContainer.Instance.RadioService.AddBatchOperationJob(job);
                }
                // Pre-increment means the first report is 1. Progress advances after every radio,
                // whether it succeeded or failed.
                this.ReportProgress(++i);
            }
        }
    }
}
