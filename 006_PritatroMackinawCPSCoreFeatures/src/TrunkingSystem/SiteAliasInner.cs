/*
 * Defines one record of the Site Alias list: a feature node holding a single inner section, which
 * it looks up by id 10172. The public constructor names the node and adds a new
 * SiteAliasInnerSection, while the deserialization constructor only restores the feature name.
 * ReferenceKey builds a label from the record's position and its alias value.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    using System;
    using System.Runtime.Serialization;
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonResources;

    [Serializable]
    public class SiteAliasInner : FeatureNode
    {
#region properties
        public SiteAliasInnerSection SiteAliasInnerSection
        {
            // Returns null when no section with id 10172 is present or when that section is not a
            // SiteAliasInnerSection.
            get { return this[10172] as SiteAliasInnerSection; }
        }
    #endregion
    #region constructors
    public SiteAliasInner(Recordset parent): base(parent)
        {
            this.FeatureName = "Site Alias";
            this.UIName = AcgResources.ID_SITEALIAS;
            SiteAliasInnerSection objSiteAliasInnerSection = new SiteAliasInnerSection(this);
            this.AddFeatureSection(objSiteAliasInnerSection);
        }

        protected SiteAliasInner(SerializationInfo info,StreamingContext context): base(info, context)
        {
            this.FeatureName = "Site Alias";
        }
        #endregion

        /// <summary>
        /// Gets the reference key.
        /// </summary>
        /// <value>
        /// The reference key.
        /// </value>
        public override String ReferenceKey
        {
            get
            {
                // Falls back to the feature name when the section or its alias value is null; for
                // example, position 3 without an alias gives "3-Site Alias".
                if ((this.SiteAliasInnerSection != null) && (this.SiteAliasInnerSection.TrkSysSiteAlias_A24071 != null))
                {
                    return this.Position.ToString() + "-" + this.SiteAliasInnerSection.TrkSysSiteAlias_A24071.ToString();
                }
                else
                {
                    return this.Position.ToString() + "-" + this.FeatureName;
                }
            }
        }
    }
}
