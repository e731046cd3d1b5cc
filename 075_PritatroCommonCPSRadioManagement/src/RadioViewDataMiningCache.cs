/*
 * Serves a fixed, ordered list of radio ids to a ViewCache as pages of RadioBase objects, with no
 * filter. FetchRange slices the page from the id list and requests radio summaries from the server
 * in batches of at most 500 ids. Each summary is converted with ModelConverter.ToUiModel(summary,
 * true). GetTotalCount returns the length of the list.
 */
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    public class RadioViewDataMiningCache : ViewCache<RadioBase>
    {
        public RadioViewDataMiningCache(List<Guid> resultGuidList)
            : base(new RadioViewDataMiningCache.RadioViewDataMiningProvider(resultGuidList), null)
        {
        }
        
        private class RadioViewDataMiningProvider : IItemsProvider<RadioBase>
        {
            private List<Guid> _resultGuidList;

            public RadioViewDataMiningProvider(List<Guid> resultGuidList)
            {
                _resultGuidList = resultGuidList;
            }

            public IList<RadioBase> FetchRange(int startIndex, int length, out int milliseconds)
            {
                Stopwatch watch = new Stopwatch();
                milliseconds = 0;
                watch.Start();

                // A page that starts past the end of the list yields an empty list, with
                // milliseconds left at 0. A page near the end is trimmed to the ids that remain.
                int leftCount = this._resultGuidList.Count - startIndex;
                List<Guid> partList = null;
                if (leftCount > 0)
                {
                    if (leftCount >= length)
                    {
                        partList = this._resultGuidList.GetRange(startIndex, length);
                    }
                    else
                    {
                        partList = this._resultGuidList.GetRange(startIndex, leftCount);
                    }
                }
                else
                {
                    return new List<RadioBase>();
                }

                List<RadioBase> result = new List<RadioBase>();

                // A 1,200-id slice is sent as 500, then 500, and the last 200 go through the call
                // below. A slice of exactly 500 skips the loop and makes a single call.
                while (partList.Count > 500)
                {
                    int totalCount = partList.Count;
                    List<Guid> leftList = partList.GetRange(0, 500);
                    IList<RadioSummary> items = ServerAccessor.GetInstance().ListRadioSummaryByIds(leftList);
                    foreach (RadioSummary item in items)
                    {
                        RadioSummary rSummary = item;
                        RadioBase radio = ModelConverter.ToUiModel(rSummary, true);
                        result.Add(radio);
                    }

                    // Drops the batch just sent and keeps the remaining ids for the next pass.
                    partList = partList.GetRange(500, totalCount - 500);
                }

                // The final batch, of 500 ids or fewer, is sent here, and its results are appended
                // after the earlier batches in order.
                IList<RadioSummary> ary = ServerAccessor.GetInstance().ListRadioSummaryByIds(partList);
                foreach (RadioSummary item in ary)
                {
                    RadioSummary rSummary = item;
                    RadioBase radio = ModelConverter.ToUiModel(rSummary, true);
                    result.Add(radio);
                }

                watch.Stop();
                milliseconds += (int)watch.ElapsedMilliseconds;

                return result;
            }

            public int GetTotalCount()
            {
                return this._resultGuidList.Count;
            }

            public void SetValidator(RadioBase item)
            {
            }
        }
    }
}
