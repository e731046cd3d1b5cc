/*
 * Submits application license counts to the license server as a batch job. Before anything is
 * submitted, a precheck queries the entitlement data for every selected item. If any item no
 * longer matches or asks for more than is available, the whole job is aborted with a single failed
 * entry. Otherwise the server's feature list is fetched once and each item is submitted in turn;
 * for radio management licenses, the count sent also adds the features already tied to the item's
 * activation ID. Each item gets its own completed or failed job entry, and successful submissions
 * refresh the view cache from the local license list.
 */
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Timers;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    /// Submit application license batch operator.
    /// </summary>
    public class SubmitAppLicenseBatchOp : AbstractBatchOp<EIDInfo>
    {
        /// <summary>
        /// Prefix in a feature's vendor string that comes before the activation ID the feature
        /// belongs to, as in RID=A1.
        /// </summary>
        private const string RID_PREFIX = "RID=";
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="selectedEidInfor"></param>
        public SubmitAppLicenseBatchOp(List<EIDInfo> selectedEidInfor)
        {
            SelectedItems = selectedEidInfor;
        }

        /// <summary>
        /// JobType
        /// </summary>
        public override JobType Type
        {
            get { return JobType.SubmitAppLicense; }
        }

        /// <summary>
        /// job name (is used in job manager window )
        /// </summary>
        public override string JobName
        {
            get { return Resources.JobType_SubmitAppLicense; }
        }

        /// <summary>
        /// Submits each selected application license
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            FeatureList query;
            try
            {
                // The precheck runs over all items first, so a single mismatch stops the job
                // before anything is submitted.
                PrecheckSubmitEidinfors();
            }
            catch (CommonException ex)
            {
                var item = new BatchOperationJob
                {
                    JobStatus = JobStatus.Failed,
                    ErrorCode = (int)ex.ErrorCode,
                    ErrorMessage = ex.Message,
                    Parameters = string.Empty,
                    JobDescription = Resources.RMC_AppLicense,
                    JobContainerUuid = JobContainerGuid
                };
                ServiceContainer.Instance.AppLicenseService.AddBatchOperationJob(item);
                // After a failed precheck nothing is submitted and no progress is reported.
                return;
            }

            // The feature list is read once and reused for every item.
            query = ServiceContainer.Instance.AppLicenseService.GetAppLicensesFromLicenseServer();

            int counter = 0;
            foreach (var eidinfo in SelectedItems)
            {
                try
                {
                    int submitCount = eidinfo.RadioCountUpdates;
                    // For radio management licenses, the count sent is the update count plus the
                    // counts of matching server features; with 3 updates and matching features of
                    // 10 and 5, 18 is submitted.
                    if (Utility.IsAppLicense_RadioManagement(eidinfo.ProductName))
                    {
                        var aIDFts = query.features.Where(ft => CompareAID(ft, eidinfo.ActivationID)).ToList();
                        foreach (var ft in aIDFts)
                        {
                            submitCount += ft.featureCount;
                        }
                    }
                    ServiceContainer.Instance.AppLicenseService.SubmitAppLicense(eidinfo.ActivationID, submitCount);
                    var item = new BatchOperationJob
                    {
                        JobContainerUuid = JobContainerGuid,
                        JobDescription = eidinfo.FeatureName,
                        JobStatus = JobStatus.Completed
                    };
                    ServiceContainer.Instance.AppLicenseService.AddBatchOperationJob(item);
                    // The local license list is reloaded after each successful submission and
                    // pushed to the view cache only when it is non-empty.
                    List<FeatureInfo> list = LocalServiceProxy.GetInstance().LocalService.ListAppLicenses();
                    if (list != null && list.Count > 0)
                    {
                        ViewCacheNotifier.NotifyViewCacheUpdateItems(list);
                    }
                }
                catch (CommonException ex)
                {
                    // A failed item is logged under the general app license description rather
                    // than its feature name, and the loop continues with the next item.
                    var item = new BatchOperationJob
                    {
                        JobStatus = JobStatus.Failed,
                        ErrorCode = (int)ex.ErrorCode,
                        ErrorMessage = ex.Message
                    };
                    if (ex.CommonExceptionData != null)
                    {
                        item.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
                    }
                    item.JobDescription = Resources.RMC_AppLicense;
                    item.JobContainerUuid = JobContainerGuid;
                    ServiceContainer.Instance.AppLicenseService.AddBatchOperationJob(item);
                }
                catch (Exception ex)
                {
                    var item = new BatchOperationJob
                    {
                        JobStatus = JobStatus.Failed,
                        ErrorCode = 1,
                        ErrorMessage = ex.Message,
                        Parameters = string.Empty,
                        JobDescription = Resources.RMC_AppLicense,
                        JobContainerUuid = JobContainerGuid
                    };
                    ServiceContainer.Instance.AppLicenseService.AddBatchOperationJob(item);
                }
                // Progress counts items attempted, including failed ones.
                counter++;
                ReportProgress(counter);
            }
        }

        /// <summary>
        /// Checks every selected item against the entitlement data on the server and throws a
        /// CommonException on the first problem. Results are cached per entitlement in the
        /// dictionary, so items sharing an entitlement trigger only one query.
        /// </summary>
        private void PrecheckSubmitEidinfors()
        {
            Dictionary<string, List<EIDInfo>> dic = new Dictionary<string, List<EIDInfo>>();
            foreach (var eidinfo in SelectedItems)
            {
                List<EIDInfo> eidInfors;
                if (dic.Keys.Contains(eidinfo.Entitlement))
                {
                    eidInfors = dic[eidinfo.Entitlement];
                }
                else
                {
                    try
                    {
                        string millis;
                        eidInfors = ServiceContainer.Instance.AppLicenseService.QueryAppEIDInfo(eidinfo.Entitlement, out millis);
                    }
                    catch (CommonException ex)
                    {
                        // A query failure is rethrown with the same error code and a message
                        // prefixed by the submit error text.
                        string errorMsg = Resources.RMC_License_Submit_Error + " " + ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString(), null);
                        throw new CommonException(ex.ErrorCode, errorMsg);
                    }

                    // An entitlement that returns no entries is treated as a mismatch.
                    if (eidInfors.Count() == 0)
                    {
                        throw new CommonException(CommonErrorCode.EntitlementNotMatch);
                    }

                    dic.Add(eidinfo.Entitlement, eidInfors);
                }

                // A match needs the same entitlement, activation ID and product name.
                var qEidInfor = eidInfors.FirstOrDefault(einfo => einfo.Entitlement == eidinfo.Entitlement && einfo.ActivationID == eidinfo.ActivationID && einfo.ProductName == eidinfo.ProductName);

                if (qEidInfor == null)
                {
                    throw new CommonException(CommonErrorCode.EntitlementNotMatch);
                }

                // Both available counts are converted to integers with invariant culture; if the
                // server reports 5 and the item asks for 7, the check throws.
                if (Convert.ToInt32(qEidInfor.Available, CultureInfo.InvariantCulture.NumberFormat) < Convert.ToInt32(eidinfo.Available, CultureInfo.InvariantCulture.NumberFormat))
                {
                    throw new CommonException(Resources.Licenses_RadioCountExceedsAvailable);
                }
            }
        }

        /// <summary>
        /// True only when the vendor string starts with RID= under ordinal comparison and the rest
        /// equals the activation ID exactly, so RID=A1 matches A1 but not a1.
        /// </summary>
        private bool CompareAID(FeatureItem ft, string aid)
        {
            return ft.vendorString.StartsWith(RID_PREFIX, System.StringComparison.Ordinal) && ft.vendorString.Substring(RID_PREFIX.Length).Equals(aid);
        }
    }
}
