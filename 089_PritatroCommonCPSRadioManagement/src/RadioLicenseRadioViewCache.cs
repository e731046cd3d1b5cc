/*
 * Caches per-radio license summary rows for a group, with one row per radio. The default
 * constructor wires in the nested provider for the group and feature type. The second constructor
 * accepts another provider and does not use its group or feature type arguments. Both use a page
 * size of 500. Change notifications follow the base cache's behaviour, since this class does not
 * override them.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using System.Collections.Generic;
using System.Data.Linq;
using System;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class RadioLicenseRadioViewCache : RadioManagement.ViewCache.ViewCache<RadioLicenseRadioViewBase>
    {
        public RadioLicenseRadioViewCache(Guid? groupUuid, int featureType = (int)FeatureType.ALL)
            : base(new RadioLicenseRadioViewProvider(groupUuid, featureType), null, 500)
        {
        }
        public RadioLicenseRadioViewCache(Guid? groupUuid, int featureType, RadioManagement.ViewCache.IItemsProvider<RadioLicenseRadioViewBase> provider)
            : base(provider, null, 500)
        {
        }

        public class RadioLicenseRadioViewProvider : RadioManagement.ViewCache.IItemsProvider<RadioLicenseRadioViewBase>
        {
            private Guid? groupID;
            private int featureType;
            /// <summary>
            /// Unlike the other license providers, feature type has no default here; the outer
            /// constructor supplies FeatureType.ALL when it is left out.
            /// </summary>
            public RadioLicenseRadioViewProvider(Guid? groupUuid, int ftype)
            {
                groupID = groupUuid;
                featureType = ftype;
            }

            public IList<RadioLicenseRadioViewBase> FetchRange(int startIndex, int length, out int milliseconds)
            {
                System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
                stopwatch.Start();

                // Rows come from the by-radio summary listing, and each summary is converted to a
                // radio view row; null conversions are dropped.
                var radioFeaturesForRadioSummary = ServerAccessor.GetInstance().ListRadioFeatureSummaryByRadio(groupID, startIndex, length, featureType);

                List<RadioLicenseRadioViewBase> rList = new List<RadioLicenseRadioViewBase>();
                foreach (var dr in radioFeaturesForRadioSummary)
                {
                    var uiModel = ServiceContainer.Instance.RadioLicenseService.ConvertLicenseSummaryToLicenseRadioViewBase(dr);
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
                // The count call uses the same group and feature type as the page call.
                return ServerAccessor.GetInstance().GetRadioFeatureSummaryByRadioCount(groupID, featureType);
            }

            public void SetValidator(RadioLicenseRadioViewBase item)
            {
                item.Validator = null;
            }
        }
    }
}
