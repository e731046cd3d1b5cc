using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Diagnostics;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;   
using Pritatro.CommonCPS.Server.EntityModel;
using QueryGroup = Pritatro.CommonCPS.RadioManagement.UIModels.QueryGroup;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// ViewCache and virtual view provider for QueryLibrarys
    /// </summary>
    public class QueryViewCache : ViewCache<Query>
    {
        private Guid? groupId;
        /// <summary>
        /// The cache and its provider each take the group ID from the same queryGroup, so change
        /// handling and fetching agree on the scope. A null group means the view shows all groups.
        /// </summary>
        public QueryViewCache(QueryGroup queryGroup)
            : base(new QueryViewProvider(queryGroup), null)
        {
            if (queryGroup != null)
            {
                groupId = queryGroup.ID;
            }
            else
            {
                groupId = null;
            }
        }

        /// <summary>
        /// handle item changed event, if the query is not belong to my group, then ignore the changed.
        /// </summary>
        /// <typeparam name="TV"></typeparam>
        /// <param name="operationType"></param>
        /// <param name="changedItem"></param>
        /// <param name="otherParameters"></param>
        public override void ItemChanged<TV>(ChangeAction operationType, List<TV> changedItem, List<Guid> legacyGuidList = null, params object[] otherParameters)
        {
            // A change for a different item type is ignored before any cast. The casts below use
            // "as", so they would turn a mismatched item into null instead of failing.
            if (!IsTypeMatchViewCache(typeof(TV)))
            {
                return;
            }
            if (operationType == ChangeAction.Insert)
            {
                List<Query> list = changedItem.Select(rc => rc as Query).ToList();
                HandleAddItems(list);
            }
            else if (operationType == ChangeAction.Update && legacyGuidList == null)
            {
                List<Query> items = changedItem.Select(rc => rc as Query).ToList();
                Debug.Assert(legacyGuidList == null, "assume radio view, no replace happens");
                HandleModifyItems(items);
            }
            else
            {
                base.ItemChanged(operationType, changedItem, legacyGuidList, otherParameters);
            }
        }

        /// <summary>
        /// If belong to my group add it, or ignore it.
        /// </summary>
        /// <param name="items"></param>
        private void HandleAddItems(List<Query> items)
        {
            // With no group scope, every inserted query is added.
            if (!groupId.HasValue)
            {
                NotifyAddItems(items);
            }
            else
            {
                //only add the item if the query is my group item.
                List<Query> itemList = items.Where(rc => rc.CurentGroupID == groupId).ToList();
                NotifyAddItems(itemList);
            }

        }

        /// <summary>
        /// If belong to my group modify it, if not remove it.
        /// </summary>
        /// <param name="items"></param>
        private void HandleModifyItems(List<Query> items)
        {
            if (!groupId.HasValue)
            {
                NotifyModifyItems(items);
            }
            else
            {
                //notify modify of the item which is my group item.
                List<Query> itemList = items.Where(rc => rc.CurentGroupID == groupId).ToList();
                NotifyModifyItems(itemList);
                //notify remove of the item which is not my group item.
                List<Guid> removeIDList = items.Where(rc => rc.CurentGroupID != groupId).Select(rc => rc.ID.Value).ToList();
                NotifyRemoveItems(removeIDList);
            }

        }
    }

    /// <summary>
    /// This class is used to support virtualization of query lists
    /// </summary>
    public class QueryViewProvider : IItemsProvider<Query>
    {
        private Guid? groupId;
        public QueryViewProvider(QueryGroup queryGroup)
        {
            groupId = queryGroup != null ? queryGroup.ID : null;
        }

        #region IItemsProvider<Query> Members

        public IList<Query> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            //get summary infomation from database
            IList<QuerySummary> list = ServerAccessor.GetInstance(true).GetQuerySummaries(startIndex, 
                length, this.groupId);
            List<Query> result = new List<Query>();
            //convert summary to UIModel.Query
            foreach (var item in list)
            {
                var conv = ModelConverter.ToUiModel(item);
                result.Add(conv);
            }
            sw.Stop();
            milliseconds = (int)sw.ElapsedMilliseconds;
            return result;
        }

        public int GetTotalCount()
        {
            return ServerAccessor.GetInstance(true).GetQueryCount(this.groupId); 
        }

        /// <summary>
        /// Queries get no validator, so edits made in this list are not checked here.
        /// </summary>
        public void SetValidator(Query item)
        {
        }
        #endregion
    }
}
