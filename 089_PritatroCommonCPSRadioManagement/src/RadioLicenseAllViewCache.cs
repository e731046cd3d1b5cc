/*
 * Caches radio licenses, optionally for one device group, and passes change notifications on only
 * when their group tag matches.
 */
using System;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Data.Linq;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.SharedServices;


namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    using ViewCache = Pritatro.CommonCPS.RadioManagement.ViewCache;

    public class RadioLicenseAllViewCache : ViewCache.ViewCache<RadioLicenseBase>
    {
        Guid? curGroupId;
        public RadioLicenseAllViewCache(Guid? groupUuid, int featureType = 0)
            : base(new RadioLicenseAllViewProvider(groupUuid, featureType))
        {
            curGroupId = groupUuid;
        }

        public override void ItemChanged<TV>(ChangeAction operationType, List<TV> changedItem, List<Guid> legacyGuidList = null, params object[] otherParameters)
        {
            Type targertType = typeof(TV);
            // Exact type comparison, so notifications typed as a subclass of RadioLicenseBase are
            // ignored too.
            if (targertType != typeof(RadioLicenseBase))
            {
                return; //type is not right
            }

            bool blGroupIdEqual = true;
            // Group filtering applies only when a first extra parameter exists and this cache has
            // a group; e.g. a cache for group G drops a change tagged H. A first parameter that is
            // not a Guid reads as null and is dropped as well.
            if (otherParameters != null && otherParameters.Length > 0)
            {
                var assignedDeviceGroup = otherParameters[0] as Guid?;
                if (curGroupId != null)
                {
                    if (assignedDeviceGroup != curGroupId)
                    {
                        blGroupIdEqual = false;
                    }
                }
            }

            if (blGroupIdEqual == true)
            {
                // Extra parameters are replaced by an empty array, so the base never sees the
                // group tag.
                base.ItemChanged(operationType, changedItem, legacyGuidList, new object[] { });
            }
        }
    }
}
