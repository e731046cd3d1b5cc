/*
 * Defines one row of the alert list: an integer result code, a text alias and a reference into
 * feature 4008 that picks an alert action. Init builds all three fields, while the producer-fields
 * overload builds only the named ones and only during a drop operation; both then set the same
 * section name, Id 10892, display name and transfer order. PopulateReferences points the action
 * field at feature 4008, found through the parent recordset's document, and SetConstraints locks
 * the result code and attaches the action validity rule. The remaining properties forward straight
 * to the three fields.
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
	#region Class AlertListInnerSection
	[Serializable()]
	public class AlertListInnerSection : FeatureSection
	{
		#region FeatureSection Fields
		private AcpField<int> virtualPartnerAlertListResultCode_43682;
		private AcpField<string> virtualPartnerAlertAlias_A43683;
		/// <summary>
		/// Holds an index into the choices for this field; the validity rule treats 0 as always
		/// allowed and any other index n as record n-1 of feature 4008.
		/// </summary>
		private AcpRecRefField vPAlertListAlertAction_A43684;
		#endregion // Fields

		#region Constructors
		public AlertListInnerSection ( FeatureNode parent )
															: base ( parent )	
		{
			Init();
		}
		
		/// <summary>
		/// Unlike the public constructor, this does not call Init, so nothing here creates the
		/// three fields.
		/// </summary>
		protected AlertListInnerSection (SerializationInfo info, StreamingContext context) : base (info, context) 
		{
		}
		#endregion

		#region FeatureSection Methods

		#region Initialize - Create default section.
		/// <summary> Initializes feature section.
		/// </summary>
		public override void Init ()
		{
			// The name strings passed to these constructors are the same ones Init(producerFields)
			// searches for, so a rename must be made in both places.
			virtualPartnerAlertListResultCode_43682 = new AcpField<int> ( this, "VirtualPartnerAlertListResultCode_43682", AcgResources.ID_RESULTCODE);
			// Ignored when records are compared; its transfer order of -1 is the lowest number
			// this feature uses.
			virtualPartnerAlertListResultCode_43682.IgnoreOnCompare = true;
			virtualPartnerAlertListResultCode_43682.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoView;
			virtualPartnerAlertListResultCode_43682.DataTransferOrder = -1;
			// Created as an AcpStringField with an empty initial value but held in an
			// AcpField<string> variable.
			virtualPartnerAlertAlias_A43683 = new AcpStringField ( String.Empty, this, "VirtualPartnerAlertAlias_A43683", AcgResources.ID_ALERTALIAS , 14);
			virtualPartnerAlertAlias_A43683.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoView;
			virtualPartnerAlertAlias_A43683.DataTransferOrder = 1304;
			// The one-entry string and int arrays give a single choice named ID_UNASSIGNED with
			// value 0; the other choices come from the recordset set in PopulateReferences.
			vPAlertListAlertAction_A43684 = new AcpRecRefField( this, "VPAlertListAlertAction_A43684", AcgResources.ID_ALERTACTION, new String[] { AcgResources.ID_UNASSIGNED }, new int[] { 0 },true,false);
			vPAlertListAlertAction_A43684.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoView;
			vPAlertListAlertAction_A43684.DataTransferOrder = 1305;

			// Id 10892 identifies this section; the producer-fields overload repeats these four
			// settings and both copies must match.
			FeatureSectionName = "Alert List";
			Id = 10892;
			UIName  = AcgResources.ID_ALERTLIST;
			DataTransferOrder = 2;

		}
		#endregion // Init

		#region Init from producer fields - create just producer fields.
		/// <summary>
		/// Only when AppInfoManager.DropOperation is true and the list is not null are any fields
		/// rebuilt, and then only those whose names are listed. Fields not named are not touched
		/// and keep whatever they held before.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			if (AppInfoManager.DropOperation && producerFields != null)
			{
						// Example: a list holding only "VirtualPartnerAlertAlias_A43683" rebuilds
						// the alias field and leaves the result code and action fields as they
						// were.
						if (producerFields.Contains("VirtualPartnerAlertListResultCode_43682") == true)
			{
				virtualPartnerAlertListResultCode_43682 = new AcpField<int> ( this, "VirtualPartnerAlertListResultCode_43682", AcgResources.ID_RESULTCODE);
				virtualPartnerAlertListResultCode_43682.IgnoreOnCompare = true;
				virtualPartnerAlertListResultCode_43682.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoView;
				virtualPartnerAlertListResultCode_43682.DataTransferOrder = -1;
			}
			if (producerFields.Contains("VirtualPartnerAlertAlias_A43683") == true)
			{
				virtualPartnerAlertAlias_A43683 = new AcpStringField ( String.Empty, this, "VirtualPartnerAlertAlias_A43683", AcgResources.ID_ALERTALIAS , 14);
				virtualPartnerAlertAlias_A43683.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoView;
				virtualPartnerAlertAlias_A43683.DataTransferOrder = 1304;
			}
			if (producerFields.Contains("VPAlertListAlertAction_A43684") == true)
			{
				vPAlertListAlertAction_A43684 = new AcpRecRefField( this, "VPAlertListAlertAction_A43684", AcgResources.ID_ALERTACTION, new String[] { AcgResources.ID_UNASSIGNED }, new int[] { 0 },true,false);
				vPAlertListAlertAction_A43684.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoView;
				vPAlertListAlertAction_A43684.DataTransferOrder = 1305;
			}

			}
			// These section settings are applied whether or not any field was rebuilt above.
			FeatureSectionName = "Alert List";
			Id = 10892;
			UIName  = AcgResources.ID_ALERTLIST;
			DataTransferOrder = 2;

		}
		#endregion //Init

		#region PopulateReferences
		/// <summary>  
		/// Populates reference fields.
		/// </summary>
		public override void PopulateReferences()
		{
						// GetFeature yields null when the section has no parent recordset or that
						// recordset has no document, and that null is what SetRecset then
						// receives.
						vPAlertListAlertAction_A43684.SetRecset(GetFeature(4008));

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
			// The result code is made non-editable in every case.
			virtualPartnerAlertListResultCode_43682.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
			// Each candidate index is checked by conVPAlertActionValidityACActionType: 0 passes,
			// and index n fails only when record n-1 of feature 4008 is an ActionConsolidation
			// whose action type is not VirtualAssistantAlert.
			vPAlertListAlertAction_A43684.IsIndexValid = VirtualPartnerConstraints.conVPAlertActionValidityACActionType;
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

		#region convenience accessors for references
		/// <summary>
		/// Uses as rather than a cast, so it returns null when nothing is referenced or the
		/// referenced node is not an ActionConsolidation.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation ActionConsolidationForVPAlertListAlertAction_A43684
		{
			get { return vPAlertListAlertAction_A43684.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation; }
		}
		#endregion // convenience accessors

		#region FeatureSection Properties
		public bool HasDiffs
		{
			get { return _HasDiffs; }
		}
		
		public int VirtualPartnerAlertListResultCode_43682Value
		{
			get { return virtualPartnerAlertListResultCode_43682.Value; }
			set { virtualPartnerAlertListResultCode_43682.Value = value; }
		}	
		public AcpField<int> VirtualPartnerAlertListResultCode_43682
		{
			get { return virtualPartnerAlertListResultCode_43682; }
		}
		
		/// <summary>
		/// For this int field, and likewise for the alias below, the _UIValue pair reads and writes
		/// the same Value as the plain Value property.
		/// </summary>
		public int VirtualPartnerAlertListResultCode_43682_UIValue
		{
			get { return virtualPartnerAlertListResultCode_43682.Value; }
			set { virtualPartnerAlertListResultCode_43682.Value = value; }
		}
		
		public bool VirtualPartnerAlertListResultCode_43682_Applicable
		{
			get { return virtualPartnerAlertListResultCode_43682.Applicable; }
			set { virtualPartnerAlertListResultCode_43682.Applicable = value; }
		}
		
		public bool VirtualPartnerAlertListResultCode_43682_Valid
		{
			get { return virtualPartnerAlertListResultCode_43682.Valid; }
			set { virtualPartnerAlertListResultCode_43682.Valid = value; }
		}
		
		public bool VirtualPartnerAlertListResultCode_43682_Visible
		{
			get { return virtualPartnerAlertListResultCode_43682.Visible; }
			set { virtualPartnerAlertListResultCode_43682.Visible = value; }
		}
		
		public bool VirtualPartnerAlertListResultCode_43682_Editable
		{
			get { return virtualPartnerAlertListResultCode_43682.Editable; }
			set { virtualPartnerAlertListResultCode_43682.Editable = value; }
		}
		
		internal string VirtualPartnerAlertListResultCode_43682_UILabel
		{
			get { return this.virtualPartnerAlertListResultCode_43682.UIName; }
		}
		
		/// <summary>
		/// HiddenStatic and HiddenDynamic are two separate flags on the field, each forwarded on
		/// its own.
		/// </summary>
		internal bool VirtualPartnerAlertListResultCode_43682_HiddenStatic
		{
			get { return this.virtualPartnerAlertListResultCode_43682.HiddenStatic; }
			set { this.virtualPartnerAlertListResultCode_43682.HiddenStatic = value; }
		}
		
		internal bool VirtualPartnerAlertListResultCode_43682_HiddenDynamic
		{
			get { return this.virtualPartnerAlertListResultCode_43682.HiddenDynamic; }
			set { this.virtualPartnerAlertListResultCode_43682.HiddenDynamic = value; }
		}
		
		/// <summary>
		/// Reads the field's own _HasDiffs flag, whereas HasDiffs above reports the flag of the
		/// whole section.
		/// </summary>
		public bool VirtualPartnerAlertListResultCode_43682_HasDiffs
		{
			get { return virtualPartnerAlertListResultCode_43682._HasDiffs; }
		}
		
		public string VirtualPartnerAlertAlias_A43683Value
		{
			get { return virtualPartnerAlertAlias_A43683.Value; }
			set { virtualPartnerAlertAlias_A43683.Value = value; }
		}	
		public AcpField<string> VirtualPartnerAlertAlias_A43683
		{
			get { return virtualPartnerAlertAlias_A43683; }
		}
		
		public string VirtualPartnerAlertAlias_A43683_UIValue
		{
			get { return virtualPartnerAlertAlias_A43683.Value; }
			set { virtualPartnerAlertAlias_A43683.Value = value; }
		}
		
		public bool VirtualPartnerAlertAlias_A43683_Applicable
		{
			get { return virtualPartnerAlertAlias_A43683.Applicable; }
			set { virtualPartnerAlertAlias_A43683.Applicable = value; }
		}
		
		public bool VirtualPartnerAlertAlias_A43683_Valid
		{
			get { return virtualPartnerAlertAlias_A43683.Valid; }
			set { virtualPartnerAlertAlias_A43683.Valid = value; }
		}
		
		public bool VirtualPartnerAlertAlias_A43683_Visible
		{
			get { return virtualPartnerAlertAlias_A43683.Visible; }
			set { virtualPartnerAlertAlias_A43683.Visible = value; }
		}
		
		public bool VirtualPartnerAlertAlias_A43683_Editable
		{
			get { return virtualPartnerAlertAlias_A43683.Editable; }
			set { virtualPartnerAlertAlias_A43683.Editable = value; }
		}
		
		internal string VirtualPartnerAlertAlias_A43683_UILabel
		{
			get { return this.virtualPartnerAlertAlias_A43683.UIName; }
		}
		
		internal bool VirtualPartnerAlertAlias_A43683_HiddenStatic
		{
			get { return this.virtualPartnerAlertAlias_A43683.HiddenStatic; }
			set { this.virtualPartnerAlertAlias_A43683.HiddenStatic = value; }
		}
		
		internal bool VirtualPartnerAlertAlias_A43683_HiddenDynamic
		{
			get { return this.virtualPartnerAlertAlias_A43683.HiddenDynamic; }
			set { this.virtualPartnerAlertAlias_A43683.HiddenDynamic = value; }
		}
		
		public bool VirtualPartnerAlertAlias_A43683_HasDiffs
		{
			get { return virtualPartnerAlertAlias_A43683._HasDiffs; }
		}
		
		public int VPAlertListAlertAction_A43684Value
		{
			get { return vPAlertListAlertAction_A43684.Value; }
			set { vPAlertListAlertAction_A43684.Value = value; }
		}
		
		/// <summary>
		/// Unlike the integer index exposed by VPAlertListAlertAction_A43684Value, this reads and
		/// writes the field's separate string UIValue.
		/// </summary>
		public string VPAlertListAlertAction_A43684_UIValue
		{
			get { return vPAlertListAlertAction_A43684.UIValue; }
			set { vPAlertListAlertAction_A43684.UIValue = value; }
		}	
		public AcpRecRefField VPAlertListAlertAction_A43684
		{
			get { return vPAlertListAlertAction_A43684; }
		}
		
		public bool VPAlertListAlertAction_A43684_Applicable
		{
			get { return vPAlertListAlertAction_A43684.Applicable; }
			set { vPAlertListAlertAction_A43684.Applicable = value; }
		}
		
		public bool VPAlertListAlertAction_A43684_Valid
		{
			get { return vPAlertListAlertAction_A43684.Valid; }
			set { vPAlertListAlertAction_A43684.Valid = value; }
		}
		
		public bool VPAlertListAlertAction_A43684_Visible
		{
			get { return vPAlertListAlertAction_A43684.Visible; }
			set { vPAlertListAlertAction_A43684.Visible = value; }
		}
		
		public bool VPAlertListAlertAction_A43684_Editable
		{
			get { return vPAlertListAlertAction_A43684.Editable; }
			set { vPAlertListAlertAction_A43684.Editable = value; }
		}
		
		internal string VPAlertListAlertAction_A43684_UILabel
		{
			get { return this.vPAlertListAlertAction_A43684.UIName; }
		}
		
		internal bool VPAlertListAlertAction_A43684_HiddenStatic
		{
			get { return this.vPAlertListAlertAction_A43684.HiddenStatic; }
			set { this.vPAlertListAlertAction_A43684.HiddenStatic = value; }
		}
		
		internal bool VPAlertListAlertAction_A43684_HiddenDynamic
		{
			get { return this.vPAlertListAlertAction_A43684.HiddenDynamic; }
			set { this.vPAlertListAlertAction_A43684.HiddenDynamic = value; }
		}
		
		public bool VPAlertListAlertAction_A43684_HasDiffs
		{
			get { return vPAlertListAlertAction_A43684._HasDiffs; }
		}
		#endregion // FeatureSection Properties
		
		#region Private helper functions
		/// <summary>
		/// Looks the feature up in the document that owns the parent recordset and returns null,
		/// without throwing, when either link is missing.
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
	} // class AlertListInnerSection : FeatureSection
	#endregion // Section
}
