/*
 * Restores licenses on a set of radios as a background batch job, one radio at a time. The
 * constructor reduces the selected licenses to their distinct serial numbers. For each serial, the
 * work loop collects that radio's licenses and hands them to the radio license service, along with
 * any partner key the user picked for that serial. It then asks the view cache to refresh. One
 * dictionary of writeable conventional entries is shared by every restore call in a run, and a
 * failure on one radio is recorded as a failed or cancelled job entry before the loop moves on.
 */
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.Common.LogUtility.PerformanceMeasurement;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using ASK.Interface;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    ///Restore License Operation
    /// </summary>
    public class RestoreRadioLicenseBatchOp : AbstractBatchOp<string>
    {
        /// <summary>
        /// Partner key chosen by the user for each serial number; it may be null when the caller
        /// supplied none.
        /// </summary>
        private readonly Dictionary<string, ISystemKeyData> askSelections;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="selectRadioLicenses">radio license</param>
        /// <param name="userSelectedKeys">partner keys selected by the user, by serial number</param>
        public RestoreRadioLicenseBatchOp(List<RadioLicenseBase> selectRadioLicenses, Dictionary<string, ISystemKeyData> userSelectedKeys = null)
        {
            SelectRadioLicenses = selectRadioLicenses;

            if (selectRadioLicenses.Count > 0)
            {
                // Several licenses can belong to one radio, so serials are deduplicated: licenses
                // for serials A, A and B give Radios [A, B] and two restore calls.
                Radios = selectRadioLicenses.Select(license => license.SerialNumber).Distinct().ToList();
            }
            SelectedItems = Radios;
            this.askSelections = userSelectedKeys;//keeps the selected partner key which is selected by user
        }

        /// <summary>
        /// RadioLicenseBase Entity
        /// </summary>
        public List<RadioLicenseBase> SelectRadioLicenses { get; set; }

        /// <summary>
        /// serial number list
        /// </summary>
        public List<string> Radios { get; set; }

        /// <summary>
        /// JobType
        /// </summary>
        public override JobType Type
        {
            get { return JobType.RestoreRadioLicense; }
        }

        /// <summary>
        /// job name (is used in job manager window )
        /// </summary>
        public override string JobName
        {
            get { return Resources.JobType_RestoreRadioLicense; }
        }

        /// <summary>
        /// Restores the licenses of each selected radio
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Created once per run and passed to every RestoreDevice call, so entries the service
            // adds while restoring one radio are still present for later radios.
            Dictionary<Guid, Dictionary<string, Guid>> writeableConvOAICollection = new Dictionary<Guid, Dictionary<string, Guid>>();

            int counter = 0;
            foreach (var radio in this.Radios)
            {
                // Cancellation is checked only between radios; returning here leaves radios
                // already restored as they are and skips the rest.
                if(CancellationPending)
                {
                    return;
                }
                // Measurer may be null, in which case no sub-measurer is started; a using block on
                // a null value is allowed and disposes nothing.
                IPerformanceMeasurer iAutomaticPerformanceMeasurer = Measurer?.StartAutomaticSubMeasurer(new OperationInfo("Restore License")
                    .AddOrUpdateParameter("Serial Number", radio));
                using (iAutomaticPerformanceMeasurer)
                {
                    try
                    {
                        // Collects every selected license of this serial so the radio is restored
                        // in one call.
                        List<RadioLicenseBase> radioLicenseBaseList = this.SelectRadioLicenses.Where(license => (license.SerialNumber == radio)).ToList();

                        IManageRadioLicenseService manageRadioLicenseService = ServiceContainer.Instance.ManageRadioLicenseService;
                        CFSUpdateResult cfsResult =null;
                        // The user's key is passed only for serials that have an entry in the
                        // selections; every other radio gets null.
                        if (this.askSelections != null && this.askSelections.Keys.Contains(radio))
                        { 
                           cfsResult = manageRadioLicenseService.RestoreDevice(radioLicenseBaseList, writeableConvOAICollection, JobContainerGuid, this.askSelections[radio]);  
                        }
                        else 
                        { 
                           cfsResult = manageRadioLicenseService.RestoreDevice(radioLicenseBaseList, writeableConvOAICollection, JobContainerGuid, null);  
                        }

                        // The view cache is told about the license change after each radio rather
                        // than once at the end of the run.
                        using (iAutomaticPerformanceMeasurer?.StartAutomaticSubMeasurer("Notify Cache"))
                        {
                            ViewCacheNotifier.CFSNotifyViewCacheLicenseChanged(cfsResult, true); //notify view cache refresh
                        }
                    }
                    catch (CommonException ex)
                    {
                        // A user-cancel error code marks this radio as Cancel instead of Failed,
                        // and the serial number becomes the job description.
                        BatchOperationJob item = new BatchOperationJob
                        {
                            JobStatus = ex.ErrorCode == CommonErrorCode.UserCancel ? JobStatus.Cancel : JobStatus.Failed,
                            ErrorCode = (int)ex.ErrorCode,
                            ErrorMessage = ex.Message,
                            JobContainerUuid = JobContainerGuid,
                            JobDescription = radio
                        };
                        if (ex.CommonExceptionData != null)
                        {
                            item.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
                        }                       
                        ServiceContainer.Instance.RadioLicenseService.AddBatchOperationJob(item);
                    }
                    catch (Exception ex)
                    {
                        BatchOperationJob item = new BatchOperationJob
                        {
                            ErrorCode = 1,
                            ErrorMessage = ex.Message,
                            Parameters = string.Empty,
                            JobContainerUuid = JobContainerGuid,
                            JobDescription = radio,
                            JobStatus = JobStatus.Failed
                        };
                        ServiceContainer.Instance.ManageRadioLicenseService.AddBatchOperationJob(item);
                    }

                    // The counter grows after a success and after a caught failure alike, so
                    // progress reports radios processed, not radios restored.
                    counter++;
                    ReportProgress(counter);
                }
            }            
        }
    }
}
