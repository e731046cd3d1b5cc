/*
 * Adjusts editing permissions and record limits in the loaded codeplug to match the zone cloning
 * settings. It reads a radio-wide clone flag and the clone flag of each zone. The results then
 * decide the permissions and minimum counts of the talkgroup list and the conventional system.
 * They also decide the permissions of the clone-enabled zones, their channel lists, the referenced
 * personalities and their frequency options. Every change is either queued on the given
 * ContainerTask as a ChangePermissionsTask, ChangeMinTask or ChangeMaxTask, or applied directly
 * when no task is passed. Both methods return at once in Lite mode. The document-operation variant
 * looks only at the first 15 zones when deciding availability and grants wider zone permissions.
 * It sets only the personality minimum, from the position of the last clone-enabled zone.
 */
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using System.Linq;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    using Features = Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features;
    public class ZoneCloningFixups
    {
        /// <summary>
        /// When Task is given, nothing is changed directly; each change is added to it in the order
        /// the code reaches it. When Task is null, properties are set on the records at once.
        /// </summary>
        public static void ZoneToZoneCloneFixup(ContainerTask Task = null)
        {
            if (AppInfoManager.AppMode == ApplicationMode.Lite)
            {
                return;
            }
            // The radio-wide features record supplies the global clone permission, and the zone
            // assignment recordset supplies the zones. AZoneChannelAssignment is the first zone
            // record, and only the disabled branch below changes it.
            Features featureRecord = FeatureManager.GetFeature(2045)[0][10105] as Features;
            ZoneChannelAssignmentRecset rsZoneChannelAssignment = (ZoneChannelAssignmentRecset)FeatureManager.GetFeature(2051);
            ZoneChannelAssignment AZoneChannelAssignment = (ZoneChannelAssignment)rsZoneChannelAssignment[0];
            bool _RadioClonePermitted = featureRecord.RadWideFeaturesZoneCloneEnable_43130.Value;
            bool _ClonedZoneDataAvailable = false;

            // Any single zone with cloning enabled is enough to treat clone data as present. The
            // loop stops at the first one.
            foreach (ZoneChannelAssignment zca in rsZoneChannelAssignment.Cast<ZoneChannelAssignment>())
            {
                if (zca.Zone.ZnChanCfgZoneZoneCloningEnable_43119.Value == true)
                {
                    _ClonedZoneDataAvailable = true;
                    break;
                }
            }

            // Either flag opens the talkgroup list and the conventional system to full editing
            // with a minimum of 2 records. With neither flag, both lose all permissions and their
            // minimum drops to 1.
            if (_RadioClonePermitted || _ClonedZoneDataAvailable)
            {
                var astroTalkgroupListForMap = FeatureManager.GetFeature(2062) as ASTROTalkgroupListRecset;
                // Each recordset is touched only if it exists and holds at least one record, since
                // its first record is the one whose permissions change.
                if (astroTalkgroupListForMap != null && astroTalkgroupListForMap.Count > 0)
                {
                    var permission = Permissions.View | Permissions.Edit | Permissions.Add | Permissions.Delete | Permissions.Move;
                    if (Task != null)
                    {
                        Task.AddTask(new ChangePermissionsTask(astroTalkgroupListForMap[0], permission));
                        Task.AddTask(new ChangeMinTask(astroTalkgroupListForMap, 2));
                    }
                    else
                    {
                        astroTalkgroupListForMap[0].Permissions = permission;
                        astroTalkgroupListForMap.Min = 2;
                    }
                }

                var convSystemForMap = FeatureManager.GetFeature(2053) as ConventionalSystemRecset;
                if (convSystemForMap != null && convSystemForMap.Count > 0)
                {
                    var permission = Permissions.View | Permissions.Edit | Permissions.Add | Permissions.Delete | Permissions.Move;
                    if (Task != null)
                    {
                        Task.AddTask(new ChangePermissionsTask(convSystemForMap[0], permission));
                        Task.AddTask(new ChangeMinTask(convSystemForMap, 2));
                    }
                    else
                    {
                        convSystemForMap[0].Permissions = permission;
                        convSystemForMap.Min = 2;
                    }
                }
            }
            else
            {
                var astroTalkgroupListForMap = FeatureManager.GetFeature(2062) as ASTROTalkgroupListRecset;
                if (astroTalkgroupListForMap != null && astroTalkgroupListForMap.Count > 0)
                {
                    Permissions permission = Permissions.None;
                    if (Task != null)
                    {
                        Task.AddTask(new ChangePermissionsTask(astroTalkgroupListForMap[0], permission));
                        Task.AddTask(new ChangeMinTask(astroTalkgroupListForMap, 1));
                        // The first zone record loses its permissions only here, so it is left
                        // alone when the talkgroup list is missing or empty.
                        Task.AddTask(new ChangePermissionsTask(AZoneChannelAssignment, permission));
                    }
                    else
                    {
                        astroTalkgroupListForMap[0].Permissions = permission;
                        astroTalkgroupListForMap.Min = 1;
                        AZoneChannelAssignment.Permissions = permission;
                    }
                }

                var convSystemForMap = FeatureManager.GetFeature(2053) as ConventionalSystemRecset;
                if (convSystemForMap != null && convSystemForMap.Count > 0)
                {
                    var permission = Permissions.None;
                    if (Task != null)
                    {
                        Task.AddTask(new ChangePermissionsTask(convSystemForMap[0], permission));
                        Task.AddTask(new ChangeMinTask(convSystemForMap, 1));
                    }
                    else
                    {
                        convSystemForMap[0].Permissions = permission;
                        convSystemForMap.Min = 1;
                    }
                }
            }

            // These two counters drive the personality limits after the loop. One counts
            // clone-enabled zones, and the other counts clone-enabled zones that are also dynamic.
            int _NewDynamicZones = 0;
            int _ActualAllocatedDynamicZones = 0;

            for (int i = 0; i < rsZoneChannelAssignment.Count; i++)
            {
                Zone tmpZone = ((ZoneChannelAssignment)rsZoneChannelAssignment[i]).Zone;
                // Only clone-enabled zones are changed. Each one gets view, move, maximize and
                // copy, but not edit, add or delete.
                if (tmpZone.ZnChanCfgZoneZoneCloningEnable_43119.Value == true)
                {
                    _ActualAllocatedDynamicZones++;
                    Permissions permission = Permissions.View | Permissions.Move | Permissions.Maximized | Permissions.Copy;
                    if (Task != null)
                    {
                        Task.AddTask(new ChangePermissionsTask(rsZoneChannelAssignment[i], permission));
                    }
                    else
                    {
                        rsZoneChannelAssignment[i].Permissions = permission;
                    }


                    // Dynamic clone zones are only counted. Non-dynamic clone zones go on to have
                    // their channel list, its rows, the personalities they reference and those
                    // personalities' frequency options opened for editing.
                    if (tmpZone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value == true)
                    {
                        _NewDynamicZones++;
                    }
                    else
                    {
                        // A zone whose channels are not a ChannelAssignmentListInnerRecset is
                        // skipped. It still counts toward the allocated zone total.
                        ChannelAssignmentListInnerRecset rs = ((ZoneChannelAssignment)rsZoneChannelAssignment[i]).Channels.EmbeddedRecset as ChannelAssignmentListInnerRecset;
                        if (rs == null)
                        {
                            continue;
                        }
                        // The channel list as a whole may only be sorted and copied, while each
                        // row below gets view, edit, add and delete.
                        permission = Permissions.Sort | Permissions.Copy;
                        if (Task != null)
                        {
                            Task.AddTask(new ChangePermissionsTask(rs, permission));
                        }
                        else
                        {
                            rs.Permissions = permission;
                        }

                        for (int j = 0; j < rs.Count; j++)
                        {
                            ChannelAssignmentListInner cali = rs[j] as ChannelAssignmentListInner;
                            if (cali != null)
                            {
                                permission = Permissions.View | Permissions.Edit | Permissions.Add | Permissions.Delete;
                                if (Task != null)
                                {
                                    Task.AddTask(new ChangePermissionsTask(cali, permission));
                                }
                                else
                                {
                                    cali.Permissions = permission;
                                }

                                // The personality a channel row points to is opened for editing,
                                // including move. Rows with no referenced personality stop here.
                                FeatureNode fNode = cali.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode;
                                if (fNode != null)
                                {
                                    permission = Permissions.View | Permissions.Edit | Permissions.Add | Permissions.Delete | Permissions.Move;
                                    if (Task != null)
                                    {
                                        Task.AddTask(new ChangePermissionsTask(fNode, permission));
                                    }
                                    else
                                    {
                                        fNode.Permissions = permission;
                                    }

                                    // The referenced node is treated as a ConventionalPersonality
                                    // so that its embedded frequency options recordset can be
                                    // reached.
                                    FrequencyOptionsInnerRecset recSetFOI = (fNode as ConventionalPersonality).FrequencyOptions.EmbeddedRecset as FrequencyOptionsInnerRecset;

                                    // Permissions for FrequencyOptions Embedded Recordset
                                    permission = Permissions.Sort | Permissions.Copy;
                                    if (Task != null)
                                    {
                                        Task.AddTask(new ChangePermissionsTask(recSetFOI, permission));
                                    }
                                    else
                                    {
                                        recSetFOI.Permissions = permission;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            var convPersFeat = (Recordset)FeatureManager.GetFeature(2059);
            // Each clone-enabled zone reserves 16 personalities. With 3 such zones the minimum is
            // 1 + 3*16 = 49; if 2 are dynamic the maximum is the default 5000 less 32, so a
            // second run does not lower it again.
            int minVal = 1 + _ActualAllocatedDynamicZones * 16;
            // The maximum is lowered only for dynamic clone zones, at 16 each. With one dynamic
            // zone it is 5000 - 16 = 4984.
            int maxVal = 5000 - (_NewDynamicZones * 16);

            // With a task, the limits are queued against the personality recordset fetched above.
            // Without one, the static _Min and _Max on ConventionalPersonalityRecset are written
            // directly.
            if (Task != null)
            {
                Task.AddTask(new ChangeMinTask(convPersFeat, minVal));
                Task.AddTask(new ChangeMaxTask(convPersFeat, maxVal));
            }
            else
            {
                ConventionalPersonalityRecset._Min = minVal;
                ConventionalPersonalityRecset._Max = maxVal;
            }

            // Zone clone constraints are re-run only when the radio-wide clone flag is on. Having
            // zone clone data alone does not trigger them.
            if (!_RadioClonePermitted)
            {
                return;
            }

            // The zone recordset is fetched again, and CallConstraints is run on the clone flag of
            // every zone that has one. Null records, zones and flags are skipped.
            ZoneChannelAssignmentRecset rsZoneChannelAssign = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
            if (rsZoneChannelAssign != null)
            {
                foreach (var i in rsZoneChannelAssign)
                {
                    if (i != null && ((ZoneChannelAssignment)i).Zone != null && ((ZoneChannelAssignment)i).Zone.ZnChanCfgZoneZoneCloningEnable_43119 != null)
                    {
                        ((ZoneChannelAssignment)i).Zone.ZnChanCfgZoneZoneCloningEnable_43119.CallConstraints();
                    }
                }
            }
        }


        /// <summary>
        /// Follows the same pattern as ZoneToZoneCloneFixup, with these differences. Clone data is
        /// looked for only in the first 15 zones. When enabled, the first zone record gains edit,
        /// add and delete. Every clone-enabled zone gets full editing and its channels opened
        /// whether or not it is dynamic. Only the personality minimum is set. At most one zone has
        /// its constraints re-run.
        /// </summary>
        public static void ZoneToZoneCloneFixupForDocumentOperation(ContainerTask Task = null)
        {
            if (AppInfoManager.AppMode == ApplicationMode.Lite)
            {
                return;
            }
            var featureRecord = FeatureManager.GetFeature(2045)[0][10105] as Features;
            var rsZoneChannelAssignment = (ZoneChannelAssignmentRecset)FeatureManager.GetFeature(2051);
            ZoneChannelAssignment AZoneChannelAssignment = (ZoneChannelAssignment)rsZoneChannelAssignment[0];
            var isRadioClonePermitted = featureRecord.RadWideFeaturesZoneCloneEnable_43130.Value;

            var isClonedZoneDataAvailable = false;
            for (int i = 0; i < rsZoneChannelAssignment.Count; i++)
            {
                // Indexes 0 to 14 are checked. A clone-enabled zone at index 15 or later does not
                // count as available clone data here.
                if (i == 15)
                {
                    break;
                }

                if (((ZoneChannelAssignment)rsZoneChannelAssignment[i]).Zone.ZnChanCfgZoneZoneCloningEnable_43119.Value)
                {
                    isClonedZoneDataAvailable = true;
                    break;
                }
            }

            if (isRadioClonePermitted || isClonedZoneDataAvailable)
            {
                var astroTalkgroupListForMap = FeatureManager.GetFeature(2062) as ASTROTalkgroupListRecset;
                if (astroTalkgroupListForMap != null && astroTalkgroupListForMap.Count > 0)
                {
                    var permission = Permissions.View | Permissions.Edit | Permissions.Add | Permissions.Delete | Permissions.Move;
                    if (Task != null)
                    {
                        Task.AddTask(new ChangePermissionsTask(astroTalkgroupListForMap[0], permission));
                        Task.AddTask(new ChangeMinTask(astroTalkgroupListForMap, 2));
                        // Unlike the other method, the enabled branch also gives the first zone
                        // record edit, add and delete. In the disabled branch below it gets no
                        // permissions.
                        Task.AddTask(new ChangePermissionsTask(AZoneChannelAssignment, Permissions.Edit | Permissions.Add | Permissions.Delete));
                    }
                    else
                    {
                        astroTalkgroupListForMap[0].Permissions = permission;
                        astroTalkgroupListForMap.Min = 2;
                        AZoneChannelAssignment.Permissions = Permissions.Edit | Permissions.Add | Permissions.Delete;
                    }
                }

                var convSystemForMap = FeatureManager.GetFeature(2053) as ConventionalSystemRecset;
                if (convSystemForMap != null && convSystemForMap.Count > 0)
                {
                    var permission = Permissions.View | Permissions.Edit | Permissions.Add | Permissions.Delete | Permissions.Move;
                    if (Task != null)
                    {
                        Task.AddTask(new ChangePermissionsTask(convSystemForMap[0], permission));
                        Task.AddTask(new ChangeMinTask(convSystemForMap, 2));
                    }
                    else
                    {
                        convSystemForMap[0].Permissions = permission;
                        convSystemForMap.Min = 2;
                    }
                }
            }
            else
            {
                var astroTalkgroupListForMap = FeatureManager.GetFeature(2062) as ASTROTalkgroupListRecset;
                if (astroTalkgroupListForMap != null && astroTalkgroupListForMap.Count > 0)
                {
                    Permissions permission = Permissions.None;
                    if (Task != null)
                    {
                        Task.AddTask(new ChangePermissionsTask(astroTalkgroupListForMap[0], permission));
                        Task.AddTask(new ChangeMinTask(astroTalkgroupListForMap, 1));
                        Task.AddTask(new ChangePermissionsTask(AZoneChannelAssignment, permission));
                    }
                    else
                    {
                        astroTalkgroupListForMap[0].Permissions = permission;
                        astroTalkgroupListForMap.Min = 1;
                        AZoneChannelAssignment.Permissions = permission;
                    }
                }

                var convSystemForMap = FeatureManager.GetFeature(2053) as ConventionalSystemRecset;
                if (convSystemForMap != null && convSystemForMap.Count > 0)
                {
                    var permission = Permissions.None;
                    if (Task != null)
                    {
                        Task.AddTask(new ChangePermissionsTask(convSystemForMap[0], permission));
                        Task.AddTask(new ChangeMinTask(convSystemForMap, 1));
                    }
                    else
                    {
                        convSystemForMap[0].Permissions = permission;
                        convSystemForMap.Min = 1;
                    }
                }
            }

            // -1 means no clone-enabled zone was found. Otherwise the loop leaves the index of the
            // last clone-enabled zone, not a count.
            int _ActualAllocatedDynamicZones = -1;

            for (int i = 0; i < rsZoneChannelAssignment.Count; i++)
            {
                Zone tmpZone = ((ZoneChannelAssignment)rsZoneChannelAssignment[i]).Zone;
                if (tmpZone.ZnChanCfgZoneZoneCloningEnable_43119.Value == true)
                {
                    _ActualAllocatedDynamicZones = i;

                    // Clone-enabled zones get the full set here, including edit, add and delete.
                    // The dynamic flag is not consulted, so every such zone's channels are
                    // processed.
                    Permissions permission = Permissions.View | Permissions.Edit | Permissions.Add | Permissions.Delete | Permissions.Move | Permissions.Maximized | Permissions.Copy;
                    if (Task != null)
                    {
                        Task.AddTask(new ChangePermissionsTask(rsZoneChannelAssignment[i], permission));
                    }
                    else
                    {
                        rsZoneChannelAssignment[i].Permissions = permission;
                    }

                    ChannelAssignmentListInnerRecset rs = ((ZoneChannelAssignment)rsZoneChannelAssignment[i]).Channels.EmbeddedRecset as ChannelAssignmentListInnerRecset;
                    // A zone without a ChannelAssignmentListInnerRecset keeps its new zone
                    // permissions but skips the channel work.
                    if (rs == null)
                    {
                        continue;
                    }
                    permission = Permissions.Sort | Permissions.Copy;
                    if (Task != null)
                    {
                        Task.AddTask(new ChangePermissionsTask(rs, permission));
                    }
                    else
                    {
                        rs.Permissions = permission;
                    }

                    for (int j = 0; j < rs.Count; j++)
                    {
                        ChannelAssignmentListInner cali = rs[j] as ChannelAssignmentListInner;
                        if (cali != null)
                        {
                            permission = Permissions.View | Permissions.Edit | Permissions.Add | Permissions.Delete;
                            if (Task != null)
                            {
                                Task.AddTask(new ChangePermissionsTask(cali, permission));
                            }
                            else
                            {
                                cali.Permissions = permission;
                            }

                            FeatureNode fNode = cali.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode;
                            if (fNode != null)
                            {
                                permission = Permissions.View | Permissions.Edit | Permissions.Add | Permissions.Delete | Permissions.Move;
                                if (Task != null)
                                {
                                    Task.AddTask(new ChangePermissionsTask(fNode, permission));
                                }
                                else
                                {
                                    fNode.Permissions = permission;
                                }

                                // The referenced node is treated as a ConventionalPersonality so
                                // its embedded frequency options can be limited to sort and copy.
                                FrequencyOptionsInnerRecset recSetFOI = (fNode as ConventionalPersonality).FrequencyOptions.EmbeddedRecset as FrequencyOptionsInnerRecset;

                                // Permissions for FrequencyOptions Embedded Recordset
                                permission = Permissions.Sort | Permissions.Copy;
                                if (Task != null)
                                {
                                    Task.AddTask(new ChangePermissionsTask(recSetFOI, permission));
                                }
                                else
                                {
                                    recSetFOI.Permissions = permission;
                                }
                            }
                        }
                    }
                }
            }

            if (_ActualAllocatedDynamicZones >= -1)
            {
                // The minimum reserves 16 personalities for every zone up to and including the
                // last clone-enabled one. If that zone is at index 2, the minimum is 1 + 3 * 16 =
                // 49. With none found, -1 gives 1 + 0 * 16 = 1.
                int maxVal = 1 + (_ActualAllocatedDynamicZones + 1) * 16;

                if (Task != null)
                {
                    // The maximum is not changed in this variant. With a task, the minimum is
                    // queued on the personality recordset; otherwise the static _Min is written.
                    Task.AddTask(new ChangeMinTask((Recordset)FeatureManager.GetFeature(2059), maxVal));
                }
                else
                {
                    ConventionalPersonalityRecset._Min = maxVal;
                }
            }

            if (!isRadioClonePermitted)
            {
                return;
            }

            ZoneChannelAssignmentRecset rsZoneChannelAssign = null;
            rsZoneChannelAssign = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
            if (rsZoneChannelAssign != null)
            {
                // The count stops the walk after 15 zones. The method also returns after the first
                // zone whose clone flag exists, so at most one zone has CallConstraints run.
                int count = 0;
                foreach (var i in rsZoneChannelAssign)
                {
                    count += 1;
                    if (count > 15)
                    {
                        return;
                    }
                    if (i != null && ((ZoneChannelAssignment)i).Zone != null && ((ZoneChannelAssignment)i).Zone.ZnChanCfgZoneZoneCloningEnable_43119 != null)
                    {
                        ((ZoneChannelAssignment)i).Zone.ZnChanCfgZoneZoneCloningEnable_43119.CallConstraints();
                        return;
                    }
                }
            }
        }

    }
}
