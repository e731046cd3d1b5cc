/*
 * Keeps a group's radio view cache current as radios change, and adds only digital radios.
 * Inserted radios are first narrowed to those whose entity WorkMode is Digital. If a group was
 * given, they are then narrowed to members of that group before being added. Updates are not
 * work-mode filtered: members become modifications and radios now in another group are removed.
 * All other change kinds go to the base ViewCache unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;

using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class RadioConversionViewCache : ViewCache<RadioBase>
    {
        /// <summary>
        /// This is null when there is no group, and then inserts and updates pass through without
        /// group filtering.
        /// </summary>
        private readonly Guid? _groupId;

		public RadioConversionViewCache(Group group, WorkMode workMode)
            : base(new RadioProvider(group, workMode), null)
        {
            this._groupId = group == null ? null : group.ID;
        }

        public override void ItemChanged<TV>(ChangeAction operationType, List<TV> changedItem, List<Guid> legacyGuidList = null, params object[] otherParameters)
        {
            // Notifications about other item types are dropped without effect.
            if (!IsTypeMatchViewCache(typeof(TV)))
            {
                return;
            }

            List<RadioBase> resultItem = changedItem as List<RadioBase>;
            if (operationType == ChangeAction.Insert)
            {
                // Only inserts go through the work-mode filter. Updated radios keep their current
                // mode.
                resultItem = FilterItemsByTemplateWorkMode(resultItem);
                HandleAddItems(resultItem);
                return;
            }
            else if (operationType == ChangeAction.Update)
            {
                HandleModifyItems(resultItem);
                return;
            }

            base.ItemChanged<RadioBase>(operationType, resultItem, legacyGuidList, otherParameters);
        }

        protected List<RadioBase> FilterItemsByTemplateWorkMode(List<RadioBase> items)
        {
            if (items == null || !items.Any())
            {
                return items;
            }

            // Each radio is converted to its entity only to read WorkMode. The original UI objects
            // are returned in their original order.
            return items
                .Select(rc => new { Radio = rc, RadioSummary = rc.ToEntity() })
                .Where(rc => rc.RadioSummary.WorkMode == WorkMode.Digital)
                .Select(rc => rc.Radio)
                .ToList();
        }

        private void HandleAddItems(List<RadioBase> items)
        {
            if (_groupId == null)
            {
                base.NotifyAddItems(items);
                return;
            }

            // A radio with a null group ID never equals a non-null _groupId, so it is not added.
            List<RadioBase> resultItem = (from rc in items 
                                         where rc.CurentGroupID == _groupId
                                         select rc).ToList<RadioBase>();

            base.NotifyAddItems(resultItem);
            return;
        }

        private void HandleModifyItems(List<RadioBase> items)
        {
            if (_groupId == null)
            {
                base.NotifyModifyItems(items);
                return;
            }

            // For add items
            List<RadioBase> resultAddItem = (from rc in items
                                          where rc.CurentGroupID == _groupId
                                          select rc).ToList<RadioBase>();
            // Radios still in this group are passed on as modified.
            base.NotifyModifyItems(resultAddItem);

            // For remove item
            List<Guid> resultRemoveItem = (from rc in items
                                        where rc.CurentGroupID != _groupId
                                        select (Guid)rc.ID).ToList<Guid>();
            // Radios in any other group, or in none, are removed by ID. Each such radio is
            // expected to have an ID for the Guid cast.
            base.NotifyRemoveItems(resultRemoveItem);
            return;
        }
    }
}
