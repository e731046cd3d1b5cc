/*
 * Merges one APXDataProfile sync record into the shared data source. It finds or creates the
 * profile map stored under the record's target type, then finds or creates the profile keyed by
 * the record UUID. Each field item is then written onto that profile through an accessor built for
 * APXDataProfile.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Common.CommonUtility;

namespace Pritatro.Common.RadioSyncAlgorithm.RecordToConfigurationHandler
{
    internal class APXDataProfileHandler : IMergeHandler
    {
        internal override void Merger(Dictionary<SyncDataTypes, object> dataSource, SyncRecordShell record)
        {
            object model = null;
            Dictionary<Guid, APXDataProfile> allDataProfile = null;
            APXDataProfile currentRadioSystem = null;
            // A missing key and a stored null value are handled the same way: a fresh map is
            // stored, and later records of this type reuse it.
            if (dataSource.TryGetValue(record.TargetEntityType, out model) && model != null)
            {
                allDataProfile = model as Dictionary<Guid, APXDataProfile>;
            }
            else
            {
                allDataProfile = new Dictionary<Guid, APXDataProfile>();
                dataSource[record.TargetEntityType] = allDataProfile;
            }
            // Several records with the same UUID update one profile object, and later field values
            // overwrite earlier ones.
            if (!allDataProfile.TryGetValue(record.RecordUuid, out currentRadioSystem))
            {
                currentRadioSystem = new APXDataProfile();
                allDataProfile.Add(record.RecordUuid, currentRadioSystem);
            }
            if (record.FieldItems != null)
            {
                IAccessor accesor = AccessorFactory.BuildAccessor<APXDataProfile>();
                foreach (SyncData_FieldItem item in record.FieldItems)
                {
                    accesor.SetValue(currentRadioSystem, item.FieldID, item.FieldValue);
                }
            }
        }
    }
}
