/*
 * A single Radio VIP table record: each record built by the normal constructor gets a display name
 * and label, and one RadioVIPInnerSection attached to it.
 */
using System;
using SeldeTro;
using System.Runtime.Serialization;

using AcpBusinessLayer;


namespace Pritatro.MackinawCPS.CoreFeatures.RadioVIPs
{
	/// <summary>
	/// Summary description for RadioVIPInner.
	/// </summary>
	[System.Serializable]
	public class RadioVIPInner : AcpBusinessLayer.FeatureNode
	{
		#region Constructors

		public RadioVIPInner(AcpBusinessLayer.Recordset parent) : base(parent)
		{
			base.FeatureName = "Radio VIP Table";
			base.UIName = CommonResources.AcgResources.ID_RADIOVIPTABLE;
            RadioVIPInnerSection fs = new RadioVIPInnerSection(this);
            base.AddFeatureSection(fs);
        }

		/// <summary>
		/// Only FeatureName is set here; this constructor adds no section.
		/// </summary>
		protected RadioVIPInner(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
			base.FeatureName = "Radio VIP Table";
		}

        #endregion
        /// <summary>
        /// Casts the entry the indexer returns for 10207; a null entry yields null, and an entry of
        /// another type throws InvalidCastException.
        /// </summary>
        public RadioVIPInnerSection RadioVIPInnerSection
        { get { return (RadioVIPInnerSection)this[10207]; } }

    }
}
