/*
 * Pages the license records of a single feature within a radio group for a view cache, restricted
 * to a feature type. Each page request goes to the server with group, start index, length, feature
 * id and feature type. The count call uses the same group, feature and type, so the total agrees
 * with the pages. Summaries that the converter returns as null are skipped.
 */
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class RadioLicenseFeatureSubViewProvider : RadioManagement.ViewCache.IItemsProvider<RadioLicenseBase>
    {
        private Guid? groupUuid;
        int featureID;
        private int featureType;
        /// <summary>
        /// ftype defaults to FeatureType.ALL, meaning no narrowing by feature type.
        /// </summary>
        public RadioLicenseFeatureSubViewProvider(Guid? groupID, int fid, int ftype = (int)FeatureType.ALL)
        {
            groupUuid = groupID;
            featureID = fid;
            featureType = ftype;
        }

        public IList<RadioLicenseBase> FetchRange(int startIndex, int length, out int milliseconds)
        {
            System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
            stopwatch.Start();

            var radioFeaturesForRadioSummary = ServerAccessor.GetInstance().GetRadioFeatureDetailsByFeature(groupUuid, startIndex, length, featureID, featureType);

            List<RadioLicenseBase> rList = new List<RadioLicenseBase>();
            foreach (var dr in radioFeaturesForRadioSummary)
            {
                var uiModel = ServiceContainer.Instance.RadioLicenseService.ConvertLicenseSummaryToLicense(dr);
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
            return ServerAccessor.GetInstance().GetRadioFeatureDetailsByFeatureCount(groupUuid,featureID, featureType);
        }

        public void SetValidator(RadioLicenseBase item)
        {
            // Licenses in this view carry no validator.
            item.Validator = null;
        }
    }
}
