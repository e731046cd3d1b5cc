using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System;
using System.Runtime.Serialization;

namespace SpecialFeatures.Ucl.Contact
{
    /// <summary>
    /// ASTRO 25 trunking ID of a contact, an entry of its trunking call list
    /// </summary>
    [Serializable]
    public class TrunkingCallList : FeatureNode
    {
        public TrunkingCallListCallListSection CallList => this[10402] as TrunkingCallListCallListSection;

        private TrunkingCallList()
            : this(null)
        {
        }

        internal TrunkingCallList(Recordset parent)
            : base(parent)
        {
            FeatureName = "ASTRO 25 Trunking ID";
            UIName = AppResources.Astro_25_Trunking_ID;
            AddFeatureSection(new TrunkingCallListCallListSection(this));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        protected TrunkingCallList(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// The key: WACN, home system and unit id, as the system (or the customized ids) gives them
        /// </summary>
        public override string ReferenceKey
        {
            get
            {
                if (CallList != null && CallList.UclAstro25Trk_IndividualID_A00013Object != null)
                {
                    if (CallList.UclAstro25Trk_SystemAlias_A00010Value == 0)
                    {
                        return AppResources.Unassigned_ID + "-" + CallList.UclAstro25Trk_IndividualID_A00013Object;
                    }
                    if (CallList.UclAstro25Trk_SystemAlias_A00010Value == 65535)
                    {
                        return CallList.UclAstro25Trk_CustomizedWACNID_A00015Value + "-" + CallList.UclAstro25Trk_CustomizedHomeSystemID_A00016Value
                            + "-" + CallList.UclAstro25Trk_IndividualID_A00013Object;
                    }
                    if (CallList.UclAstro25Trk_SystemAlias_A00010Object.ReferencedNode == null)
                    {
                        return CallList.UclAstro25Trk_SystemAlias_A00010Object.InvalidText;
                    }
                    return CallList.UclAstro25Trk_WACNID_A00011Value + "-" + CallList.UclAstro25Trk_HomeSystemID_A00012Value
                        + "-" + CallList.UclAstro25Trk_IndividualID_A00013Object;
                }
                return FeatureName;
            }
        }

        /// <summary>
        /// An entry with no system and no unit id
        /// </summary>
        internal bool IsDefaultNode()
        {
            return CallList != null
                && CallList.UclAstro25Trk_SystemAlias_A00010Value == 0
                && CallList.UclAstro25Trk_IndividualID_A00013Value == 0;
        }
    }
}
