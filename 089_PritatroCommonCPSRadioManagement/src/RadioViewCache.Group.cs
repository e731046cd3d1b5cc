/*
 * Keeps a group's radio view cache current as radios change. Every notification's radios are first
 * filtered by work mode. Inserts and updates without a legacy GUID list are then filtered by group
 * membership. An empty-Guid group means radios with no group. In subgroup view mode, membership
 * means belonging to any group that GetSubgroupList returns. Updates become modify-or-add for
 * members and removals for non-members. Everything else goes to the base ViewCache.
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
    public class RadioViewCache : ViewCache<RadioBase>
    {
        /// <summary>
        /// Null applies no group filter, Guid.Empty selects radios that have no group, and any
        /// other value selects a real group.
        /// </summary>
        private readonly Guid? _groupId;

        public RadioViewCache(Group group, WorkMode workMode)
            : base(new RadioProvider(group, workMode), null)
        {
            this._groupId = group == null ? null : group.ID;
        }

        public override void ItemChanged<TV>(ChangeAction operationType, List<TV> changedItem, List<Guid> legacyGuidList = null, params object[] otherParameters)
        {
            if (!IsTypeMatchViewCache(typeof(TV)))
            {
                return;
            }

            List<RadioBase> resultItem = changedItem as List<RadioBase>;
	        // The filter runs before the change kind is checked, so the base class also receives
	        // only radios that pass it.
	        resultItem = FilterItemsByWorkMode(resultItem);
			if (operationType == ChangeAction.Insert)
            {
                HandleAddItems(resultItem);
                return;
            }
            else if (operationType == ChangeAction.Update && (legacyGuidList == null))
            {
                HandleModifyItems(resultItem);
                return;
            }

            // Updates that carry a legacyGuidList skip group filtering and reach the base class as
            // they are.
            base.ItemChanged<RadioBase>(operationType, resultItem, legacyGuidList, otherParameters);
        }

        protected virtual List<RadioBase> FilterItemsByWorkMode(List<RadioBase> items)
        {
	        if (items == null || !items.Any())
	        {
		        return items;
	        }
			
	        // When ModeIdentifier is Digital, the kept mode is IPSite; otherwise it is Digital.
	        // IpOnly radios pass in both cases. For example, a Digital radio is dropped while the
	        // identifier is Digital.
	        WorkMode currentRadioWorkMode = (RuntimeInfo.ModeIdentifier == ModeIdentifier.Digital) ? WorkMode.IPSite : WorkMode.Digital;

	        return items
		        .Select(rc => new { Radio = rc, RadioSummary = rc.ToEntity() })
		        .Where(rc => rc.RadioSummary.WorkMode == WorkMode.IpOnly || rc.RadioSummary.WorkMode == currentRadioWorkMode)
		        .Select(rc => rc.Radio)
		        .ToList();
		}

        private void HandleAddItems(List<RadioBase> items)
        {
	        var result = items;

			// This must come before the HasValue check, because Guid.Empty also has a value.
			if (_groupId == Guid.Empty)
	        {
				result = items.Where(rc => rc.CurentGroupID.HasValue == false).ToList();
			}
			else if (_groupId.HasValue)
			{
				if (LocalServiceUtility.ViewMode == GroupViewModes.ViewWithSubGroup)
				{
					// The subgroup list is fetched again on every call. A radio is a member if its
					// group UUID appears anywhere in it.
					var subgroups = LocalServiceUtility.GetSubgroupList(_groupId.Value).Select(s => s.Uuid).ToList();
					result = items.Where(rc => rc.CurentGroupID.HasValue && subgroups.Contains(rc.CurentGroupID.Value)).ToList();
				}
				else
				{
					result = items.Where(rc => rc.CurentGroupID == _groupId).ToList();
				}
			}

	        base.NotifyAddItems(result);
        }

        private void HandleModifyItems(List<RadioBase> items)
        {
            if (_groupId == null)
            {
                // With no group, every updated radio is modified or added and nothing is removed.
                base.NotifyModifyOrAddItems(items);
                return;
            }

			// --- Empty Group ---
	        if (_groupId == Guid.Empty)
			{
				// For add items
				var resultAddEmptyGroup = items.Where(rc => rc.CurentGroupID.HasValue == false).ToList();
				base.NotifyModifyOrAddItems(resultAddEmptyGroup);

				// For remove items
				var resultRemoveEmptyGroup = items.Where(rc => rc.CurentGroupID.HasValue).Select(rc => rc.ID.Value).ToList();
				// Radios that gained a group leave the ungrouped view. ID.Value needs each of them
				// to have an ID.
				base.NotifyRemoveItems(resultRemoveEmptyGroup);

				return;
			}

	        // --- Normal Groups ---
			if (LocalServiceUtility.ViewMode == GroupViewModes.ViewWithSubGroup)
	        {
		        var subgroups = LocalServiceUtility.GetSubgroupList(_groupId.Value).Select(s => s.Uuid).ToList();

				var resultAdd = items.Where(rc => rc.CurentGroupID.HasValue && subgroups.Contains(rc.CurentGroupID.Value)).ToList();
				base.NotifyModifyOrAddItems(resultAdd);

				// Non-members, including ungrouped radios, are removed, so a radio moved outside
				// the listed groups leaves this view.
				var resultRemove = items.Where(rc => !rc.CurentGroupID.HasValue || !subgroups.Contains(rc.CurentGroupID.Value)).Select(rc => rc.ID.Value).ToList();
				base.NotifyRemoveItems(resultRemove);

				return;
			}

			// For add items
			List<RadioBase> resultNotSubGroupView = items.Where(rc => rc.CurentGroupID == _groupId).ToList();
            // Without subgroup view, membership means an exact match with this group's ID.
            base.NotifyModifyOrAddItems(resultNotSubGroupView);

			// For remove items
			List<Guid> resultRemoveNotSubGroupView = items.Where(rc => rc.CurentGroupID != _groupId)
				.Select(rc => rc.ID.Value).ToList();
			// A radio moved to any other group, or to no group, is removed by ID.
			base.NotifyRemoveItems(resultRemoveNotSubGroupView);
		}
    }
}
