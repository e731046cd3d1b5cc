/*
 * Defines a record node that names itself and, on construction, attaches one
 * ASTROGroupIDListInnerSection, which its typed property retrieves by Id 10054.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalWide
{
	[Serializable]
	public class ASTROGroupIDListInner : FeatureNode
	{
		#region Reference Properties
		#region Reference Properties
		/// <summary>
		/// Casts the section stored under 10054, the Id that ASTROGroupIDListInnerSection.Init
		/// assigns.
		/// </summary>
		public ASTROGroupIDListInnerSection ASTROGroupIDListInnerSection
		{get{return (ASTROGroupIDListInnerSection)this[10054];}}
		#endregion

		#endregion
		
		public ASTROGroupIDListInner(Recordset parent) : base(parent)
		{
		  FeatureName = "ASTRO Group ID List";
			UIName = AcgResources.ID_ASTROGROUPIDLIST;

			ASTROGroupIDListInnerSection ASTROGroupIDListInnerSection = new ASTROGroupIDListInnerSection(this);
			AddFeatureSection(ASTROGroupIDListInnerSection);
		}

		/// <summary>
		/// Restores only FeatureName; UIName is not set on this path.
		/// </summary>
		protected ASTROGroupIDListInner(SerializationInfo info,StreamingContext context):base(info,context)
		{
			FeatureName = "ASTRO Group ID List";
		}
	}
}
