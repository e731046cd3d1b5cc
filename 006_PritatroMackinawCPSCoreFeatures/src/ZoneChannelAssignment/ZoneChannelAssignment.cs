/*
 * Defines the zone channel assignment feature node, which adds its five sections when created and
 * serves them back through typed properties that fetch each section by id. The constructor sets
 * the codeplug status to Valid while the sections are added, then restores the previous status.
 * GetZoneChannelAssignment finds the first such node either in the default document or through
 * FeatureManager, depending on the application mode. ReferenceKey builds a label from the node's
 * position and its zone name.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment
{
    using AcpBusinessLayer;
    using SeldeTro;
    using global::Common;
    using CommonResources;
    using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class ZoneChannelAssignment : FeatureNode
    {
        public ZoneChannelAssignment(Recordset parent) : base(parent)
        {
            base.FeatureName = "Zone Channel Assignment";
            base.UIName = AcgResources.ID_ZONECHANNELASSIGNMENT;
            base.UIPagePath = "AllFeatures;Component\\Zone Channel Assignment\\ZoneChannelAssignment.xaml";
            // The saved status is restored once the sections are added. Channels is added before
            // Labtool, whose PopulateReferences reads it.
            CodeplugStatus status = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.Valid;
            base.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.Zone(this));
            base.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.RSI(this));
            base.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.FPPProtection(this));
            base.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.Channels(this));
            base.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.Labtool(this));
            CodeplugStatusManager.Status = status;
        }

        /// <summary>
        /// Sets only the names and adds no sections, unlike the public constructor.
        /// </summary>
        protected ZoneChannelAssignment(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            base.FeatureName = "Zone Channel Assignment";
            base.UIName = AcgResources.ID_ZONECHANNELASSIGNMENT;
            base.UIPagePath = "AllFeatures;Component\\Zone Channel Assignment\\ZoneChannelAssignment.xaml";
        }

        /// <summary>
        /// Both branches use feature id 0x803 and take element [0], the first node returned.
        /// </summary>
        public static IAcpFeatureNode GetZoneChannelAssignment()
        {
            IAcpFeatureNode featureNode = null;
            if (AppInfoManager.AppMode == ApplicationMode.CPSW)
            {
                featureNode = AppInfoManager.DefaultDocument.GetFeature(0x803)[0];
                return featureNode;
            }
            featureNode = FeatureManager.GetFeature(0x803)[0];
            return featureNode;
        }

        /// <summary>
        /// Each typed section property casts directly, so a section of another type under that id
        /// throws InvalidCastException instead of returning null.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.Channels Channels
        {
            get
            {
                return (Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.Channels) base[10114];
            }
        }

        /// <summary>
        /// With Position 3 and a zone name that prints as Main, the key is "3-Main". If Zone or its
        /// name field is null, the key falls back to "3-Zone Channel Assignment".
        /// </summary>
        public override string ReferenceKey
        {
            get
            {
                if ((this.Zone != null) && (this.Zone.ZnChanCfgZoneZoneName_A9724 != null))
                {
                    return (base.Position.ToString() + "-" + this.Zone.ZnChanCfgZoneZoneName_A9724.ToString());
                }
                return (base.Position.ToString() + "-" + base.FeatureName);
            }
        }

        public Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.FPPProtection FPPProtection
        {
            get
            {
                return (Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.FPPProtection) base[0x27c5];
            }
        }

        public Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.Labtool Labtool
        {
            get
            {
                return (Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.Labtool) base[0x29d7];
            }
        }

        public Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.RSI RSI
        {
            get
            {
                return (Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.RSI) base[0x2a08];
            }
        }

        public Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.Zone Zone
        {
            get
            {
                return (Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.Zone) base[10116];
            }
        }
    }
}
