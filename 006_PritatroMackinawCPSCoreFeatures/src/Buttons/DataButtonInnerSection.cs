/*
 * Defines the data-button settings section of a feature tree: eight configurable values, four
 * pick-lists for the trunking and conventional feature and BCO choices, a name, a key, and short
 * and long press times. Init builds each field with `this` as its owner and gives it a view level
 * and a transfer position. Init(List<string>) rebuilds only the fields a drop operation names.
 * SetConstraints and SetupDependencies then wire validation delegates and one cross-feature
 * dependency onto those instances, so they must run after an Init. All other members are
 * pass-through properties that read or write the state held inside each field object.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
	#region Using directives

	using System;
	using System.Collections.Generic;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Documents;

using SeldeTro;
using AcpBusinessLayer;

using RefRadioWide = Pritatro.MackinawCPS.CoreFeatures.RadioWide;

	#endregion
	/// <summary>
	/// The type is marked serializable, so it has both a normal constructor that builds fields and
	/// a protected constructor that takes serialization data.
	/// </summary>
	[Serializable]
	public class DataButtonInnerSection : FeatureSection
	{
		/// <summary>
		/// Pick-list for the trunking data-button feature. It is the only field that gets both an
		/// index check and a value setter in SetConstraints, and the only one registered as a
		/// dependent in SetupDependencies.
		/// </summary>
		private AcpListField btnTrunkingButtonDatatButtonFeature_A22608;
		/// <summary>
		/// Pick-list for the trunking BCO choice. It gets view level Level5 and transfer order -1,
		/// and SetConstraints attaches nothing to it.
		/// </summary>
		private AcpListField btnTrunkingButtonDataButtonBCO_A22609;
		/// <summary>
		/// Conventional counterpart of the trunking feature list. SetConstraints gives it a value
		/// setter but no index check.
		/// </summary>
		private AcpListField btnConventionalButtonDatatButtonFeature_A22610;
		private AcpListField btnConventionalButtonDataButtonBCO_A22611;
		/// <summary>
		/// Button name as free text. SetConstraints makes it always non-editable.
		/// </summary>
		private AcpField<string> btnButtonDataButtonName_A22612;
		/// <summary>
		/// Key field. Its Value property setter skips blank input, but its UIValue setter does not.
		/// </summary>
		private AcpKeyField btnButtonDataButtonKey_A22613;
		/// <summary>
		/// Short press time. It is the only field whose Min, Max and StepSize are exposed through
		/// this class.
		/// </summary>
		private AcpSimpleRangeField btnPortableDataButtonShortPressTime;
		/// <summary>
		/// Declared as AcpCustomRangeField but assigned an AcpSimpleRangeField in both Init
		/// overloads. Callers of its public property therefore see it through the
		/// AcpCustomRangeField type.
		/// </summary>
		private AcpCustomRangeField btnButtonDataButtonLongPressTime;
	
	    #region Private Contructors

        /// <summary>
        /// Calls Init at once, so every field exists and is configured when the constructor
        /// returns. SetConstraints and SetupDependencies dereference those fields and depend on
        /// this.
        /// </summary>
        public DataButtonInnerSection(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

		/// <summary>
		/// Passes the serialization data to the base constructor and does not call Init, so it
		/// builds no fields itself.
		/// </summary>
		protected DataButtonInnerSection(System.Runtime.Serialization.SerializationInfo info, 
						 System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		/// <summary>
		/// Builds all eight fields from scratch and then sets the section's own identity. Each
		/// block follows the same order: construct with `this` as owner, a name string and a label
		/// resource, then set view level, then transfer order, then any extra options.
		/// Init(List&lt;string&gt;) repeats each block word for word, so a change to one must be
		/// copied to the other.
		/// </summary>
		public override void Init()
		{    

			// The sparse converter is built from an index table and an id table taken from LOVs,
			// which link the list's positions to stored values. The trailing string table supplies
			// the entries shown to the user. The extra `true` argument appears only on the two
			// feature lists, not on the BCO lists.
			btnTrunkingButtonDatatButtonFeature_A22608 = new AcpSparseLOVField(161,  new ConstraintHelper.SparseConverter(	
											LOVs.indexBtnTrunkingButtonDatatButtonFeature_A22608LovStrs, LOVs.idBtnTrunkingButtonDatatButtonFeature_A22608LovStrs),
				 this, "BtnTrunkingButtonDatatButtonFeature_A22608",CommonResources.AcgResources.ID_TRUNKINGFEATURE, true, LOVs.BtnTrunkingButtonDatatButtonFeature_A22608LovStrs);
			// The feature, name and press-time fields get Level0. The BCO lists and the key get
			// Level5.
			btnTrunkingButtonDatatButtonFeature_A22608.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Level0;
			// The transfer orders 33, 35, 38, 39 and 40 give the trunking feature, the
			// conventional feature, the key, the short press and the long press their places in
			// sequence. The BCO lists and the name get -1 instead.
			btnTrunkingButtonDatatButtonFeature_A22608.DataTransferOrder = 33;
	
			// Same build as the trunking feature list, but with its own LOV tables, first argument
			// 134 instead of 161, and no extra boolean.
			btnTrunkingButtonDataButtonBCO_A22609 = new AcpSparseLOVField(134,  new ConstraintHelper.SparseConverter(	
											LOVs.indexBtnTrunkingButtonDataButtonBCO_A22609LovStrs, LOVs.idBtnTrunkingButtonDataButtonBCO_A22609LovStrs),
				 this, "BtnTrunkingButtonDataButtonBCO_A22609",CommonResources.AcgResources.ID_TRUNKINGBCO, LOVs.BtnTrunkingButtonDataButtonBCO_A22609LovStrs);
			btnTrunkingButtonDataButtonBCO_A22609.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Level5;
			btnTrunkingButtonDataButtonBCO_A22609.DataTransferOrder = -1;
	
			btnConventionalButtonDatatButtonFeature_A22610 = new AcpSparseLOVField(161,  new ConstraintHelper.SparseConverter(	
											LOVs.indexBtnConventionalButtonDatatButtonFeature_A22610LovStrs, LOVs.idBtnConventionalButtonDatatButtonFeature_A22610LovStrs),
				 this, "BtnConventionalButtonDatatButtonFeature_A22610",CommonResources.AcgResources.ID_CONVENTIONALFEATURE, true, LOVs.BtnConventionalButtonDatatButtonFeature_A22610LovStrs);
			btnConventionalButtonDatatButtonFeature_A22610.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Level0;
			btnConventionalButtonDatatButtonFeature_A22610.DataTransferOrder = 35;
	
			btnConventionalButtonDataButtonBCO_A22611 = new AcpSparseLOVField(134,  new ConstraintHelper.SparseConverter(	
											LOVs.indexBtnConventionalButtonDataButtonBCO_A22611LovStrs, LOVs.idBtnConventionalButtonDataButtonBCO_A22611LovStrs),
				 this, "BtnConventionalButtonDataButtonBCO_A22611",CommonResources.AcgResources.ID_CONVENTIONALBCO, LOVs.BtnConventionalButtonDataButtonBCO_A22611LovStrs);
			btnConventionalButtonDataButtonBCO_A22611.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Level5;
			btnConventionalButtonDataButtonBCO_A22611.DataTransferOrder = -1;
	
			// The string field takes a default-text resource as its first argument, and 100 as its
			// last.
			btnButtonDataButtonName_A22612 = new AcpStringField(CommonResources.AcgResources.ID_DATABUTTON_1, this, "BtnButtonDataButtonName_A22612",CommonResources.AcgResources.ID_NAME,  100);
			btnButtonDataButtonName_A22612.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Level0;
			btnButtonDataButtonName_A22612.DataTransferOrder = -1;
	
			// The key field takes only the owner, its name, a label resource and 14.
			btnButtonDataButtonKey_A22613 = new AcpKeyField(this, "BtnButtonDataButtonKey_A22613",CommonResources.AcgResources.ID_KEY, 14);
			btnButtonDataButtonKey_A22613.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Level5;
			btnButtonDataButtonKey_A22613.DataTransferOrder = 38;
	
			// The first argument, 255, is the same number that AddCustomValue labels two lines
			// below. The remaining numbers configure the range and differ from those of the
			// long-press field.
			btnPortableDataButtonShortPressTime = new AcpSimpleRangeField(255, this, "BtnPortableDataButtonShortPressTime",CommonResources.AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
			btnPortableDataButtonShortPressTime.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Level0;
			btnPortableDataButtonShortPressTime.DataTransferOrder = 39;
			// Registers 255 as a named custom value for this field, labelled with the radio-wide
			// resource string.
			btnPortableDataButtonShortPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
			// Turns off hex display for this field.
			btnPortableDataButtonShortPressTime.ShowHexValue = false;
			// Both press-time fields set ValidateAcrossRecset, so the field's validation is not
			// confined to this record set.
			btnPortableDataButtonShortPressTime.ValidateAcrossRecset = true;
	
			// Built like the short-press field, but with different numbers: 0, 25 where short
			// press has 0, 124, and a final 250 where short press has 50.
			btnButtonDataButtonLongPressTime = new AcpSimpleRangeField(255, this, "BtnButtonDataButtonLongPressTime",CommonResources.AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
			btnButtonDataButtonLongPressTime.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Level0;
			btnButtonDataButtonLongPressTime.DataTransferOrder = 40;
			btnButtonDataButtonLongPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
			btnButtonDataButtonLongPressTime.ShowHexValue = false;
			btnButtonDataButtonLongPressTime.ValidateAcrossRecset = true;
	
			// The section-level values come after the fields. Init(List<string>) sets the same
			// four values, whether or not it rebuilds any field.
			FeatureSectionName = "Data  Button";
			Id = 10090;
			UIName = CommonResources.AcgResources.ID_DATABUTTON;	
			DataTransferOrder = 1;
		}
	
		/// <summary>
		/// Used during a drop operation to rebuild only the fields that are named in
		/// producerFields. Any field not named keeps its current instance and state. For example, a
		/// list holding only "BtnButtonDataButtonKey_A22613" recreates just the key field, with
		/// Level5 and order 38.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			// If DropOperation is false or producerFields is null, no field is rebuilt. Control
			// skips to the section identity assignments.
			if( AppInfoManager.DropOperation && producerFields != null )
			{
				// The match is an exact, case-sensitive string comparison with the name passed to
				// the field constructor. If the two strings ever diverge, that field is silently
				// left as it was.
				if( producerFields.Contains("BtnTrunkingButtonDatatButtonFeature_A22608"))
				{
					btnTrunkingButtonDatatButtonFeature_A22608 = new AcpSparseLOVField(161,  new ConstraintHelper.SparseConverter(	
										LOVs.indexBtnTrunkingButtonDatatButtonFeature_A22608LovStrs, LOVs.idBtnTrunkingButtonDatatButtonFeature_A22608LovStrs),
										this, "BtnTrunkingButtonDatatButtonFeature_A22608",CommonResources.AcgResources.ID_TRUNKINGFEATURE, true, LOVs.BtnTrunkingButtonDatatButtonFeature_A22608LovStrs);
					btnTrunkingButtonDatatButtonFeature_A22608.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Level0;
					btnTrunkingButtonDatatButtonFeature_A22608.DataTransferOrder = 33;
				}
				if( producerFields.Contains("BtnTrunkingButtonDataButtonBCO_A22609"))
				{
					btnTrunkingButtonDataButtonBCO_A22609 = new AcpSparseLOVField(134,  new ConstraintHelper.SparseConverter(	
										LOVs.indexBtnTrunkingButtonDataButtonBCO_A22609LovStrs, LOVs.idBtnTrunkingButtonDataButtonBCO_A22609LovStrs),
										this, "BtnTrunkingButtonDataButtonBCO_A22609",CommonResources.AcgResources.ID_TRUNKINGBCO, LOVs.BtnTrunkingButtonDataButtonBCO_A22609LovStrs);
					btnTrunkingButtonDataButtonBCO_A22609.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Level5;
					btnTrunkingButtonDataButtonBCO_A22609.DataTransferOrder = -1;
				}
				if( producerFields.Contains("BtnConventionalButtonDatatButtonFeature_A22610"))
				{
					btnConventionalButtonDatatButtonFeature_A22610 = new AcpSparseLOVField(161,  new ConstraintHelper.SparseConverter(	
										LOVs.indexBtnConventionalButtonDatatButtonFeature_A22610LovStrs, LOVs.idBtnConventionalButtonDatatButtonFeature_A22610LovStrs),
										this, "BtnConventionalButtonDatatButtonFeature_A22610",CommonResources.AcgResources.ID_CONVENTIONALFEATURE, true, LOVs.BtnConventionalButtonDatatButtonFeature_A22610LovStrs);
					btnConventionalButtonDatatButtonFeature_A22610.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Level0;
					btnConventionalButtonDatatButtonFeature_A22610.DataTransferOrder = 35;
				}
				if( producerFields.Contains("BtnConventionalButtonDataButtonBCO_A22611"))
				{
					btnConventionalButtonDataButtonBCO_A22611 = new AcpSparseLOVField(134,  new ConstraintHelper.SparseConverter(	
										LOVs.indexBtnConventionalButtonDataButtonBCO_A22611LovStrs, LOVs.idBtnConventionalButtonDataButtonBCO_A22611LovStrs),
										this, "BtnConventionalButtonDataButtonBCO_A22611",CommonResources.AcgResources.ID_CONVENTIONALBCO, LOVs.BtnConventionalButtonDataButtonBCO_A22611LovStrs);
					btnConventionalButtonDataButtonBCO_A22611.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Level5;
					btnConventionalButtonDataButtonBCO_A22611.DataTransferOrder = -1;
				}
				if( producerFields.Contains("BtnButtonDataButtonName_A22612"))
				{
					btnButtonDataButtonName_A22612 = new AcpStringField(CommonResources.AcgResources.ID_DATABUTTON_1, this, "BtnButtonDataButtonName_A22612",CommonResources.AcgResources.ID_NAME,  100);
					btnButtonDataButtonName_A22612.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Level0;
					btnButtonDataButtonName_A22612.DataTransferOrder = -1;
				}
				if( producerFields.Contains("BtnButtonDataButtonKey_A22613"))
				{
					btnButtonDataButtonKey_A22613 = new AcpKeyField(this, "BtnButtonDataButtonKey_A22613",CommonResources.AcgResources.ID_KEY, 14);
					btnButtonDataButtonKey_A22613.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Level5;
					btnButtonDataButtonKey_A22613.DataTransferOrder = 38;
				}
				// A rebuilt short-press field again gets the 255 custom value, hex display off and
				// cross-recordset validation. Without these lines, a dropped field would differ
				// from one built by Init.
				if( producerFields.Contains("BtnPortableDataButtonShortPressTime"))
				{
					btnPortableDataButtonShortPressTime = new AcpSimpleRangeField(255, this, "BtnPortableDataButtonShortPressTime",CommonResources.AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
					btnPortableDataButtonShortPressTime.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Level0;
					btnPortableDataButtonShortPressTime.DataTransferOrder = 39;
					btnPortableDataButtonShortPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
					btnPortableDataButtonShortPressTime.ShowHexValue = false;
					btnPortableDataButtonShortPressTime.ValidateAcrossRecset = true;
				}
				if( producerFields.Contains("BtnButtonDataButtonLongPressTime"))
				{
					btnButtonDataButtonLongPressTime = new AcpSimpleRangeField(255, this, "BtnButtonDataButtonLongPressTime",CommonResources.AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
					btnButtonDataButtonLongPressTime.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Level0;
					btnButtonDataButtonLongPressTime.DataTransferOrder = 40;
					btnButtonDataButtonLongPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
					btnButtonDataButtonLongPressTime.ShowHexValue = false;
					btnButtonDataButtonLongPressTime.ValidateAcrossRecset = true;
				}
			}	
			// Runs on every call, including when the guard above skipped every rebuild.
			FeatureSectionName = "Data  Button";
			Id = 10090;
			UIName = CommonResources.AcgResources.ID_DATABUTTON;
			DataTransferOrder = 1;
		}

		/// <summary>
		/// This section fills in no references to other features.
		/// </summary>
		public override void PopulateReferences()
		{
		}

		/// <summary>
		/// There are no references to release either, because PopulateReferences sets none.
		/// </summary>
		public override void DropReferences()
		{
		}

		/// <summary>
		/// Attaches delegates from ButtonsConstraints to fields that must already exist, so it must
		/// run after an Init. If Init(List&lt;string&gt;) has just replaced a field, that new
		/// instance carries none of these delegates until this method runs again.
		/// </summary>
		public override void SetConstraints()
		{
			// Only the trunking feature list gets an index validity check, which can reject
			// individual list entries.
			btnTrunkingButtonDatatButtonFeature_A22608.IsIndexValid = ButtonsConstraints.conDataBtnTrkFeatureValid;
            // The two feature lists get separate value setters, one for trunking and one for
            // conventional.
            btnTrunkingButtonDatatButtonFeature_A22608.ValueSetter = ButtonsConstraints.ConSyncTrkDataBtnFeature;
            btnConventionalButtonDatatButtonFeature_A22610.ValueSetter = ButtonsConstraints.ConSyncCnvDataBtnFeature;
				
            // Makes the name field read-only by assigning a constraint that always reports
            // non-editable.
            btnButtonDataButtonName_A22612.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
				
            // Reached through the public property rather than the private field. Both refer to the
            // same object, so the validator lands on the long-press field itself.
            BtnButtonDataButtonLongPressTime.IsValid = ButtonsConstraints.RadConfigDataButtonLongPressDurIsValid;
				
            BtnPortableDataButtonShortPressTime.IsValid = ButtonsConstraints.RadConfigDataButtonShortPressDurIsValid;
				
		}

		/// <summary>
		/// Links this section to a field in another feature, so changes there can act on this
		/// section's trunking feature list.
		/// </summary>
		public override void SetupDependencies()
		{
			// Registers the trunking feature field as a dependent of the dual-radio selection
			// field reached through RefRadioWide.
			RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(btnTrunkingButtonDatatButtonFeature_A22608);
		}
	
		/// <summary>
		/// Returns the diff flag held by the section itself. Each field has its own flag, exposed
		/// by its _HasDiffs property.
		/// </summary>
		public bool HasDiffs
		{
			get { return _HasDiffs; }
		}
	
		/// <summary>
		/// Reads and writes the field's integer Value. The UIValue property beside it works with
		/// the field's display string instead.
		/// </summary>
		public int BtnTrunkingButtonDatatButtonFeature_A22608Value
		{
			get{ return btnTrunkingButtonDatatButtonFeature_A22608.Value; }
			set{ btnTrunkingButtonDatatButtonFeature_A22608.Value = value; }
		}
		
		/// <summary>
		/// The display-string form of the same setting. Conversion to and from the stored value
		/// happens inside the field.
		/// </summary>
		public string BtnTrunkingButtonDatatButtonFeature_A22608_UIValue
		{
			get{ return btnTrunkingButtonDatatButtonFeature_A22608.UIValue; }
			set{ btnTrunkingButtonDatatButtonFeature_A22608.UIValue = value; }
		}
		/// <summary>
		/// Gives callers the field object itself, for members that have no wrapper here.
		/// </summary>
		public AcpListField BtnTrunkingButtonDatatButtonFeature_A22608
		{
			get { return btnTrunkingButtonDatatButtonFeature_A22608; }
		}
		public bool BtnTrunkingButtonDatatButtonFeature_A22608_Applicable
		{
			get { return btnTrunkingButtonDatatButtonFeature_A22608.Applicable; }
			set { btnTrunkingButtonDatatButtonFeature_A22608.Applicable = value; }
		}
		
		public bool BtnTrunkingButtonDatatButtonFeature_A22608_Valid
		{
			get { return btnTrunkingButtonDatatButtonFeature_A22608.Valid; }
			set { btnTrunkingButtonDatatButtonFeature_A22608.Valid = value; }
		}
		
		public bool BtnTrunkingButtonDatatButtonFeature_A22608_Visible
		{
			get { return btnTrunkingButtonDatatButtonFeature_A22608.Visible; }
			set { btnTrunkingButtonDatatButtonFeature_A22608.Visible = value; }
		}
		
		public bool BtnTrunkingButtonDatatButtonFeature_A22608_Editable
		{
			get { return btnTrunkingButtonDatatButtonFeature_A22608.Editable; }
			set { btnTrunkingButtonDatatButtonFeature_A22608.Editable = value; }
		}
		
		/// <summary>
		/// Read-only. It returns the label resource that was passed to the field's constructor as
		/// UIName.
		/// </summary>
		internal string BtnTrunkingButtonDatatButtonFeature_A22608_UILabel
		{
			get { return btnTrunkingButtonDatatButtonFeature_A22608.UIName; }
		}
		/// <summary>
		/// HiddenStatic and HiddenDynamic are two separate flags on the field, and each has its own
		/// getter and setter.
		/// </summary>
		internal bool BtnTrunkingButtonDatatButtonFeature_A22608_HiddenStatic
		{
			get { return btnTrunkingButtonDatatButtonFeature_A22608.HiddenStatic; }
			set { btnTrunkingButtonDatatButtonFeature_A22608.HiddenStatic = value; }
		}
		
		internal bool BtnTrunkingButtonDatatButtonFeature_A22608_HiddenDynamic
		{
			get { return btnTrunkingButtonDatatButtonFeature_A22608.HiddenDynamic; }
			set { btnTrunkingButtonDatatButtonFeature_A22608.HiddenDynamic = value; }
		}
			
			/// <summary>
			/// Reads the field's own _HasDiffs, separate from the section-level HasDiffs.
			/// </summary>
			public bool BtnTrunkingButtonDatatButtonFeature_A22608_HasDiffs
			{
				get { return btnTrunkingButtonDatatButtonFeature_A22608._HasDiffs; }
			}
			
		/// <summary>
		/// The trunking BCO list has the same set of wrappers as the feature list above, all bound
		/// to its own field.
		/// </summary>
		public int BtnTrunkingButtonDataButtonBCO_A22609Value
		{
			get{ return btnTrunkingButtonDataButtonBCO_A22609.Value; }
			set{ btnTrunkingButtonDataButtonBCO_A22609.Value = value; }
		}
		
		public string BtnTrunkingButtonDataButtonBCO_A22609_UIValue
		{
			get{ return btnTrunkingButtonDataButtonBCO_A22609.UIValue; }
			set{ btnTrunkingButtonDataButtonBCO_A22609.UIValue = value; }
		}
		public AcpListField BtnTrunkingButtonDataButtonBCO_A22609
		{
			get { return btnTrunkingButtonDataButtonBCO_A22609; }
		}
		public bool BtnTrunkingButtonDataButtonBCO_A22609_Applicable
		{
			get { return btnTrunkingButtonDataButtonBCO_A22609.Applicable; }
			set { btnTrunkingButtonDataButtonBCO_A22609.Applicable = value; }
		}
		
		public bool BtnTrunkingButtonDataButtonBCO_A22609_Valid
		{
			get { return btnTrunkingButtonDataButtonBCO_A22609.Valid; }
			set { btnTrunkingButtonDataButtonBCO_A22609.Valid = value; }
		}
		
		public bool BtnTrunkingButtonDataButtonBCO_A22609_Visible
		{
			get { return btnTrunkingButtonDataButtonBCO_A22609.Visible; }
			set { btnTrunkingButtonDataButtonBCO_A22609.Visible = value; }
		}
		
		public bool BtnTrunkingButtonDataButtonBCO_A22609_Editable
		{
			get { return btnTrunkingButtonDataButtonBCO_A22609.Editable; }
			set { btnTrunkingButtonDataButtonBCO_A22609.Editable = value; }
		}
		
		internal string BtnTrunkingButtonDataButtonBCO_A22609_UILabel
		{
			get { return btnTrunkingButtonDataButtonBCO_A22609.UIName; }
		}
		internal bool BtnTrunkingButtonDataButtonBCO_A22609_HiddenStatic
		{
			get { return btnTrunkingButtonDataButtonBCO_A22609.HiddenStatic; }
			set { btnTrunkingButtonDataButtonBCO_A22609.HiddenStatic = value; }
		}
		
		internal bool BtnTrunkingButtonDataButtonBCO_A22609_HiddenDynamic
		{
			get { return btnTrunkingButtonDataButtonBCO_A22609.HiddenDynamic; }
			set { btnTrunkingButtonDataButtonBCO_A22609.HiddenDynamic = value; }
		}
			
			public bool BtnTrunkingButtonDataButtonBCO_A22609_HasDiffs
			{
				get { return btnTrunkingButtonDataButtonBCO_A22609._HasDiffs; }
			}
			
		/// <summary>
		/// Wrappers for the conventional feature list. They follow the same pattern as the trunking
		/// ones.
		/// </summary>
		public int BtnConventionalButtonDatatButtonFeature_A22610Value
		{
			get{ return btnConventionalButtonDatatButtonFeature_A22610.Value; }
			set{ btnConventionalButtonDatatButtonFeature_A22610.Value = value; }
		}
		
		public string BtnConventionalButtonDatatButtonFeature_A22610_UIValue
		{
			get{ return btnConventionalButtonDatatButtonFeature_A22610.UIValue; }
			set{ btnConventionalButtonDatatButtonFeature_A22610.UIValue = value; }
		}
		public AcpListField BtnConventionalButtonDatatButtonFeature_A22610
		{
			get { return btnConventionalButtonDatatButtonFeature_A22610; }
		}
		public bool BtnConventionalButtonDatatButtonFeature_A22610_Applicable
		{
			get { return btnConventionalButtonDatatButtonFeature_A22610.Applicable; }
			set { btnConventionalButtonDatatButtonFeature_A22610.Applicable = value; }
		}
		
		public bool BtnConventionalButtonDatatButtonFeature_A22610_Valid
		{
			get { return btnConventionalButtonDatatButtonFeature_A22610.Valid; }
			set { btnConventionalButtonDatatButtonFeature_A22610.Valid = value; }
		}
		
		public bool BtnConventionalButtonDatatButtonFeature_A22610_Visible
		{
			get { return btnConventionalButtonDatatButtonFeature_A22610.Visible; }
			set { btnConventionalButtonDatatButtonFeature_A22610.Visible = value; }
		}
		
		public bool BtnConventionalButtonDatatButtonFeature_A22610_Editable
		{
			get { return btnConventionalButtonDatatButtonFeature_A22610.Editable; }
			set { btnConventionalButtonDatatButtonFeature_A22610.Editable = value; }
		}
		
		internal string BtnConventionalButtonDatatButtonFeature_A22610_UILabel
		{
			get { return btnConventionalButtonDatatButtonFeature_A22610.UIName; }
		}
		internal bool BtnConventionalButtonDatatButtonFeature_A22610_HiddenStatic
		{
			get { return btnConventionalButtonDatatButtonFeature_A22610.HiddenStatic; }
			set { btnConventionalButtonDatatButtonFeature_A22610.HiddenStatic = value; }
		}
		
		internal bool BtnConventionalButtonDatatButtonFeature_A22610_HiddenDynamic
		{
			get { return btnConventionalButtonDatatButtonFeature_A22610.HiddenDynamic; }
			set { btnConventionalButtonDatatButtonFeature_A22610.HiddenDynamic = value; }
		}
			
			public bool BtnConventionalButtonDatatButtonFeature_A22610_HasDiffs
			{
				get { return btnConventionalButtonDatatButtonFeature_A22610._HasDiffs; }
			}
			
		/// <summary>
		/// Wrappers for the conventional BCO list.
		/// </summary>
		public int BtnConventionalButtonDataButtonBCO_A22611Value
		{
			get{ return btnConventionalButtonDataButtonBCO_A22611.Value; }
			set{ btnConventionalButtonDataButtonBCO_A22611.Value = value; }
		}
		
		public string BtnConventionalButtonDataButtonBCO_A22611_UIValue
		{
			get{ return btnConventionalButtonDataButtonBCO_A22611.UIValue; }
			set{ btnConventionalButtonDataButtonBCO_A22611.UIValue = value; }
		}
		public AcpListField BtnConventionalButtonDataButtonBCO_A22611
		{
			get { return btnConventionalButtonDataButtonBCO_A22611; }
		}
		public bool BtnConventionalButtonDataButtonBCO_A22611_Applicable
		{
			get { return btnConventionalButtonDataButtonBCO_A22611.Applicable; }
			set { btnConventionalButtonDataButtonBCO_A22611.Applicable = value; }
		}
		
		public bool BtnConventionalButtonDataButtonBCO_A22611_Valid
		{
			get { return btnConventionalButtonDataButtonBCO_A22611.Valid; }
			set { btnConventionalButtonDataButtonBCO_A22611.Valid = value; }
		}
		
		public bool BtnConventionalButtonDataButtonBCO_A22611_Visible
		{
			get { return btnConventionalButtonDataButtonBCO_A22611.Visible; }
			set { btnConventionalButtonDataButtonBCO_A22611.Visible = value; }
		}
		
		public bool BtnConventionalButtonDataButtonBCO_A22611_Editable
		{
			get { return btnConventionalButtonDataButtonBCO_A22611.Editable; }
			set { btnConventionalButtonDataButtonBCO_A22611.Editable = value; }
		}
		
		internal string BtnConventionalButtonDataButtonBCO_A22611_UILabel
		{
			get { return btnConventionalButtonDataButtonBCO_A22611.UIName; }
		}
		internal bool BtnConventionalButtonDataButtonBCO_A22611_HiddenStatic
		{
			get { return btnConventionalButtonDataButtonBCO_A22611.HiddenStatic; }
			set { btnConventionalButtonDataButtonBCO_A22611.HiddenStatic = value; }
		}
		
		internal bool BtnConventionalButtonDataButtonBCO_A22611_HiddenDynamic
		{
			get { return btnConventionalButtonDataButtonBCO_A22611.HiddenDynamic; }
			set { btnConventionalButtonDataButtonBCO_A22611.HiddenDynamic = value; }
		}
			
			public bool BtnConventionalButtonDataButtonBCO_A22611_HasDiffs
			{
				get { return btnConventionalButtonDataButtonBCO_A22611._HasDiffs; }
			}

		#region Convention for string field
		/// <summary>
		/// The string field has only a Value, so both this property and the UIValue property below
		/// read and write it.
		/// </summary>
		public string BtnButtonDataButtonName_A22612Value
		{
			get { return btnButtonDataButtonName_A22612.Value; }
			set { btnButtonDataButtonName_A22612.Value = value; }
		}
		public AcpField<string> BtnButtonDataButtonName_A22612
		{
			get { return btnButtonDataButtonName_A22612; }
		}
		/// <summary>
		/// Same getter and setter as BtnButtonDataButtonName_A22612Value. There is no separate
		/// display form for the name.
		/// </summary>
		public string BtnButtonDataButtonName_A22612_UIValue
		{
			get { return btnButtonDataButtonName_A22612.Value; }
			set { btnButtonDataButtonName_A22612.Value = value; }
		}		
		public bool BtnButtonDataButtonName_A22612_Applicable
		{
			get { return btnButtonDataButtonName_A22612.Applicable; }
			set { btnButtonDataButtonName_A22612.Applicable = value; }
		}
		
		public bool BtnButtonDataButtonName_A22612_Valid
		{
			get { return btnButtonDataButtonName_A22612.Valid; }
			set { btnButtonDataButtonName_A22612.Valid = value; }
		}
		
		public bool BtnButtonDataButtonName_A22612_Visible
		{
			get { return btnButtonDataButtonName_A22612.Visible; }
			set { btnButtonDataButtonName_A22612.Visible = value; }
		}
		
		public bool BtnButtonDataButtonName_A22612_Editable
		{
			get { return btnButtonDataButtonName_A22612.Editable; }
			set { btnButtonDataButtonName_A22612.Editable = value; }
		}
		
		internal string BtnButtonDataButtonName_A22612_UILabel
		{
			get { return btnButtonDataButtonName_A22612.UIName; }
		}
		internal bool BtnButtonDataButtonName_A22612_HiddenStatic
		{
			get { return btnButtonDataButtonName_A22612.HiddenStatic; }
			set { btnButtonDataButtonName_A22612.HiddenStatic = value; }
		}
		
		internal bool BtnButtonDataButtonName_A22612_HiddenDynamic
		{
			get { return btnButtonDataButtonName_A22612.HiddenDynamic; }
			set { btnButtonDataButtonName_A22612.HiddenDynamic = value; }
		}
			
		public bool BtnButtonDataButtonName_A22612_HasDiffs
		{
			get { return btnButtonDataButtonName_A22612._HasDiffs; }
		}
		#endregion

		/// <summary>
		/// The key value is a string, read and written directly.
		/// </summary>
		public string BtnButtonDataButtonKey_A22613Value
		{
			get{ return btnButtonDataButtonKey_A22613.Value; }
			// Blank input is ignored: for "" or "   " the field keeps its previous key. Other
			// input is stored as given, without trimming, so " K1 " is stored with its spaces. A
			// null value throws at the Trim call before any check.
			set{ if( !String.IsNullOrEmpty(value.Trim()) ) { btnButtonDataButtonKey_A22613.Value = value; } }
		}
		
		/// <summary>
		/// Unlike the Value setter, this one writes whatever it is given, including empty strings.
		/// </summary>
		public string BtnButtonDataButtonKey_A22613_UIValue
		{
			get{ return btnButtonDataButtonKey_A22613.Value; }
			set{ btnButtonDataButtonKey_A22613.Value = value; }
		}
		public AcpKeyField BtnButtonDataButtonKey_A22613
		{
			get { return btnButtonDataButtonKey_A22613; }
		}
		public bool BtnButtonDataButtonKey_A22613_Applicable
		{
			get { return btnButtonDataButtonKey_A22613.Applicable; }
			set { btnButtonDataButtonKey_A22613.Applicable = value; }
		}
		
		public bool BtnButtonDataButtonKey_A22613_Valid
		{
			get { return btnButtonDataButtonKey_A22613.Valid; }
			set { btnButtonDataButtonKey_A22613.Valid = value; }
		}
		
		public bool BtnButtonDataButtonKey_A22613_Visible
		{
			get { return btnButtonDataButtonKey_A22613.Visible; }
			set { btnButtonDataButtonKey_A22613.Visible = value; }
		}
		
		public bool BtnButtonDataButtonKey_A22613_Editable
		{
			get { return btnButtonDataButtonKey_A22613.Editable; }
			set { btnButtonDataButtonKey_A22613.Editable = value; }
		}
		
		internal string BtnButtonDataButtonKey_A22613_UILabel
		{
			get { return btnButtonDataButtonKey_A22613.UIName; }
		}
		internal bool BtnButtonDataButtonKey_A22613_HiddenStatic
		{
			get { return btnButtonDataButtonKey_A22613.HiddenStatic; }
			set { btnButtonDataButtonKey_A22613.HiddenStatic = value; }
		}
		
		internal bool BtnButtonDataButtonKey_A22613_HiddenDynamic
		{
			get { return btnButtonDataButtonKey_A22613.HiddenDynamic; }
			set { btnButtonDataButtonKey_A22613.HiddenDynamic = value; }
		}
			
			public bool BtnButtonDataButtonKey_A22613_HasDiffs
			{
				get { return btnButtonDataButtonKey_A22613._HasDiffs; }
			}
			
		public int BtnPortableDataButtonShortPressTimeValue
		{
			get{ return btnPortableDataButtonShortPressTime.Value; }
			set{ btnPortableDataButtonShortPressTime.Value = value; }
		}
		
		public string BtnPortableDataButtonShortPressTime_UIValue
		{
			get{ return btnPortableDataButtonShortPressTime.UIValue; }
			set{ btnPortableDataButtonShortPressTime.UIValue = value; }
		}
		public AcpSimpleRangeField BtnPortableDataButtonShortPressTime
		{
			get { return btnPortableDataButtonShortPressTime; }
		}
		
		/// <summary>
		/// Min, Max and StepSize are internal pass-throughs, so code elsewhere in this assembly can
		/// move the short-press bounds at run time.
		/// </summary>
		internal int BtnPortableDataButtonShortPressTimeMin
		{
			get { return btnPortableDataButtonShortPressTime.Min; }
			set { btnPortableDataButtonShortPressTime.Min = value; }
		}
		
		internal int BtnPortableDataButtonShortPressTimeMax
		{
			get { return btnPortableDataButtonShortPressTime.Max; }
			set { btnPortableDataButtonShortPressTime.Max = value; }
		}
		internal int BtnPortableDataButtonShortPressTimeStep
		{
			get { return btnPortableDataButtonShortPressTime.StepSize; }
			set { btnPortableDataButtonShortPressTime.StepSize = value; }
		}
		public bool BtnPortableDataButtonShortPressTime_Applicable
		{
			get { return btnPortableDataButtonShortPressTime.Applicable; }
			set { btnPortableDataButtonShortPressTime.Applicable = value; }
		}
		
		public bool BtnPortableDataButtonShortPressTime_Valid
		{
			get { return btnPortableDataButtonShortPressTime.Valid; }
			set { btnPortableDataButtonShortPressTime.Valid = value; }
		}
		
		public bool BtnPortableDataButtonShortPressTime_Visible
		{
			get { return btnPortableDataButtonShortPressTime.Visible; }
			set { btnPortableDataButtonShortPressTime.Visible = value; }
		}
		
		public bool BtnPortableDataButtonShortPressTime_Editable
		{
			get { return btnPortableDataButtonShortPressTime.Editable; }
			set { btnPortableDataButtonShortPressTime.Editable = value; }
		}
		
		internal string BtnPortableDataButtonShortPressTime_UILabel
		{
			get { return btnPortableDataButtonShortPressTime.UIName; }
		}
		internal bool BtnPortableDataButtonShortPressTime_HiddenStatic
		{
			get { return btnPortableDataButtonShortPressTime.HiddenStatic; }
			set { btnPortableDataButtonShortPressTime.HiddenStatic = value; }
		}
		
		internal bool BtnPortableDataButtonShortPressTime_HiddenDynamic
		{
			get { return btnPortableDataButtonShortPressTime.HiddenDynamic; }
			set { btnPortableDataButtonShortPressTime.HiddenDynamic = value; }
		}
			
			public bool BtnPortableDataButtonShortPressTime_HasDiffs
			{
				get { return btnPortableDataButtonShortPressTime._HasDiffs; }
			}
			
		/// <summary>
		/// Long-press value wrappers. Unlike short press, there are no Min, Max or Step members
		/// here.
		/// </summary>
		public int BtnButtonDataButtonLongPressTimeValue
		{
			get{ return btnButtonDataButtonLongPressTime.Value; }
			set{ btnButtonDataButtonLongPressTime.Value = value; }
		}
		
		public string BtnButtonDataButtonLongPressTime_UIValue
		{
			get{ return btnButtonDataButtonLongPressTime.UIValue; }
			set{ btnButtonDataButtonLongPressTime.UIValue = value; }
		}
		/// <summary>
		/// Typed as AcpCustomRangeField, matching the field's declared type rather than the
		/// AcpSimpleRangeField that Init creates.
		/// </summary>
		public AcpCustomRangeField BtnButtonDataButtonLongPressTime
		{
			get { return btnButtonDataButtonLongPressTime; }
		}
		public bool BtnButtonDataButtonLongPressTime_Applicable
		{
			get { return btnButtonDataButtonLongPressTime.Applicable; }
			set { btnButtonDataButtonLongPressTime.Applicable = value; }
		}
		
		public bool BtnButtonDataButtonLongPressTime_Valid
		{
			get { return btnButtonDataButtonLongPressTime.Valid; }
			set { btnButtonDataButtonLongPressTime.Valid = value; }
		}
		
		public bool BtnButtonDataButtonLongPressTime_Visible
		{
			get { return btnButtonDataButtonLongPressTime.Visible; }
			set { btnButtonDataButtonLongPressTime.Visible = value; }
		}
		
		public bool BtnButtonDataButtonLongPressTime_Editable
		{
			get { return btnButtonDataButtonLongPressTime.Editable; }
			set { btnButtonDataButtonLongPressTime.Editable = value; }
		}
		
		internal string BtnButtonDataButtonLongPressTime_UILabel
		{
			get { return btnButtonDataButtonLongPressTime.UIName; }
		}
		internal bool BtnButtonDataButtonLongPressTime_HiddenStatic
		{
			get { return btnButtonDataButtonLongPressTime.HiddenStatic; }
			set { btnButtonDataButtonLongPressTime.HiddenStatic = value; }
		}
		
		internal bool BtnButtonDataButtonLongPressTime_HiddenDynamic
		{
			get { return btnButtonDataButtonLongPressTime.HiddenDynamic; }
			set { btnButtonDataButtonLongPressTime.HiddenDynamic = value; }
		}
			
			public bool BtnButtonDataButtonLongPressTime_HasDiffs
			{
				get { return btnButtonDataButtonLongPressTime._HasDiffs; }
			}
			
			/// <summary>
			/// Looks up the feature with id 2045 through FeatureManager on every read and returns
			/// its first entry cast to RadioWide. The as-cast returns null if that entry is of
			/// another type.
			/// </summary>
			public RefRadioWide.RadioWide RefRadioWide
			{
				get
				{   
					return FeatureManager.GetFeature(2045)[0] as RefRadioWide.RadioWide;
				}
			}
            /// <summary>
            /// A private lookup that, unlike the RefRadioWide property, goes through this section's
            /// own parent record set and its container document.
            /// </summary>
            private IAcpRecordset GetFeature(int id)
            {
                IAcpRecordset feature = null;
                // Returns null, without calling anything, when there is no parent record set or
                // that record set has no container document. The caller must check for null.
                if (ParentRecset != null && ParentRecset.ContainerDoc != null)
                {
                    feature = ParentRecset.ContainerDoc.GetFeature(id);
                }
                return feature;
            }
	}

}
