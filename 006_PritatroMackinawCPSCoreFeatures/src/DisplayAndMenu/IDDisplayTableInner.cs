/*
 * Defines one record of the ID display table. The public constructor gives each new record a
 * single IDDisplayTableInnerSection, and the property below finds that section again by its id.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
{
	using System;
	using System.Runtime.Serialization;
	using AcpBusinessLayer;
	using CommonResources;
	using SeldeTro;


	[Serializable()]
	public class IDDisplayTableInner : FeatureNode
	{
		public IDDisplayTableInnerSection IDDisplayTableInnerSection
		{
			get
			{
				// 10022 must match the Id that IDDisplayTableInnerSection.Init assigns. The cast
				// throws if the entry under that key is of another type.
				return (IDDisplayTableInnerSection)this[10022];
			}
		}

		public IDDisplayTableInner(Recordset parent)
			: base(parent)
		{
			FeatureName = "ID Display Table";
			UIName = AcgResources.ID_IDDISPLAYTABLE;

			IDDisplayTableInnerSection drIndivForce = new IDDisplayTableInnerSection(this);
			AddFeatureSection(drIndivForce);
		}

		/// <summary>
		/// Used by Deserializer
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected IDDisplayTableInner(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			FeatureName = "ID Display Table";
		}
	} // END OF IDDisplayTableInner 

} // END OF Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
