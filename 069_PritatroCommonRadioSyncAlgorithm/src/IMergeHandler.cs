/*
 * Abstract base for every merge handler. Callers use the three-argument overload: a null parent
 * UUID routes to the abstract Merger, and any other value routes to MergerWithParent. By default
 * MergerWithParent does nothing, so handlers that don't override it drop child records.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;

namespace Pritatro.Common.RadioSyncAlgorithm.RecordToConfigurationHandler
{
    internal abstract class IMergeHandler
    {
        internal  abstract void Merger(Dictionary<SyncDataTypes, object> dataSource, SyncRecordShell record);

        internal void Merger(Dictionary<SyncDataTypes, object> dataSource, SyncRecordShell record, Guid? parentUuid)
        {
            if(parentUuid==null)
            {
                Merger(dataSource, record);
            }
            else
            {
                MergerWithParent(dataSource, record, parentUuid.Value);
            }
        }

        /// <summary>
        /// Override only where a child record must update a parent entity already in the data
        /// source.
        /// </summary>
        internal virtual void MergerWithParent(Dictionary<SyncDataTypes, object> dataSource, SyncRecordShell record, Guid parentUuid)
        {
            return;
        }
        
    }
    
}
