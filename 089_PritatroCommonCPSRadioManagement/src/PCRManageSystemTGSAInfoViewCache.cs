/*
 * Keeps a view cache of TGSA records for one system current as change notifications arrive,
 * loading pages through PCRManageSystemTGSAInfoViewProvider with no filter. Changes of other item
 * types are ignored. Inserts and updates without a legacy GUID list are handled here, and every
 * other change goes to the base class. Inserts keep only records of this system. Updates mark this
 * system's records as modified and remove records whose SystemUuid now names another system. No
 * per-radio cleanup is done here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Diagnostics;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class PCRManageSystemTGSAInfoViewCache : ViewCache<PCRManageSystemTGSAInfo>
    {
        /// <summary>
        /// Assigned from the non-nullable constructor argument, so the null branches below are not
        /// taken for a constructed cache.
        /// </summary>
        private Guid? systemID = null;

        public PCRManageSystemTGSAInfoViewCache(Guid systemUuid)
            : base(new PCRManageSystemTGSAInfoViewProvider(systemUuid), null)      // set filter as null;
        {
            systemID = systemUuid;
        }

        public override void ItemChanged<TV>(ChangeAction operationType, List<TV> changedItem,  List<Guid> legacyGuidList = null, params object[] otherParameters)
        {
            if (!IsTypeMatchViewCache(typeof(TV)))
            {
                return;
            }

            if (operationType == ChangeAction.Insert)
            {
                // Elements of another type become null after the as cast.
                List<PCRManageSystemTGSAInfo> items = changedItem.Select(rc => rc as PCRManageSystemTGSAInfo).ToList();
                HandleAddItems(items);
            }
            else if (operationType == ChangeAction.Update && legacyGuidList == null)
            {
                List<PCRManageSystemTGSAInfo> items = changedItem.Select(rc => rc as PCRManageSystemTGSAInfo).ToList();
                // Cannot fail, since the branch condition already requires legacyGuidList to be
                // null.
                Debug.Assert(legacyGuidList == null, "assume TGSA view, no replace happens");
                HandleModifyItems(items);
            }
            else
            {
                base.ItemChanged(operationType, changedItem, legacyGuidList, otherParameters);
            }
        }

        private void HandleAddItems(List<PCRManageSystemTGSAInfo> items)
        {
            if (!systemID.HasValue)
            {
                NotifyAddItems(items);
            }
            else
            {
                // Lifted Guid? equality keeps only records whose SystemUuid matches this system.
                List<PCRManageSystemTGSAInfo> newlyAddedItems = items.Where(rc => rc.SystemUuid == systemID).ToList();
                NotifyAddItems(newlyAddedItems);
            }
        }

        private void HandleModifyItems(List<PCRManageSystemTGSAInfo> items)
        {
            if (!systemID.HasValue)
            {
                NotifyModifyItems(items);
            }
            else
            {
                List<PCRManageSystemTGSAInfo> modifiedItems = items.Where(rc => rc.SystemUuid == systemID).ToList();
                NotifyModifyItems(modifiedItems);

                // notify TGSA does not belong to current system
                List<Guid> guidShouldBeRemoved = items.Where(rc => rc.SystemUuid != systemID).Select(rc => rc.ID.Value).ToList();
                // Removal is sent after the modify notification and reads ID.Value, which throws
                // for a record without an ID.
                NotifyRemoveItems(guidShouldBeRemoved);
            }
        }
    }

}
