/*
 * Serves a fixed, ordered list of configuration ids to a ViewCache as pages of UI Configuration
 * objects, with no filter. Each page is sliced from the id list and each id is looked up on the
 * server one at a time. Each summary is then converted by ModelConverter.ToUiModel. The total
 * count is simply the length of the list.
 */
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Diagnostics;

using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    public class ConfigurationViewDataMiningCache : ViewCache<Configuration>
    {
        public ConfigurationViewDataMiningCache(List<Guid> resultGuidList)
            : base(new ConfigurationViewDataMiningCache.ConfigurationViewDataMiningProvider(resultGuidList), null)
        {

        }

        private class ConfigurationViewDataMiningProvider : IItemsProvider<Configuration>
        {
            private List<Guid> _resultGuidList;

            public ConfigurationViewDataMiningProvider(List<Guid> resultGuidList)
            {
                _resultGuidList = resultGuidList;
            }

            public IList<Configuration> FetchRange(int startIndex, int length, out int milliseconds)
            {
                Stopwatch watch = new Stopwatch();
                milliseconds = 0;

                watch.Start();

                List<ConfigurationViewSummary> items = new List<ConfigurationViewSummary>();

                // With 25 ids, startIndex 20 and length 10, leftCount is 5, so only ids 20 to 24
                // are taken. With a startIndex of 25 or more, leftCount is zero or less and an
                // empty list comes back.
                int leftCount = this._resultGuidList.Count - startIndex;
                List<Guid> partList = null;
                List<Configuration> result = new List<Configuration>();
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

                    foreach (Guid item in partList)
                    {
                        // Each id costs one server call, so a page of length ids costs length
                        // round trips.
                        ConfigurationViewSummary configurationSummary = ServerAccessor.GetInstance().GetConfigurationSummaryById(item);
                        items.Add(configurationSummary);
                    }
                }
                else
                {
                    // This early return leaves milliseconds at 0 and skips stopping the watch.
                    return result;
                }

                foreach (var item in items)
                {
                    Configuration config = ModelConverter.ToUiModel(item);
                    result.Add(config);
                }

                watch.Stop();
                milliseconds += (int)watch.ElapsedMilliseconds;

                return result;
            }

            public int GetTotalCount()
            {
                return this._resultGuidList.Count;
            }

            public void SetValidator(Configuration item)
            {
            }
        }
    }
}
