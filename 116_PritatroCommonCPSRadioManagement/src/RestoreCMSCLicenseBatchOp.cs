/*
 * Restores CMSC licenses radio by radio as a background batch job. The constructor reduces the
 * selected licenses to their distinct serial numbers in Radios, which also becomes SelectedItems.
 * For each serial number, OnDoWork collects that radio's licenses and passes them to the PCR CMSC
 * license service's RestoreDevice, along with the user-selected system key for that serial number
 * if there is one. RuntimeInfo.ModeIdentifier picks the RestoreDevice overload, and in
 * application-with-CSS mode one bill-item dictionary is passed to every call. Failures become
 * error job records and the loop moves on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;


using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

using Pritatro.Common.CustomException;

using ASK.Interface;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class RestoreCMSCLicenseBatchOp : AbstractBatchOp<string>
    {
        #region Private Members
        /// <summary>
        /// User-chosen keys indexed by radio serial number. When this is null, every restore gets a
        /// null key.
        /// </summary>
        Dictionary<string, ISystemKeyData> askSelections;
        private List<RadioLicenseBase> _selectRadioLicenses = null;
        private List<string> _radios = null;
        /// <summary>
        /// Set by the constructor from the type of the first license, and used in OnDoWork to
        /// choose how the licenses are filtered.
        /// </summary>
        bool IsTELTERARadioLicense = false;
        #endregion

        #region Public Methods
        public RestoreCMSCLicenseBatchOp(List<RadioLicenseBase> selectRadioLicenses, Dictionary<string, ISystemKeyData> userSelectedKeys = null)
            : base()
        {
            SelectRadioLicenses = selectRadioLicenses;
            // The first license decides the kind for the whole list; a mix of TELTERA and other
            // licenses would fail the cast in the TELTERA branch.
            if (selectRadioLicenses.Count > 0)
            {
                if (selectRadioLicenses[0] is TELTERARadioLicense)
                {
                    // Serial numbers are deduplicated, so licenses for serials A, B, A give Radios
                    // two entries, A and B.
                    Radios = selectRadioLicenses.Cast<TELTERARadioLicense>().Select(license => license.SerialNumber).Distinct().ToList();
                    IsTELTERARadioLicense = true;
                }
                else
                {
                    // The same grouping for other license types, reading SerialNumber through the
                    // base type.
                    Radios = selectRadioLicenses.Select(license => license.SerialNumber).Distinct().ToList();
                    IsTELTERARadioLicense = false;
                }
            }
            // One work item per distinct serial number, not per license.
            this.SelectedItems = Radios;

            this.askSelections = userSelectedKeys;
        }
        #endregion

        #region Properties
        public List<RadioLicenseBase> SelectRadioLicenses
        {
            get { return _selectRadioLicenses; }
            set { _selectRadioLicenses = value; }
        }

        public List<string> Radios
        {
            get { return _radios; }
            set { _radios = value; }
        }
        #endregion

        #region Protected Methods
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Created once per run, and the same instance is passed to every application-with-CSS
            // RestoreDevice call for all radios.
            Dictionary<Guid, Dictionary<string, Guid>> outputBillItemDict = new Dictionary<Guid, Dictionary<string, Guid>>();
            int i = 0;
            foreach (string rd in Radios)
            {
                // A cancel returns before the next serial number, and no job record is written for
                // the skipped ones.
                if (CancellationPending)
                {
                    return;
                }
                try
                {
                    List<RadioLicenseBase> tmpSelectRadioLicenses = null;
                    // Both branches select the licenses whose serial number equals rd. The TELTERA
                    // branch casts to TELTERARadioLicense and back to the base type.
                    if (!IsTELTERARadioLicense)
                    {
                        //PC Radio License
                        tmpSelectRadioLicenses = SelectRadioLicenses.Where(license => license.SerialNumber == rd).ToList();
                    }
                    else
                    {
                        //TELTERA Radio License
                        tmpSelectRadioLicenses = SelectRadioLicenses.Cast<TELTERARadioLicense>().Where(license => license.SerialNumber == rd).ToList()
                            .Cast<RadioLicenseBase>().ToList();
                    }

                    IManageRadioLicenseService serviceContainer = ServiceContainer.Instance.ManagePCRCMSCLicenseService;
                    var result = default(Server.EntityModel.GenericModel.CFSUpdateResult);
                    if (RuntimeInfo.ModeIdentifier == ModeIdentifier.applicationWithCSS)
                    {
                        // The key is used only when the dictionary exists and holds this serial
                        // number; otherwise null is passed. This overload also takes the shared
                        // bill-item dictionary.
                        result = (askSelections != null && askSelections.Keys.Contains(rd))
                            ? serviceContainer.RestoreDevice(tmpSelectRadioLicenses,
                                outputBillItemDict, JobContainerGuid, askSelections[rd])
                            : serviceContainer.RestoreDevice(tmpSelectRadioLicenses,
                                outputBillItemDict, JobContainerGuid, null);
                    }
                    if (RuntimeInfo.ModeIdentifier == ModeIdentifier.fileBasedApplication)
                    {
                        // The file-based overload takes the same key choice but no bill-item
                        // dictionary.
                        result = (askSelections != null && askSelections.Keys.Contains(rd))
                            ? serviceContainer.RestoreDevice(tmpSelectRadioLicenses,
                                    JobContainerGuid, askSelections[rd])
                            : serviceContainer.RestoreDevice(tmpSelectRadioLicenses,
                                    JobContainerGuid, null);
                    }


                    // Successful restores only update the view cache; no completed job record is
                    // written here.
                    ViewCacheNotifier.CFSNotifyViewCacheLicenseChanged(result, true);

                }
                catch (CommonException ex)
                {
                    // CommonException failures keep the code, the message and the converted
                    // parameters. They are written through RadioLicenseService, and the loop
                    // continues with the next serial number.
                    BatchOperationJob batchJobInfo = new BatchOperationJob()
                    {
                        JobStatus = JobStatus.Error,
                        ErrorCode = (Int32)ex.ErrorCode,
                        ErrorMessage = ex.Message,
                        Parameters = (ex.CommonExceptionData == null) ? null : JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters),
                        JobContainerUuid = JobContainerGuid,
                        JobDescription = rd,
                    };

                    batchJobInfo.JobStatus = JobStatus.Error;
                    // Add job to server batch op list
                    ServiceContainer.Instance.RadioLicenseService.AddBatchOperationJob(batchJobInfo);
                }
                catch (Exception ex)
                {

                    // Other exceptions are recorded with error code 1 and the exception message,
                    // through ManageRadioLicenseService instead.
                    BatchOperationJob batchJobInfo = new BatchOperationJob()
                    {
                        ErrorCode = 1,
                        ErrorMessage = ex.Message,
                        Parameters = string.Empty,
                        JobContainerUuid = this.JobContainerGuid,
                        JobDescription = rd,
                        JobStatus = JobStatus.Error
                    };

                    // Add job to server batch op list
                    ServiceContainer.Instance.ManageRadioLicenseService.AddBatchOperationJob(batchJobInfo);

                }
                // Progress advances for every serial number, success or failure, so unless the job
                // is cancelled it ends at the number of distinct radios.
                i++;
                ReportProgress(i);
            }

        }
        #endregion

        #region Public Properties
        public override JobType Type
        {
            get { return JobType.RestoreCMSCLicense; }
        }

        public override string JobName
        {
            get { return Resources.JobType_RestoreCMSCLicense; }
        }
        #endregion
    }
}
