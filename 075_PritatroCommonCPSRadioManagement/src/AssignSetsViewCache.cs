/*
 * Supplies paged Set rows for a ViewCache from one set category, optionally scoped to a parent id,
 * and leaves out sets the category already holds. The outer class only wires a SetViewProvider and
 * an optional filter into the base ViewCache, which calls FetchRange and GetTotalCount. FetchRange
 * chooses between plain record summaries and summaries with preloaded field values, depending on
 * whether PreloadFieldsHandler lists fields for the category name. Each new row is built into a
 * Set through InitSet.
 */
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class AssignSetsViewCache : ViewCache<Set>
    {
        public AssignSetsViewCache(Guid? parentId, SetCategory setCategory, IFilter<Set> filter = null)
            : base(new SetViewProvider(parentId, setCategory), filter)
        {

        }

        private class SetViewProvider : IItemsProvider<Set>
        {
            private SetCategory setCategory = null;
            private Guid? parentId = null;

            public SetViewProvider(Guid? parentId, SetCategory setCategory)
            {
                this.parentId = parentId;
                this.setCategory = setCategory;
            }

            public IList<Set> FetchRange(int startIndex, int length, out int milliseconds)
            {
                Stopwatch watch = new Stopwatch();
                milliseconds = 0;

                watch.Start();
                var result = new List<Set>();

                // Each fetched row is checked against the sets the category already holds by
                // comparing the ID's string form with the row's UUID. Matches are dropped, so a
                // page can hold fewer than length rows.
                var assignedSets = setCategory.Sets;
                var preloadFields = PreloadFieldsHandler.GetPreloadFields(setCategory.Name);
                // Only null selects the summary path here; an empty field list still goes through
                // ListDBRecordFields.
                if (preloadFields == null)
                {
                    var items = ServerAccessor.GetInstance().GetSetSummaries(parentId, new List<string>() { setCategory.Name }, startIndex, length);

                    foreach (var item in items)
                    {
                        // If the assigned set is already in the collection, do not create new instance
                        if (assignedSets.Where(rc => rc.ID.ToString() == item.UUID).FirstOrDefault() == null)
                        {
                            var set = InitSet(item);
                            result.Add(set);
                        }
                    }
                }
                else
                {
                    // The request pairs the category name with its preload field list. Each
                    // returned entry pairs a record summary with its field values.
                    List<KeyValuePair<string, List<KeyValuePair<string, bool>>>> preLoadInInfoList = new List<KeyValuePair<string, List<KeyValuePair<string, bool>>>>() { new KeyValuePair<string, List<KeyValuePair<string, bool>>>(setCategory.Name, preloadFields) };
                    var set2FieldList = ServerAccessor.GetInstance().ListDBRecordFields(parentId, preLoadInInfoList, startIndex, length);
                    foreach (var item in set2FieldList)
                    {
                        if (assignedSets.Where(rc => rc.ID.ToString() == item.Key.UUID).FirstOrDefault() == null)
                        {
                            var set = InitSet(item.Key, item.Value);
                            result.Add(set);
                        }
                    }
                }

                watch.Stop();
                // The elapsed time covers the server calls and the construction of every new set.
                milliseconds += (int)watch.ElapsedMilliseconds;
                return result;
            }


            /// <summary>
            /// The count covers every set in the category. It ignores parentId and
            /// the sets already assigned, so it can exceed the number of rows FetchRange returns.
            /// </summary>
            public int GetTotalCount()
            {
                int totalCount = 0;
                var setCategoryNameList = new List<string>() { setCategory.Name };
                var setCount = ServerAccessor.GetInstance().GetSetCount(setCategoryNameList);
                foreach (var item in setCount)
                {
                    totalCount += item.Value;
                }
                return totalCount;
            }

            public void SetValidator(Set item)
            {
            }

            /// <summary>
            /// Converts a summary into a UI Set, then runs the teleport set builder and the preload
            /// fields builder. On the summary path no field list is given, so the preload builder
            /// receives null. The converted set must carry an ID, since ID.Value is read.
            /// </summary>
            internal static Set InitSet(RecordSummary item, List<Field> preloadFieldList = null)
            {
                var set = ConfigEditorUtility.ToUiModel(item);

                ConfigModelBuilder.InitTelePortSetBuilder(set);
                ConfigModelBuilder.InitTelePortPreloadFieldsBuilder(set, set.ID.Value, set.SetType, preloadFieldList);

                return set;
            }
        }
    }
}
