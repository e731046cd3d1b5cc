/*
 * Holds one call-list section and builds a display key from its values. The constructor adds that
 * section, and CallListAstro reads it back by section ID, so ReferenceKey and IsDefaultNode rely
 * on that lookup. ReferenceKey picks the key's first part from the system alias value: 0, 65535,
 * or a referenced conventional system. GetAstroCallList picks the source document from the
 * application mode and returns the first record of the contact template's embedded recordset.
 */
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;

namespace SpecialFeatures.Ucl.Contact
{
    /// <summary>
    /// Astro Conventional ID class
    /// </summary>
    [System.Serializable()]
    public class AstroCallList : FeatureNode
    {
        #region Private/Internal Members
        /// <summary>
        /// The 'Astro Conventional ID' section.
        /// </summary>
        public AstroCallListCallListSection CallListAstro
        {
            // A missing entry casts to null, which ReferenceKey and IsDefaultNode check for; an
            // entry of another type would throw InvalidCastException.
            get { return (AstroCallListCallListSection)this[FeaturesEnum.AstroCallListCallList_SectionID]; }
        }

        /// <summary>
        /// Passes a null parent to the internal constructor, so the feature section is still
        /// created and added.
        /// </summary>
        private AstroCallList() :
            this(null)
        {
        }

        #endregion Private/Internal Members

        #region Public Members

        /// <summary>
        /// AstroCallList Constructor
        /// </summary>
        /// <param name="parent">Parent</param>
        internal AstroCallList(Recordset parent) : base(parent)
		{
            FeatureName = "Astro Conventional ID";
            UIName = CommonResources.AppResources.Astro_Conventional_ID;

            //Add Sections

            FeatureSection newSection;

            // The section gets this node as its owner; CallListAstro returns null until
            // AddFeatureSection has run.
            newSection = new AstroCallListCallListSection(this);
            AddFeatureSection(newSection);
        }

        /// <summary>
        /// Populates the serialization data.
        /// </summary>
        /// <param name="info">serialization information</param>
        /// <param name="context">serialization context</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Adds no data beyond the base; the deserializing constructor likewise only calls the
            // base.
            base.GetObjectData(info, context);
        }

		/// <summary>
		/// Constructor
		/// </summary>
		protected AstroCallList(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

        /// <summary>
        /// Returns AstroCallList node
        /// </summary>
        /// <returns>returns  AstroCallList node</returns>
        public static IAcpFeatureNode GetAstroCallList()
        {
            IAcpFeatureNode featureNode = null;
            //Get Contact Node 
            if (AppInfoManager.AppMode == ApplicationMode.MasterCPS)
            {
                Recordset rs = (Recordset)(AppInfoManager.DefaultDocument.GetFeature(FeaturesEnum.UclContact_FeatureId));
                // Takes the first record of the Astro contact template's embedded recordset in the
                // master document.
                featureNode = rs.TemplateNode[FeaturesEnum.UclContact_TemplateAstroContact].EmbeddedRecset[0];
            }
            else if (AppInfoManager.AppMode == ApplicationMode.ComparatorCPS)
            {
                Recordset rs = (Recordset)(AppInfoManager.ComparatorDocument.GetFeature(FeaturesEnum.UclContact_FeatureId));
                featureNode = rs.TemplateNode[FeaturesEnum.UclContact_TemplateAstroContact].EmbeddedRecset[0];
            }
            else
            {
                // Any mode other than master or comparator reads the contact feature from
                // FeatureManager instead of a document.
                Recordset rs = (Recordset)FeatureManager.GetFeature(FeaturesEnum.UclContact_FeatureId);
                featureNode = rs.TemplateNode[FeaturesEnum.UclContact_TemplateAstroContact].EmbeddedRecset[0];
            }
            return featureNode;
        }

        public override string ReferenceKey
        {
            get
            {
                // Without a group number object and an individual ID object, the key falls back to
                // FeatureName.
                if (CallListAstro != null &&
                    CallListAstro.UclAstroCnv_SystemGroupNumber_A00023Object != null &&
                    CallListAstro.UclAstroCnv_IndividualID_A00024Object != null)
                {
                    string systemAlias = string.Empty;
                    // Alias 0 means no system is assigned: with individual ID 12 and call type 3
                    // the key is the Unassigned_ID text followed by "-12-3".
                    if (CallListAstro.UclAstroCnv_SystemAlias_A00022Value == 0)
                    {
                        systemAlias = CommonResources.AppResources.Unassigned_ID + '-' + CallListAstro.UclAstroCnv_IndividualID_A00024Object.ToString() + '-'
                                        + CallListAstro.UclAstroCnv_ListinfoCallType_A00025Object.ToString();
                    }
                    else if (CallListAstro.UclAstroCnv_SystemAlias_A00022Value == 65535)
                    {
                        // Alias 65535 uses the customized group number instead of a referenced
                        // system, so group 7, ID 12 and type 3 give "7-12-3".
                        systemAlias = CallListAstro.UclAstroCnv_CustomizedSysGrpNumber_A00027Object.ToString() + '-' + CallListAstro.UclAstroCnv_IndividualID_A00024Object.ToString() + '-'
                               + CallListAstro.UclAstroCnv_ListinfoCallType_A00025Object.ToString();
                    }
                    else
                    {
                        // Any other alias value is a reference whose target node supplies the
                        // group number.
                        FeatureNode convSystem = CallListAstro.UclAstroCnv_SystemAlias_A00022Object.ReferencedNode;

                        if (convSystem != null)
                        {
                            ConventionalSystem conventionalSystem = convSystem as ConventionalSystem;

                            // The key starts with the referenced system's group number, then the
                            // individual ID and call type, each joined by '-'.
                            systemAlias = conventionalSystem.General.CnvSysGeneralSystemGroupNumber_A21960.ToString() + '-' + CallListAstro.UclAstroCnv_IndividualID_A00024Object.ToString() + '-'
                                      + CallListAstro.UclAstroCnv_ListinfoCallType_A00025Object.ToString();
                        }
                        else
                        {
                            // When the reference does not resolve, the key is only the reference's
                            // InvalidText, with no ID or call type.
                            systemAlias = CallListAstro.UclAstroCnv_SystemAlias_A00022Object.InvalidText;
                        }


                    }

                   


                    return systemAlias;
                }

                return FeatureName;
            }
        }
        #endregion

        #region Internal Member Methods

        internal bool IsDefaultNode()
        {
            // Stays false when the section is missing; it becomes true only when the alias,
            // individual ID and call type are all 0.
            bool isDefault = false;
            if (CallListAstro != null && CallListAstro.UclAstroCnv_SystemAlias_A00022Value == 0 
                 && CallListAstro.UclAstroCnv_IndividualID_A00024Value == 0
                 && CallListAstro.UclAstroCnv_ListinfoCallType_A00025Value == 0
                )
            {
                isDefault = true;
            }
            return isDefault;
        }
        #endregion Internal Member Methods
    }
}
