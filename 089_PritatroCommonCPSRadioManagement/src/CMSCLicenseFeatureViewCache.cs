/*
 * Serves a paged list of license feature rows for one group through its own provider. It passes
 * change notifications to the base cache only when they concern license records of that group.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class CMSCLicenseFeatureViewCache : RadioLicenseFeatureViewCache
    {
        /// <summary>
        /// This is the group the cache was built for. When it is null, changes from every group are
        /// accepted.
        /// </summary>
        private Guid? curGroupId = null;
        public CMSCLicenseFeatureViewCache(Guid? groupUuid,int featureType=0)
            :base(groupUuid, featureType, new CMSCLicenseFeatureViewProvider(groupUuid, featureType))
        {
             curGroupId = groupUuid;
        }

        public override void ItemChanged<TV>(ChangeAction operationType, List<TV> changedItem, List<Guid> legacyGuidList = null, params object[] otherParameters)
        {
            // Notifications for any other item type are ignored.
            if (typeof(TV) != typeof(RadioLicenseBase))
                return;
            bool result = true;
            if (otherParameters != null && otherParameters.Length > 0)
            {
                Guid? groupId = otherParameters[0] as Guid?;
                // When the first extra argument is not a Guid, the `as` cast gives null, so the
                // change is dropped whenever a group is set. With no extra arguments, the change
                // passes.
                if (curGroupId.HasValue && groupId != curGroupId)
                    result = false;
            }
            if (result)
            {
                base.ItemChanged<TV>(operationType, changedItem, legacyGuidList);
            }
        }
    }
}
