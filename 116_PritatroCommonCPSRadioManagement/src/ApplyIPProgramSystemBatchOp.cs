/*
 * Assigns one selected IP program system to a list of radios as a background batch job. OnDoWork
 * first looks the system up on the server, once for the whole batch. If the server doesn't have
 * it, every radio gets an error job record with code 0. Otherwise each radio is looked up by its
 * device ID and assigned through the IP program system service. Any radio or system that call
 * returns is converted to a UI model and pushed to the view cache. CommonException failures are
 * written as batch operation job records under JobContainerGuid instead of ending the job.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    using EntityModel = Pritatro.CommonCPS.Server.EntityModel;
    using IPProgramSystem = Pritatro.CommonCPS.RadioManagement.UIModels.IPProgramSystem;

    /// <summary>
    /// The work items are RadioBase UI models, and the two-argument constructor sets TargetDevices
    /// and SelectedItems to the same list.
    /// </summary>
    public class ApplyIPProgramSystemBatchOp : AbstractBatchOp<RadioBase>
    {
        private IList<RadioBase> targetRadios;
        private IPProgramSystem selectedIPProgramSystem;

        /// <summary>
        /// Leaves TargetDevices and SelectedIPProgramSystem null, so both must be set before
        /// OnDoWork runs, because it iterates the first and reads the ID of the second.
        /// </summary>
        public ApplyIPProgramSystemBatchOp()
        {
        }

        public ApplyIPProgramSystemBatchOp(IList<RadioBase> radios, IPProgramSystem selectedSystem)
        {
            this.TargetDevices = radios;
            this.SelectedIPProgramSystem = selectedSystem;

            // SelectedItems belongs to the base class and receives the same radios, while OnDoWork
            // itself iterates TargetDevices.
            this.SelectedItems = radios;
        }

        public IList<RadioBase> TargetDevices
        {
            get { return targetRadios; }
            set { targetRadios = value; }
        }

        public IPProgramSystem SelectedIPProgramSystem
        {
            get { return selectedIPProgramSystem; }
            set { selectedIPProgramSystem = value; }
        }

        public override JobType Type
        {
            get { return JobType.AssignIPProgramSystemToRadios; }
        }

        public override string JobName
        {
            get { return Resources.ApplyIPProgramSystemJobName; }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int i = 0;

            // The ID must have a value, or Nullable.Value throws InvalidOperationException. A null
            // result from the server means the system is not stored there, and that decides the
            // branch for every radio.
            EntityModel.IPProgramSystem curRetrievedIPProgramSystem = ServerAccessor.GetInstance().GetIPProgramSystem(SelectedIPProgramSystem.ID.Value);
            bool isPreDefinedSystem = curRetrievedIPProgramSystem != null;

            foreach (RadioBase device in this.TargetDevices)
            {
                IIPProgramSystemService systemService = ServiceContainer.Instance.IPProgramSystemService;

                // When the system is missing from the server, each radio fails with error code 0
                // and an empty Parameters string, and no server radio is looked up.
                if (!isPreDefinedSystem)
                {
                    BatchOperationJob batchJobInfo = new BatchOperationJob()
                    {
                        JobStatus = JobStatus.Error,
                        ErrorCode = 0,
                        JobDescription = device.SerialNumber,
                        Parameters = string.Empty,
                        JobContainerUuid = this.JobContainerGuid
                    };
                    systemService.AddBatchOperationJob(batchJobInfo);
                }
                else
                {
                    // The radio is resolved by its device ID. If no server radio matches, the
                    // error record for that serial number gets code 2119.
                    EntityModel.Radio assignedRadio = ServerAccessor.GetInstance().GetRadioByDeviceUuid(device.ID.Value);
                    if (assignedRadio == null)
                    {
                        BatchOperationJob batchJobInfo = new BatchOperationJob()
                        {
                            JobStatus = JobStatus.Error,
                            ErrorCode = 2119,
                            JobDescription = device.SerialNumber,
                            Parameters = string.Empty,
                            JobContainerUuid = this.JobContainerGuid
                        };
                        systemService.AddBatchOperationJob(batchJobInfo);
                    }
                    else
                    {
                        try
                        {
                            // The UI system is converted to an entity on each pass. The returned
                            // pair carries an updated server radio in Key and an updated server IP
                            // program system in Value, and either may be null.
                            var criticalErrInfo = ServiceContainer.Instance.IPProgramSystemService.AssignIPProgramSystemToRadio(JobContainerGuid, SelectedIPProgramSystem.ToEntity(), assignedRadio);
                            if (criticalErrInfo.Key != null)
                            {
                                var uiRadio = ModelConverter.ToUiModel(criticalErrInfo.Key);
                                ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase> { uiRadio });
                            }

                            if (criticalErrInfo.Value != null)
                            {
                                var uiIPPRogramSystem = ModelConverter.ToUiModel(criticalErrInfo.Value);
                                ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<IPProgramSystem> { uiIPPRogramSystem });
                            }
                        }
                        catch (CommonException ex)
                        {
                            // Only CommonException is caught. Its code, its message and any
                            // parameters, joined into one string by JobErrorParameterConverter, go
                            // on the record, and the loop moves on to the next radio.
                            BatchOperationJob job = new BatchOperationJob()
                            {
                                JobStatus = JobStatus.Error,
                                ErrorCode = (Int32)ex.ErrorCode,
                                ErrorMessage = ex.Message,
                                Parameters = (ex.CommonExceptionData == null)
                                                     ? null
                                                     : JobErrorParameterConverter.ConverterParameterArrayToString(
                                                         ex.CommonExceptionData.Paramters),
                                JobContainerUuid = JobContainerGuid,
                                JobDescription = device.SerialNumber
                            };
                            systemService.AddBatchOperationJob(job);
                        }
                        // Progress advances after each assignment attempt, whether it succeeded or
                        // was recorded as an error.
                        i++;
                        ReportProgress(i);
                    }
                }
            }
        }
    }
}
