/*
 * Merges PCRRadioSystem records. Top-level records go through the usual find-or-create-by-UUID
 * path with accessor writes. Child records either become standalone systems or patch selected DMR3
 * and network fields on the parent system. A conventional-personality record (one carrying
 * ConvPersUUID) is stored under its own UUID. Other child records need the parent PCRRadioSystem
 * to be merged first; otherwise nothing happens.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Common.CommonUtility;

namespace Pritatro.Common.RadioSyncAlgorithm.RecordToConfigurationHandler
{
    internal class PCRRadioSystemHandler : IMergeHandler
    {
        internal override void Merger(Dictionary<SyncDataTypes, object> dataSource, SyncRecordShell record)
        {
            object model = null;
            Dictionary<Guid, PCRRadioSystem> allPCRRadioSystem = null;
            PCRRadioSystem currentRadioSystem = null;
            // A missing key and a null value both lead to a new map stored under the target type.
            if (dataSource.TryGetValue(record.TargetEntityType, out model) && model != null)
            {
                allPCRRadioSystem = model as Dictionary<Guid, PCRRadioSystem>;
            }
            else
            {
                allPCRRadioSystem = new Dictionary<Guid, PCRRadioSystem>();
                dataSource[record.TargetEntityType] = allPCRRadioSystem;
            }
            // A repeated UUID reuses the existing system, so fields are overwritten one by one
            // rather than the object being replaced.
            if (!allPCRRadioSystem.TryGetValue(record.RecordUuid, out currentRadioSystem))
            {
                currentRadioSystem = new PCRRadioSystem();
                allPCRRadioSystem.Add(record.RecordUuid, currentRadioSystem);
            }
            if (record.FieldItems != null)
            {
                IAccessor accesor = AccessorFactory.BuildAccessor<PCRRadioSystem>();
                foreach (SyncData_FieldItem item in record.FieldItems)
                {
                    accesor.SetValue(currentRadioSystem, item.FieldID, item.FieldValue);
                }
            }
        }

        internal override void MergerWithParent(Dictionary<SyncDataTypes, object> dataSource, SyncRecordShell record, Guid parentUuid)
        {
            object model = null;
            // The presence of this field alone decides the path; its value is not read.
            SyncData_FieldItem ConvPersUUIDField = record.GetFiledItemByID("ConvPersUUID");
            if (ConvPersUUIDField!=null)
            {
                // The parent UUID is ignored on this path, and the record is stored under its own
                // RecordUuid.
                this.Merger(dataSource, record);
            }
            else if (dataSource.TryGetValue(SyncDataTypes.PCRRadioSystem, out model) && model != null)
            {
                Dictionary<Guid, PCRRadioSystem> allPCRRadioSystem = model as Dictionary<Guid, PCRRadioSystem>;
                PCRRadioSystem currentRadioSystem = null;
                // An unknown parent, or one mapped to null, leaves the data source unchanged.
                if (allPCRRadioSystem.TryGetValue(parentUuid, out currentRadioSystem) && currentRadioSystem != null)
                {
                    // Each field is copied only when present, so a child record that carries only
                    // some of these fields leaves the rest of the parent as it was.
                    SyncData_FieldItem dMR3SystemUUID = record.GetFiledItemByID("DMR3SystemUUID");
                    if (dMR3SystemUUID != null)
                    {
                        currentRadioSystem.DMR3SystemUUID = (string)dMR3SystemUUID.FieldValue;
                    }
                    SyncData_FieldItem dMR3SystemAlias = record.GetFiledItemByID("DMR3SystemAlias");
                    if (dMR3SystemAlias != null)
                    {
                        currentRadioSystem.DMR3SystemAlias = (string)dMR3SystemAlias.FieldValue;
                    }
                    SyncData_FieldItem networkId = record.GetFiledItemByID("NetworkId");
                    if (networkId != null)
                    {
                        // Unboxing with (Int32) needs a boxed Int32; a boxed value of another
                        // numeric type throws InvalidCastException.
                        currentRadioSystem.NetworkId = (Int32)networkId.FieldValue;
                    }
                    SyncData_FieldItem networkModel = record.GetFiledItemByID("NetWorkModel");
                    if (networkModel != null)
                    {
                        currentRadioSystem.NetWorkModel = (Int32)networkModel.FieldValue;
                    }
                    SyncData_FieldItem dMR3FNEType = record.GetFiledItemByID("DMR3FNEType");
                    if (dMR3FNEType != null)
                    {
                        currentRadioSystem.DMR3FNEType = (Int32)dMR3FNEType.FieldValue;
                    }
                    SyncData_FieldItem pCRDMR3Sites = record.GetFiledItemByID("PCRDMR3Sites");
                    if (pCRDMR3Sites != null)
                    {
                        // The value must already be a List<PCRDMR3Site>; the hard cast throws on
                        // any other type.
                        List<PCRDMR3Site> sites = (List<PCRDMR3Site>)pCRDMR3Sites.FieldValue;
                        foreach (PCRDMR3Site item in sites)
                        {
                            // The site is matched against the parent's existing DMR3 site
                            // reference. If several sites match, the last one wins; if none match,
                            // the alias and ID are left unchanged.
                            if (item.DMR3SiteUUID == currentRadioSystem.RefTrueRecordUUID_DMR3Site)
                            {
                                currentRadioSystem.SiteAlias = item.DMR3SiteName;
                                currentRadioSystem.SiteId = item.DMR3SiteID;
                            }

                        }

                    }

                }
            }
        }
    }
}
