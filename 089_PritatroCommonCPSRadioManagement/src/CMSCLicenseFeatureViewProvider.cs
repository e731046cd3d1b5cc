/*
 * Fetches pages of license feature rows for a group and feature type from the server, converts
 * each summary to a feature view row and flags it as a CapacityMax license. The view cache calls
 * FetchRange for each page and GetTotalCount for the full size.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data.Linq;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class CMSCLicenseFeatureViewProvider : IItemsProvider<RadioLicenseFeatureViewBase>
    {
        private Guid? groupID;
        private int featurType;

        public CMSCLicenseFeatureViewProvider(Guid? groupUuid, int ftype=0)
        {
            this.groupID = groupUuid;
            this.featurType = ftype;
        }

        #region IItemsProvider<RadioLicenseFeatureViewBase> 成员

        public IList<RadioLicenseFeatureViewBase> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch watch = new Stopwatch();
            watch.Start();
            // The server does the paging, so startIndex and length go straight through together
            // with the stored group and type.
            IList<Pritatro.CommonCPS.Server.EntityModel.RadioFeatureSummary> featureSummary = ServerAccessor.GetInstance().ListRadioFeatureSummaryByCMSCFeature(this.groupID, startIndex, length, featurType);
            List<RadioLicenseFeatureViewBase> dataList = new List<RadioLicenseFeatureViewBase>();
            RadioLicenseFeatureViewBase ret;
            foreach (var sur in featureSummary)
            {
                ret = ServiceContainer.Instance.RadioLicenseService.ConvertLicenseSummaryToLicenseFeatureViewBase(sur);
                // Summaries that convert to null are skipped, so a page can hold fewer rows than
                // length.
                if (ret != null)
                {
                    ret.CapacityMaxLicense = true;
                    dataList.Add(ret);
                }
            }
            watch.Stop();
            // Reports, in whole milliseconds, how long the server call and the conversion took.
            milliseconds = (int)watch.ElapsedMilliseconds;
            return dataList;
        }

        public int GetTotalCount()
        {
            // Uses the same group and feature type as the page query.
            return ServerAccessor.GetInstance().GetRadioFeatureSummaryByCMSCFeatureCount(this.groupID, featurType);
        }

        public void SetValidator(RadioLicenseFeatureViewBase item)
        {
            // Rows from this list are given no validator.
            item.Validator = null;
        }

        #endregion
    }
}
