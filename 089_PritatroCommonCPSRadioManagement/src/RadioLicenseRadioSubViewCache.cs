/*
 * Caches every license of a single radio and forwards change notifications only when they concern
 * that radio. Each notification has to carry licenses of exactly one device. The cache collects
 * the distinct device ids and throws if there is more than one or if the id is null. It then
 * passes the change to the base cache only when that id matches this radio.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class RadioLicenseRadioSubViewCache : RadioManagement.ViewCache.ViewCache<RadioLicenseBase>
    {
        Guid radioID;

        public RadioLicenseRadioSubViewCache(Guid radioUuid, int featureType = (int)FeatureType.ALL)
            : base(new RadioLicenseRadioSubViewProvider(radioUuid, featureType), null, 500)
        {
            radioID = radioUuid;
        }

        public override void ItemChanged<TV>(ChangeAction operationType, List<TV> changedItem, List<Guid> legacyGuidList = null, params object[] otherParameters)
        {
            if (!IsTypeMatchViewCache(typeof(TV)))
                return;

            //too much possibility of changes among rfds and different radio may have same rfds 
            var rfds = (changedItem as List<RadioLicenseBase>).Select((lic) => { return lic.DeviceUuid; }).Distinct().ToList();
            if (rfds.Count > 1)
                throw new Exception("RadioLicenseRadioViewCache more than one radio license updated");

            if (rfds[0] == null)
                throw new Exception("RadioLicenseRadioViewCache radio uuid is null");

            Guid rfd = (Guid)rfds[0];
            if (rfd != radioID)
                return;
            // Unlike the feature sub-view, the extra parameters are passed on to the base cache as
            // well.
            base.ItemChanged<RadioLicenseBase>(operationType, changedItem as List<RadioLicenseBase>, legacyGuidList, otherParameters);
        }
    }
}
