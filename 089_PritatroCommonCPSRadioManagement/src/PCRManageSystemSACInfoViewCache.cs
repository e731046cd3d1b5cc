/*
 * Keeps a view cache of SAC records for one system current as change notifications arrive, loading
 * pages through PCRManageSystemSACInfoViewProvider with no filter. ItemChanged ignores changes of
 * other item types and handles inserts and plain updates itself. It passes everything else to the
 * base class, including updates that carry a legacy GUID list. Inserts are narrowed to records of
 * this system. Updates mark this system's records as modified and remove records that now belong
 * to another system. They also remove older cached records tied to the same radio as an updated
 * record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Diagnostics;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class PCRManageSystemSACInfoViewCache : ViewCache<PCRManageSystemSACInfo>
    {
        /// <summary>
        /// Set from the constructor's non-nullable argument, so HasValue is true once construction
        /// finishes.
        /// </summary>
        private Guid? systemID = null;

        public PCRManageSystemSACInfoViewCache(Guid systemUuid)
            : base(new PCRManageSystemSACInfoViewProvider(systemUuid), null)      // set filter as null;
        {
            systemID = systemUuid;
        }

        
        public override void ItemChanged<TV>(ChangeAction operationType, List<TV> changedItem, List<Guid> legacyGuidList = null, params object[] otherParameters)
        {
            if (!IsTypeMatchViewCache(typeof(TV)))
            {
                return;
            }

            if (operationType == ChangeAction.Insert)
            {
                // The as cast turns any element that is not a PCRManageSystemSACInfo into a null
                // entry.
                List<PCRManageSystemSACInfo> items = changedItem.Select(rc => rc as PCRManageSystemSACInfo).ToList();
                HandleAddItems(items);
            }
            else if (operationType == ChangeAction.Update && legacyGuidList == null)
            {
                List<PCRManageSystemSACInfo> items = changedItem.Select(rc => rc as PCRManageSystemSACInfo).ToList();
                // Always holds, because this branch is only entered when legacyGuidList is null.
                Debug.Assert(legacyGuidList == null, "assume SAC view, no replace happens");
                HandleModifyItems(items);
            }
            else
            {
                base.ItemChanged(operationType, changedItem, legacyGuidList, otherParameters);
            }
        }

        private void HandleAddItems(List<PCRManageSystemSACInfo> items)
        {
            if (!systemID.HasValue)
            {
                NotifyAddItems(items);
            }
            else
            {
                // SystemUuid is compared with a nullable Guid through lifted equality, so records
                // of other systems are dropped before NotifyAddItems.
                List<PCRManageSystemSACInfo> newlyAddedItems = items.Where(rc => rc.SystemUuid == systemID).ToList();
                NotifyAddItems(newlyAddedItems);
            }
        }

        private void HandleModifyItems(List<PCRManageSystemSACInfo> items)
        {
            if (!systemID.HasValue)
            {
                NotifyModifyItems(items);
            }
            else
            {
                List<PCRManageSystemSACInfo> modifiedItems = items.Where(rc => rc.SystemUuid == systemID).ToList();
                NotifyModifyItems(modifiedItems);

                // notify SAC Record does not belong to current system
                List<Guid> guidShouldBeRemoved = items.Where(rc => rc.SystemUuid != systemID).Select(rc => rc.ID.Value).ToList();
                NotifyRemoveItems(guidShouldBeRemoved);

                // if SAC associated with a Radio, other SAC items of that Radio should be removed
                foreach (var info in modifiedItems)
                {
                    // A null or empty RadioUuid means the record is not linked to a radio, so
                    // nothing else is removed.
                    if (info.RadioUuid != null && info.RadioUuid != Guid.Empty)
                    {
                        // old SAC records of the same radio must be removed
                        var oldTgsaGuids = Items.Where(rc => { return rc.SystemUuid == systemID && rc.RadioUuid == info.RadioUuid && rc.ID != info.ID; }).Select(rc => rc.ID.Value).ToList();
                        NotifyRemoveItems(oldTgsaGuids);
                    }
                }
            }
        }
    }
}
