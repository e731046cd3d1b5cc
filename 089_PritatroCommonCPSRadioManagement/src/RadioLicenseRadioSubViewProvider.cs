/*
 * Supplies all licenses of one radio to a view cache as a single page, instead of paging on the
 * server. The constructor loads the radio's feature details once, so the total count is known
 * before any fetch. FetchRange returns data only for start index zero and requires the requested
 * length to cover the cached count. Each first-page fetch reloads the details and replaces the
 * cached result, so the count follows the latest load.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class RadioLicenseRadioSubViewProvider : RadioManagement.ViewCache.IItemsProvider<RadioLicenseBase>
    {
        Guid radioID;
        IList<RadioFeatureSummary> result;
        int featureType;
        public RadioLicenseRadioSubViewProvider(Guid radioUuid, int fType = (int)FeatureType.ALL)
        {
            radioID = radioUuid;
            featureType = fType;
            // The count is first taken here for the same feature type as the fetched page, and is
            // refreshed on each fetch of the first page.
            result = ServerAccessor.GetInstance().GetRadioFeatureDetailsByRadio(radioID, featureType);
        }

        public IList<RadioLicenseBase> FetchRange(int startIndex, int length, out int milliseconds)
        {
            // Assigned before the early return so the out parameter has a value on every path.
            milliseconds = 0;
            // Any later page is empty, since the first page already holds every license.
            if (startIndex != 0)
            {
                return new List<RadioLicenseBase>();
            }

            // For example, with 12 cached records a request of length 10 throws, while a request
            // of length 500 goes ahead.
            if (length < GetTotalCount())
            {
                throw new CommonException("RadioLicenseRadioSubViewProvider, length < radio feature count");
            }

            System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
            stopwatch.Start();

            // Fetched again with featureType, and the cached count is refreshed from it.
            var radioFeaturesForRadioSummary = ServerAccessor.GetInstance().GetRadioFeatureDetailsByRadio(radioID, featureType);
            result = radioFeaturesForRadioSummary;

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
            // Reflects the last load, from the constructor or the latest first-page fetch, without
            // calling the server.
            return result.Count;
        }

        public void SetValidator(RadioLicenseBase item)
        {
            item.Validator = null;
        }
    }
}
