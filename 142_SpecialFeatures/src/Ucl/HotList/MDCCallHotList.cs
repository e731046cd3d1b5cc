/*
 * Defines the MDC conventional hot-list record node, which adds one MDCCallHotListHotListSection
 * in its constructor and returns it through HotListMDC by key 10420. The static GetMDCCallHotList
 * picks the document that matches the application mode and walks from feature 2212 down to the
 * first record of an embedded recordset.
 */
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using System;
using System.Runtime.Serialization;

using CommonResources;
namespace SpecialFeatures.Ucl.HotList
{
	/// <summary>
	/// Node of HotListMDC
	/// </summary>
	[Serializable()]
	public class MDCCallHotList : FeatureNode
	{
		#region Constructors

		private MDCCallHotList() : this(null)
		{

		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">Parent</param>
		internal MDCCallHotList(Recordset parent)
			: base(parent)
		{
			FeatureName = "MDC Conventional Hot List";
			UIName = AppResources.MDC_Conventional_Hot_List;
			AddFeatureSection(new MDCCallHotListHotListSection(this));
		}

		#endregion

		#region Serialization Support

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Constructor used for Deserialization
		/// </summary>
		protected MDCCallHotList(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		public MDCCallHotListHotListSection HotListMDC
		{
			// Hard cast of the section stored under key 10420.
			get { return (MDCCallHotListHotListSection)this[10420]; }
		}

		internal static IAcpFeatureNode GetMDCCallHotList()
		{
			// The source depends on the mode: the default document in template authoring, the
			// comparator document in comparison, and the global FeatureManager otherwise. Each
			// path takes record 0 of feature 2212, then item 10419's embedded recordset, then its
			// record 0, so it relies on both collections being non-empty.
			IAcpFeatureNode record = null;
			if (AppInfoManager.AppMode == ApplicationMode.TemplateAuthoring)
			{
				record = AppInfoManager.DefaultDocument.GetFeature(2212)[0][10419].EmbeddedRecset[0];
			}
			else if (AppInfoManager.AppMode == ApplicationMode.Comparison)
			{
				record = AppInfoManager.ComparatorDocument.GetFeature(2212)[0][10419].EmbeddedRecset[0];
			}
			else
			{
				record = FeatureManager.GetFeature(2212)[0][10419].EmbeddedRecset[0];
			}
			return record;
		}
	}
}
