/*
 * Defines a serializable feature node for the alert list that, when built from a parent recordset,
 * names itself, sets its display label and attaches a new AlertListInnerSection, which the
 * property below reads back through the base indexer.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.VirtualPartnerAlert
{
	using AcpBusinessLayer;
	using SeldeTro;
	using System;
	using System.Collections.Generic;
	using System.IO.Compression;
	using System.Runtime.Serialization;
	
	
	#region Inner Class
	
	[Serializable()]
	public class AlertListInner : FeatureNode
	{
		
		#region Contained Sub-Section Reference Members

        /// <summary>
        /// The cast assumes whatever the base indexer holds at this key is an
        /// AlertListInnerSection.
        /// </summary>
        public AlertListInnerSection AlertListInnerSection { get { return (AlertListInnerSection)this[10892]; } }
		#endregion
		
		#region Constructors
		public AlertListInner(Recordset parent) : base(parent)
		{
			FeatureName = "Alert List";

            UIName = CommonResources.AcgResources.ID_ALERTLIST;
            AlertListInnerSection alertListInnerSection = new AlertListInnerSection(this);
            AddFeatureSection(alertListInnerSection);

		}
		
		/// <summary>
		/// This deserialization path sets only FeatureName and does not create or add a section
		/// itself.
		/// </summary>
		protected AlertListInner(SerializationInfo info, StreamingContext context): base(info, context)
		{
			FeatureName = "Alert List";
		}
		
		#endregion
	}
	
	#endregion Inner Class
}
