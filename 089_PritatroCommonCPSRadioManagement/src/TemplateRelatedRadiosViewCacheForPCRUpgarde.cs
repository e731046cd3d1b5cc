/*
 * Supplies a paged view cache of template/radio pairs for a PCR firmware upgrade. The cache is
 * built on a provider that keeps the templates, the target firmware ID and the downgrade flag. The
 * provider sends these same criteria to the data provider service for each page and for the total
 * count. Each page is turned into pairs that carry the matching template, the converted radio (or
 * null) and an error message.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class TemplateRelatedRadiosViewCacheForPCRUpgarde : ViewCache<TemplateRadioPair>
    {
        public TemplateRelatedRadiosViewCacheForPCRUpgarde(List<TemplateBase> templateList, Guid firmwareID, bool isAllowDowngrade)
            : base(new TemplateRelatedRadiosProviderForPCRUpgrade(templateList, firmwareID, isAllowDowngrade), null)
        {            
        }
    }

    public class TemplateRelatedRadiosProviderForPCRUpgrade : IItemsProvider<TemplateRadioPair>
    {
        private List<TemplateBase> templateList = null;
        private Guid firmwareID;
        private bool isAllowDowngrade;

        
        public TemplateRelatedRadiosProviderForPCRUpgrade(List<TemplateBase> templateList, Guid firmwareID, bool isAllowDowngrade)
        {
            this.templateList = templateList;
            this.firmwareID = firmwareID;
            this.isAllowDowngrade = isAllowDowngrade;
        }
        
        /// <summary>
        /// Each call sends startIndex and length to the server, so paging happens there. The
        /// elapsed time covers the fetch and the conversion.
        /// </summary>
        public IList<TemplateRadioPair> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();

            var templateUuidList = templateList.Select(item => item.TemplateID).ToList();
            
            var summaryDict = ServiceContainer.Instance.DataProviderService.GetMatchedReferenceRadiosForUpgrade(templateUuidList, firmwareID, isAllowDowngrade, startIndex, length);

            List<TemplateRadioPair> resultList = new List<TemplateRadioPair>();

            foreach (var summary in summaryDict)
            {
                // First picks the earliest template with the returned Uuid, so duplicates in
                // templateList resolve to the first one. A Uuid missing from the list throws
                // InvalidOperationException.
                var firstTemplate = templateList.First(p => p.TemplateID == summary.Key.Uuid);

                string error = string.Empty;

                // A pair with no ExceptionData keeps an empty error string. Otherwise the error
                // code is turned into text using its parameters.
                if (summary.Key.ExceptionData != null)
                {
                    error = ResourceRepository.ResourceHelper.GetCommonErrorMessageByID(summary.Key.ExceptionData.ErrorCode.ToString(), summary.Key.ExceptionData.Paramters);
                }

                // A null radio entity leaves the pair's radio null instead of calling the
                // converter.
                RadioBase radio = summary.Value == null ? null : ModelConverter.ToUiModel(summary.Value, true);

                TemplateRadioPair pair = new TemplateRadioPair(firstTemplate, radio, error);

                resultList.Add(pair);
            }

            stopwatch.Stop();

            milliseconds = (int)stopwatch.ElapsedMilliseconds;

            return resultList;
        }

        public int GetTotalCount()
        {
            // Uses the same template IDs, firmware ID and downgrade flag as FetchRange, but
            // without paging.
            return ServiceContainer.Instance.DataProviderService.GetUpgradeMatchedMatrixRadiosCount(templateList.Select(p => p.TemplateID).ToList(), firmwareID, isAllowDowngrade);
        }

        public void SetValidator(TemplateRadioPair pair)
        {
           
        }
    }
}
