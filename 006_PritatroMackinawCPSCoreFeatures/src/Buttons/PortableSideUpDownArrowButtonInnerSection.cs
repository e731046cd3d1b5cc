/*
 * Holds the four settings of one side up/down arrow button record: a name string field and three
 * AcpSparseLOVField list fields for primary function, secondary function and an administrator-view
 * field. The public constructor runs Init to create and configure the fields. SetConstraints
 * attaches ButtonsConstraints delegates and SetupDependencies links primary and secondary function
 * to each other; both dereference the fields, so Init must run first. Init(List<string>)
 * re-creates only the fields named by a producer list during a drop operation. The remaining
 * properties forward values and state flags straight to the underlying field objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SeldeTro;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
	/// <summary>
	/// The field set is fixed at four, and each field has a parallel group of accessors below.
	/// </summary>
	[Serializable]
	public class PortableSideUpDownArrowButtonInnerSection : FeatureSection
	{
		#region Constructors

		/// <summary>
		/// Calls Init here so that all four fields exist once the object is built.
		/// </summary>
		public PortableSideUpDownArrowButtonInnerSection(FeatureNode parent)
			:base(parent)
		{	
			//feature node initialization
			Init();
		}

		/// <summary>
		/// Unlike the public constructor, this does not call Init, so none of the four fields is
		/// assigned on this path.
		/// </summary>
		protected PortableSideUpDownArrowButtonInnerSection(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{
		}

		#endregion

		#region Fields

			   
		 /// <summary>
		 /// Created in Init. Every accessor below dereferences these without a null check, so a
		 /// field that was never assigned throws NullReferenceException when read.
		 /// </summary>
		 private AcpField<String> btnSideArrowButtonName_A41567; 
		 private AcpListField btnSideUpDownArrowButtonPrimaryFunction_A41568; 
		 private AcpListField btnSideUpDownArrowButtonSecondaryFunction_A41592; 
		 private AcpListField btnSideUpDownArrowButtonMFBBCO_A41633; 
		#endregion

		#region Acp Persisted Features UI Accessors

		/// <summary>
		/// Exposes the section-level _HasDiffs inherited from the base; each field has its own
		/// _HasDiffs accessor further down.
		/// </summary>
		public bool HasDiffs
		{
			get { return _HasDiffs; }
		}

		/// <summary>
		/// For this string field, the Value and _UIValue accessors both read and write the same
		/// Value member. The list fields differ: their _UIValue goes through UIValue.
		/// </summary>
		public String BtnSideArrowButtonName_A41567Value
		{
			get { return btnSideArrowButtonName_A41567.Value; }
			set { btnSideArrowButtonName_A41567.Value = value; }
		}
		/// <summary>
		/// Returns the field object itself, so callers can reach members that the accessors here do
		/// not forward.
		/// </summary>
		public AcpField<String> BtnSideArrowButtonName_A41567 
		{
			get { return btnSideArrowButtonName_A41567; }
		}
		public String  BtnSideArrowButtonName_A41567_UIValue
		{
			get { return btnSideArrowButtonName_A41567.Value; }
			set { btnSideArrowButtonName_A41567.Value = value; }
		}
		/// <summary>
		/// The Applicable, Valid, Visible and Editable pairs pass get and set straight to the field
		/// and add no logic of their own.
		/// </summary>
		public bool BtnSideArrowButtonName_A41567_Applicable
		{
			get { return btnSideArrowButtonName_A41567.Applicable; }
			set{btnSideArrowButtonName_A41567.Applicable = value; }
		}
		public bool BtnSideArrowButtonName_A41567_Valid
		{
			get { return btnSideArrowButtonName_A41567.Valid; }
			set{btnSideArrowButtonName_A41567.Valid = value; }
		}
		public bool BtnSideArrowButtonName_A41567_Visible
		{
			get { return btnSideArrowButtonName_A41567.Visible; }
			set{btnSideArrowButtonName_A41567.Visible = value; }
		}
		public bool BtnSideArrowButtonName_A41567_Editable
		{
			get { return btnSideArrowButtonName_A41567.Editable; }
			set{btnSideArrowButtonName_A41567.Editable = value; }
		}
				/// <summary>
				/// Internal, read-only label taken from the field's UIName.
				/// </summary>
				internal string BtnSideArrowButtonName_A41567_UILabel
		{
			get { return btnSideArrowButtonName_A41567.UIName; }
		}
		/// <summary>
		/// HiddenStatic and HiddenDynamic are two separate flags on the field, and these internal
		/// accessors set each one independently.
		/// </summary>
		internal bool BtnSideArrowButtonName_A41567_HiddenStatic
		{
			get { return btnSideArrowButtonName_A41567.HiddenStatic; }
			set { btnSideArrowButtonName_A41567.HiddenStatic = value; }
		}
		internal bool BtnSideArrowButtonName_A41567_HiddenDynamic
		{
			get { return btnSideArrowButtonName_A41567.HiddenDynamic; }
			set { btnSideArrowButtonName_A41567.HiddenDynamic = value; }
		}
		public bool BtnSideArrowButtonName_A41567_HasDiffs
		{
			get { return btnSideArrowButtonName_A41567._HasDiffs; }
		}

		/// <summary>
		/// Value is the integer stored in the list field, while _UIValue reads and writes its
		/// string form through the field's UIValue.
		/// </summary>
		public int BtnSideUpDownArrowButtonPrimaryFunction_A41568Value
		{
			get { return btnSideUpDownArrowButtonPrimaryFunction_A41568.Value; }
			set { btnSideUpDownArrowButtonPrimaryFunction_A41568.Value = value; }
		}
		public String  BtnSideUpDownArrowButtonPrimaryFunction_A41568_UIValue
		{
			get { return btnSideUpDownArrowButtonPrimaryFunction_A41568.UIValue; }
			set { btnSideUpDownArrowButtonPrimaryFunction_A41568.UIValue = value; }
		}
		/// <summary>
		/// Returning the AcpListField itself gives callers direct access to its UIValue and other
		/// members.
		/// </summary>
		public AcpListField BtnSideUpDownArrowButtonPrimaryFunction_A41568 
		{
			get { return btnSideUpDownArrowButtonPrimaryFunction_A41568; }
		}
		public bool BtnSideUpDownArrowButtonPrimaryFunction_A41568_Applicable
		{
			get { return btnSideUpDownArrowButtonPrimaryFunction_A41568.Applicable; }
			set{btnSideUpDownArrowButtonPrimaryFunction_A41568.Applicable = value; }
		}
		public bool BtnSideUpDownArrowButtonPrimaryFunction_A41568_Valid
		{
			get { return btnSideUpDownArrowButtonPrimaryFunction_A41568.Valid; }
			set{btnSideUpDownArrowButtonPrimaryFunction_A41568.Valid = value; }
		}
		public bool BtnSideUpDownArrowButtonPrimaryFunction_A41568_Visible
		{
			get { return btnSideUpDownArrowButtonPrimaryFunction_A41568.Visible; }
			set{btnSideUpDownArrowButtonPrimaryFunction_A41568.Visible = value; }
		}
		public bool BtnSideUpDownArrowButtonPrimaryFunction_A41568_Editable
		{
			get { return btnSideUpDownArrowButtonPrimaryFunction_A41568.Editable; }
			set{btnSideUpDownArrowButtonPrimaryFunction_A41568.Editable = value; }
		}
				internal string BtnSideUpDownArrowButtonPrimaryFunction_A41568_UILabel
		{
			get { return btnSideUpDownArrowButtonPrimaryFunction_A41568.UIName; }
		}
		internal bool BtnSideUpDownArrowButtonPrimaryFunction_A41568_HiddenStatic
		{
			get { return btnSideUpDownArrowButtonPrimaryFunction_A41568.HiddenStatic; }
			set { btnSideUpDownArrowButtonPrimaryFunction_A41568.HiddenStatic = value; }
		}
		internal bool BtnSideUpDownArrowButtonPrimaryFunction_A41568_HiddenDynamic
		{
			get { return btnSideUpDownArrowButtonPrimaryFunction_A41568.HiddenDynamic; }
			set { btnSideUpDownArrowButtonPrimaryFunction_A41568.HiddenDynamic = value; }
		}
		public bool BtnSideUpDownArrowButtonPrimaryFunction_A41568_HasDiffs
		{
			get { return btnSideUpDownArrowButtonPrimaryFunction_A41568._HasDiffs; }
		}

		/// <summary>
		/// The secondary function accessors follow the primary pattern: an integer Value, a string
		/// _UIValue and forwarded flags.
		/// </summary>
		public int BtnSideUpDownArrowButtonSecondaryFunction_A41592Value
		{
			get { return btnSideUpDownArrowButtonSecondaryFunction_A41592.Value; }
			set { btnSideUpDownArrowButtonSecondaryFunction_A41592.Value = value; }
		}
		public String  BtnSideUpDownArrowButtonSecondaryFunction_A41592_UIValue
		{
			get { return btnSideUpDownArrowButtonSecondaryFunction_A41592.UIValue; }
			set { btnSideUpDownArrowButtonSecondaryFunction_A41592.UIValue = value; }
		}
		public AcpListField BtnSideUpDownArrowButtonSecondaryFunction_A41592 
		{
			get { return btnSideUpDownArrowButtonSecondaryFunction_A41592; }
		}
		public bool BtnSideUpDownArrowButtonSecondaryFunction_A41592_Applicable
		{
			get { return btnSideUpDownArrowButtonSecondaryFunction_A41592.Applicable; }
			set{btnSideUpDownArrowButtonSecondaryFunction_A41592.Applicable = value; }
		}
		public bool BtnSideUpDownArrowButtonSecondaryFunction_A41592_Valid
		{
			get { return btnSideUpDownArrowButtonSecondaryFunction_A41592.Valid; }
			set{btnSideUpDownArrowButtonSecondaryFunction_A41592.Valid = value; }
		}
		public bool BtnSideUpDownArrowButtonSecondaryFunction_A41592_Visible
		{
			get { return btnSideUpDownArrowButtonSecondaryFunction_A41592.Visible; }
			set{btnSideUpDownArrowButtonSecondaryFunction_A41592.Visible = value; }
		}
		public bool BtnSideUpDownArrowButtonSecondaryFunction_A41592_Editable
		{
			get { return btnSideUpDownArrowButtonSecondaryFunction_A41592.Editable; }
			set{btnSideUpDownArrowButtonSecondaryFunction_A41592.Editable = value; }
		}
				internal string BtnSideUpDownArrowButtonSecondaryFunction_A41592_UILabel
		{
			get { return btnSideUpDownArrowButtonSecondaryFunction_A41592.UIName; }
		}
		internal bool BtnSideUpDownArrowButtonSecondaryFunction_A41592_HiddenStatic
		{
			get { return btnSideUpDownArrowButtonSecondaryFunction_A41592.HiddenStatic; }
			set { btnSideUpDownArrowButtonSecondaryFunction_A41592.HiddenStatic = value; }
		}
		internal bool BtnSideUpDownArrowButtonSecondaryFunction_A41592_HiddenDynamic
		{
			get { return btnSideUpDownArrowButtonSecondaryFunction_A41592.HiddenDynamic; }
			set { btnSideUpDownArrowButtonSecondaryFunction_A41592.HiddenDynamic = value; }
		}
		public bool BtnSideUpDownArrowButtonSecondaryFunction_A41592_HasDiffs
		{
			get { return btnSideUpDownArrowButtonSecondaryFunction_A41592._HasDiffs; }
		}

		/// <summary>
		/// Accessors for the administrator-view list field. Unlike primary and secondary,
		/// SetConstraints and SetupDependencies attach nothing to it.
		/// </summary>
		public int BtnSideUpDownArrowButtonMFBBCO_A41633Value
		{
			get { return btnSideUpDownArrowButtonMFBBCO_A41633.Value; }
			set { btnSideUpDownArrowButtonMFBBCO_A41633.Value = value; }
		}
		public String  BtnSideUpDownArrowButtonMFBBCO_A41633_UIValue
		{
			get { return btnSideUpDownArrowButtonMFBBCO_A41633.UIValue; }
			set { btnSideUpDownArrowButtonMFBBCO_A41633.UIValue = value; }
		}
		public AcpListField BtnSideUpDownArrowButtonMFBBCO_A41633 
		{
			get { return btnSideUpDownArrowButtonMFBBCO_A41633; }
		}
		public bool BtnSideUpDownArrowButtonMFBBCO_A41633_Applicable
		{
			get { return btnSideUpDownArrowButtonMFBBCO_A41633.Applicable; }
			set{btnSideUpDownArrowButtonMFBBCO_A41633.Applicable = value; }
		}
		public bool BtnSideUpDownArrowButtonMFBBCO_A41633_Valid
		{
			get { return btnSideUpDownArrowButtonMFBBCO_A41633.Valid; }
			set{btnSideUpDownArrowButtonMFBBCO_A41633.Valid = value; }
		}
		public bool BtnSideUpDownArrowButtonMFBBCO_A41633_Visible
		{
			get { return btnSideUpDownArrowButtonMFBBCO_A41633.Visible; }
			set{btnSideUpDownArrowButtonMFBBCO_A41633.Visible = value; }
		}
		public bool BtnSideUpDownArrowButtonMFBBCO_A41633_Editable
		{
			get { return btnSideUpDownArrowButtonMFBBCO_A41633.Editable; }
			set{btnSideUpDownArrowButtonMFBBCO_A41633.Editable = value; }
		}
				internal string BtnSideUpDownArrowButtonMFBBCO_A41633_UILabel
		{
			get { return btnSideUpDownArrowButtonMFBBCO_A41633.UIName; }
		}
		internal bool BtnSideUpDownArrowButtonMFBBCO_A41633_HiddenStatic
		{
			get { return btnSideUpDownArrowButtonMFBBCO_A41633.HiddenStatic; }
			set { btnSideUpDownArrowButtonMFBBCO_A41633.HiddenStatic = value; }
		}
		internal bool BtnSideUpDownArrowButtonMFBBCO_A41633_HiddenDynamic
		{
			get { return btnSideUpDownArrowButtonMFBBCO_A41633.HiddenDynamic; }
			set { btnSideUpDownArrowButtonMFBBCO_A41633.HiddenDynamic = value; }
		}
		public bool BtnSideUpDownArrowButtonMFBBCO_A41633_HasDiffs
		{
			get { return btnSideUpDownArrowButtonMFBBCO_A41633._HasDiffs; }
		}
		#endregion

		#region Init

		/// <summary>
		/// Creates all four fields, then sets the section's own name, Id, UIName and
		/// DataTransferOrder. The Id 10746 is the number PortableSideUpDownArrowButtonInner passes
		/// to its indexer to find this section, so the two must stay equal.
		/// </summary>
		public override void Init()
		{
            // Built as an AcpStringField and stored through its AcpField<String> type. Its
            // DataTransferOrder is -1, the same value the administrator-view field gets below.
            btnSideArrowButtonName_A41567 = new AcpStringField(AcgResources.ID_UPARROW, this, "BtnSideArrowButtonName_A41567", AcgResources.ID_NAME, 100);
            btnSideArrowButtonName_A41567.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            
            btnSideArrowButtonName_A41567.DataTransferOrder = -1;
            // Each list field gets a SparseConverter built from the index and id string tables in
            // LOVs, plus the display strings. The property name passed as a string is the same
            // literal that Init(List<string>) looks for in producerFields.
            btnSideUpDownArrowButtonPrimaryFunction_A41568 = new AcpSparseLOVField(64, new ConstraintHelper.SparseConverter(LOVs.indexBtnSideUpDownArrowButtonPrimaryFunction_A41568LovStrs,
                        LOVs.idBtnSideUpDownArrowButtonPrimaryFunction_A41568LovStrs),
                        this, "BtnSideUpDownArrowButtonPrimaryFunction_A41568", AcgResources.ID_PRIMARYFUNCTION, LOVs.BtnSideUpDownArrowButtonPrimaryFunction_A41568LovStrs); 
            btnSideUpDownArrowButtonPrimaryFunction_A41568.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            
            btnSideUpDownArrowButtonPrimaryFunction_A41568.DataTransferOrder = 155;
            // ValidateAcrossRecset is enabled only for primary and secondary function, never for
            // the name or the administrator-view field.
            btnSideUpDownArrowButtonPrimaryFunction_A41568.ValidateAcrossRecset = true;
            btnSideUpDownArrowButtonSecondaryFunction_A41592 = new AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexBtnSideUpDownArrowButtonSecondaryFunction_A41592LovStrs,
                        LOVs.idBtnSideUpDownArrowButtonSecondaryFunction_A41592LovStrs),
                        this, "BtnSideUpDownArrowButtonSecondaryFunction_A41592", AcgResources.ID_SECONDARYFUNCTION, LOVs.BtnSideUpDownArrowButtonSecondaryFunction_A41592LovStrs); 
            btnSideUpDownArrowButtonSecondaryFunction_A41592.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            
            btnSideUpDownArrowButtonSecondaryFunction_A41592.DataTransferOrder = 157;
            btnSideUpDownArrowButtonSecondaryFunction_A41592.ValidateAcrossRecset = true;
            btnSideUpDownArrowButtonMFBBCO_A41633 = new AcpSparseLOVField(99, new ConstraintHelper.SparseConverter(LOVs.indexBtnSideUpDownArrowButtonMFBBCO_A41633LovStrs,
                        LOVs.idBtnSideUpDownArrowButtonMFBBCO_A41633LovStrs),
                        this, "BtnSideUpDownArrowButtonMFBBCO_A41633", AcgResources.ID_MFBBCO, LOVs.BtnSideUpDownArrowButtonMFBBCO_A41633LovStrs); 
            // Only this field uses DifferentiatedUserViewType.Administrator; the other three use
            // None.
            btnSideUpDownArrowButtonMFBBCO_A41633.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Administrator;
            
            btnSideUpDownArrowButtonMFBBCO_A41633.DataTransferOrder = -1;
						// Section metadata is set after the fields, and the same four values are
						// repeated at the end of Init(List<string>).
						FeatureSectionName = "Portable Side Up Down Arrow Button";
			Id = 10746;
			UIName = AcgResources.ID_PORTABLESIDEUPDOWNARROWBUTTON;
			DataTransferOrder = 153;
		                }

		/// <summary>
		/// Rebuilds single fields for a drop operation. This happens only when
		/// AppInfoManager.DropOperation is true and producerFields is non-null, and then only for
		/// fields whose property names appear in the list. Fields not listed, or all four when the
		/// condition fails, keep whatever object they already hold, which may be null. The section
		/// metadata at the end is set in every case.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
                        if (AppInfoManager.DropOperation && producerFields != null)
            {
                // Each branch repeats the construction from Init exactly: the same
                // DataTransferOrder, view type and ValidateAcrossRecset. A change to a field's
                // setup must therefore be made in both methods.
                if (producerFields.Contains("BtnSideArrowButtonName_A41567"))
				{
					btnSideArrowButtonName_A41567 = new AcpStringField(AcgResources.ID_UPARROW, this, "BtnSideArrowButtonName_A41567", AcgResources.ID_NAME, 100);
					btnSideArrowButtonName_A41567.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
					
					btnSideArrowButtonName_A41567.DataTransferOrder = -1;
				}
                if (producerFields.Contains("BtnSideUpDownArrowButtonPrimaryFunction_A41568"))
				{
					btnSideUpDownArrowButtonPrimaryFunction_A41568 = new AcpSparseLOVField(64, new ConstraintHelper.SparseConverter(LOVs.indexBtnSideUpDownArrowButtonPrimaryFunction_A41568LovStrs,
                        LOVs.idBtnSideUpDownArrowButtonPrimaryFunction_A41568LovStrs),
                        this, "BtnSideUpDownArrowButtonPrimaryFunction_A41568", AcgResources.ID_PRIMARYFUNCTION, LOVs.BtnSideUpDownArrowButtonPrimaryFunction_A41568LovStrs); 
					btnSideUpDownArrowButtonPrimaryFunction_A41568.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
					
					btnSideUpDownArrowButtonPrimaryFunction_A41568.DataTransferOrder = 155;
					btnSideUpDownArrowButtonPrimaryFunction_A41568.ValidateAcrossRecset = true;
				}
                if (producerFields.Contains("BtnSideUpDownArrowButtonSecondaryFunction_A41592"))
				{
					btnSideUpDownArrowButtonSecondaryFunction_A41592 = new AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexBtnSideUpDownArrowButtonSecondaryFunction_A41592LovStrs,
                        LOVs.idBtnSideUpDownArrowButtonSecondaryFunction_A41592LovStrs),
                        this, "BtnSideUpDownArrowButtonSecondaryFunction_A41592", AcgResources.ID_SECONDARYFUNCTION, LOVs.BtnSideUpDownArrowButtonSecondaryFunction_A41592LovStrs); 
					btnSideUpDownArrowButtonSecondaryFunction_A41592.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
					
					btnSideUpDownArrowButtonSecondaryFunction_A41592.DataTransferOrder = 157;
					btnSideUpDownArrowButtonSecondaryFunction_A41592.ValidateAcrossRecset = true;
				}
                // Example: a list holding only "BtnSideUpDownArrowButtonMFBBCO_A41633" replaces
                // the administrator-view field and leaves the other three untouched.
                if (producerFields.Contains("BtnSideUpDownArrowButtonMFBBCO_A41633"))
				{
					btnSideUpDownArrowButtonMFBBCO_A41633 = new AcpSparseLOVField(99, new ConstraintHelper.SparseConverter(LOVs.indexBtnSideUpDownArrowButtonMFBBCO_A41633LovStrs,
                        LOVs.idBtnSideUpDownArrowButtonMFBBCO_A41633LovStrs),
                        this, "BtnSideUpDownArrowButtonMFBBCO_A41633", AcgResources.ID_MFBBCO, LOVs.BtnSideUpDownArrowButtonMFBBCO_A41633LovStrs); 
					btnSideUpDownArrowButtonMFBBCO_A41633.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Administrator;
					
					btnSideUpDownArrowButtonMFBBCO_A41633.DataTransferOrder = -1;
				}
			}

						FeatureSectionName = "Portable Side Up Down Arrow Button";
			// As in Init, this Id must stay equal to the indexer argument used in
			// PortableSideUpDownArrowButtonInner.
			Id = 10746;
			UIName = AcgResources.ID_PORTABLESIDEUPDOWNARROWBUTTON;
			DataTransferOrder = 153;
		}

		/// <summary>
		/// Does nothing for this section, and DropReferences below is likewise empty.
		/// </summary>
		public override void PopulateReferences()
		{	
		}
		
		public override void DropReferences()
		{
		}

		/// <summary>
		/// Attaches constraint delegates from ButtonsConstraints and must run after Init, since it
		/// dereferences three fields. The name field only becomes always non-editable, and the
		/// administrator-view field gets no constraints.
		/// </summary>
		public override void SetConstraints()
		{
            btnSideArrowButtonName_A41567.IsEditable = AcpConstraints.AcpAlwaysNonEditable; 
            btnSideUpDownArrowButtonPrimaryFunction_A41568.ValidateAcrossRecset = true;
            btnSideUpDownArrowButtonPrimaryFunction_A41568.IsIndexValid = ButtonsConstraints.ConSideArrowButtonPrimaryIsValid; 
            // Primary and secondary share the same IsEditable delegate,
            // ConSideArrowDownButtonIsEdit, so one rule decides whether either can be edited. Each
            // has its own IsIndexValid and ValueSetter.
            btnSideUpDownArrowButtonPrimaryFunction_A41568.IsEditable = ButtonsConstraints.ConSideArrowDownButtonIsEdit; 
            btnSideUpDownArrowButtonPrimaryFunction_A41568.ValueSetter = ButtonsConstraints.conSetSideArrowButtonPrimaryFunctionDownButton; 
            btnSideUpDownArrowButtonSecondaryFunction_A41592.ValidateAcrossRecset = true;
            btnSideUpDownArrowButtonSecondaryFunction_A41592.IsIndexValid = ButtonsConstraints.ConSideArrowButtonSecondaryIsValid; 
            btnSideUpDownArrowButtonSecondaryFunction_A41592.IsEditable = ButtonsConstraints.ConSideArrowDownButtonIsEdit; 
            btnSideUpDownArrowButtonSecondaryFunction_A41592.ValueSetter = ButtonsConstraints.conSetSideArrowButtonSecondaryFunction; 
        }

		/// <summary>
		/// Registers primary and secondary as dependents of each other, in both directions, and
		/// touches no other field. Like SetConstraints, it needs Init to have created both fields
		/// first.
		/// </summary>
		public override void SetupDependencies()
		{
            btnSideUpDownArrowButtonSecondaryFunction_A41592.AddDependentObject(btnSideUpDownArrowButtonPrimaryFunction_A41568);
            btnSideUpDownArrowButtonPrimaryFunction_A41568.AddDependentObject(btnSideUpDownArrowButtonSecondaryFunction_A41592);
        }

		#endregion


                /// <summary>
                /// Looks up another feature's record set by id through the parent record set's
                /// containing document. It returns null instead of throwing when either the parent
                /// record set or its ContainerDoc is null.
                /// </summary>
                private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            // Both checks are needed because the lookup goes through ParentRecset.ContainerDoc; if
            // either is missing, the method returns the null it started with.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
	}
}
