/*
 * Represents one status alias record: a feature node that owns a single StatusAliasInnerSection
 * and builds a reference key from its position and that section's key field.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
	using System;
	using System.Runtime.Serialization;
	using AcpBusinessLayer;
	using SeldeTro;
	using CommonResources;

    [Serializable]
    public class StatusAliasInner : FeatureNode 
    {    
		/// <summary>
		/// Looks up the section by id 10174, which must match the Id set in
		/// StatusAliasInnerSection.Init.
		/// </summary>
		public StatusAliasInnerSection StatusAliasInnerSection
		{
			get
			{
				return (StatusAliasInnerSection)this[10174];
			}
		}

		public StatusAliasInner( Recordset parent) 
			: base(parent)
		{		
            FeatureName = "Status Alias";
            UIName = AcgResources.ID_STATUSALIAS;
            StatusAliasInnerSection featureSectionStatusAliasInnerSection = new StatusAliasInnerSection(this);
            base.AddFeatureSection(featureSectionStatusAliasInnerSection);
		}
  		protected StatusAliasInner( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
			FeatureName = "Status Alias";
		}
        /// <summary>
        /// With Position 3 and no section or key field, the key is "3-Status Alias"; otherwise the
        /// key field is appended after the position and a dash.
        /// </summary>
        public override string ReferenceKey
        {
            get
            {
                if (StatusAliasInnerSection != null && StatusAliasInnerSection.TrkSysStatusAlias_A24070 != null)
                {
                    return this.Position + "-" + StatusAliasInnerSection.TrkSysStatusAlias_A24070;
                }
                else
                {
                    return this.Position + "-" + FeatureName;
                }
            }
        }
    }
}
