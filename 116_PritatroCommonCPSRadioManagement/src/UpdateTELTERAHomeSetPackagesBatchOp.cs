/*
 * Sends one home set package to each selected radio in turn. For every radio it builds a
 * validation set from the radio's ID and timestamp, asks the server to update that radio with the
 * single package, and refreshes the radio in the view cache from the returned summary. A
 * CommonException for one radio is stored as an error job under JobContainerGuid and the loop
 * continues. Progress is reported after each radio, failed or not.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    /// Submit TELTERAHome Set Package BatchOperation Class
    /// </summary>
    public class UpdateTELTERAHomeSetPackagesBatchOp : AbstractBatchOp<RadioBase>
    {
        /// <summary>
        /// The same package ID is sent to every radio in the batch.
        /// </summary>
        private Guid homesetPackageUuid;

        /// <summary>
        /// Update home set package constructor.
        /// </summary>
        /// <param name="devices">Target device</param>
        /// <param name="packageUuid">Home set package id</param>
        public UpdateTELTERAHomeSetPackagesBatchOp(IList<RadioBase> devices, Guid packageUuid)
        {
            this.SelectedItems = devices;
            this.homesetPackageUuid = packageUuid;
        }

        /// <summary>
        /// Update home set package to device Job Type
        /// </summary>
        public override JobType Type
        {
            get { return JobType.CFSUpdateHomeSet; }
        }

        /// <summary>
        /// Update home set package to device Job Name
        /// </summary>
        public override string JobName
        {
            get { return Resources.JobType_UpdateHomeSet; }
        }

        /// <summary>
        /// Do work
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Counts every radio processed, including failed ones, so progress reaches the item
            // count unless the batch is cancelled first.
            int count = 0;
            foreach (var radio in this.SelectedItems)
            {
                //is work cancelled? exit function
                if (CancellationPending)
                {
                    // Cancellation is checked only before each radio. Radios after this point get
                    // no update, error job or progress report.
                    return;
                }
                try
                {
                    // The validation set carries the radio's ID and the RadioTimestamp held on the
                    // client, and it is passed with the update request.
                    ValidateEntitySet validationSet = new ValidateEntitySet();
                    validationSet.RelatedObject = radio.ID;
                    // radio.ID must have a value here; the .Value access throws
                    // InvalidOperationException otherwise, and that exception is not caught by the
                    // CommonException handler below.
                    validationSet.ValidateEntityList.Add(new ValidatedField(radio.ID.Value, ValidateFieldType.Radio, radio.RadioTimestamp));
                    // A one-element list, because the server call takes a list of package IDs with
                    // the type given as HomeSetPackage.
                    List<Guid> packageList = new List<Guid>() { homesetPackageUuid };
                    RadioSummary radioSummary = ServerAccessor.GetInstance(true).UpdateTELTERAPackagesToRadio(JobContainerGuid, radio.ID.Value, packageList, PackageType.HomeSetPackage, null, validationSet);
                    // A null summary leaves the cached radio as it is.
                    if (radioSummary != null)
                    {
                        // The converted radio replaces the existing cache entry through an update
                        // notification, not an add.
                        RadioBase result = ModelConverter.ToUiModel(radioSummary, true);
                        ViewCacheNotifier.NotifyViewCacheUpdateItems<RadioBase>(new List<RadioBase>() { result });
                    }

                }
                #region Catch Exceptions
                catch (Pritatro.Common.CustomException.CommonException ce)
                {
                    // The error job has no JobDescription, unlike the package import jobs, so it
                    // carries only the error code, message and container.
                    BatchOperationJob job = new BatchOperationJob
                    {
                        ErrorCode = (int)ce.ErrorCode,
                        ErrorMessage = ce.Message,
                        JobStatus = JobStatus.Error,
                        JobContainerUuid = JobContainerGuid
                    };

                    if (ce.CommonExceptionData != null)
                    {
                        job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ce.CommonExceptionData.Paramters);
                    }

                    // The error is recorded and the loop continues with the next radio.
                    ServiceContainer.Instance.RadioService.AddBatchOperationJob(job);
                }
                #endregion

                //count add
                count++;
                //report progress
                ReportProgress(count);
            }
        }
    }
}
