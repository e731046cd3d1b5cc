/*
 * A record for an MDC conventional ID, holding one MDCCallListCallListSection under section id
 * 10406. Its reference key depends on the section's system alias value: 0 gives the unassigned
 * label, 65535 gives the customized group number, and any other value gives the referenced
 * conventional system's group number, each joined to the primary ID. GetMDCCallList picks a
 * template node from a document chosen by application mode. IsDefaultNode marks a record whose
 * alias and primary ID are both 0.
 */
using System;
using System.Windows;

namespace SpecialFeatures.Ucl.Contact
{
    #region Feature MDCCallList
    /// <summary>
    /// Summary definition for MDCCallList feature. 
    /// </summary>
    [global::System.Serializable]
    public class MDCCallList : AcpBusinessLayer.FeatureNode
    {

        #region Properties
        public MDCCallListCallListSection CallListMDC
        {
            get
            {
                // The cast expects the section added in the constructor to be stored under 10406.
                return (MDCCallListCallListSection)this[10406];
            }
        }
        #endregion

        #region Constructors
        private MDCCallList()
            : this(null)
        {
        }

        internal MDCCallList(AcpBusinessLayer.Recordset parent)
            : base(parent)
        {
            base.FeatureName = "MDC Conventional ID";
            UIName = CommonResources.AppResources.MDC_Conventional_ID;
            
            // CallListMDC, ReferenceKey and IsDefaultNode all depend on this section being added.
            AddFeatureSection(new MDCCallListCallListSection(this));
        }

        protected MDCCallList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// In CPS mode it reads the default document, in HOME mode the comparator document, and
        /// otherwise the feature manager. In each case it takes the first entry of EmbeddedRecset
        /// in section 10405 of feature 2200's template node.
        /// </summary>
        internal static SeldeTro.IAcpFeatureNode GetMDCCallList()
        {
            SeldeTro.IAcpFeatureNode CallListNode = null;
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.CPS)
            {
                CallListNode = ((AcpBusinessLayer.Recordset)SeldeTro.AppInfoManager.DefaultDocument.GetFeature(2200)).TemplateNode[10405].EmbeddedRecset[0];
            }
            else if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.HOME)
            {
                CallListNode = ((AcpBusinessLayer.Recordset)SeldeTro.AppInfoManager.ComparatorDocument.GetFeature(2200)).TemplateNode[10405].EmbeddedRecset[0];
            }
            else
            {
                CallListNode = ((AcpBusinessLayer.Recordset)SeldeTro.FeatureManager.GetFeature(2200)).TemplateNode[10405].EmbeddedRecset[0];
            }
            return CallListNode;
        }

        public override string ReferenceKey
        {
            get
            {
                // Without the section or either part field, the key is the feature name.
                if (CallListMDC != null && CallListMDC.UclMDCCnv_SystemGroupNumber_A00029Object != null && CallListMDC.UclMDCCnv_PrimaryID_A00030Object != null)
                {
                    string Key = string.Empty;
                    // Example: alias 0 with primary ID 5 gives the Unassigned_ID label, a hyphen,
                    // then 5.
                    if (CallListMDC.UclMDCCnv_SystemAlias_A00028Value == 0)
                    {
                        Key = CommonResources.AppResources.Unassigned_ID + "-" + CallListMDC.UclMDCCnv_PrimaryID_A00030Object;
                    }
                    else if (CallListMDC.UclMDCCnv_SystemAlias_A00028Value == 65535)
                    {
                        // 65535 selects the customized system group number in place of a
                        // referenced system.
                        Key = CallListMDC.UclMDCCnv_CustomizedSysGrpNumber_A00032Object + "-" + CallListMDC.UclMDCCnv_PrimaryID_A00030Object;
                    }
                    else
                    {
                        // Any other alias value is resolved through the node the alias field
                        // references.
                        AcpBusinessLayer.FeatureNode SysNode = CallListMDC.UclMDCCnv_SystemAlias_A00028Object.ReferencedNode;
                        if (SysNode != null)
                        {
                            // The as-cast expects a ConventionalSystem; a referenced node of
                            // another type makes it null and the member access throws.
                            Key = (SysNode as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem).General.CnvSysGeneralSystemGroupNumber_A21960 + "-" + CallListMDC.UclMDCCnv_PrimaryID_A00030Object;
                        }
                        else
                        {
                            // If the reference does not resolve, the key is only the alias field's
                            // invalid text, with no primary ID.
                            Key = CallListMDC.UclMDCCnv_SystemAlias_A00028Object.InvalidText;
                        }
                    }
                    return Key;
                }
                else
                {
                    return FeatureName;
                }
            }
        }

        /// <summary>
        /// True only when the section exists and both the system alias and the primary ID are 0.
        /// </summary>
        internal bool IsDefaultNode()
        {
            bool isDefault = false;
            if (CallListMDC != null && CallListMDC.UclMDCCnv_SystemAlias_A00028Value == 0 && CallListMDC.UclMDCCnv_PrimaryID_A00030Value == 0)
            {
                isDefault = true;
            }
            return isDefault;
        }
    }
    #endregion
}
