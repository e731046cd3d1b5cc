using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;
// SC - INSERT ADDITIONAL REFERENCE USINGS BEGIN
using Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList;
using System.Windows;
using System.Xml.Schema;
using ConstraintHelper;
// SC - INSERT ADDITIONAL REFERENCE USINGS END

//! Feature Base Framework. This class defines the feature base for the feature
//! - Name: Tone Signaling Table
namespace Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList
{
	/// <summary>
	/// A record of the Tone Signaling Table recordset. It owns one section, 10788, which the
	/// accessor below looks up by that id.
	/// </summary>
	[System.SerializableAttribute()]
	//Sec. definition
	public class AstroAlertingToneTableInner : AcpBusinessLayer.FeatureNode
	{
#region Accessors

		/// <summary>
		/// returns section 10788 of the feature
		/// </summary>
		public AstroAlertingToneTableInnerSection AstroAlertingToneTableInnerSection { get { return (AstroAlertingToneTableInnerSection)this[10788]; } }

		#endregion Accessors
		//! Default constructor.
		public AstroAlertingToneTableInner(Recordset parent) : base(parent)
		{
			// The name is set before the section is added, so the section already sees its feature
			// named.
			base.FeatureName = "Tone Signaling Table";
			base.UIName = CommonResources.AcgResources.ID_TONESIGNALINGTABLE;
			
			AstroAlertingToneTableInnerSection oAstroAlertingToneTableInnerSection = new AstroAlertingToneTableInnerSection(this);
			// If the section is not added, the AstroAlertingToneTableInnerSection accessor cast
			// fails at lookup and the refresh after add, remove or move cannot run.
			this.AddFeatureSection(oAstroAlertingToneTableInnerSection);
		}

		/// <summary>
		/// Deserialization constructor with parameters
		/// </summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Streaming Context</param>
		protected AstroAlertingToneTableInner(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			//feature name is set to empty in base constructor
			base.FeatureName = "Tone Signaling Table";
		}
	}
}
