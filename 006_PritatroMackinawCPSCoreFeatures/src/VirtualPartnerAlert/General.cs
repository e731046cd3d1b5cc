/*
 * Defines the top section of a virtual partner alert: a key field for the alert list name plus an
 * embedded recordset of alert-list rows. The public constructor builds the inner recordset,
 * attaches it as EmbeddedRecset and gives it this section as its parent before Init creates the
 * name field. Both Init overloads set Id 10891, the Id the feature's General accessor looks up.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.Serialization;
using CommonResources;
using AcpUILib;
using AcpSecurityLib;
using AcpBusinessLayer;
using SeldeTro;
using Common;

namespace Pritatro.MackinawCPS.CoreFeatures.VirtualPartnerAlert
{
	#region Class General
	[Serializable()]
	public class General : FeatureSection
	{
		#region FeatureSection Fields
		/// <summary>
		/// Created once in the public constructor; each row it makes through CreateDefaultRecord is
		/// an AlertListInner.
		/// </summary>
		private AlertListInnerRecset innerRecset;
		private AcpKeyField virtualPartnerAlertListName_43679;
		#endregion // Fields

		#region Constructors
		public General ( FeatureNode parent )
															: base ( parent )	
		{
			innerRecset = new AlertListInnerRecset();
			this.EmbeddedRecset = innerRecset;
			// Back link from the rows' recordset to this section, set before Init runs so it is
			// already in place during setup.
			innerRecset.ParentSection = this;
			Init();
		}
		
		/// <summary>
		/// Neither creates the inner recordset nor calls Init.
		/// </summary>
		protected General (SerializationInfo info, StreamingContext context) : base (info, context) 
		{
		}
		#endregion

		#region FeatureSection Methods

		#region Initialize - Create default section.
		/// <summary> Initializes feature section.
		/// </summary>
		public override void Init ()
		{
			// The name string here is the one the producer-fields overload matches, so the two
			// must stay identical.
			virtualPartnerAlertListName_43679 = new AcpKeyField ( this, "VirtualPartnerAlertListName_43679", AcgResources.ID_VIRTUALPARTNERALERTLISTNAME , 14);
			virtualPartnerAlertListName_43679.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoView;
			virtualPartnerAlertListName_43679.DataTransferOrder = 401;

			FeatureSectionName = "General";
			Id = 10891;
			UIName  = AcgResources.ID_GENERAL;
			DataTransferOrder = 1;

		}
		#endregion // Init

		#region Init from producer fields - create just producer fields.
		/// <summary>
		/// Rebuilds the name field only during a drop operation and only if its name is listed; the
		/// section settings below are applied in every case.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			if (AppInfoManager.DropOperation && producerFields != null)
			{
						if (producerFields.Contains("VirtualPartnerAlertListName_43679") == true)
			{
				virtualPartnerAlertListName_43679 = new AcpKeyField ( this, "VirtualPartnerAlertListName_43679", AcgResources.ID_VIRTUALPARTNERALERTLISTNAME , 14);
				virtualPartnerAlertListName_43679.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoView;
				virtualPartnerAlertListName_43679.DataTransferOrder = 401;
			}

			}
			FeatureSectionName = "General";
			Id = 10891;
			UIName  = AcgResources.ID_GENERAL;
			DataTransferOrder = 1;

		}
		#endregion //Init

		#region PopulateReferences
		/// <summary>  
		/// Populates reference fields.
		/// </summary>
		public override void PopulateReferences()
		{

		}
		#endregion //PopulateReferences

		#region DropReferences
		/// <summary>  
		/// Drops reference fields.
		/// </summary>
		public override void DropReferences()
		{

		}
		#endregion //DropReferences

		#region Set constraints
		/// <summary>
		/// Sets feature section's fields' constraints.
		/// </summary>
		public override void SetConstraints()
		{

		}
		#endregion //SetConstraints

		#region SetupDependencies
		/// <summary>  
		/// Sets up dependencies.
		/// </summary>
		public override void SetupDependencies()
		{

		}
		#endregion
		#endregion //FeatureSection Methods
		#region FeatureSection Properties
		public bool HasDiffs
		{
			get { return _HasDiffs; }
		}
		
		public string VirtualPartnerAlertListName_43679Value
		{
			get { return virtualPartnerAlertListName_43679.Value; }
			set 
			{ 
				// Skips blank input: "  " trims to empty and leaves the stored name unchanged,
				// while " A " is stored as given, untrimmed. A null value reaches Trim and throws
				// NullReferenceException.
				if (!String.IsNullOrEmpty(value.Trim()))
				{
					virtualPartnerAlertListName_43679.Value = value; 
				}
			}
		}	
		public string VirtualPartnerAlertListName_43679_UIValue
		{
			get { return virtualPartnerAlertListName_43679.Value; }
			// Has no blank check, so it can store an empty or whitespace name that the Value
			// setter would skip.
			set { virtualPartnerAlertListName_43679.Value = value; }
		}
		public AcpKeyField VirtualPartnerAlertListName_43679
		{
			get { return virtualPartnerAlertListName_43679; }
		}
		
		public bool VirtualPartnerAlertListName_43679_Applicable
		{
			get { return virtualPartnerAlertListName_43679.Applicable; }
			set { virtualPartnerAlertListName_43679.Applicable = value; }
		}
		
		public bool VirtualPartnerAlertListName_43679_Valid
		{
			get { return virtualPartnerAlertListName_43679.Valid; }
			set { virtualPartnerAlertListName_43679.Valid = value; }
		}
		
		public bool VirtualPartnerAlertListName_43679_Visible
		{
			get { return virtualPartnerAlertListName_43679.Visible; }
			set { virtualPartnerAlertListName_43679.Visible = value; }
		}
		
		public bool VirtualPartnerAlertListName_43679_Editable
		{
			get { return virtualPartnerAlertListName_43679.Editable; }
			set { virtualPartnerAlertListName_43679.Editable = value; }
		}
		
		internal string VirtualPartnerAlertListName_43679_UILabel
		{
			get { return this.virtualPartnerAlertListName_43679.UIName; }
		}
		
		internal bool VirtualPartnerAlertListName_43679_HiddenStatic
		{
			get { return this.virtualPartnerAlertListName_43679.HiddenStatic; }
			set { this.virtualPartnerAlertListName_43679.HiddenStatic = value; }
		}
		
		internal bool VirtualPartnerAlertListName_43679_HiddenDynamic
		{
			get { return this.virtualPartnerAlertListName_43679.HiddenDynamic; }
			set { this.virtualPartnerAlertListName_43679.HiddenDynamic = value; }
		}
		
		public bool VirtualPartnerAlertListName_43679_HasDiffs
		{
			get { return virtualPartnerAlertListName_43679._HasDiffs; }
		}
		#endregion // FeatureSection Properties
		
		#region Private helper functions
		/// <summary>
		/// Same lookup as in AlertListInnerSection: null when there is no parent recordset or it
		/// has no document.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset feature = null;
			
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				feature = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return feature;
		}
		#endregion
	} // class General : FeatureSection
	#endregion // Section
}
