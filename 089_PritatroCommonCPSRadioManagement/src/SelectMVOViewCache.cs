/*
 * Lists radios that are candidates for MVO selection and keeps that list in step with radio
 * changes. The provider pages candidate radio summaries from the server and converts each one to a
 * radio UI model. The cache handles inserts by adding items directly, and handles updates without
 * legacy ids by modifying or adding them. Every other change goes to the base cache.
 */
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class SelectMVOViewCache : RadioManagement.ViewCache.ViewCache<RadioBase>
    {
        public SelectMVOViewCache() : base(new SelectMVOViewProvider(), null, 500) { }

        public override void ItemChanged<TV>(ChangeAction operationType, List<TV> changedItem, List<Guid> legacyGuidList = null, params object[] otherParameters)
        {
            if (!IsTypeMatchViewCache(typeof(TV)))
                return;

            if (operationType == ChangeAction.Insert)
            {
                // Each item is cast with as, so an item that is not a RadioBase becomes null in
                // the list.
                var radios = changedItem.Select((rc) => { return rc as RadioBase; }).ToList();
                NotifyAddItems(radios);
                return;
            }

            // An update that carries legacy ids is left to the base cache.
            if (operationType == ChangeAction.Update && legacyGuidList == null)
            {
                var radios = changedItem.Select((rc) => { return rc as RadioBase; }).ToList();
                NotifyModifyOrAddItems(radios);
                return;
            }

            base.ItemChanged(operationType, changedItem, legacyGuidList, otherParameters);
        }
    }

    class SelectMVOViewProvider : RadioManagement.ViewCache.IItemsProvider<RadioBase>
    {
        public SelectMVOViewProvider() { }

        public System.Collections.Generic.IList<RadioBase> FetchRange(int startIndex, int length, out int milliseconds)
        {
            System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
            stopwatch.Start();

            var radioSummaryList = ServerAccessor.GetInstance().ListCandidateMVORadioSummary(startIndex, length);

            List<RadioBase> rList = new List<RadioBase>();
            foreach (var dr in radioSummaryList)
            {
                // There is no null check here, unlike in the license providers, so every converted
                // summary is added.
                RadioBase uiModel = ModelConverter.ToUiModel(dr);
                rList.Add(uiModel);
            }

            stopwatch.Stop();
            milliseconds = (int)stopwatch.ElapsedMilliseconds;
            return rList;
        }

        public int GetTotalCount()
        {
            return ServerAccessor.GetInstance().GetCandidateMVORadioSummaryCount();
        }

        /// <summary>
        /// No validator is assigned to candidate radios.
        /// </summary>
        public void SetValidator(RadioBase item)
        {
        }
    }
}
