/*
 * Provides a paged view of only the configurations assigned to one set, with no filtering. The set
 * ID is fixed when the cache is built, and the page fetch and the total count both query the
 * server scoped to that same ID. Because of this, the count and the pages describe the same
 * collection. Each fetched summary is converted to a UI configuration, and the fetch time is
 * reported through the out parameter.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.EntityModel;

using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class ParentConfigurationViewCache : ViewCache<Configuration>
    {
        /// <summary>
        /// A null filter is passed to the base, so every configuration assigned to the set is
        /// shown.
        /// </summary>
        public ParentConfigurationViewCache(Guid topSetId)
            : base(new ConfigurationViewProvider(topSetId), null)
        {
        }

        private class ConfigurationViewProvider : IItemsProvider<Configuration>
        {
            /// <summary>
            /// Shared by FetchRange and GetTotalCount so that both use the same scope.
            /// </summary>
            private Guid _topSetId;
            public ConfigurationViewProvider(Guid topSetId)
            {
                this._topSetId = topSetId;
            }

            public IList<Configuration> FetchRange(int startIndex, int length, out int milliseconds)
            {
                Stopwatch stopWatch = new Stopwatch();
                milliseconds = 0;
                stopWatch.Start();
                // Server-side paging by startIndex and length, limited to configurations assigned
                // to _topSetId.
                IList<ConfigurationViewSummary> summaryList = ServerAccessor.GetInstance().ListConfigurationsSetAssignedTo(_topSetId, startIndex, length);
                List<Configuration> fetchedConfigurationList = new List<Configuration>();

                foreach (ConfigurationViewSummary configSummary in summaryList)
                {
                    Configuration newConfig = ModelConverter.ToUiModel(configSummary);
                    fetchedConfigurationList.Add(newConfig);
                }
                stopWatch.Stop();
                // The reported time includes converting the summaries to UI models, not only the
                // server call.
                milliseconds += (int)stopWatch.ElapsedMilliseconds;

                return fetchedConfigurationList;
            }

            public int GetTotalCount()
            {
                // Counted on the server for the same set ID used by FetchRange.
                int count = ServerAccessor.GetInstance().GetConfigurationsSetAssignedToCount(_topSetId);

                return count;
            }

            public void SetValidator(Configuration item)
            {
            }
        }
    }
}
