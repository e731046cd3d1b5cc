/*
 * Builds the trunking personality feature node. The public constructor registers seven sections
 * under it, and typed properties fetch each section back from the node's indexer by a numeric id.
 * A static helper finds the personality feature (id 2072) in either the open document or the
 * feature manager, depending on application mode. The codeplug status is forced to Valid while the
 * sections are added and is put back afterwards.
 */
#pragma warning disable 1591

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    using AcpBusinessLayer;
    using SeldeTro;
    using global::Common;
    using CommonResources;
    
    [Serializable()]
    public partial class TrunkingPersonality : FeatureNode
    {
        /// <summary>
        /// Ids of the sections of a personality
        /// </summary>
        public enum RecordSetNameCodes
        {
            /// <summary>
            /// Only three of the seven section ids are named here. The getters below use these same
            /// three values and literal numbers for the other four sections.
            /// </summary>
            AnnouncementGroup = 10176,
            General = 10178,
            Talkgroup = 10179,
        }

        public TrunkingPersonality(Recordset parent) : base(parent)
        {
            this.FeatureName = "Trunking Personality";
            this.UIName = AcgResources.ID_TRUNKINGPERSONALITY;
            this.UIPagePath = "AllFeatures;Component\\Trunking Configuration\\Trunking Personality\\TrunkingPersonality.xaml";
			//Disable code plug status change event during code plug load
            CodeplugStatus status = CodeplugStatusManager.Status;
            // The prior value is kept in status so the section constructors run while the status
            // reads Valid, and the caller's status is put back once all seven sections are added.
            CodeplugStatusManager.Status = CodeplugStatus.Valid;
			this.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.General(this));
			this.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.AnnouncementGroup(this));
			this.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.Talkgroup(this));
			this.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.CallPage(this));
			this.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.Features(this));
			this.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.PreferredSites(this));
			this.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.Labtool(this));
			//End disabled code plug status change event
            CodeplugStatusManager.Status = status;
        }

        /// <summary>
        /// Deserialization path: only the three display fields are set again here. No sections are
        /// added and the codeplug status is not touched.
        /// </summary>
        protected TrunkingPersonality(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.FeatureName = "Trunking Personality";
            this.UIName = AcgResources.ID_TRUNKINGPERSONALITY;
            this.UIPagePath = "AllFeatures;Component\\Trunking Configuration\\Trunking Personality\\TrunkingPersonality.xaml";
        }

        public Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.General General
        {
            // The indexer result is cast directly, so a node of another type stored under 10178
            // throws InvalidCastException instead of yielding null.
            get { return (General)this[10178];}
        }

        public Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.AnnouncementGroup AnnouncementGroup
        {
            get { return (AnnouncementGroup)this[10176];}
        }

        public Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.Talkgroup Talkgroup
        {
            get { return (Talkgroup)this[10179];}
        }

        public Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.CallPage CallPage
        {
            get { return (CallPage)this[10181];}
        }

        public Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.Features Features
        {
            get { return (Features)this[10175];}
        }

        public Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.PreferredSites PreferredSites
        {
            get { return (PreferredSites)this[10182];}
        }

        public Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.Labtool Labtool
        {
            get { return (Labtool)this[10177];}
        }

        /// <summary>
        /// In Personality mode the feature is read from the default document, otherwise from the
        /// global feature manager. Either way the first element returned for id 2072 is used.
        /// </summary>
        public static IAcpFeatureNode GetTrunkingPersonality()
        {
            IAcpFeatureNode personality = null;
            if (AppInfoManager.AppMode == ApplicationMode.Personality)
            {
                personality = AppInfoManager.DefaultDocument.GetFeature(2072)[0];
            }
            else
            {
                personality = FeatureManager.GetFeature(2072)[0];
            }
            return personality;
        }
    }
}
#pragma warning restore 1591
