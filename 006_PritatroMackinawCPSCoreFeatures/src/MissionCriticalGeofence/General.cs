/*
 * Defines the "General" settings section of a geofence feature, with five configuration fields (an
 * alias key, a priority, entry and exit action references and a radius) and an owned inner
 * recordset of coordinates. The public constructor links the inner recordset to the section and
 * calls Init() to build the fields; the producer overload of Init builds only the fields named in
 * a list. After the fields exist, PopulateReferences() points both action fields at the recordset
 * of feature 4008, SetConstraints() attaches applicability, validity and editability rules, and
 * SetupDependencies() registers every field as a dependent of the radio-wide location enable
 * field. The properties below pass values and UI state straight through to the private field
 * objects.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.MissionCriticalGeofence;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;
using System.Collections.Generic;

namespace Pritatro.MackinawCPS.CoreFeatures.MissionCriticalGeofence
{
	[Serializable()]
	public class General : FeatureSection
	{
		#region Contructors

		/// <summary>
		/// The inner recordset is linked both ways before Init() runs: the base section sees it as
		/// its embedded recordset, and the recordset's ParentSection points back here.
		/// </summary>
		public General(FeatureNode parent) : base(parent)
		{
			this.innerRecset = new CoordinatesInnerRecset();
			this.EmbeddedRecset = this.innerRecset;
			this.innerRecset.ParentSection = this;
			Init();
		}

		/// <summary>
		/// Deserialization path: unlike the public constructor, it neither creates the inner
		/// recordset nor calls Init(), so all restored state comes from the base constructor.
		/// </summary>
		protected General(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Section/Field Initialization
		#region AcpSection
		/// <summary>
		/// Builds all five fields unconditionally and sets the section's name, Id and UI name. The
		/// DataTransferOrder values give the transfer sequence alias (91), priority (92), radius
		/// (93), entry action (94), exit action (95), so the radius goes before both actions even
		/// though it is built after them.
		/// </summary>
		public override void Init()
		{
			#region AcpKeyFields
			geofenceAliasName_42867 = new AcpKeyField(this, "GeofenceAliasName_42867", AcgResources.ID_GEOFENCEALIASNAME, 14);
			geofenceAliasName_42867.DifferentiatedUserView = DifferentiatedUserViewType.DISABLED;
			geofenceAliasName_42867.DataTransferOrder = 91;
			#endregion

			#region AcpListFields

			#endregion

			#region AcpMultipleListFields

			#endregion

			#region AcpBoolField

			#endregion

			#region AcpChooseOneField

			#endregion

			#region AcpTextBoxField

			#endregion

			#region AcpRange Fields
			// Priority accepts whole values from 1 to 100. ValidateAcrossRecset makes its
			// validation consider the whole recordset, not only this record.
			mcGeofencePriority_42879 = new AcpSimpleRangeField(1, this, "McGeofencePriority_42879", AcgResources.ID_PRIORITY, 1, 100);
			this.mcGeofencePriority_42879.DifferentiatedUserView = DifferentiatedUserViewType.DISABLED;
            this.mcGeofencePriority_42879.DataTransferOrder = 92;
            mcGeofencePriority_42879.ValidateAcrossRecset = true;
			mcGeofencePriority_42879.ShowHexValue = false;
			#endregion

			#region AcpRecRef Fields
			// Each action reference gets one extra choice, the unassigned label mapped to value 0,
			// alongside whatever records the reference is later bound to in PopulateReferences().
			mcGeofenceEntryAction_42887 = new AcpRecRefField(this, "McGeofenceEntryAction_42887", AcgResources.ID_ENTRYACTION, new string[] {AcgResources.ID_UNASSIGNED}, new int[] {0});
			this.mcGeofenceEntryAction_42887.DifferentiatedUserView = DifferentiatedUserViewType.DISABLED;
            this.mcGeofenceEntryAction_42887.DataTransferOrder = 94;
			mcGeofenceExitAction_42888 = new AcpRecRefField(this, "McGeofenceExitAction_42888", AcgResources.ID_EXITACTION, new string[] {AcgResources.ID_UNASSIGNED}, new int[] {0});
			this.mcGeofenceExitAction_42888.DifferentiatedUserView = DifferentiatedUserViewType.DISABLED;
			this.mcGeofenceExitAction_42888.DataTransferOrder = 95;
			#endregion
			
			#region AcpRange FieldsHPE Disabled
			// Radius range is 0 to 5000000 with a step of 1, and AddCustomValue maps 0 to the
			// disabled label. A radius of 0 is therefore shown as "disabled" rather than as a
			// number, while 1 through 5000000 show as plain values.
			mcGeofenceRadiusInMeters_42890 = new AcpCustomRangeField(10, this, "McGeofenceRadiusInMeters_42890", AcgResources.ID_RADIUSMETERS, 0, 5000000, 1);
			this.mcGeofenceRadiusInMeters_42890.DifferentiatedUserView = DifferentiatedUserViewType.DISABLED;
			this.mcGeofenceRadiusInMeters_42890.DataTransferOrder = 93;
			mcGeofenceRadiusInMeters_42890.AddCustomValue(0, AcgResources.ID_DISABLED);
			mcGeofenceRadiusInMeters_42890.ShowHexValue = false;
			#endregion

			this.FeatureSectionName = "General";
            Id = 10810;
            UIName = AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;
        }
        #endregion
        #region Producer
        /// <summary>
        /// Builds a field only when AppInfoManager.DropOperation is true, the list is non-null and
        /// the list contains that field's exact name string. With a null list or no drop operation,
        /// no fields are built and only the section name, Id, UI name and order are set. Fields
        /// left unbuilt keep their previous value, and PopulateReferences(), SetConstraints() and
        /// SetupDependencies() dereference all five fields.
        /// </summary>
        public override void Init(List<string> producerFields)
		{
			if(AppInfoManager.DropOperation && producerFields != null)
			{
				// Name matching is an exact, case-sensitive string comparison through
				// List.Contains, so the strings here must equal the field names passed to the
				// constructors.
				if(producerFields.Contains("GeofenceAliasName_42867"))
				{
					#region AcpKeyFields
					geofenceAliasName_42867 = new AcpKeyField(this, "GeofenceAliasName_42867", AcgResources.ID_GEOFENCEALIASNAME, 14);
					geofenceAliasName_42867.DifferentiatedUserView = DifferentiatedUserViewType.DISABLED;
					geofenceAliasName_42867.DataTransferOrder = 91;
					#endregion
				}

				#region AcpListFields

				#endregion

				#region AcpMultipleListFields

				#endregion

				#region AcpBoolField

				#endregion

				#region AcpChooseOneField

				#endregion

				#region AcpTextBoxField

				#endregion

				#region AcpRange Fields

				if(producerFields.Contains("McGeofencePriority_42879"))
				{
					// This overload calls the shorter constructor without the 1 to 100 bounds
					// given in Init(), so the range the field holds here comes from that
					// constructor.
					mcGeofencePriority_42879 = new AcpSimpleRangeField(1, this, "McGeofencePriority_42879", AcgResources.ID_PRIORITY);
					this.mcGeofencePriority_42879.DifferentiatedUserView = DifferentiatedUserViewType.DISABLED;
					this.mcGeofencePriority_42879.DataTransferOrder = 92;
					mcGeofencePriority_42879.ValidateAcrossRecset = true;
					mcGeofencePriority_42879.ShowHexValue = false;
				}
				#endregion

				#region AcpRecRef Fields

				if(producerFields.Contains("McGeofenceEntryAction_42887"))
				{
					mcGeofenceEntryAction_42887 = new AcpRecRefField(this, "McGeofenceEntryAction_42887", AcgResources.ID_ENTRYACTION, new string[] {AcgResources.ID_UNASSIGNED}, new int[] {0});
					this.mcGeofenceEntryAction_42887.DifferentiatedUserView = DifferentiatedUserViewType.DISABLED;
					this.mcGeofenceEntryAction_42887.DataTransferOrder = 94;
				}
				if(producerFields.Contains("McGeofenceExitAction_42888"))
				{
					mcGeofenceExitAction_42888 = new AcpRecRefField(this, "McGeofenceExitAction_42888", AcgResources.ID_EXITACTION, new string[] {AcgResources.ID_UNASSIGNED}, new int[] {0});
					this.mcGeofenceExitAction_42888.DifferentiatedUserView = DifferentiatedUserViewType.DISABLED;
					this.mcGeofenceExitAction_42888.DataTransferOrder = 95;
				}
				#endregion
			
				#region AcpRange FieldsHPE Disabled
				
				if(producerFields.Contains("McGeofenceRadiusInMeters_42890"))
				{
					// As with priority, the 0 to 5000000 bounds from Init() are not passed here,
					// but 0 is still given the disabled label.
					mcGeofenceRadiusInMeters_42890 = new AcpCustomRangeField(10, this, "McGeofenceRadiusInMeters_42890", AcgResources.ID_RADIUSMETERS);
					this.mcGeofenceRadiusInMeters_42890.DifferentiatedUserView = DifferentiatedUserViewType.DISABLED;
					this.mcGeofenceRadiusInMeters_42890.DataTransferOrder = 93;
					mcGeofenceRadiusInMeters_42890.AddCustomValue(0, AcgResources.ID_DISABLED);
					mcGeofenceRadiusInMeters_42890.ShowHexValue = false;
				}
				#endregion

			}

			// These section settings run on every path, including when no field was built.
			this.FeatureSectionName = "General";
            Id = 10810;
            UIName = AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;
        }
        #endregion
        #endregion

        #region Reference Initialization
        /// <summary>
        /// Both action references are bound to the same recordset, feature 4008 of the containing
        /// document. GetFeature returns null when the section has no parent recordset or that
        /// recordset has no container document, and that null is what SetRecset then receives.
        /// </summary>
        public override void PopulateReferences()
        {
            mcGeofenceEntryAction_42887.SetRecset(GetFeature(4008));
            mcGeofenceExitAction_42888.SetRecset(GetFeature(4008));
        }
        #endregion

        #region Reference drop
		/// <summary>
		/// Does nothing, so references bound in PopulateReferences() are never released by this
		/// section.
		/// </summary>
		public override void DropReferences()
		{
		}
		#endregion

		/// <summary>
		/// Four fields are applicable only under ConLocationEnableIsEnabled. The radius uses its
		/// own applicability, validity and editability rules. The action fields check validity
		/// through IsIndexValid, on the chosen index, rather than IsValid. Priority's
		/// ValidateAcrossRecset is set again here, so it is on even if the field's construction
		/// path had left it off.
		/// </summary>
		public override void SetConstraints()
		{
			geofenceAliasName_42867.IsApplicable = MissionCriticalGeofenceConstraints.ConLocationEnableIsEnabled;
			mcGeofencePriority_42879.ValidateAcrossRecset = true;
			mcGeofencePriority_42879.IsApplicable = MissionCriticalGeofenceConstraints.ConLocationEnableIsEnabled;
			mcGeofencePriority_42879.IsValid = MissionCriticalGeofenceConstraints.conGeofencePriorityValid;
			mcGeofenceEntryAction_42887.IsApplicable = MissionCriticalGeofenceConstraints.ConLocationEnableIsEnabled;
			mcGeofenceEntryAction_42887.IsIndexValid = MissionCriticalGeofenceConstraints.conEntryActionValid;
			mcGeofenceExitAction_42888.IsApplicable = MissionCriticalGeofenceConstraints.ConLocationEnableIsEnabled;
			mcGeofenceExitAction_42888.IsIndexValid = MissionCriticalGeofenceConstraints.conExitActionValid;
			mcGeofenceRadiusInMeters_42890.IsApplicable = MissionCriticalGeofenceConstraints.conGeofenceRadiusApplicable;
			mcGeofenceRadiusInMeters_42890.IsValid = MissionCriticalGeofenceConstraints.conGeofenceRadiusValid;
			mcGeofenceRadiusInMeters_42890.IsEditable = MissionCriticalGeofenceConstraints.conGeofenceRadiusEditable;
		}
		
		/// <summary>
		/// Every field is registered as a dependent of the radio-wide location enable field, the
		/// same field that four of them rely on for applicability through
		/// ConLocationEnableIsEnabled. Each call resolves RefRadioWide afresh.
		/// </summary>
		public override void SetupDependencies()
		{
			RefRadioWide.Location.RadWideLocationLocationEnable_A8448.AddDependentObject(this.geofenceAliasName_42867);
			RefRadioWide.Location.RadWideLocationLocationEnable_A8448.AddDependentObject(this.mcGeofencePriority_42879);
			RefRadioWide.Location.RadWideLocationLocationEnable_A8448.AddDependentObject(this.mcGeofenceEntryAction_42887);
			RefRadioWide.Location.RadWideLocationLocationEnable_A8448.AddDependentObject(this.mcGeofenceExitAction_42888);
			RefRadioWide.Location.RadWideLocationLocationEnable_A8448.AddDependentObject(this.mcGeofenceRadiusInMeters_42890);

		}
		#region Ref accessors

		/// <summary>
		/// The as-cast yields null when nothing is referenced or when the referenced node is not an
		/// ActionConsolidation, for example when the unassigned value 0 is chosen.
		/// </summary>
		public ActionConsolidation.ActionConsolidation ActionConsolidationForMcGeofenceEntryAction_42887
		{
			get
			{
				return mcGeofenceEntryAction_42887.ReferencedNode as ActionConsolidation.ActionConsolidation;
			}
		}

		/// <summary>
		/// Same as the entry accessor: null when no node is referenced or the node has another
		/// type.
		/// </summary>
		public ActionConsolidation.ActionConsolidation ActionConsolidationForMcGeofenceExitAction_42888
		{
			get
			{
				return mcGeofenceExitAction_42888.ReferencedNode as ActionConsolidation.ActionConsolidation;
			}
		}
	
		#endregion

		#region Properties

		// General
		public bool HasDiffs
		{ get { return this._HasDiffs; } }

		#region GeofenceAliasName_42867

		/// <summary>
		/// Ignores empty or whitespace-only values, so setting "   " leaves the current alias in
		/// place. Trim() is used only for the test, and the value is stored untrimmed, so " A " is
		/// saved with its spaces.
		/// </summary>
		public string GeofenceAliasName_42867Value
		{
			get { return this.geofenceAliasName_42867.Value; }
			set
			{
				if (!string.IsNullOrEmpty(value.Trim()))
					this.geofenceAliasName_42867.Value = value;
			}
		}

		/// <summary>
		/// Unlike GeofenceAliasName_42867Value, this setter has no blank check and writes any value
		/// straight to the key field.
		/// </summary>
		public string GeofenceAliasName_42867_UIValue
		{
			get { return this.geofenceAliasName_42867.Value; }
			set
			{
				this.geofenceAliasName_42867.Value = value;
			}
		}
		/// <summary>
		/// Exposes the field object itself, so callers can change any of its settings directly, not
		/// only the ones wrapped below.
		/// </summary>
		public AcpKeyField GeofenceAliasName_42867
		{
			get { return this.geofenceAliasName_42867; }
		}

		public bool GeofenceAliasName_42867_Applicable
		{
			get { return this.geofenceAliasName_42867.Applicable; }
			set { this.geofenceAliasName_42867.Applicable = value; }
		}

		public bool GeofenceAliasName_42867_Valid
		{
			get { return this.geofenceAliasName_42867.Valid; }
			set { this.geofenceAliasName_42867.Valid = value; }
		}

		public bool GeofenceAliasName_42867_Visible
		{
			get { return this.geofenceAliasName_42867.Visible; }
			set { this.geofenceAliasName_42867.Visible = value; }
		}

		public bool GeofenceAliasName_42867_Editable
		{
			get { return this.geofenceAliasName_42867.Editable; }
			set { this.geofenceAliasName_42867.Editable = value; }
		}

		internal string GeofenceAliasName_42867_UILabel
		{
			get { return this.geofenceAliasName_42867.UIName; }
		}

		/// <summary>
		/// The static and dynamic hidden flags are stored separately on the field, and this wrapper
		/// sets only the static one.
		/// </summary>
		internal bool GeofenceAliasName_42867_HiddenStatic
		{
			get { return this.geofenceAliasName_42867.HiddenStatic; }
			set { this.geofenceAliasName_42867.HiddenStatic = value; }
		}

		internal bool GeofenceAliasName_42867_HiddenDynamic
		{
			get { return this.geofenceAliasName_42867.HiddenDynamic; }
			set { this.geofenceAliasName_42867.HiddenDynamic = value; }
		}

		public bool GeofenceAliasName_42867_HasDiffs
		{ get { return this.geofenceAliasName_42867._HasDiffs; } }

		#endregion

		#region McGeofencePriority_42879

		/// <summary>
		/// Writes the raw integer. Any range or cross-recordset check happens inside the field
		/// object or its IsValid rule, not here.
		/// </summary>
		public int McGeofencePriority_42879Value
		{
			get { return this.mcGeofencePriority_42879.Value; }
			set { this.mcGeofencePriority_42879.Value = value; }
		}

		public AcpSimpleRangeField McGeofencePriority_42879
		{
			get { return this.mcGeofencePriority_42879; }
		}

		/// <summary>
		/// String form of the value as the field formats it for display. Setting it goes through
		/// the field's own parsing.
		/// </summary>
		public string McGeofencePriority_42879_UIValue
		{
			get { return this.mcGeofencePriority_42879.UIValue; }
			set { this.mcGeofencePriority_42879.UIValue = value; }
		}

		/// <summary>
		/// Min, Max and Step setters change the field's bounds at runtime, overriding what the
		/// constructor set.
		/// </summary>
		internal int McGeofencePriority_42879Min
		{
			get { return this.mcGeofencePriority_42879.Min; }
			set { this.mcGeofencePriority_42879.Min = value; }
		}

		internal int McGeofencePriority_42879Max
		{
			get { return this.mcGeofencePriority_42879.Max; }
			set { this.mcGeofencePriority_42879.Max = value; }
		}

		internal int McGeofencePriority_42879Step
		{
			get { return this.mcGeofencePriority_42879.StepSize; }
			set { this.mcGeofencePriority_42879.StepSize = value; }
		}

		public bool McGeofencePriority_42879_Applicable
		{
			get { return this.mcGeofencePriority_42879.Applicable; }
			set { this.mcGeofencePriority_42879.Applicable = value; }
		}

		public bool McGeofencePriority_42879_Valid
		{
			get { return this.mcGeofencePriority_42879.Valid; }
			set { this.mcGeofencePriority_42879.Valid = value; }
		}

		public bool McGeofencePriority_42879_Visible
		{
			get { return this.mcGeofencePriority_42879.Visible; }
			set { this.mcGeofencePriority_42879.Visible = value; }
		}

		public bool McGeofencePriority_42879_Editable
		{
			get { return this.mcGeofencePriority_42879.Editable; }
			set { this.mcGeofencePriority_42879.Editable = value; }
		}

		internal string McGeofencePriority_42879_UILabel
		{
			get { return this.mcGeofencePriority_42879.UIName; }
		}

		internal bool McGeofencePriority_42879_HiddenStatic
		{
			get { return this.mcGeofencePriority_42879.HiddenStatic; }
			set { this.mcGeofencePriority_42879.HiddenStatic = value; }
		}

		internal bool McGeofencePriority_42879_HiddenDynamic
		{
			get { return this.mcGeofencePriority_42879.HiddenDynamic; }
			set { this.mcGeofencePriority_42879.HiddenDynamic = value; }
		}

		public bool McGeofencePriority_42879_HasDiffs
		{ get { return this.mcGeofencePriority_42879._HasDiffs; } }


		#endregion

		#region McGeofenceEntryAction_42887

		/// <summary>
		/// Raw index of the chosen reference. Value 0 is the unassigned entry added in Init().
		/// </summary>
		public int McGeofenceEntryAction_42887Value
		{
			get { return this.mcGeofenceEntryAction_42887.Value; }
			set { this.mcGeofenceEntryAction_42887.Value = value; }
		}

		/// <summary>
		/// Display text of the chosen reference, as resolved by the field.
		/// </summary>
		public string McGeofenceEntryAction_42887_UIValue
		{
			get { return this.mcGeofenceEntryAction_42887.UIValue; }
			set { this.mcGeofenceEntryAction_42887.UIValue = value; }
		}

		public AcpRecRefField McGeofenceEntryAction_42887
		{
			get { return this.mcGeofenceEntryAction_42887; }
		}

		public bool McGeofenceEntryAction_42887_Applicable
		{
			get { return this.mcGeofenceEntryAction_42887.Applicable; }
			set { this.mcGeofenceEntryAction_42887.Applicable = value; }
		}

		public bool McGeofenceEntryAction_42887_Valid
		{
			get { return this.mcGeofenceEntryAction_42887.Valid; }
			set { this.mcGeofenceEntryAction_42887.Valid = value; }
		}

		public bool McGeofenceEntryAction_42887_Visible
		{
			get { return this.mcGeofenceEntryAction_42887.Visible; }
			set { this.mcGeofenceEntryAction_42887.Visible = value; }
		}

		public bool McGeofenceEntryAction_42887_Editable
		{
			get { return this.mcGeofenceEntryAction_42887.Editable; }
			set { this.mcGeofenceEntryAction_42887.Editable = value; }
		}

		internal string McGeofenceEntryAction_42887_UILabel
		{
			get { return this.mcGeofenceEntryAction_42887.UIName; }
		}

		internal bool McGeofenceEntryAction_42887_HiddenStatic
		{
			get { return this.mcGeofenceEntryAction_42887.HiddenStatic; }
			set { this.mcGeofenceEntryAction_42887.HiddenStatic = value; }
		}

		internal bool McGeofenceEntryAction_42887_HiddenDynamic
		{
			get { return this.mcGeofenceEntryAction_42887.HiddenDynamic; }
			set { this.mcGeofenceEntryAction_42887.HiddenDynamic = value; }
		}

		public bool McGeofenceEntryAction_42887_HasDiffs
		{ get { return this.mcGeofenceEntryAction_42887._HasDiffs; } }


		#endregion

		#region McGeofenceExitAction_42888

		public int McGeofenceExitAction_42888Value
		{
			get { return this.mcGeofenceExitAction_42888.Value; }
			set { this.mcGeofenceExitAction_42888.Value = value; }
		}

		public string McGeofenceExitAction_42888_UIValue
		{
			get { return this.mcGeofenceExitAction_42888.UIValue; }
			set { this.mcGeofenceExitAction_42888.UIValue = value; }
		}

		public AcpRecRefField McGeofenceExitAction_42888
		{
			get { return this.mcGeofenceExitAction_42888; }
		}

		public bool McGeofenceExitAction_42888_Applicable
		{
			get { return this.mcGeofenceExitAction_42888.Applicable; }
			set { this.mcGeofenceExitAction_42888.Applicable = value; }
		}

		public bool McGeofenceExitAction_42888_Valid
		{
			get { return this.mcGeofenceExitAction_42888.Valid; }
			set { this.mcGeofenceExitAction_42888.Valid = value; }
		}

		public bool McGeofenceExitAction_42888_Visible
		{
			get { return this.mcGeofenceExitAction_42888.Visible; }
			set { this.mcGeofenceExitAction_42888.Visible = value; }
		}

		public bool McGeofenceExitAction_42888_Editable
		{
			get { return this.mcGeofenceExitAction_42888.Editable; }
			set { this.mcGeofenceExitAction_42888.Editable = value; }
		}

		internal string McGeofenceExitAction_42888_UILabel
		{
			get { return this.mcGeofenceExitAction_42888.UIName; }
		}

		internal bool McGeofenceExitAction_42888_HiddenStatic
		{
			get { return this.mcGeofenceExitAction_42888.HiddenStatic; }
			set { this.mcGeofenceExitAction_42888.HiddenStatic = value; }
		}

		internal bool McGeofenceExitAction_42888_HiddenDynamic
		{
			get { return this.mcGeofenceExitAction_42888.HiddenDynamic; }
			set { this.mcGeofenceExitAction_42888.HiddenDynamic = value; }
		}

		public bool McGeofenceExitAction_42888_HasDiffs
		{ get { return this.mcGeofenceExitAction_42888._HasDiffs; } }


		#endregion

		#region McGeofenceRadiusInMeters_42890

		/// <summary>
		/// Raw radius value. 0 means disabled through the custom value added in Init(), so a caller
		/// reading 0 should not treat it as a zero-meter radius.
		/// </summary>
		public int McGeofenceRadiusInMeters_42890Value
		{
			get { return this.mcGeofenceRadiusInMeters_42890.Value; }
			set { this.mcGeofenceRadiusInMeters_42890.Value = value; }
		}

		public AcpCustomRangeField McGeofenceRadiusInMeters_42890
		{
			get { return this.mcGeofenceRadiusInMeters_42890; }
		}

		/// <summary>
		/// Through UIValue the disabled label stands in for 0, while the numeric property above
		/// returns 0 itself.
		/// </summary>
		public string McGeofenceRadiusInMeters_42890_UIValue
		{
			get { return this.mcGeofenceRadiusInMeters_42890.UIValue; }
			set { this.mcGeofenceRadiusInMeters_42890.UIValue = value; }
		}

		/// <summary>
		/// Changing Min or Max here moves the 0 to 5000000 range set in Init(). The custom 0 entry
		/// is added separately from the range.
		/// </summary>
		internal int McGeofenceRadiusInMeters_42890Min
		{
			get { return this.mcGeofenceRadiusInMeters_42890.Min; }
			set { this.mcGeofenceRadiusInMeters_42890.Min = value; }
		}

		internal int McGeofenceRadiusInMeters_42890Max
		{
			get { return this.mcGeofenceRadiusInMeters_42890.Max; }
			set { this.mcGeofenceRadiusInMeters_42890.Max = value; }
		}

		internal int McGeofenceRadiusInMeters_42890Step
		{
			get { return this.mcGeofenceRadiusInMeters_42890.StepSize; }
			set { this.mcGeofenceRadiusInMeters_42890.StepSize = value; }
		}

		public bool McGeofenceRadiusInMeters_42890_Applicable
		{
			get { return this.mcGeofenceRadiusInMeters_42890.Applicable; }
			set { this.mcGeofenceRadiusInMeters_42890.Applicable = value; }
		}

		public bool McGeofenceRadiusInMeters_42890_Valid
		{
			get { return this.mcGeofenceRadiusInMeters_42890.Valid; }
			set { this.mcGeofenceRadiusInMeters_42890.Valid = value; }
		}

		public bool McGeofenceRadiusInMeters_42890_Visible
		{
			get { return this.mcGeofenceRadiusInMeters_42890.Visible; }
			set { this.mcGeofenceRadiusInMeters_42890.Visible = value; }
		}

		public bool McGeofenceRadiusInMeters_42890_Editable
		{
			get { return this.mcGeofenceRadiusInMeters_42890.Editable; }
			set { this.mcGeofenceRadiusInMeters_42890.Editable = value; }
		}

		internal string McGeofenceRadiusInMeters_42890_UILabel
		{
			get { return this.mcGeofenceRadiusInMeters_42890.UIName; }
		}

		internal bool McGeofenceRadiusInMeters_42890_HiddenStatic
		{
			get { return this.mcGeofenceRadiusInMeters_42890.HiddenStatic; }
			set { this.mcGeofenceRadiusInMeters_42890.HiddenStatic = value; }
		}

		internal bool McGeofenceRadiusInMeters_42890_HiddenDynamic
		{
			get { return this.mcGeofenceRadiusInMeters_42890.HiddenDynamic; }
			set { this.mcGeofenceRadiusInMeters_42890.HiddenDynamic = value; }
		}

		public bool McGeofenceRadiusInMeters_42890_HasDiffs
		{ get { return this.mcGeofenceRadiusInMeters_42890._HasDiffs; } }


		#endregion

		#endregion
		
		#region References

		/// <summary>
		/// Looks up feature 2045 through FeatureManager on every access and takes its first
		/// element. The as-cast gives null when that element is not a RadioWide, so callers such as
		/// SetupDependencies() need feature 2045 to be loaded before they run.
		/// </summary>
		public RadioWide.RadioWide RefRadioWide
		{
			get
			{
				return FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;
			}
		}


		#endregion

		#region Private Functions

		/// <summary>
		/// Resolves a feature through the containing document of this section's parent recordset.
		/// Returns null instead of throwing when either link is missing, for example before the
		/// section is added to a recordset.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset retRecset = null;
			if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
			{
				retRecset = this.ParentRecset.ContainerDoc.GetFeature(id);
			}
			return retRecset;
		}

		#endregion

		#region Class Attribute Declarations

		#region Section Variables
		/// <summary>
		/// Backing field objects that hold each setting's value and UI state. They are assigned
		/// only by the two Init overloads, and every wrapper property and lifecycle method above
		/// reads them.
		/// </summary>
		private AcpKeyField geofenceAliasName_42867;
		private AcpSimpleRangeField mcGeofencePriority_42879;
		private AcpRecRefField mcGeofenceEntryAction_42887;
		private AcpRecRefField mcGeofenceExitAction_42888;
		private AcpCustomRangeField mcGeofenceRadiusInMeters_42890;
		/// <summary>
		/// Owned by this section and linked back to it in the public constructor. It is not rebuilt
		/// by either Init overload.
		/// </summary>
		private CoordinatesInnerRecset innerRecset;
		#endregion

		#region Field Variables
		#endregion

		#region End Variables
		#endregion

		#endregion
	}
}
