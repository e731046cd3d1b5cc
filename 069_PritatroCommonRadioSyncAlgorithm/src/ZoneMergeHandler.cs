/*
 * Accepts Zone records so that dispatch does not throw, and writes nothing to the data source,
 * with or without a parent UUID.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;

namespace Pritatro.Common.RadioSyncAlgorithm.RecordToConfigurationHandler
{
    internal class ZoneMergeHandler: IMergeHandler
    {
        internal override void Merger(Dictionary<SyncDataTypes, object> dataSource, SyncRecordShell record)
        {
           
        }

        /// <summary>
        /// Overridden to do nothing, like the base default, so zone child records are dropped.
        /// </summary>
        internal override void MergerWithParent(Dictionary<SyncDataTypes, object> dataSource, SyncRecordShell record, Guid parentUuid)
        {
            return;
        }
    }
}
