/*
 * Supplies a paged list of all CapacityMax license records for a group and feature type. The
 * provider fetches feature summaries from the server, converts each one to a license record
 * flagged as CapacityMax, and reports the total count. The cache wraps that provider and filters
 * change notifications by group before handing them to its base.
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
    /// <summary>
    /// CMSC SU ALL License ViewProvider
    /// </summary>
    public class CapacityMaxLicenseAllViewProvider : IItemsProvider<RadioLicenseBase>
    {
        /// <summary>
        /// This group is sent with every server call and may be null.
        /// </summary>
        private Guid? groupID;
        private int featureType = 0;

        public CapacityMaxLicenseAllViewProvider(Guid? groupUuid, int featureTp=0)
        {
            groupID = groupUuid;
            featureType = featureTp;
        }

        #region IItemsProvider<RadioLicenseBase> 成员

        public IList<RadioLicenseBase> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch watch = new Stopwatch();
            watch.Start();
            IList<Pritatro.CommonCPS.Server.EntityModel.RadioFeatureSummary> featureSummary = ServerAccessor.GetInstance().GetCMSCFeatures(groupID, startIndex, length, featureType);
            List<RadioLicenseBase> dataList = new List<RadioLicenseBase>();
            RadioLicenseBase ret;
            foreach (RadioFeatureSummary feature in featureSummary)
            {
                // Summaries that convert to null are left out, so a page may be shorter than
                // length.
                ret = ServiceContainer.Instance.RadioLicenseService.ConvertLicenseSummaryToLicense(feature);
                if (ret != null)
                {
                    ret.CapacityMaxLicense = true;
                    dataList.Add(ret);
                }
            }
            watch.Stop();
            milliseconds = (int)watch.ElapsedMilliseconds;
            return dataList;
        }

        public int GetTotalCount()
        {
            // The count uses the same featureType as FetchRange so the total matches the fetched pages.
            return ServerAccessor.GetInstance().GetCMSCRadioFeatureCount(groupID, featureType);
        }

        public void SetValidator(RadioLicenseBase item)
        {
            // License records listed here carry no validator.
            item.Validator = null;
        }
        #endregion
    }

    /// <summary>
    /// Builds on the generic ViewCache directly and passes it only the provider created here.
    /// </summary>
    class CapacityMaxLicenseAllViewCache : ViewCache<RadioLicenseBase>
    {
        private Guid? curGroupId = null;

        public CapacityMaxLicenseAllViewCache(Guid? groupUuid,int featureType=0)
            : base(new CapacityMaxLicenseAllViewProvider(groupUuid, featureType))
        {
            curGroupId = groupUuid;
        }

        public override void ItemChanged<TV>(ChangeAction operationType, List<TV> changedItem, List<Guid> legacyGuidList = null, params object[] otherParameters)
        {
            // Notifications for any item type other than RadioLicenseBase are ignored.
            if (typeof(TV) != typeof(RadioLicenseBase))
                return;
            bool result = true;
            if (otherParameters != null && otherParameters.Length > 0)
            {
                Guid? groupId = otherParameters[0] as Guid?;
                // When a group is set, a change tagged with a different group is dropped. So is a
                // change whose first extra argument is not a Guid. An untagged change passes.
                if (curGroupId.HasValue && groupId != curGroupId)
                    result = false;
            }
            if (result)
            {
                // Only the action, the items and the legacy ids go on to the base cache.
                base.ItemChanged<TV>(operationType, changedItem, legacyGuidList);
            }
        }
    }
}
