/*
 * Represents one Type II trunking ID entry in a contact's call list. Its constructor attaches a
 * single call-list section, which is read back through key 10412. ReferenceKey builds a
 * "system-individual" label from that section's system alias and individual ID, and IsDefaultNode
 * tests the same fields. GetTrunkingT2CallList fetches the template entry from feature 2200,
 * taking it from the document that matches the current application mode.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using SpecialFeatures;
using System;
using System.Runtime.Serialization;

namespace SpecialFeatures.Ucl.Contact {
    [Serializable]
    public class TrunkingT2CallList : FeatureNode
    {
        /// <summary>
        /// Returns null if the node at key 10412 is missing or is not a
        /// TrunkingT2CallListCallListSection, so callers must check for null.
        /// </summary>
        public TrunkingT2CallListCallListSection CallListT2 => this[10412] as TrunkingT2CallListCallListSection;
        private TrunkingT2CallList()
            : this(null)
        {
        }

        internal TrunkingT2CallList(Recordset parent)
            : base(parent)
        {
            FeatureName = "Type II Trunking ID";
            UIName = AppResources.Type_II_Trunking_ID;
            // Callers reach this section through CallListT2 at key 10412, so the section must be
            // added here.
            AddFeatureSection(new TrunkingT2CallListCallListSection(this));

        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        protected TrunkingT2CallList(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Returns the first embedded record under key 10411 of feature 2200's template. The source
        /// is the default document when Online, the comparator document when in Comparator mode,
        /// and the feature manager in every other mode.
        /// </summary>
        internal static IAcpFeatureNode GetTrunkingT2CallList()
        {
            IAcpFeatureNode feat = null;
            if (AppInfoManager.AppMode == ApplicationMode.Online)
            {
                feat = ((Recordset)AppInfoManager.DefaultDocument.GetFeature(2200)).TemplateNode
                        [10411].EmbeddedRecset[0];
            }
            else if (AppInfoManager.AppMode == ApplicationMode.Comparator)
            {
                feat = ((Recordset)AppInfoManager.ComparatorDocument.GetFeature(2200)).TemplateNode
                        [10411].EmbeddedRecset[0];
            }
            else
            {
                // Use Feature Set Manager.
                feat = ((Recordset)FeatureManager.GetFeature(2200)).TemplateNode
                        [10411].EmbeddedRecset[0];
            }
            return feat;
        }

        public override string ReferenceKey
        {
            get
            {
                // Falls back to FeatureName unless the section exists and both its system ID and
                // individual ID objects are present.
                if (CallListT2 != null
                    && CallListT2. UclT2Trk_SystemID_A00018Object != null
                    && CallListT2.UclT2Trk_IndividualID_A00019Object != null)
                {
                    string refkey = string.Empty;
                    // An alias value of 0 means no trunking system is assigned, so the key becomes
                    // the unassigned text plus the individual ID.
                    if (CallListT2.UclT2Trk_SystemAlias_A00017Value == 0)
                    {
                        refkey = AppResources.Unassigned_ID + "-" + CallListT2.UclT2Trk_IndividualID_A00019Object;
                    }
                    else if (CallListT2.UclT2Trk_SystemAlias_A00017Value == 65535)
                    {
                        refkey = CallListT2.UclT2Trk_CustomizedSystemID_A00021Object + "-" + CallListT2.UclT2Trk_IndividualID_A00019Object;
                    }
                    else
                    {
                        // Any other alias points at a trunking system node. That node's general
                        // system ID becomes the prefix.
                        FeatureNode assignedTrunkingSystem = CallListT2.UclT2Trk_SystemAlias_A00017Object.ReferencedNode;
                        if (assignedTrunkingSystem != null)
                        {
                            refkey = (assignedTrunkingSystem as TrunkingSystem).
                                General.TrkSysGeneralSystemID_A9239 + "-" +
                                CallListT2.UclT2Trk_IndividualID_A00019Object;
                        }
                        else
                        {
                            // If the alias no longer resolves to a node, the key is the alias's
                            // invalid text alone, with no individual ID.
                            refkey = CallListT2.UclT2Trk_SystemAlias_A00017Object.InvalidText;
                        }
                    }
                    return refkey;
                }
                return FeatureName;
            }
        }

        /// <summary>
        /// True only when the section exists and both the alias value and the individual ID value
        /// are 0.
        /// </summary>
        internal bool IsDefaultNode()
        {
            bool isDefaultNode = false;
            if (CallListT2 != null
                    && CallListT2.UclT2Trk_SystemAlias_A00017Value == 0
                    && CallListT2.UclT2Trk_IndividualID_A00019Value == 0)
            {
                isDefaultNode = true;
            }
            return isDefaultNode;
        }
    }
}
