using System;
using System.Collections.Generic;
using System.Linq;

using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignmentList;
using Pritatro.MackinawCPS.CoreFeatures.LBS; 
using Pritatro.MackinawCPS.CoreFeatures.TgAuth;
using Pritatro.MackinawCPS.CoreFeatures.Telemetry;
using Pritatro.MackinawCPS.CoreFeatures.ImpactZone;
using AcpBusinessLayer;

namespace SpecialFeatures.AcpXMLCoreEngineLib
{
    public partial class AddRadHandoutTablesFuncs:IAddRadHandouttables
    {        
        /// <summary>
        /// zone channal assignment list
        /// </summary>
        /// <param name="zoneChannalesList"></param>
        /// <param name="zoneNumber"></param>
        private void ZonChannelAssignmentList(ref Dictionary<int, string> zoneChannalesList, Int16 zoneNumber)
        {
            ZoneChannelAssignment Obj = null;
            // Zone numbers are 1-based here: zone 1 reads element 0 of the feature list, so
            // zoneNumber must be at least 1.
            Obj = SeldeTro.FeatureManager.GetFeature(2051)[zoneNumber - 1] as ZoneChannelAssignment;
            if (Obj != null)
            {
                // The caller's dictionary is left as it was, so a dynamic zone adds no rows to the
                // handout.
                if (Obj.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value)
                    return;//in case of dynamic zone don't add any channels

                if (Obj.Channels.HasEmbeddedRecset)
                {
                    ChannelAssignmentListInner objCAL = null;
                    // Keys are recset positions, not a running count. A null entry is skipped and
                    // leaves a gap, e.g. keys 0 and 2 when entry 1 is null.
                    for (int i = 0; i < Obj.Channels.EmbeddedRecset.Count; i++)
                    {
                        objCAL = (ChannelAssignmentListInner)Obj.Channels.EmbeddedRecset[i];
                        if (objCAL != null)
                        {
                            // Dictionary.Add throws on a key already present, so each zone needs
                            // its own dictionary that holds none of these positions yet.
                            zoneChannalesList.Add(i, objCAL.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelName_A7659Value);
                            objCAL = null;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Calculates the number of rows in 3 zone types. used with Channel Lists
        /// </summary>
        /// <param name="zone1ChannalesList"></param>
        /// <param name="zone2ChannalesList"></param>
        /// <param name="zone3ChannalesList"></param>
        /// <returns></returns>
        private Int32 GetMax(Dictionary<int, string> zone1ChannalesList, Dictionary<int, string> zone2ChannalesList, Dictionary<int, string> zone3ChannalesList)
        {
            // The row count is the longest list's entry count, e.g. 12, 5 and 0 channels give 12
            // rows. An empty list never raises it.
            return Math.Max(Math.Max(zone1ChannalesList.Count, zone2ChannalesList.Count), zone3ChannalesList.Count);
        }
        /// <summary>
        /// Calculates the number of rows in 6 zone types. used with Channel Lists        
        /// </summary>
        /// <param name="zone1ChannalesList"></param>
        /// <param name="zone2ChannalesList"></param>
        /// <param name="zone3ChannalesList"></param>
        /// <param name="zone4ChannalesList"></param>
        /// <param name="zone5ChannalesList"></param>
        /// <param name="zone6ChannalesList"></param>
        /// <returns></returns>
        private Int32 GetMax6(
            Dictionary<int, string> zone1ChannalesList, Dictionary<int, string> zone2ChannalesList,
            Dictionary<int, string> zone3ChannalesList, Dictionary<int, string> zone4ChannalesList,
            Dictionary<int, string> zone5ChannalesList, Dictionary<int, string> zone6ChannalesList)
        {
            // Same rule over six lists, e.g. 3, 16, 0, 8, 16 and 1 channels give 16 rows.
            return Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(zone1ChannalesList.Count, zone2ChannalesList.Count), zone3ChannalesList.Count), zone4ChannalesList.Count), zone5ChannalesList.Count), zone6ChannalesList.Count);
        }

        private string indexSeparator = ",";
    }
}
