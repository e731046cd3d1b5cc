/*
 * Serves a fixed, ordered list of set ids to a ViewCache as pages of UI Set objects, with no
 * filter. FetchRange slices the page from the id list, fetches each set summary from the server
 * one id at a time, and converts the summaries with ConfigEditorUtility.ToUiModel. GetTotalCount
 * returns the length of the list.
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
    public class SetViewDataMiningCache : ViewCache<Set>
    {
        public SetViewDataMiningCache(List<Guid> resultGuidList)
            : base(new SetViewDataMiningCache.SetViewDataMiningProvider(resultGuidList), null)
        {

        }

        private class SetViewDataMiningProvider : IItemsProvider<Set>
        {
            private List<Guid> _resultGuidList;

            public SetViewDataMiningProvider(List<Guid> resultGuidList)
            {
                _resultGuidList = resultGuidList;
            }

            public IList<Set> FetchRange(int startIndex, int length, out int milliseconds)
            {
                Stopwatch watch = new Stopwatch();
                milliseconds = 0;

                watch.Start();

                // When fewer than length ids remain, the slice is cut to what is left: 12 ids with
                // startIndex 10 and length 5 give ids 10 and 11. The caller must keep startIndex
                // below the list length, because leftCount is passed straight to GetRange, which
                // rejects a negative count.
                int leftCount = this._resultGuidList.Count - startIndex;
                List<Guid> partList = null;
                if (leftCount >= length)
                {
                    partList = this._resultGuidList.GetRange(startIndex, length);
                }
                else
                {
                    partList = this._resultGuidList.GetRange(startIndex, leftCount);
                }

                List<RecordSummary> items = new List<RecordSummary>();
                foreach (Guid item in partList)
                {
                    // Each id costs one server call. All summaries are gathered first and
                    // converted afterward.
                    RecordSummary recordSummary = ServerAccessor.GetInstance().GetSetSummary(item);
                    items.Add(recordSummary);
                }

                List<Set> result = new List<Set>();
                foreach (var item in items)
                {
                    Set set = ConfigEditorUtility.ToUiModel(item);
                    result.Add(set);
                }

                watch.Stop();
                milliseconds += (int)watch.ElapsedMilliseconds;

                return result;
            }

            public int GetTotalCount()
            {
                return this._resultGuidList.Count;
            }

            public void SetValidator(Set item)
            {
            }
        }
    }
}
