/*
 * Supplies paged Set rows for a ViewCache across several set types, optionally scoped to a parent
 * id. Rows are hidden through a Filter built from an exclusion id list and a keep predicate.
 * SetViewProvider queries the server once per type name, choosing plain summaries or summaries
 * with preloaded fields for each type. It turns each record into a Set with the caller's
 * setBuilder or, when none is given, ConfigEditorUtility.ToUiModel. GetTotalCount sums the
 * per-type counts from the same server accessor.
 */
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class BrowseSetViewCache : ViewCache<Set>
    {
        public BrowseSetViewCache(List<string> setTypeList, Func<RecordSummary, Set> setBuilder, Guid? parentId = null, IList<Guid> filterOutSetList = null, Func<Set, bool> setFilter = null)
            : base(new SetViewProvider(setTypeList, setBuilder, parentId), new Filter(filterOutSetList, setFilter))
        {

        }


        internal class SetViewProvider : IItemsProvider<Set>
        {
            private List<string> setTypeList = null;
            private Guid? parentId = null;
            private Func<RecordSummary, Set> setBuilder = null;

            public SetViewProvider(List<string> setTypeList, Func<RecordSummary, Set> setBuilder, Guid? parentId)
            {
                this.setTypeList = setTypeList;
                this.parentId = parentId;
                this.setBuilder = setBuilder;
            }

            public IList<Set> FetchRange(int startIndex, int length, out int milliseconds)
            {
                Stopwatch watch = new Stopwatch();
                milliseconds = 0;

                watch.Start();
                var result = new List<Set>();

                // Every type is queried with the same startIndex and length, and the results are
                // appended in type order. A page with two types can therefore hold up to twice
                // length rows.
                foreach (var set in setTypeList)
                {
                    var preloadFields = PreloadFieldsHandler.GetPreloadFields(set);
                    // A null field list and an empty one both take the summary path.
                    if (preloadFields == null || preloadFields.Count == 0)
                    {
                        var items = ServerAccessor.GetInstance().GetSetSummaries(parentId, new List<string>() { set }, startIndex, length);
                        foreach (var item in items)
                        {
                            var uiSet = setBuilder != null ? setBuilder(item) : ConfigEditorUtility.ToUiModel(item);
                            result.Add(uiSet);
                        }
                    }
                    else
                    {
                        var setCondition = new List<KeyValuePair<string, List<KeyValuePair<string, bool>>>>() { new KeyValuePair<string, List<KeyValuePair<string, bool>>>(set, preloadFields) };
                        var set2FieldList = ServerAccessor.GetInstance().ListDBRecordFields(parentId, setCondition, startIndex, length);
                        foreach (var item in set2FieldList)
                        {
                            var uiSet = setBuilder != null ? setBuilder(item.Key) : ConfigEditorUtility.ToUiModel(item.Key);
                            // The preload fields builder is set up from the fetched field values
                            // only when the built set doesn't already report one.
                            if (!uiSet.IsSetPreloadFieldsBuilder)
                            {
                                ConfigModelBuilder.InitTelePortPreloadFieldsBuilder(uiSet, uiSet.ID.Value, uiSet.SetType, item.Value);
                            }
                            result.Add(uiSet);
                        }
                    }
                }

                watch.Stop();
                milliseconds += (int)watch.ElapsedMilliseconds;
                return result;
            }


            public int GetTotalCount()
            {
                int totalCount = 0;

                IDictionary<string, int> set2CountDic = null;
                // Without a parent id the count spans every set of the listed types; with one, the
                // parent-scoped overload is used. The counts for all returned types are summed, so
                // 3 and 4 give 7.
                if (!parentId.HasValue)
                {
                    set2CountDic = ServerAccessor.GetInstance().GetSetCount(setTypeList);
                }
                else
                {
                    set2CountDic = ServerAccessor.GetInstance().GetSetCount(setTypeList, (Guid)parentId);
                }

                foreach (var item in set2CountDic)
                {
                    totalCount += item.Value;
                }

                return totalCount;
            }

            public void SetValidator(Set item)
            {
            }
        }

        /// <summary>
        /// Hides a Set when its ID is in the exclusion list or when the optional predicate returns
        /// false for it. The predicate names the sets to keep, not the sets to drop.
        /// </summary>
        private class Filter : IFilter<Set>
        {
            private Func<Set, bool> filterTypeHandler = null;

            public Filter(IList<Guid> filterOutSetList, Func<Set, bool> filterFun = null)
            {
                this.filterOutSetList = filterOutSetList;
                filterTypeHandler = filterFun;
            }
            private IList<Guid> filterOutSetList { get; set; }

            public bool IsFilterOut(Set item)
            {
                if (SetInFilterOutList(filterOutSetList, item) || SetIsInvalidType(filterTypeHandler, item))
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// A null predicate keeps every set.
            /// </summary>
            private bool SetIsInvalidType(Func<Set, bool> validTypeHandler, Set item)
            {
                if (validTypeHandler == null)
                {
                    return false;
                }
                return !validTypeHandler(item);
            }

            /// <summary>
            /// A null list excludes nothing, and a set whose ID is null never matches. The check is
            /// a linear scan over the list.
            /// </summary>
            private bool SetInFilterOutList(IList<Guid> filterLst, Set item)
            {
                if (filterLst == null)
                {
                    return false;
                }

                foreach (var filterItem in filterLst)
                {
                    if (item.ID != null && filterItem == (Guid)item.ID)
                    {
                        return true;
                    }
                }

                return false;
            }
        }
    }
}
