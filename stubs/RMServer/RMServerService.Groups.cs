// Stand-in for the Radio Management server (see RMServerService.cs): the changes to its groups (a
// rename or a new parent, checked against the time stamp the client read; a deletion with its
// sub-groups), the moves of its radios between groups and the level of the space its store takes.
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.RMServerContract;
using System.Data.Linq;

namespace RMServer
{
    public partial class RMServerService
    {
        /// <summary>
        /// The group and those under it.
        /// </summary>
        private List<Guid> GroupAndSubGroups(Guid groupUuid)
        {
            List<Guid> found = new List<Guid> { groupUuid };
            for (int i = 0; i < found.Count; i++)
            {
                found.AddRange(this.groups.Where(g => g.ParentGroupUuid == found[i]).Select(g => g.Uuid));
            }
            return found;
        }

        /// <summary>
        /// Takes the group's name and parent; the group must carry the time stamp it was last
        /// saved with, and a new one is returned.
        /// </summary>
        byte[] IRMServer.UpdateGroup(Group group)
        {
            this.SignIn();
            byte[] timestamp = BitConverter.GetBytes(DateTime.UtcNow.Ticks);
            lock (this.syncRoot)
            {
                Group kept = this.groups.FirstOrDefault(g => g.Uuid == group.Uuid);
                if (kept == null)
                {
                    throw Fault(CommonErrorCode.RESOURCE_NOT_FOUND, "No group " + group.Uuid + " is kept.");
                }
                if (kept.Timestamp != null && (group.Timestamp == null || !kept.Timestamp.SequenceEqual(group.Timestamp)))
                {
                    throw Fault(CommonErrorCode.DataChanged, "The group was changed since it was read.");
                }
                if (group.ParentGroupUuid.HasValue && (!this.groups.Any(g => g.Uuid == group.ParentGroupUuid.Value) || this.GroupAndSubGroups(group.Uuid).Contains(group.ParentGroupUuid.Value)))
                {
                    throw Fault(CommonErrorCode.ExchangeData_Failure, "No such parent group.");
                }
                kept.Name = group.Name;
                kept.ParentGroupUuid = group.ParentGroupUuid;
                kept.Timestamp = timestamp;
                foreach (RadioSummary radio in this.radios.Where(r => r.GroupUuid == kept.Uuid))
                {
                    radio.GroupName = kept.Name;
                }
            }
            this.Raise(typeof(Group).Name, ChangeAction.Update, group.Uuid);
            return timestamp;
        }

        /// <summary>
        /// Deletes the group with its sub-groups; their radios are then in no group.
        /// </summary>
        void IRMServer.DeleteGroup(Guid groupUuid)
        {
            this.SignIn();
            List<Guid> deleted;
            lock (this.syncRoot)
            {
                deleted = this.GroupAndSubGroups(groupUuid);
                this.groups.RemoveAll(g => deleted.Contains(g.Uuid));
                foreach (RadioSummary radio in this.radios.Where(r => r.GroupUuid.HasValue && deleted.Contains(r.GroupUuid.Value)))
                {
                    this.PutInGroup(radio, null);
                }
            }
            this.Raise(typeof(Group).Name, ChangeAction.Delete, deleted.ToArray());
        }

        private RadioSummary SummaryOf(Guid radioUuid)
        {
            return this.radios.FirstOrDefault(r => r.Uuid == radioUuid) ?? throw Fault(CommonErrorCode.DeviceDeletedAndNoMatchingEntryInDB, "No radio " + radioUuid + " is kept.");
        }

        private void PutInGroup(RadioSummary radio, Guid? groupUuid)
        {
            if (groupUuid.HasValue && !this.groups.Any(g => g.Uuid == groupUuid.Value))
            {
                throw Fault(CommonErrorCode.ExchangeData_Failure, "No such group.");
            }
            radio.GroupUuid = groupUuid;
            radio.GroupName = this.groups.FirstOrDefault(g => g.Uuid == groupUuid)?.Name;
            if (this.radioEntities.TryGetValue(radio.Uuid, out Radio entity))
            {
                entity.GroupUuid = groupUuid;
            }
        }

        /// <summary>
        /// Puts the radio into the group (none: into no group).
        /// </summary>
        RadioSummary IRMServer.MoveDevice(Guid? groupUuidTo, Guid deviceUuid, ValidateEntitySet entitySet)
        {
            this.SignIn();
            RadioSummary radio;
            lock (this.syncRoot)
            {
                radio = this.SummaryOf(deviceUuid);
                this.PutInGroup(radio, groupUuidTo);
            }
            this.Raise(typeof(RadioSummary).Name, ChangeAction.Update, deviceUuid);
            return radio;
        }

        RadioSummary IRMServer.MoveDevicesBatchOp(Guid batchJobContainerUuid, Guid? groupUuidTo, Guid radioUuid, ValidateEntitySet entitySet)
        {
            return ((IRMServer)this).MoveDevice(groupUuidTo, radioUuid, entitySet);
        }

        /// <summary>
        /// The stand-in keeps its records in memory, not in a database that can fill up, so the
        /// level is always normal.
        /// </summary>
        DatabaseSpaceLevel IRMServer.GetDatabaseSpaceLevel()
        {
            this.SignIn();
            return DatabaseSpaceLevel.NORMAL;
        }
    }
}
