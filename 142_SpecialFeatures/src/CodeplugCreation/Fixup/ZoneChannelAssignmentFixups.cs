/*
 * Applies fixups to zone and channel assignment records and related radio-wide settings.
 * RefreshDynChannelName blanks the names of inactive channels in dynamic zones, reading from the
 * comparator document when the app is in comparator mode. FixRSISiteNumber limits each RSI site
 * number according to its mode. The remaining methods refresh recordset toolbars and recompute
 * editability of zone and cloning settings. Each method reads its own features, so they can be
 * called independently.
 */
using System;
using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using ConstraintHelper;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using Pritatro.MackinawCPS.CoreFeatures;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    public class ZoneChannelAssignmentFixups
    {
        /// <summary>
        /// Blanks the names of inactive channels in dynamic zones when dynamic zone scan is supported
        /// </summary>
        public static void RefreshDynChannelName()
        {
            // Nothing changes unless the radio-wide Labtool flag for dynamic zone scan capability
            // is true.
            if (FeatureManager.GetFeature(FeatureIDs.RadioWide)[0] is RadioWide radioWideFeat && radioWideFeat.Labtool.RadWideLabtoolDynamicZoneScanCapability_42749.Value)
            { 
                IAcpRecordset recSet;

                // In comparator mode the zone assignments come from the comparator document rather
                // than the main feature manager.
                if (AppInfoManager.AppMode == ApplicationMode.Comparator)
                {
                    recSet = AppInfoManager.ComparatorDocument.GetFeature(FeatureIDs.ZONEASSIGNMENTRS);
                }
                else
                {
                    recSet = FeatureManager.GetFeature(FeatureIDs.ZONEASSIGNMENTRS);
                }

                if (recSet is ZoneChannelAssignmentRecset recset)
                {
                    foreach (ZoneChannelAssignment zoneChanAssignment in recset.Cast<ZoneChannelAssignment>())
                    {
                        // Only zones with the dynamic zone enable flag set are processed.
                        if (zoneChanAssignment.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value)
                        {
                            Channels channels = zoneChanAssignment.Channels;
                            ChannelAssignmentListInnerRecset chanRecset = channels.EmbeddedRecset as ChannelAssignmentListInnerRecset;
                            if (chanRecset != null)
                            {
                                foreach (ChannelAssignmentListInner chan in chanRecset.Cast<ChannelAssignmentListInner>())
                                {
                                    if (!chan.ChannelAssignmentListInnerSection.ChannelsActiveChannel.UIValue)
                                    {
                                        // An inactive channel's name is set to a single space.
                                        chan.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelName_A7659.SetValue(" ");
                                    }
                                }
                            }
                            // The key map is rebuilt after names change; the null-conditional
                            // skips zones without a channel recordset.
                            chanRecset?.RefreshKeyMap();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// In RSI mode 2 the site number may go up to 96. In other modes it is capped at 62, and a
        /// value above 62 resets to 1. For example, site 80 stays 80 in mode 2 but becomes 1 in
        /// mode 1.
        /// </summary>
        public static void FixRSISiteNumber()
        {
            var recSet = FeatureManager.GetFeature(FeatureIDs.ZONEASSIGNMENTRS);
            for (int i = 0; i < recSet.Count; i++)
            {
                ZoneChannelAssignment currentChannel = recSet[i] as ZoneChannelAssignment;
                // Records without an RSI section are skipped.
                if (currentChannel.RSI != null)
                {
                    if (currentChannel.RSI.ZoneChannelAssignmentRSIMode_A41831Value == 2)
                    {
                        currentChannel.RSI.ZoneChannelAssignmentRSISiteNumber_A41833Max = 96;
                    }
                    else
                    {
                        if (currentChannel.RSI.ZoneChannelAssignmentRSISiteNumber_A41833Value > 62)
                        {
                            currentChannel.RSI.ZoneChannelAssignmentRSISiteNumber_A41833Value = 1;
                        }
                        currentChannel.RSI.ZoneChannelAssignmentRSISiteNumber_A41833Max = 62;
                    }
                    // Validity is recomputed so the new maximum is applied to the current value.
                    currentChannel.RSI.ZoneChannelAssignmentRSISiteNumber_A41833.CalculateValidity();
                }
            }
        }

        /// <summary>
        /// Refresh the ZoneChannelRecordset toolbar when codeplug is selected.
        /// </summary>
        public static void RefreshZoneChannelRecordsetToolBar()
        {
            // Any exception during the refresh is swallowed.
            try
            {
                if (FeatureManager.GetFeature(FeatureIDs.ZONEASSIGNMENTRS) is ZoneChannelAssignmentRecset zoneChannelRecset)
                {
                    foreach (ZoneChannelAssignment zoneChannel in zoneChannelRecset.Cast<ZoneChannelAssignment>())
                    {
                        // The assignment record is reached through the zone's parent, and inner
                        // channel toolbars are refreshed before the outer recordset toolbar.
                        ZoneChannelAssignment zoneChannelAssignmentRec = zoneChannel.Zone.Parent as ZoneChannelAssignment;
                        if (zoneChannelAssignmentRec != null)
                        {
                            var chennelAssignmentList = zoneChannelAssignmentRec.Channels.EmbeddedRecset as ChannelAssignmentListInnerRecset;
                            chennelAssignmentList?.RefreshRecordsetToolBarNonACPMethod();
                        }
                    }
                    zoneChannelRecset.RefreshRecordsetToolBarNonACPMethod();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Recomputes editability of each zone's dynamic zone and zone cloning enables, then the
        /// radio-wide zone clone enable.
        /// </summary>
        public static void TriggerConstraintsDependentOnAppMode()
        {
            ZoneChannelAssignmentRecset zoneChanAssignRecset = FeatureManager.GetFeature(FeatureIDs.ZONEASSIGNMENTRS) as ZoneChannelAssignmentRecset;
            
            if (zoneChanAssignRecset != null)
            {
                foreach(ZoneChannelAssignment zoneChan in zoneChanAssignRecset)
                {
                    Zone zone = zoneChan.Zone;
                    
                    zone.ZnChanCfgZoneDynamicZoneEnable_A41257.CalculateEditability();
                    zone.ZnChanCfgZoneZoneCloningEnable_43119.CalculateEditability();
                }
            }
            RadioWide radioWide = FeatureManager.GetFeature(FeatureIDs.RadioWide)[0] as RadioWide;
            if (radioWide != null)
            {
                radioWide.Features.RadWideFeaturesZoneCloneEnable_43130.CalculateEditability();

            }
        }
    }
}
