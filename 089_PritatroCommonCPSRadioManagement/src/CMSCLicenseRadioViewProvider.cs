/*
 * Builds pages of per-radio license rows from the server's feature summaries for a group and
 * feature type. Summaries that share a serial number are folded into one row, and FeatureCount
 * counts them.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Linq;
using System.Diagnostics;
using System.Globalization;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class CMSCLicenseRadioViewProvider : IItemsProvider<RadioLicenseRadioViewBase>
    {
        private Guid? groupID;
        private int featureType;

        public CMSCLicenseRadioViewProvider(Guid? groupUuid, int ftype)
        {
            this.groupID = groupUuid;
            this.featureType = ftype;
        }

        #region IItemsProvider<RadioLicenseRadioViewBase> 成员

        public IList<RadioLicenseRadioViewBase> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch watch = new Stopwatch();
            watch.Start();
            IList<Pritatro.CommonCPS.Server.EntityModel.RadioFeatureSummary> featureSummary = ServerAccessor.GetInstance().ListRadioFeatureSummaryByCMSC(this.groupID, startIndex, length, featureType);
            List<RadioLicenseRadioViewBase> dataList = new List<RadioLicenseRadioViewBase>();
            // Holds the feature count of a row already in this page whose serial matches.
            int featureCount;
            foreach (var sur in featureSummary)
            {
                RadioLicenseRadioViewBase model = ServiceContainer.Instance.RadioLicenseService.ConvertLicenseSummaryToLicenseRadioViewBase(sur);
                if (model != null)
                {
                    // Merging looks only at rows already built in this page, so a page can return
                    // fewer rows than length. Example: three summaries with serial A give one row
                    // whose FeatureCount goes from its first value n to n+2.
                    if (dataList.Count(m => m.SerialNumber == model.SerialNumber) > 0)
                    {
                        // FeatureCount is stored as text and must parse as an integer in the
                        // current culture, or int.Parse throws.
                        featureCount = int.Parse(dataList.First(m => m.SerialNumber == model.SerialNumber).FeatureCount, CultureInfo.CurrentCulture);
                        dataList.First(m => m.SerialNumber == model.SerialNumber).FeatureCount = (featureCount + 1).ToString(CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        // Only the first row for a serial is flagged and kept. Later summaries for
                        // that serial only raise its count.
                        model.CapacityMaxLicense = true;
                        dataList.Add(model);
                    }
                }
            }
            watch.Stop();
            milliseconds = (int)watch.ElapsedMilliseconds;
            return dataList;
        }

        public int GetTotalCount()
        {
            return ServerAccessor.GetInstance().GetRadioFeatureSummaryByCMSCCount(this.groupID, featureType);
        }

        public void SetValidator(RadioLicenseRadioViewBase item)
        {
            // Rows from this list are given no validator.
            item.Validator = null;
        }

        #endregion
    }
}
