/*
 * Caches the licenses of one feature within a radio group and decides which change notifications
 * reach the underlying view cache. Pages come from a RadioLicenseFeatureSubViewProvider built with
 * the same group, feature and feature type, using a page size of 500. Inserts are forwarded only
 * when they name this group and include at least one license of this feature. Deletes and updates
 * are forwarded without those checks.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class RadioLicenseFeatureSubViewCache : RadioManagement.ViewCache.ViewCache<RadioLicenseBase>
    {
        private Guid? groupUuid;
        private int _featureID;
        public RadioLicenseFeatureSubViewCache(Guid? groupID, int featureID, int featureType)
            : base(new RadioLicenseFeatureSubViewProvider(groupID, featureID, featureType), null, 500)
        {
            groupUuid = groupID;
            _featureID = featureID;
        }

        public override void ItemChanged<TV>(ChangeAction operationType, List<TV> changedItem, List<Guid> legacyGuidList = null, params object[] otherParameters)
        {
            if (!IsTypeMatchViewCache(typeof(TV)))
                return;

            switch (operationType)
            {
                case ChangeAction.Insert:

                    // An insert has to carry the group id as its first extra parameter; without it
                    // the cache cannot tell whether the insert concerns it, so it throws.
                    if (otherParameters.Length == 0)
                    {
                        throw new CommonException("RadioLicenseFeatureSubViewCache not get radio group infor");
                    }

                    if ((otherParameters[0] as Guid?) != groupUuid)
                    {
                        return;
                    }

                    // For example, an insert of three licenses where none has RawData.FeatureName
                    // equal to this feature id is ignored; if even one matches, the whole list of
                    // three is passed on.
                    if ((changedItem as List<RadioLicenseBase>).Where((lic) => { return lic.RawData.FeatureName == _featureID; }).ToList().Count == 0)
                    {
                        return;
                    }

                    base.ItemChanged<RadioLicenseBase>(operationType, changedItem as List<RadioLicenseBase>);
                    break;

                // Delete falls through to Update, so both reach the base cache with the legacy id
                // list and skip the group and feature checks.
                case ChangeAction.Delete:

                case ChangeAction.Update:
                    base.ItemChanged<RadioLicenseBase>(operationType, changedItem as List<RadioLicenseBase>, legacyGuidList);
                    break;

                case ChangeAction.None: //query request, should not notify
                default: //didn't implemented operation type, should not notify cache
                    break;
            }
        }
    }
}
