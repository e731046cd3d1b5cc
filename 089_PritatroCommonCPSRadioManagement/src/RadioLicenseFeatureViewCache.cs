/*
 * Caches a per-feature summary list of radio licenses for a group, with one row per feature rather
 * than one per license. By default it pages through its nested provider with a page size of 500.
 * The second constructor accepts any provider of the same row type and ignores its group and
 * feature type arguments. Because a license insert or delete can change any feature's aggregated
 * row, the cache reloads everything on those changes instead of patching single rows.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using System;
using System.Collections.Generic;
using System.Data.Linq;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class RadioLicenseFeatureViewCache : RadioManagement.ViewCache.ViewCache<RadioLicenseFeatureViewBase>
    {
        public RadioLicenseFeatureViewCache(Guid? groupUuid, int featureType = (int)FeatureType.ALL)
            : base(new RadioLicenseFeatureViewProvider(groupUuid, featureType), null, 500)
        {
        }
        public RadioLicenseFeatureViewCache(Guid? groupUuid, int featureType, RadioManagement.ViewCache.IItemsProvider<RadioLicenseFeatureViewBase> provider)
            : base(provider, null, 500)
        {
        }
        public override void ItemChanged<TV>(ChangeAction operationType, List<TV> changedItem, List<Guid> legacyGuidList = null, params object[] otherParameters)
        {
            // Only license-level notifications are acted on; notifications typed as the feature
            // row itself are dropped here.
            if (typeof(TV) != typeof(RadioLicenseBase))
                return;

            // Updates are ignored, so editing a license does not refresh the feature rows.
            if (operationType == ChangeAction.Delete || operationType == ChangeAction.Insert)
            {
                NotifyRefreshAll();
            }
        }

        public class RadioLicenseFeatureViewProvider : RadioManagement.ViewCache.IItemsProvider<RadioLicenseFeatureViewBase>
        {
            private Guid? groupID;
            private int featurType;
            public RadioLicenseFeatureViewProvider(Guid? groupUuid, int ftype = (int)FeatureType.ALL)
            {
                groupID = groupUuid;
                featurType = ftype;
            }

            public IList<RadioLicenseFeatureViewBase> FetchRange(int startIndex, int length, out int milliseconds)
            {
                System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
                stopwatch.Start();

                var radioFeaturesForRadioSummary = ServerAccessor.GetInstance().ListRadioFeatureSummaryByFeature(groupID, startIndex, length, featurType);

                List<RadioLicenseFeatureViewBase> rList = new List<RadioLicenseFeatureViewBase>();
                foreach (var dr in radioFeaturesForRadioSummary)
                {
                    // Each feature summary is turned into a feature row, and null conversions are
                    // left out of the page.
                    var uiModel = ServiceContainer.Instance.RadioLicenseService.ConvertLicenseSummaryToLicenseFeatureViewBase(dr);
                    if (uiModel != null)
                    {
                        rList.Add(uiModel);
                    }
                }

                stopwatch.Stop();
                milliseconds = (int)stopwatch.ElapsedMilliseconds;
                return rList;
            }

            public int GetTotalCount()
            {
                // The total comes from the by-radio summary count call, using the same group and
                // feature type as the page query.
                return ServerAccessor.GetInstance().ListRadioFeatureSummaryByRadio(groupID, featurType);
            }

            public void SetValidator(RadioLicenseFeatureViewBase item)
            {
                // Feature rows carry no validator.
                item.Validator = null;
            }
        }
    }
}
