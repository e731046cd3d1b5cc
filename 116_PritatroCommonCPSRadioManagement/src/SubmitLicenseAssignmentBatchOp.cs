/*
 * Submits a license assignment for each target radio through the radio license management service,
 * either as a batch job run by the base class or synchronously through DoWork. For each radio it
 * passes the selected EID details, a template dictionary shared across the run and the job
 * container Guid. It also passes the user's selected system key when one exists for that radio's
 * serial number. The update result is pushed into the view cache, and each radio's work is timed
 * under an optional performance measurer. Failures become job rows, paused rather than failed for
 * an invalid crypto password.
 */
using ASK.Interface;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;
using System.Collections.Generic;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    /// Operation of Submit License Assignment In Upload System
    /// </summary>
    public class SubmitLicenseAssignmentBatchOp : AbstractBatchOp<RadioBase>
    {
        /// <summary>
        /// Keyed by radio serial number. It may be null, in which case no radio gets a selected
        /// key.
        /// </summary>
        private readonly Dictionary<string, ISystemKeyData> _askSelections;
        private readonly int _featureType;
        /// <summary>
        /// Recreated at the start of every OnDoWork run and passed to each SubmitLicenseAssignment
        /// call, so all radios in one run share the same dictionary.
        /// </summary>
        private Dictionary<System.Guid, Dictionary<string, System.Guid>> _newTemplateDic;
        /// <summary>
        /// Submit License Assignment In Upload System Operation
        /// </summary>
        /// <param name="targetRadios">Target Radios</param>
        /// <param name="selectedEidDetail">Selected EID Detail</param>
        /// <param name="userSelectedKeys">The user selected keys</param>
        /// <param name="featureType"> feature type, RMC will call this operation by different type.</param>
        public SubmitLicenseAssignmentBatchOp(List<RadioBase> targetRadios, List<EIDDetail> selectedEidDetail,
            Dictionary<string, ISystemKeyData> userSelectedKeys = null, int featureType = 0)
        {
            // TargetRadios and SelectedItems refer to the same list; OnDoWork iterates
            // TargetRadios.
            this.TargetRadios = targetRadios;
            this.SelectedEidDetail = selectedEidDetail;
            SelectedItems = targetRadios;
            _askSelections = userSelectedKeys;
            _featureType = featureType;
        }

        private List<RadioBase> TargetRadios { get; }

        private List<EIDDetail> SelectedEidDetail { get; }

        /// <summary>
        /// Operate Type
        /// </summary>
        public override JobType Type => JobType.SubmitLicenseAssignment;

        /// <summary>
        /// Job Name
        /// </summary>
        public override string JobName => Resources.JobType_SubmitLicenseAssignment;

        /// <summary>
        /// Do Submit Software License Assignment In Upload System
        /// </summary>
        /// <returns>BatchOperationJobContainer</returns>
        public BatchOperationJobContainer DoWork()
        {
            // The container is added first, then the loop runs on the calling thread with null
            // event args. The caller gets the container back once every radio is processed or
            // cancellation ends the loop.
            BatchOperationJobContainer jobContainer = AddBatchJobContainer();

            OnDoWork(null);

            return jobContainer;
        }


        /// <summary>
        /// Operation system license assignment method
        /// </summary>
        /// <param name="e">DoWorkEventArgs e</param>
        protected override void OnDoWork(System.ComponentModel.DoWorkEventArgs e)
        {
            _newTemplateDic = new Dictionary<System.Guid, Dictionary<string, System.Guid>>();
            int process = 0;
            foreach (var rd in TargetRadios)
            {
                // Measurer may be null; the null-conditional calls then yield null, a using over
                // null is allowed, and no timing is recorded.
                using (var prfTotal = Measurer?.StartAutomaticSubMeasurer(
                    new Pritatro.Common.LogUtility.PerformanceMeasurement.OperationInfo(Pritatro.Common.LogUtility.PerformanceMeasurement.OperationType.Overall)
                    .AddOrUpdateParameter("Serial Number", rd.SerialNumber)))
                {
                    // Checked inside the using so this radio's measurement is disposed when the
                    // method returns.
                    if (CancellationPending)
                    {
                        return;
                    }
                    try
                    {
                        Server.EntityModel.GenericModel.CFSUpdateResult updateResult = null;
                        using (prfTotal?.StartAutomaticSubMeasurer(
                            new Pritatro.Common.LogUtility.PerformanceMeasurement.OperationInfo(Pritatro.Common.LogUtility.PerformanceMeasurement.OperationType.Overall, "Submit license")))
                        {
                            // The submit and the view notification are timed as separate
                            // sub-measurements of this radio.
                            updateResult = TemplateModeWork(rd);
                        }
                        using (prfTotal?.StartAutomaticSubMeasurer(
                            new Pritatro.Common.LogUtility.PerformanceMeasurement.OperationInfo(Pritatro.Common.LogUtility.PerformanceMeasurement.OperationType.Overall, "Notify View")))
                        {
                            ViewCacheNotifier.CFSNotifyViewCacheLicenseChanged(updateResult, true);
                        }
                    }
                    catch (Pritatro.Common.CustomException.CommonException ex)
                    {
                        BatchOperationJob job = new BatchOperationJob()
                        {
                            JobStatus = (int)ex.ErrorCode == (int)JobError.CryptoInvalidPassword ? JobStatus.Pause : JobStatus.Fail,
                            ErrorCode = (int)ex.ErrorCode,
                            ErrorMessage = ex.Message,
                            JobContainerUuid = JobContainerGuid,
                            JobDescription = rd.SerialNumber,
                        };
                        if (ex.CommonExceptionData != null)
                        {
                            job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(
                                ex.CommonExceptionData.Paramters);
                        }
                        ServiceContainer.Instance.RadioLicenseService.AddBatchOperationJob(job);
                    }
                    catch (System.Exception ex)
                    {
                        // Any other exception becomes a general-error failed row, written through
                        // the management license service rather than the service used above.
                        BatchOperationJob job = new BatchOperationJob()
                        {
                            ErrorCode = (int)JobError.GeneralError,
                            ErrorMessage = ex.Message,
                            Parameters = string.Empty,
                            JobDescription = rd.SerialNumber,
                            JobContainerUuid = JobContainerGuid,
                            JobStatus = JobStatus.Fail
                        };
                        ServiceContainer.Instance.ManageRadioLicenseService.AddBatchOperationJob(job);
                    }

                    // Incremented for success and failure alike, so progress counts radios
                    // handled.
                    process++;
                    ReportProgress(process);
                }
            }
        }

        private Server.EntityModel.GenericModel.CFSUpdateResult TemplateModeWork(RadioBase rd)
        {
            var manageService = ServiceContainer.Instance.ManageRadioLicenseService;
            Server.EntityModel.GenericModel.CFSUpdateResult updateResult = null;
            // Only radios whose serial number has an entry in the user selections get the extra
            // key argument; the others use the overload without it.
            if (_askSelections != null && _askSelections.Keys.Contains(rd.SerialNumber))
            {
                updateResult = manageService.SubmitLicenseAssignment(SelectedEidDetail, rd, _newTemplateDic, this.JobContainerGuid, _askSelections[rd.SerialNumber]);
            }
            else
            {
                updateResult = manageService.SubmitLicenseAssignment(SelectedEidDetail, rd, _newTemplateDic, this.JobContainerGuid);
            }

            return updateResult;
        }

        private static bool IsRadioSupportSelectedEID(string serialNumber, System.Guid? groupUuid,
            List<EIDDetail> selectedEIDDetails, int featureType = 0)
        {
            // True only when the service counts exactly one available device for this single
            // serial number within the given group and feature type.
            return ServiceContainer.Instance.ManageRadioLicenseService.GetAvailableDevicesCount(
                groupUuid, selectedEIDDetails, new List<string> { serialNumber }, featureType) == 1;
        }
    }
}
