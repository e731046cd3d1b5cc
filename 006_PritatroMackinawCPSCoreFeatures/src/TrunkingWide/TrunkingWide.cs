/*
 * Defines the Trunking Wide codeplug feature node, its six sections, two constraint checks and a
 * value list for the hold-off setting. The constraint methods read other features through
 * FeatureManager by numeric id. One reports whether any trunking system is of type 3 with Phase 2
 * voice enabled. The other reports whether the radio-wide cloud-services-disabled flag is false.
 * The node's constructor adds its sections under Ready status, and its properties fetch each
 * section back by id.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using Common;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingWide
{
    public static class TrunkingWideConstraints
    {
        internal static bool ConIsPhase2ScramblingDisableApplicable(SeldeTro.IAcpFeatureSection self)
        {
            TrunkingSystemRecset trunkingSystemRecset = FeatureManager.GetFeature(2064) as TrunkingSystemRecset;
            bool SystemCheck = false;

            // Stops at the first system that matches, and returns false when the recordset has no
            // nodes.
            foreach (IAcpFeatureNode tsNode in trunkingSystemRecset)
            {
                TrunkingSystem.General general = tsNode[10157] as TrunkingSystem.General;
                TrunkingSystem.ASTRO26 astro26 = tsNode[10162] as TrunkingSystem.ASTRO26;

                // A system whose type value is 3 and whose Phase 2 flag is true makes the check
                // true; a type-3 system without Phase 2 does not.
                if (general.TrkSysGeneralSystemType_A9252.Value == 3 && astro26.TrkSysASTRO25Phase2VoiceCapable_A37972.Value)
                {
                    SystemCheck = true;
                    break;
                }
            }

            return SystemCheck;
        }

        internal static bool ConNotCloudServicesDisabled(SeldeTro.IAcpFeatureSection self)
        {
            bool? isCloudServicesEnabled = (FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide)?.Features.RadWideFeaturesCloudServicesDisabled.Value;
            // The value is null when the first node of feature 2045 is not a RadioWide, so the
            // result is true only when the disabled flag is known and false.
            return isCloudServicesEnabled != null && isCloudServicesEnabled == false;
        }
    }

    public static class LOVs
    {
        public static string[] TrkWideAdvancedAffiliationHoldOffsec_A7412LovStrs = { "1", "3", "7", "15", "31", "63", "127", "255" };
        /// <summary>
        /// Parallel to the string list by position, so entry 2 pairs the text "7" with the value 7.
        /// </summary>
        public static int[] indexTrkWideAdvancedAffiliationHoldOffsec_A7412LovStrs = { 1, 3, 7, 15, 31, 63, 127, 255 };
        public static string[] idTrkWideAdvancedAffiliationHoldOffsec_A7412LovStrs = { "1", "3", "7", "15", "31", "63", "127", "255" };
    }

    [Serializable]
    public class TrunkingWide : FeatureNode
    {
        public TrunkingWide(Recordset parent)
            : base(parent)
        {
            FeatureName = "Trunking Wide";
            UIName = AcgResources.ID_TRUNKINGWIDE;
            UIPagePath = "AllFeatures;Component\\Trunking Configuration\\Trunking Wide\\TrunkingWide.xaml";

            // The current status is saved so the sections are added under Ready and the caller's
            // status is put back afterwards.
            CodeplugStatus previousStatus = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.Ready;
            AddFeatureSection(new General(this));
            AddFeatureSection(new FilterConstants(this));
            AddFeatureSection(new RSSIThresholds(this));
            AddFeatureSection(new CAIData(this));
            AddFeatureSection(new Advanced(this));
            AddFeatureSection(new Labtool(this));
            CodeplugStatusManager.Status = previousStatus;
        }

        /// <summary>
        /// Sets only the naming fields and adds no sections.
        /// </summary>
        protected TrunkingWide(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            FeatureName = "Trunking Wide";
            UIName = AcgResources.ID_TRUNKINGWIDE;
            UIPagePath = "AllFeatures;Component\\Trunking Configuration\\Trunking Wide\\TrunkingWide.xaml";
        }

        /// <summary>
        /// Each property casts the section stored under its id.
        /// </summary>
        public General General { get { return (General)this[10062]; } }
        public FilterConstants FilterConstants { get { return (FilterConstants)this[10063]; } }
        public RSSIThresholds RSSIThresholds { get { return (RSSIThresholds)this[10061]; } }
        public CAIData CAIData { get { return (CAIData)this[10064]; } }
        public Advanced Advanced { get { return (Advanced)this[10059]; } }
        public Labtool Labtool { get { return (Labtool)this[10060]; } }

        /// <summary>
        /// Retrieves the feature node of Trunking Wide
        /// </summary>
        public static IAcpFeatureNode GetTrunkingWide()
        {
            IAcpFeatureNode fnode = null;
            // Both branches take the first node of feature 2027. CCO mode reads it from the
            // default document, and other modes read it from FeatureManager.
            if (AppInfoManager.AppMode == ApplicationMode.CCO)
            {
                fnode = AppInfoManager.DefaultDocument.GetFeature(2027)[0];
            }
            else
            {
                fnode = FeatureManager.GetFeature(2027)[0];
            }
            return fnode;
        }
    }
}
