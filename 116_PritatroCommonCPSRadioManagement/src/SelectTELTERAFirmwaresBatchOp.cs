/*
 * Applies one firmware package, with its version string, to each selected radio in turn as a
 * background batch job of type SelectFirmware. OnDoWork attaches a NotModified check built from
 * the radio's cached timestamp and calls ApplyTELTERAPackagesToRadio with the package UUID. It
 * pushes any returned summary into the view cache and writes a failed BatchOperationJob under
 * JobContainerGuid when a CommonException is raised.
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
    public class SelectTELTERAFirmwaresBatchOp : AbstractBatchOp<RadioBase>
    {
        private readonly Guid fwPackageUuid;

        /// <summary>
        /// Passed in the argument slot where the home set jobs pass null and the provisioning job
        /// passes the package name.
        /// </summary>
        private readonly String version;

        public SelectTELTERAFirmwaresBatchOp(IList<RadioBase> devices, Guid packageUuid, string firmwareVersion)
        {
           SelectedItems = devices;
           fwPackageUuid = packageUuid;
           version = firmwareVersion;

        }

        public override JobType Type
        {
            get { return JobType.SelectFirmware; }
        }

        public override string JobName
        {
            get { return Resources.JobType_SelectFirmware; }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Counts handled radios and is reported after both success and CommonException, so it
            // reaches the number of devices unless the job is cancelled.
            int progress=0;
            foreach (var device in SelectedItems)
            {
                // Checked before each radio, not during the server call; returning ends the job
                // without progress for the radios left.
                if (CancellationPending)
                {
                    return;
                }
                try
                {
                    ValidateEntitySet validateEntities = new ValidateEntitySet();
                    validateEntities.RelatedObject = device.ID;
                    validateEntities.ValidateEntityList.Add(new ValidatedField(device.ID.Value, ValidateFieldType.NotModified, device.RadioTimestamp));
                    List<Guid> fwPackageUuids = new List<Guid>() { fwPackageUuid };
                    RadioSummary radio = SharedServices.ServerAccessor.GetInstance().ApplyTELTERAPackagesToRadio(JobContainerGuid, device.ID.Value, fwPackageUuids,PackageType.Firmware, version, validateEntities);
                    if (radio != null)
                    {
                        RadioBase radioUiModel = ModelConverter.ToUiModel(radio, true);
                        ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase>() { radioUiModel });
                    }
                }
                catch (CommonException ce)
                {
                    // Only CommonException is caught; its error code, message and converted
                    // parameters become a failed job row, so one failing radio does not stop the
                    // loop.
                    BatchOperationJob job = new BatchOperationJob();
                    job.ErrorCode = (int)ce.ErrorCode;
                    job.ErrorMessage = ce.Message;
                    if (ce.CommonExceptionData != null)
                    {
                        job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ce.CommonExceptionData.Paramters);
                    }
                    job.JobStatus = JobStatus.Failed;
                    job.JobContainerUuid = JobContainerGuid;
                    ServiceContainer.Instance.RadioService.AddBatchOperationJob(job);
                }

                ReportProgress(++progress);
            }
        }
    }
}
