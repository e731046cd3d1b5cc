/*
 * Supplies pages of radio license records for a group to a view cache, filtered by feature type.
 * Each page is fetched from the server by start index and length and converted one record at a
 * time into license UI models. Summaries that the converter cannot turn into a model are dropped,
 * so a page can hold fewer items than were requested.
 */
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class RadioLicenseAllViewProvider : RadioManagement.ViewCache.IItemsProvider<RadioLicenseBase>
    {
        Guid? groupID;
        int featureType;
        /// <summary>
        /// FeatureType.ALL is the default, so leaving out the argument asks for licenses of every
        /// feature type.
        /// </summary>
        public RadioLicenseAllViewProvider(Guid? groupUuid, int featureTp = (int)FeatureType.ALL)
        {
            groupID = groupUuid;
            featureType = featureTp;
        }

        public IList<RadioLicenseBase> FetchRange(int startIndex, int length, out int milliseconds)
        {
            System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
            stopwatch.Start();

            var radioFeaturesForRadioSummary = ServerAccessor.GetInstance().GetRadioFeatures(groupID, startIndex, length, featureType);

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
            // Covers both the server call and the conversion loop.
            milliseconds = (int)stopwatch.ElapsedMilliseconds;
            return rList;
        }

        public int GetTotalCount()
        {
            // The count uses the same featureType as FetchRange so the total matches the pages.
            return ServerAccessor.GetInstance().GetRadioFeatureCount(groupID, featureType);
        }

        /// <summary>
        /// Clears any validator on each item, leaving license rows without validation.
        /// </summary>
        public void SetValidator(RadioLicenseBase item)
        {
            item.Validator = null;
        }
    }
}
