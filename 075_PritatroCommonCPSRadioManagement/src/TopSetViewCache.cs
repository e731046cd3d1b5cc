/*
 * Pages sets of one or more types from the server and builds TelePort UI models for them. It can
 * also add one known set up front. For each requested type, FetchRange takes either the plain
 * summary query or, when preload fields are defined for that type, the field query. It then passes
 * every result through InitSet. GetTotalCount adds up the per-type counts. The filter hides paged
 * items with the preloaded set's ID, so that set is not brought in a second time by paging.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class TopSetViewCache : ViewCache<Set>
    {
        /// <summary>
        /// The same preLoadSetId drives both the filter and the Add below.
        /// </summary>
        public TopSetViewCache(List<String> setTypeList , Guid? preLoadSetId):base(new SetViewProvider(setTypeList), new Filter(preLoadSetId))
        {
            if (preLoadSetId != null)
            {
                RecordSummary preLoadSetRecSummary = ServerAccessor.GetInstance().GetSetSummary(preLoadSetId.Value);
                // If the server returns no summary, nothing is added, but the filter still hides
                // that ID from later pages.
                if (preLoadSetRecSummary != null)
                {
                    Set set = SetViewProvider.InitSet(preLoadSetRecSummary);
                    this.Add(set, false);
                }
            }
        }
        private class SetViewProvider : IItemsProvider<Set>
        {
            private List<String> setTypeList;
            public SetViewProvider(List<String> setTypeList)
            {
                this.setTypeList = setTypeList;
            }
            /// <summary>
            /// The same startIndex and length are applied to each type separately. With two types
            /// and a length of 20, one call can return up to 40 sets, grouped by type in
            /// setTypeList order.
            /// </summary>
            public IList<Set> FetchRange(int startIndex, int length, out int milliseconds)
            {
                Stopwatch stopWatch = new Stopwatch(); 
                milliseconds = 0;
                stopWatch.Start();
                List<Set> fetchedSetList = new List<Set>();
                foreach (string setType in setTypeList)
                {
                    // A null result means no preload fields are defined for this type, so the
                    // plain summary query is used.
                    List<KeyValuePair<string, bool>> preloadFields = PreloadFieldsHandler.GetPreloadFields(setType);
                    if (preloadFields == null)
                    {
                        IList<RecordSummary> summaryList = ServerAccessor.GetInstance().GetSetSummaries(null, new List<String> { setType }, startIndex, length);

                        foreach (RecordSummary rsummary in summaryList)
                        {
                            var set = InitSet(rsummary);
                            fetchedSetList.Add(set);
                        }
                    }
                    else
                    {
                        // A one-entry list pairs this set type with its preload fields for the
                        // field query.
                        var setPreloadDefsMap = new List<KeyValuePair<String, List<KeyValuePair<String, bool>>>>()
                    {
                        new KeyValuePair<String, List<KeyValuePair<String, bool>>>(setType,preloadFields)
                    };

                        var summaryFiledsMap = ServerAccessor.GetInstance().ListDBRecordFields(null, setPreloadDefsMap, startIndex, length);

                        foreach (var item in summaryFiledsMap)
                        {
                            // Each result pairs a record summary with its fetched preload field
                            // values, and the values are passed to InitSet.
                            var set = InitSet(item.Key, item.Value);
                            fetchedSetList.Add(set);
                        }
                    }
                }

                stopWatch.Stop();
                milliseconds += (int)stopWatch.ElapsedMilliseconds;
                return fetchedSetList;
            }

            /// <summary>
            /// Sums every entry the server returns for the requested types.
            /// </summary>
            public int GetTotalCount()
            {
                int result = 0;
                IDictionary<string, int> setCounts = ServerAccessor.GetInstance().GetSetCount(setTypeList);
                foreach (KeyValuePair<string, int> item in setCounts)
                {
                    result += item.Value;
                }
                
                return result;
            }
            public void SetValidator(Set item)
            {
            }
            /// <summary>
            /// Shared with the constructor's preloaded set. preloadFieldList stays null when the
            /// type has no preload fields.
            /// </summary>
            internal static Set InitSet(RecordSummary item, List<Field> preloadFieldList = null)
            {
                var set = ConfigEditorUtility.ToUiModel(item);
                // The set builder runs before the preload-fields builder, which receives the set's
                // ID and type.
                ConfigModelBuilder.InitTelePortSetBuilder(set);
                ConfigModelBuilder.InitTelePortPreloadFieldsBuilder(set, set.ID.Value, set.SetType, preloadFieldList);
                return set;

            }
        }

        private class Filter : IFilter<Set>
        {
            readonly Guid? _setGuid;

            public Filter(Guid? setGuid)
            {
                _setGuid = setGuid;
            }

            /// <summary>
            /// With no preloaded set nothing is hidden. Otherwise only the item whose ID equals the
            /// preloaded set's ID is hidden.
            /// </summary>
            public Boolean IsFilterOut(Set item)
            {
                if (_setGuid == null)
                {
                    return false;
                }
                else
                {
                    return _setGuid.Value == item.ID.Value;
                }
            }
        }
    }
}
