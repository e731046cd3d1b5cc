/*
 * Supplies compatible templates to a ViewCache one page at a time. FetchRange asks the server
 * accessor for a page of template summaries matching the stored radio list, converts them to UI
 * models and reports how long this took. GetTotalCount asks the same accessor for the overall
 * count, and SetValidator hands each item to the validator factory.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using Pritatro.Common.LogUtility.PerformanceMeasurement;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class CompatibleTemplatesViewProvider : IItemsProvider<UIModels.TemplateBase>
    {
        /// <summary>
        /// The caller's list is kept by reference, so later changes to that list affect later
        /// fetches and counts.
        /// </summary>
        private List<Guid> radioIDList;

        public CompatibleTemplatesViewProvider(List<Guid> radioUUIDList)
        {
            this.radioIDList = radioUUIDList;          
        }

        #region IItemsProvider<TemplateBase> Members

        public IList<UIModels.TemplateBase> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();

            var templateSummaryList = ServerAccessor.GetInstance().GetCompatibleTemplateSummaryList(radioIDList, startIndex, length);

            IList<UIModels.TemplateBase> result = ModelConverter.ToUiModel(templateSummaryList);

            stopWatch.Stop();
            // The time covers both the server call and the model conversion.
            milliseconds = (int)stopWatch.ElapsedMilliseconds;
            return result;
        }

        public int GetTotalCount()
        {
           return (int)ServerAccessor.GetInstance().GetCompatibleTemplateCount(radioIDList);
        }

        public void SetValidator(UIModels.TemplateBase item)
        {
            UIModelValidatorFactory.SetValidator(item);
        }

        #endregion
    }
}
