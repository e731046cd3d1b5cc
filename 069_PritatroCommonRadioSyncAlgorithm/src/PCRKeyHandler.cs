/*
 * Accepts PCRKey records so that dispatch does not throw, and writes nothing for them, with or
 * without a parent.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;

namespace Pritatro.Common.RadioSyncAlgorithm.RecordToConfigurationHandler
{
    internal class PCRKeyHandler:IMergeHandler
    {
        internal override void Merger(Dictionary<SyncDataTypes, object> dataSource, SyncRecordShell record)
        {
        }
    }
}
