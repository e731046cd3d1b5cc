/*
 * Defines one configuration section named "DEK VIP" that owns eight field objects and exposes each
 * through pass-through properties: four sparse list fields, a key, a name string and two
 * press-time range fields. Init() builds every field and then sets the section's identity.
 * Init(List<string>) rebuilds only the fields a producer file names during a drop operation, then
 * sets the same identity. SetConstraints attaches applicability, validity and editability rules
 * from DEKConstraints. SetupDependencies registers the fields as dependents of fields in the
 * parent DEK and in the RadioWide, RadioErgonomicsWide, DVRSWide and EmergencyWide features. Both
 * of those methods dereference the fields without null checks, so the fields must be built first.
 */
using AcpBusinessLayer;
using SeldeTro;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.DEK
{
	/// <summary>
	/// Marked serializable, and the protected constructor below forwards SerializationInfo and
	/// StreamingContext straight to the base. That path does not call Init, so no field objects are
	/// rebuilt there.
	/// </summary>
	[Serializable]
	public class DEKVIPInnerSection : FeatureSection
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent"></param>
		public DEKVIPInnerSection(FeatureNode parent) : base(parent)
		{
            // Builds all eight fields and sets the section identity during construction. Because
            // of this, the fields exist before SetConstraints or SetupDependencies run against a
            // newly created section.
            Init();
		}

		/// <summary>
		/// Deserialization constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected DEKVIPInnerSection(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region Fields
		/// <summary>
		/// Holds an AcpSparseLOVField whose SparseConverter pairs an index table with an id table
		/// from LOVs. Init gives it the restricted differentiated view and the NotUsed transfer
		/// order.
		/// </summary>
		private AcpListField dEKVIPInputBCO_A21337;        // id:21337 Option:Enable Name:DEKVIP Connection 
		/// <summary>
		/// Sparse list field that differs from the connection field in several ways. It takes an
		/// extra true constructor argument and gets the full view, a named transfer-order slot and
		/// cross-recordset validation. SetConstraints also gives it applicability, index-validity
		/// and editability rules.
		/// </summary>
		private AcpListField dEKVIPInputFeature_A21338;        // id:21338 Option:Enable Name:Input GP½ Feature 
		/// <summary>
		/// Sparse list field for the output BCO; SetConstraints attaches only an applicability rule
		/// to it.
		/// </summary>
		private AcpListField dEKVIPOutputBCO_A21347;        // id:21347 Option:Enable Name:DEKVIP Output BCO 
		/// <summary>
		/// Key field. Its public Value setter ignores blank input, while its UIValue setter writes
		/// whatever it is given.
		/// </summary>
		private AcpKeyField dEKVIPKey_A22573;        // id:22573 Option:Enable Name:Key 
		/// <summary>
		/// String field whose first constructor argument is a resource string. SetConstraints makes
		/// it never editable, and SetupDependencies registers five of the other fields as its
		/// dependents.
		/// </summary>
		private AcpField<string> dEKVIPName_A22574;        // id:22574 Option:Enable Name:DEK A-VIP 1 
		/// <summary>
		/// Sparse list field that mirrors the input feature: full view, its own transfer-order slot
		/// and cross-recordset validation. It uses a different applicability rule and an
		/// index-validity rule tied to the emergency alarm indicator type.
		/// </summary>
		private AcpListField dEKVIPOutputFeature_A21346;        // id:21346 Option:Enable Name:Output Feature 
		/// <summary>
		/// Range field that, unlike the long-press field, also exposes internal Min, Max and Step
		/// accessors further down. Init registers 0xff on it as a named custom value.
		/// </summary>
		private AcpSimpleRangeField dEKVIPButtonShortPressTime;        // id:22576 ButtonShortPressTime
		/// <summary>
		/// Has no Min, Max or Step accessors in this class, and its public accessor returns it with
		/// the declared AcpCustomRangeField type.
		/// </summary>
		private AcpCustomRangeField dEKVIPButtonLongPressTime;        // id:22579 ButtonLongPressTime
		#endregion

		#region Initialization

		/// <summary>
		/// Performed after the section is constructed.
		/// </summary>
		///
		public override void Init()
		{
			/// id:21337 Option:Enable Name:DEKVIP Connection 
			dEKVIPInputBCO_A21337 = new AcpSparseLOVField(19,
			            new ConstraintHelper.SparseConverter(LOVs.indexDEKVIPInputBCO_A21337LovStrs, LOVs.idDEKVIPInputBCO_A21337LovStrs),
			             this, "DEKVIPInputBCO_A21337", CommonResources.AcgResources.ID_INPUTBCO, LOVs.DEKVIPInputBCO_A21337LovStrs);
			// Restricted view for the connection field. Of the eight fields, only the input
			// feature, name and output feature get the full view.
			dEKVIPInputBCO_A21337.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewRestricted;
			// NotUsed keeps this field out of data transfer ordering. Only the input and output
			// feature fields receive named DataTransferOrder slots.
			dEKVIPInputBCO_A21337.DataTransferOrder = (int)SeldeTro.DataTransferOrder.NotUsed;

			/// id:21338 Option:Enable Name:Input GP½ Feature 
			dEKVIPInputFeature_A21338 = new AcpSparseLOVField(38,
			            new ConstraintHelper.SparseConverter(LOVs.indexDEKVIPInputFeature_A21338LovStrs, LOVs.idDEKVIPInputFeature_A21338LovStrs),
			             this, "DEKVIPInputFeature_A21338", CommonResources.AcgResources.ID_INPUTFEATURE,
			             true, LOVs.DEKVIPInputFeature_A21338LovStrs);
			dEKVIPInputFeature_A21338.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewFull;
			// The enum slot is cast to int for the field. The section's own DataTransferOrder is
			// set separately, to 1, at the end of Init.
			dEKVIPInputFeature_A21338.DataTransferOrder = (int)SeldeTro.DataTransferOrder.DEK_VIP1C_Input_Feature;
			// SetConstraints sets this flag to true again, so it stays true after either method
			// runs.
			dEKVIPInputFeature_A21338.ValidateAcrossRecset = true;

			/// id:21347 Option:Enable Name:DEKVIP Output BCO 
			dEKVIPOutputBCO_A21347 = new AcpSparseLOVField(3,
			            new ConstraintHelper.SparseConverter(LOVs.indexDEKVIPOutputBCO_A21347LovStrs, LOVs.idDEKVIPOutputBCO_A21347LovStrs),
			             this, "DEKVIPOutputBCO_A21347", CommonResources.AcgResources.ID_OUTPUTBCO, LOVs.DEKVIPOutputBCO_A21347LovStrs);
			dEKVIPOutputBCO_A21347.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewRestricted;
			dEKVIPOutputBCO_A21347.DataTransferOrder = (int)SeldeTro.DataTransferOrder.NotUsed;

			/// id:22573 Option:Enable Name:Key 
			dEKVIPKey_A22573 = new AcpKeyField(this, "DEKVIPKey_A22573", CommonResources.AcgResources.ID_KEY, 14);
			// The key gets the same restricted view and NotUsed order as the two BCO fields.
			dEKVIPKey_A22573.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewRestricted;
			dEKVIPKey_A22573.DataTransferOrder = (int)SeldeTro.DataTransferOrder.NotUsed;

			/// id:22574 Option:Enable Name:DEK A-VIP 1 
			dEKVIPName_A22574 = new AcpStringField(CommonResources.AcgResources.ID_DEKAVIP1, this, "DEKVIPName_A22574", CommonResources.AcgResources.ID_NAME, 100);
			// Gets the full view, yet SetConstraints later assigns AcpAlwaysNonEditable as its
			// editability rule.
			dEKVIPName_A22574.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewFull;
			dEKVIPName_A22574.DataTransferOrder = (int)SeldeTro.DataTransferOrder.NotUsed;

			/// id:21346 Option:Enable Name:Output Feature 
			dEKVIPOutputFeature_A21346 = new AcpSparseLOVField(0,
			            new ConstraintHelper.SparseConverter(LOVs.indexDEKVIPOutputFeature_A21346LovStrs, LOVs.idDEKVIPOutputFeature_A21346LovStrs),
			             this, "DEKVIPOutputFeature_A21346", CommonResources.AcgResources.ID_OUTPUTFEATURE,
			             true, LOVs.DEKVIPOutputFeature_A21346LovStrs);
			dEKVIPOutputFeature_A21346.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewFull;
			// Output counterpart of the input feature's transfer slot; these two are the only
			// fields with a real slot.
			dEKVIPOutputFeature_A21346.DataTransferOrder = (int)SeldeTro.DataTransferOrder.DEK_VIP1Out_Feature;
			dEKVIPOutputFeature_A21346.ValidateAcrossRecset = true;

			/// id:22576 ButtonShortPressTime
			dEKVIPButtonShortPressTime = new AcpSimpleRangeField(255,
			             this, "DEKVIPButtonShortPressTime", CommonResources.AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
			// Both press-time fields take the same first argument, 255, and differ only in later
			// numeric arguments: 124 and 50 here, 25 and 250 for the long press. Neither field
			// receives any rule in SetConstraints.
			dEKVIPButtonShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewRestricted;
			dEKVIPButtonShortPressTime.DataTransferOrder = (int)SeldeTro.DataTransferOrder.NotUsed;
			// Registers 0xff (255) as a custom value labelled by the ID_RADIOWIDE resource. 255 is
			// also the first constructor argument above.
			dEKVIPButtonShortPressTime.AddCustomValue(0xff, CommonResources.AcgResources.ID_RADIOWIDE);
			// Turns off hex display for this field's value.
			dEKVIPButtonShortPressTime.ShowHexValue = false;
			// Cross-recordset validation is enabled only here and in the drop rebuild.
			// SetConstraints does not touch it for the press-time fields.
			dEKVIPButtonShortPressTime.ValidateAcrossRecset = true;

			/// id:22579 ButtonLongPressTime
			dEKVIPButtonLongPressTime = new AcpSimpleRangeField(255,
			             this, "DEKVIPButtonLongPressTime", CommonResources.AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
			dEKVIPButtonLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewRestricted;
			dEKVIPButtonLongPressTime.DataTransferOrder = (int)SeldeTro.DataTransferOrder.NotUsed;
			// Same 0xff custom value and label as the short-press field.
			dEKVIPButtonLongPressTime.AddCustomValue(0xff, CommonResources.AcgResources.ID_RADIOWIDE);
			dEKVIPButtonLongPressTime.ShowHexValue = false;
			// Last field set up; the section identity that follows does not depend on any of the
			// fields.
			dEKVIPButtonLongPressTime.ValidateAcrossRecset = true;

            // Identity is assigned after all fields are built. Init(List<string>) assigns the
            // identical four values, so both paths leave the same name, id 10206, label and
            // transfer order 1.
            FeatureSectionName = "DEK VIP";
            Id = 10206;
            UIName = CommonResources.AcgResources.ID_DEKVIP;
            DataTransferOrder = 1;
		}

        /// <summary>
        /// Recreates the fields named in the producer file during a drop operation.
        /// </summary>
        /// <param name="producerFields">List of fields from the producer file</param>
        public override void Init(List<string> producerFields)
        {
            // Rebuilds fields only while a drop operation is in progress and a list was passed; an
            // empty list rebuilds nothing. Unnamed fields keep the objects from the constructor's
            // Init(), so this overload relies on Init() having already run.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // Names are matched by exact, case-sensitive List<string>.Contains against the
                // same strings passed as field names to the constructors. Renaming a field
                // therefore means changing both strings, and a duplicate entry still rebuilds the
                // field once.
                if (producerFields.Contains("DEKVIPInputBCO_A21337"))
                {
                    /// id:21337 Option:Enable Name:DEKVIP Connection 
                    dEKVIPInputBCO_A21337 = new AcpSparseLOVField(19,
                                new ConstraintHelper.SparseConverter(LOVs.indexDEKVIPInputBCO_A21337LovStrs, LOVs.idDEKVIPInputBCO_A21337LovStrs),
                                 this, "DEKVIPInputBCO_A21337", CommonResources.AcgResources.ID_INPUTBCO, LOVs.DEKVIPInputBCO_A21337LovStrs);
                    // Each block repeats Init()'s construction and settings for one field. A
                    // change to a field's setup has to be made in both methods, or a dropped field
                    // comes back configured differently.
                    dEKVIPInputBCO_A21337.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewRestricted;
                    dEKVIPInputBCO_A21337.DataTransferOrder = (int)SeldeTro.DataTransferOrder.NotUsed;
                }
                if (producerFields.Contains("DEKVIPInputFeature_A21338"))
                {
                    /// id:21338 Option:Enable Name:Input GP½ Feature 
                    dEKVIPInputFeature_A21338 = new AcpSparseLOVField(38,
                                new ConstraintHelper.SparseConverter(LOVs.indexDEKVIPInputFeature_A21338LovStrs, LOVs.idDEKVIPInputFeature_A21338LovStrs),
                                 this, "DEKVIPInputFeature_A21338", CommonResources.AcgResources.ID_INPUTFEATURE,
                                 true, LOVs.DEKVIPInputFeature_A21338LovStrs);
                    dEKVIPInputFeature_A21338.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewFull;
                    dEKVIPInputFeature_A21338.DataTransferOrder = (int)SeldeTro.DataTransferOrder.DEK_VIP1C_Input_Feature;
                    // No IsApplicable, IsIndexValid or IsEditable rule is set on the new object
                    // here; those are assigned only in SetConstraints.
                    dEKVIPInputFeature_A21338.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("DEKVIPOutputBCO_A21347"))
                {
                    /// id:21347 Option:Enable Name:DEKVIP Output BCO 
                    dEKVIPOutputBCO_A21347 = new AcpSparseLOVField(3,
                                new ConstraintHelper.SparseConverter(LOVs.indexDEKVIPOutputBCO_A21347LovStrs, LOVs.idDEKVIPOutputBCO_A21347LovStrs),
                                 this, "DEKVIPOutputBCO_A21347", CommonResources.AcgResources.ID_OUTPUTBCO, LOVs.DEKVIPOutputBCO_A21347LovStrs);
                    dEKVIPOutputBCO_A21347.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewRestricted;
                    dEKVIPOutputBCO_A21347.DataTransferOrder = (int)SeldeTro.DataTransferOrder.NotUsed;
                }
                if (producerFields.Contains("DEKVIPKey_A22573"))
                {
                    /// id:22573 Option:Enable Name:Key 
                    dEKVIPKey_A22573 = new AcpKeyField(this, "DEKVIPKey_A22573", CommonResources.AcgResources.ID_KEY, 14);
                    // The new key object gets the same restricted view and NotUsed order as the
                    // one built in Init().
                    dEKVIPKey_A22573.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewRestricted;
                    dEKVIPKey_A22573.DataTransferOrder = (int)SeldeTro.DataTransferOrder.NotUsed;
                }
                if (producerFields.Contains("DEKVIPName_A22574"))
                {
                    /// id:22574 Option:Enable Name:DEK A-VIP 1 
                    dEKVIPName_A22574 = new AcpStringField(CommonResources.AcgResources.ID_DEKAVIP1, this, "DEKVIPName_A22574", CommonResources.AcgResources.ID_NAME, 100);
                    dEKVIPName_A22574.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewFull;
                    dEKVIPName_A22574.DataTransferOrder = (int)SeldeTro.DataTransferOrder.NotUsed;
                }
                if (producerFields.Contains("DEKVIPOutputFeature_A21346"))
                {
                    /// id:21346 Option:Enable Name:Output Feature 
                    dEKVIPOutputFeature_A21346 = new AcpSparseLOVField(0,
                                new ConstraintHelper.SparseConverter(LOVs.indexDEKVIPOutputFeature_A21346LovStrs, LOVs.idDEKVIPOutputFeature_A21346LovStrs),
                                 this, "DEKVIPOutputFeature_A21346", CommonResources.AcgResources.ID_OUTPUTFEATURE,
                                 true, LOVs.DEKVIPOutputFeature_A21346LovStrs);
                    dEKVIPOutputFeature_A21346.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewFull;
                    dEKVIPOutputFeature_A21346.DataTransferOrder = (int)SeldeTro.DataTransferOrder.DEK_VIP1Out_Feature;
                    dEKVIPOutputFeature_A21346.ValidateAcrossRecset = true;
                }
                // The press-time checks use names without a numeric suffix, matching the name
                // strings their constructors receive.
                if (producerFields.Contains("DEKVIPButtonShortPressTime"))
                {
                    /// id:22576 ButtonShortPressTime
                    dEKVIPButtonShortPressTime = new AcpSimpleRangeField(255,
                                 this, "DEKVIPButtonShortPressTime", CommonResources.AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
                    dEKVIPButtonShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewRestricted;
                    dEKVIPButtonShortPressTime.DataTransferOrder = (int)SeldeTro.DataTransferOrder.NotUsed;
                    // The 0xff custom value is added again to the new object, as in Init(),
                    // because the call is made per field instance.
                    dEKVIPButtonShortPressTime.AddCustomValue(0xff, CommonResources.AcgResources.ID_RADIOWIDE);
                    dEKVIPButtonShortPressTime.ShowHexValue = false;
                    dEKVIPButtonShortPressTime.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("DEKVIPButtonLongPressTime"))
                {
                    /// id:22579 ButtonLongPressTime
                    dEKVIPButtonLongPressTime = new AcpSimpleRangeField(255,
                                 this, "DEKVIPButtonLongPressTime", CommonResources.AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
                    dEKVIPButtonLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewRestricted;
                    dEKVIPButtonLongPressTime.DataTransferOrder = (int)SeldeTro.DataTransferOrder.NotUsed;
                    dEKVIPButtonLongPressTime.AddCustomValue(0xff, CommonResources.AcgResources.ID_RADIOWIDE);
                    dEKVIPButtonLongPressTime.ShowHexValue = false;
                    dEKVIPButtonLongPressTime.ValidateAcrossRecset = true;
                }
            }

            // Runs whether or not the drop branch executed, so the section identity is set on
            // every call.
            FeatureSectionName = "DEK VIP";
            Id = 10206;
            UIName = CommonResources.AcgResources.ID_DEKVIP;
            DataTransferOrder = 1;
        }
		#endregion

		#region Reference Setup

		/// <summary>
		/// Gets called when the section should setup references to other sections
		/// </summary>
		public override void PopulateReferences()
		{
		}

		/// <summary>
		/// Gets called when the section should drop its references to other sections
		/// </summary>
		public override void DropReferences()
		{
		}

		/// <summary>
		/// Sets all the static constraints for the fields of this section
		/// </summary>
		public override void SetConstraints()
		{
			/// DEKVIPInputBCO_A21337 - id:21337
			dEKVIPInputBCO_A21337.IsApplicable = DEKConstraints.ConNumOfDekBoxesForDEKVIP;

			/// DEKVIPInputFeature_A21338 - id:21338
			dEKVIPInputFeature_A21338.ValidateAcrossRecset = true;
			// Shares the DEK-box-count applicability rule used by the connection, output BCO and
			// key fields.
			dEKVIPInputFeature_A21338.IsApplicable = DEKConstraints.ConNumOfDekBoxesForDEKVIP;
			// Restricts which list indexes count as valid for the input feature through a DEK
			// input-selection rule.
			dEKVIPInputFeature_A21338.IsIndexValid = DEKConstraints.conDEKInputSelectionsIsValid;
			// Editability has its own box-count rule, separate from the applicability rule above.
			dEKVIPInputFeature_A21338.IsEditable = DEKConstraints.ConNumOfDekBoxesForDEKVIPEditbl;

			/// DEKVIPOutputBCO_A21347 - id:21347
			dEKVIPOutputBCO_A21347.IsApplicable= DEKConstraints.ConNumOfDekBoxesForDEKVIP;

			/// DEKVIPKey_A22573 - id:22573
			dEKVIPKey_A22573.IsApplicable = DEKConstraints.ConNumOfDekBoxesForDEKVIP;

			/// DEKVIPName_A22574 - id:22574
			dEKVIPName_A22574.IsEditable = AcpConstraints.AcpAlwaysNonEditable;

			/// DEKVIPOutputFeature_A21346 - id:21346
			dEKVIPOutputFeature_A21346.ValidateAcrossRecset = true;
			// The output feature uses the ForR4 variant of the box-count rule instead of the one
			// the other fields share.
			dEKVIPOutputFeature_A21346.IsApplicable = DEKConstraints.ConNumOfDekBoxesForDEKVIPForR4;
			// Index validity depends on the emergency alarm indicator type, matching the
			// dependency on EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933 that
			// SetupDependencies registers.
			dEKVIPOutputFeature_A21346.IsIndexValid = DEKConstraints.ConEmerAlrmRxIndicTypeNotNoIndicAndVipOutFeatureIsEmergencyAlarmRx;
		}
		#endregion

		#region Dependencies Setup

		/// <summary>
		/// This function is called by PopulateReferences and sets up inter-field and inter-featuresection dependencies
		/// </summary>
		public override void SetupDependencies()
		{
            // The section must sit in a recordset whose parent section's parent is a DEK.
            // Otherwise the as-cast yields null and the first use of parentDEK below throws.
            DEK parentDEK = ParentRecset.ParentSection.Parent as DEK;

            // Every call has the form source.AddDependentObject(target). Here the parent DEK's
            // box-count field receives the connection field as a dependent, and the name field
            // receives it next.
            parentDEK.General.DEKNumberofDEKBoxes_A8579.AddDependentObject(dEKVIPInputBCO_A21337);
            dEKVIPName_A22574.AddDependentObject(dEKVIPInputBCO_A21337);
            parentDEK.General.DEKNumberofDEKBoxes_A8579.AddDependentObject(dEKVIPInputFeature_A21338);
            dEKVIPName_A22574.AddDependentObject(dEKVIPInputFeature_A21338);
            // Dual radio selection and consolette enable from other features are also sources for
            // the input feature. Each Ref property does a fresh FeatureManager lookup on every
            // read.
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(dEKVIPInputFeature_A21338);
            RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedConsoletteEnable_A37231.AddDependentObject(dEKVIPInputFeature_A21338);

            // DVRS hardware enable is a fourth outside source for the input feature.
            RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(dEKVIPInputFeature_A21338);

            // The output BCO and key depend only on the box-count and name fields.
            parentDEK.General.DEKNumberofDEKBoxes_A8579.AddDependentObject(dEKVIPOutputBCO_A21347);
            dEKVIPName_A22574.AddDependentObject(dEKVIPOutputBCO_A21347);
            parentDEK.General.DEKNumberofDEKBoxes_A8579.AddDependentObject(dEKVIPKey_A22573);
            dEKVIPName_A22574.AddDependentObject(dEKVIPKey_A22573);
            parentDEK.General.DEKNumberofDEKBoxes_A8579.AddDependentObject(dEKVIPOutputFeature_A21346);
            dEKVIPName_A22574.AddDependentObject(dEKVIPOutputFeature_A21346);
            // The output feature has six sources: box count, name, dual radio selection, emergency
            // alarm indicator type, consolette enable and DVRS hardware enable.
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(dEKVIPOutputFeature_A21346);
            RefEmergencyWide.General.EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933.AddDependentObject(dEKVIPOutputFeature_A21346);
            RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedConsoletteEnable_A37231.AddDependentObject(dEKVIPOutputFeature_A21346);

            RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(dEKVIPOutputFeature_A21346);

            // Looks up RadioErgonomicsWide directly rather than through RefRadioErgonomicsWide,
            // taking entry [0] the same way. If the cast yields null, reading PASiren throws.
            var siren = (SeldeTro.FeatureManager.GetFeature(FeatureIDs.RadioErgonomicsWide)[0] as RadioErgonomicsWide.RadioErgonomicsWide).PASiren;
            // The direction is reversed here: this section's input feature is the source, and
            // RadErgoWidePASirenSirenPAAfterReset_A9140 is registered as its dependent.
            dEKVIPInputFeature_A21338.AddDependentObject(siren.RadErgoWidePASirenSirenPAAfterReset_A9140);
		}
		#endregion

		#region Fields

        /// <summary>
        /// Gets if section has any diffs from other recordsets
        /// </summary>
        public bool HasDiffs
        {
            // Reads the section-level _HasDiffs flag. The per-field _HasDiffs properties below
            // read each field's own flag instead.
            get { return _HasDiffs; }
        }

		/// <summary>
		/// DEKVIPInputBCO_A21337 
		/// </summary>
		public int DEKVIPInputBCO_A21337Value
		{
			// Integer Value of the list field; the _UIValue property below works on the field's
			// display string instead.
			get { return dEKVIPInputBCO_A21337.Value; }
			set	{ dEKVIPInputBCO_A21337.Value = value; }
		}
			
		/// <summary>
		/// DEKVIPInputBCO_A21337 
		/// </summary>
		public string DEKVIPInputBCO_A21337_UIValue
		{
			get { return dEKVIPInputBCO_A21337.UIValue; }
			set {  dEKVIPInputBCO_A21337.UIValue = value; }
		}
			  /// <summary>
		/// DEKVIPInputBCO_A21337 
		/// </summary>
		public AcpListField DEKVIPInputBCO_A21337
        {
            // Returns the field object itself, so other code can register dependencies or assign
            // rules on it directly.
            get { return dEKVIPInputBCO_A21337; }
        }

		/// <summary>
		/// DEKVIPInputBCO_A21337 Applicablility Flag
		/// </summary>
		public bool DEKVIPInputBCO_A21337_Applicable
		{
			// Applicable, Valid, Visible and Editable are plain pass-throughs. Setting them here
			// has the same effect as setting them on the field object.
			get {return dEKVIPInputBCO_A21337.Applicable;}
			set { dEKVIPInputBCO_A21337.Applicable = value;}
		}
		/// <summary>
		/// DEKVIPInputBCO_A21337 Valid Flag
		/// </summary>
		public bool DEKVIPInputBCO_A21337_Valid
		{
			get {return dEKVIPInputBCO_A21337.Valid;}
			set { dEKVIPInputBCO_A21337.Valid = value;}
		}
		/// <summary>
		/// DEKVIPInputBCO_A21337 Visible Flag
		/// </summary>
		public bool DEKVIPInputBCO_A21337_Visible
		{
			get {return dEKVIPInputBCO_A21337.Visible;}
			set { dEKVIPInputBCO_A21337.Visible = value;}
		}
		/// <summary>
		/// DEKVIPInputBCO_A21337 Editable Flag
		/// </summary>		
		public bool DEKVIPInputBCO_A21337_Editable
		{
			get {return dEKVIPInputBCO_A21337.Editable;}
			set { dEKVIPInputBCO_A21337.Editable = value;}
		}

		/// <summary>
		/// DEKVIPInputBCO_A21337 UI Label
		/// </summary>		
		internal string DEKVIPInputBCO_A21337_UILabel
		{
			get { return dEKVIPInputBCO_A21337.UIName; }
		}
		
		/// <summary>
		/// DEKVIPInputBCO_A21337 Static Visibility
		/// </summary>
		internal bool DEKVIPInputBCO_A21337_HiddenStatic
		{
			// HiddenStatic and HiddenDynamic are internal, so only code in the same assembly can
			// change visibility flags through the section.
			get {return dEKVIPInputBCO_A21337.HiddenStatic;}
			set { dEKVIPInputBCO_A21337.HiddenStatic = value;}
		}

		/// <summary>
		/// DEKVIPInputBCO_A21337 Dynamic Visibility
		/// </summary>
		internal bool DEKVIPInputBCO_A21337_HiddenDynamic
		{
			get {return dEKVIPInputBCO_A21337.HiddenDynamic;}
			set { dEKVIPInputBCO_A21337.HiddenDynamic = value;}
		}

		/// <summary> 
		/// DEKVIPInputBCO_A21337 HasDiffs
		/// </summary>
		public bool DEKVIPInputBCO_A21337_HasDiffs
		{
			// Field-level diff flag, read-only through the section.
			get { return dEKVIPInputBCO_A21337._HasDiffs; }
		}

		/// <summary>
		/// DEKVIPInputFeature_A21338 
		/// </summary>
		public int DEKVIPInputFeature_A21338Value
		{
			get { return dEKVIPInputFeature_A21338.Value; }
			set	{ dEKVIPInputFeature_A21338.Value = value; }
		}
			
		/// <summary>
		/// DEKVIPInputFeature_A21338 
		/// </summary>
		public string DEKVIPInputFeature_A21338_UIValue
		{
			get { return dEKVIPInputFeature_A21338.UIValue; }
			set {  dEKVIPInputFeature_A21338.UIValue = value; }
		}
			  /// <summary>
		/// DEKVIPInputFeature_A21338 
		/// </summary>
		public AcpListField DEKVIPInputFeature_A21338
        {
            // Returned for the dependency registrations that SetupDependencies and other sections
            // make on this field.
            get { return dEKVIPInputFeature_A21338; }
        }

		/// <summary>
		/// DEKVIPInputFeature_A21338 Applicablility Flag
		/// </summary>
		public bool DEKVIPInputFeature_A21338_Applicable
		{
			get {return dEKVIPInputFeature_A21338.Applicable;}
			set { dEKVIPInputFeature_A21338.Applicable = value;}
		}
		/// <summary>
		/// DEKVIPInputFeature_A21338 Valid Flag
		/// </summary>
		public bool DEKVIPInputFeature_A21338_Valid
		{
			get {return dEKVIPInputFeature_A21338.Valid;}
			set { dEKVIPInputFeature_A21338.Valid = value;}
		}
		/// <summary>
		/// DEKVIPInputFeature_A21338 Visible Flag
		/// </summary>
		public bool DEKVIPInputFeature_A21338_Visible
		{
			get {return dEKVIPInputFeature_A21338.Visible;}
			set { dEKVIPInputFeature_A21338.Visible = value;}
		}
		/// <summary>
		/// DEKVIPInputFeature_A21338 Editable Flag
		/// </summary>		
		public bool DEKVIPInputFeature_A21338_Editable
		{
			get {return dEKVIPInputFeature_A21338.Editable;}
			set { dEKVIPInputFeature_A21338.Editable = value;}
		}

		/// <summary>
		/// DEKVIPInputFeature_A21338 UI Label
		/// </summary>		
		internal string DEKVIPInputFeature_A21338_UILabel
		{
			get { return dEKVIPInputFeature_A21338.UIName; }
		}
		
		/// <summary>
		/// DEKVIPInputFeature_A21338 Static Visibility
		/// </summary>
		internal bool DEKVIPInputFeature_A21338_HiddenStatic
		{
			get {return dEKVIPInputFeature_A21338.HiddenStatic;}
			set { dEKVIPInputFeature_A21338.HiddenStatic = value;}
		}

		/// <summary>
		/// DEKVIPInputFeature_A21338 Dynamic Visibility
		/// </summary>
		internal bool DEKVIPInputFeature_A21338_HiddenDynamic
		{
			get {return dEKVIPInputFeature_A21338.HiddenDynamic;}
			set { dEKVIPInputFeature_A21338.HiddenDynamic = value;}
		}

		/// <summary> 
		/// DEKVIPInputFeature_A21338 HasDiffs
		/// </summary>
		public bool DEKVIPInputFeature_A21338_HasDiffs
		{
			get { return dEKVIPInputFeature_A21338._HasDiffs; }
		}

		/// <summary>
		/// DEKVIPOutputBCO_A21347 
		/// </summary>
		public int DEKVIPOutputBCO_A21347Value
		{
			get { return dEKVIPOutputBCO_A21347.Value; }
			set	{ dEKVIPOutputBCO_A21347.Value = value; }
		}
			
		/// <summary>
		/// DEKVIPOutputBCO_A21347 
		/// </summary>
		public string DEKVIPOutputBCO_A21347_UIValue
		{
			get { return dEKVIPOutputBCO_A21347.UIValue; }
			set {  dEKVIPOutputBCO_A21347.UIValue = value; }
		}
			  /// <summary>
		/// DEKVIPOutputBCO_A21347 
		/// </summary>
		public AcpListField DEKVIPOutputBCO_A21347
        {
            // Same accessor pattern as the other list fields; the output BCO has no dependents
            // registered from this section.
            get { return dEKVIPOutputBCO_A21347; }
        }

		/// <summary>
		/// DEKVIPOutputBCO_A21347 Applicablility Flag
		/// </summary>
		public bool DEKVIPOutputBCO_A21347_Applicable
		{
			get {return dEKVIPOutputBCO_A21347.Applicable;}
			set { dEKVIPOutputBCO_A21347.Applicable = value;}
		}
		/// <summary>
		/// DEKVIPOutputBCO_A21347 Valid Flag
		/// </summary>
		public bool DEKVIPOutputBCO_A21347_Valid
		{
			get {return dEKVIPOutputBCO_A21347.Valid;}
			set { dEKVIPOutputBCO_A21347.Valid = value;}
		}
		/// <summary>
		/// DEKVIPOutputBCO_A21347 Visible Flag
		/// </summary>
		public bool DEKVIPOutputBCO_A21347_Visible
		{
			get {return dEKVIPOutputBCO_A21347.Visible;}
			set { dEKVIPOutputBCO_A21347.Visible = value;}
		}
		/// <summary>
		/// DEKVIPOutputBCO_A21347 Editable Flag
		/// </summary>		
		public bool DEKVIPOutputBCO_A21347_Editable
		{
			get {return dEKVIPOutputBCO_A21347.Editable;}
			set { dEKVIPOutputBCO_A21347.Editable = value;}
		}

		/// <summary>
		/// DEKVIPOutputBCO_A21347 UI Label
		/// </summary>		
		internal string DEKVIPOutputBCO_A21347_UILabel
		{
			get { return dEKVIPOutputBCO_A21347.UIName; }
		}
		
		/// <summary>
		/// DEKVIPOutputBCO_A21347 Static Visibility
		/// </summary>
		internal bool DEKVIPOutputBCO_A21347_HiddenStatic
		{
			get {return dEKVIPOutputBCO_A21347.HiddenStatic;}
			set { dEKVIPOutputBCO_A21347.HiddenStatic = value;}
		}

		/// <summary>
		/// DEKVIPOutputBCO_A21347 Dynamic Visibility
		/// </summary>
		internal bool DEKVIPOutputBCO_A21347_HiddenDynamic
		{
			get {return dEKVIPOutputBCO_A21347.HiddenDynamic;}
			set { dEKVIPOutputBCO_A21347.HiddenDynamic = value;}
		}

		/// <summary> 
		/// DEKVIPOutputBCO_A21347 HasDiffs
		/// </summary>
		public bool DEKVIPOutputBCO_A21347_HasDiffs
		{
			get { return dEKVIPOutputBCO_A21347._HasDiffs; }
		}

		/// <summary>
		/// DEKVIPKey_A22573 
		/// </summary>
		public string DEKVIPKey_A22573Value
		{
            // Neither key property uses a separate display value: the getter here and the _UIValue
            // property both use the key's Value.
            get { return dEKVIPKey_A22573.Value; }
            set
            {
                // A null value throws on Trim, and an empty or all-whitespace value is ignored,
                // keeping the old key. Otherwise the untrimmed input is stored: " AB " is saved
                // with its spaces, while "   " leaves the key unchanged.
                if (!string.IsNullOrEmpty(value.Trim()))
                {
                    dEKVIPKey_A22573.Value = value;
                }
            }
		}
			
		/// <summary>
		/// DEKVIPKey_A22573 
		/// </summary>
		public string DEKVIPKey_A22573_UIValue
		{
            get { return dEKVIPKey_A22573.Value; }
            // Writes straight to the field without the blank check above, so an empty string can
            // be stored through this property.
            set { dEKVIPKey_A22573.Value = value; }
		}
			  /// <summary>
		/// DEKVIPKey_A22573 
		/// </summary>
		public AcpKeyField DEKVIPKey_A22573
        {
            get { return dEKVIPKey_A22573; }
        }

		/// <summary>
		/// DEKVIPKey_A22573 Applicablility Flag
		/// </summary>
		public bool DEKVIPKey_A22573_Applicable
		{
			get {return dEKVIPKey_A22573.Applicable;}
			set { dEKVIPKey_A22573.Applicable = value;}
		}
		/// <summary>
		/// DEKVIPKey_A22573 Valid Flag
		/// </summary>
		public bool DEKVIPKey_A22573_Valid
		{
			get {return dEKVIPKey_A22573.Valid;}
			set { dEKVIPKey_A22573.Valid = value;}
		}
		/// <summary>
		/// DEKVIPKey_A22573 Visible Flag
		/// </summary>
		public bool DEKVIPKey_A22573_Visible
		{
			get {return dEKVIPKey_A22573.Visible;}
			set { dEKVIPKey_A22573.Visible = value;}
		}
		/// <summary>
		/// DEKVIPKey_A22573 Editable Flag
		/// </summary>		
		public bool DEKVIPKey_A22573_Editable
		{
			get {return dEKVIPKey_A22573.Editable;}
			set { dEKVIPKey_A22573.Editable = value;}
		}

		/// <summary>
		/// DEKVIPKey_A22573 UI Label
		/// </summary>		
		internal string DEKVIPKey_A22573_UILabel
		{
			get { return dEKVIPKey_A22573.UIName; }
		}
		
		/// <summary>
		/// DEKVIPKey_A22573 Static Visibility
		/// </summary>
		internal bool DEKVIPKey_A22573_HiddenStatic
		{
			get {return dEKVIPKey_A22573.HiddenStatic;}
			set { dEKVIPKey_A22573.HiddenStatic = value;}
		}

		/// <summary>
		/// DEKVIPKey_A22573 Dynamic Visibility
		/// </summary>
		internal bool DEKVIPKey_A22573_HiddenDynamic
		{
			get {return dEKVIPKey_A22573.HiddenDynamic;}
			set { dEKVIPKey_A22573.HiddenDynamic = value;}
		}

		/// <summary> 
		/// DEKVIPKey_A22573 HasDiffs
		/// </summary>
		public bool DEKVIPKey_A22573_HasDiffs
		{
			get { return dEKVIPKey_A22573._HasDiffs; }
		}

		/// <summary>
		/// DEKVIPName_A22574 
		/// </summary>
		public string DEKVIPName_A22574Value
		{
			// The name field has no separate display value; Value and _UIValue both map to the
			// field's Value.
			get { return dEKVIPName_A22574.Value; }
			set	{ dEKVIPName_A22574.Value = value; }
		}
		  /// <summary>
		/// DEKVIPName_A22574 
		/// </summary>
		public AcpField<string> DEKVIPName_A22574
        {
            // Exposes the field with its generic AcpField<string> type.
            get { return dEKVIPName_A22574; }
        }

		/// <summary>
		/// DEKVIPName_A22574 
		/// </summary>
		public string DEKVIPName_A22574_UIValue
		{
			get { return dEKVIPName_A22574.Value; }
			set {  dEKVIPName_A22574.Value = value; }
		}
			
		/// <summary>
		/// DEKVIPName_A22574 Applicablility Flag
		/// </summary>
		public bool DEKVIPName_A22574_Applicable
		{
			get {return dEKVIPName_A22574.Applicable;}
			set { dEKVIPName_A22574.Applicable = value;}
		}
		/// <summary>
		/// DEKVIPName_A22574 Valid Flag
		/// </summary>
		public bool DEKVIPName_A22574_Valid
		{
			get {return dEKVIPName_A22574.Valid;}
			set { dEKVIPName_A22574.Valid = value;}
		}
		/// <summary>
		/// DEKVIPName_A22574 Visible Flag
		/// </summary>
		public bool DEKVIPName_A22574_Visible
		{
			get {return dEKVIPName_A22574.Visible;}
			set { dEKVIPName_A22574.Visible = value;}
		}
		/// <summary>
		/// DEKVIPName_A22574 Editable Flag
		/// </summary>		
		public bool DEKVIPName_A22574_Editable
		{
			get {return dEKVIPName_A22574.Editable;}
			set { dEKVIPName_A22574.Editable = value;}
		}

		/// <summary>
		/// DEKVIPName_A22574 UI Label
		/// </summary>		
		internal string DEKVIPName_A22574_UILabel
		{
			get { return dEKVIPName_A22574.UIName; }
		}
		
		/// <summary>
		/// DEKVIPName_A22574 Static Visibility
		/// </summary>
		internal bool DEKVIPName_A22574_HiddenStatic
		{
			get {return dEKVIPName_A22574.HiddenStatic;}
			set { dEKVIPName_A22574.HiddenStatic = value;}
		}

		/// <summary>
		/// DEKVIPName_A22574 Dynamic Visibility
		/// </summary>
		internal bool DEKVIPName_A22574_HiddenDynamic
		{
			get {return dEKVIPName_A22574.HiddenDynamic;}
			set { dEKVIPName_A22574.HiddenDynamic = value;}
		}

		/// <summary> 
		/// DEKVIPName_A22574 HasDiffs
		/// </summary>
		public bool DEKVIPName_A22574_HasDiffs
		{
			get { return dEKVIPName_A22574._HasDiffs; }
		}

		/// <summary>
		/// DEKVIPOutputFeature_A21346 
		/// </summary>
		public int DEKVIPOutputFeature_A21346Value
		{
			// Integer value of the output feature; its validity is governed by the emergency-alarm
			// rule set in SetConstraints.
			get { return dEKVIPOutputFeature_A21346.Value; }
			set	{ dEKVIPOutputFeature_A21346.Value = value; }
		}
			
		/// <summary>
		/// DEKVIPOutputFeature_A21346 
		/// </summary>
		public string DEKVIPOutputFeature_A21346_UIValue
		{
			get { return dEKVIPOutputFeature_A21346.UIValue; }
			set {  dEKVIPOutputFeature_A21346.UIValue = value; }
		}
			  /// <summary>
		/// DEKVIPOutputFeature_A21346 
		/// </summary>
		public AcpListField DEKVIPOutputFeature_A21346
        {
            get { return dEKVIPOutputFeature_A21346; }
        }

		/// <summary>
		/// DEKVIPOutputFeature_A21346 Applicablility Flag
		/// </summary>
		public bool DEKVIPOutputFeature_A21346_Applicable
		{
			get {return dEKVIPOutputFeature_A21346.Applicable;}
			set { dEKVIPOutputFeature_A21346.Applicable = value;}
		}
		/// <summary>
		/// DEKVIPOutputFeature_A21346 Valid Flag
		/// </summary>
		public bool DEKVIPOutputFeature_A21346_Valid
		{
			get {return dEKVIPOutputFeature_A21346.Valid;}
			set { dEKVIPOutputFeature_A21346.Valid = value;}
		}
		/// <summary>
		/// DEKVIPOutputFeature_A21346 Visible Flag
		/// </summary>
		public bool DEKVIPOutputFeature_A21346_Visible
		{
			get {return dEKVIPOutputFeature_A21346.Visible;}
			set { dEKVIPOutputFeature_A21346.Visible = value;}
		}
		/// <summary>
		/// DEKVIPOutputFeature_A21346 Editable Flag
		/// </summary>		
		public bool DEKVIPOutputFeature_A21346_Editable
		{
			get {return dEKVIPOutputFeature_A21346.Editable;}
			set { dEKVIPOutputFeature_A21346.Editable = value;}
		}

		/// <summary>
		/// DEKVIPOutputFeature_A21346 UI Label
		/// </summary>		
		internal string DEKVIPOutputFeature_A21346_UILabel
		{
			get { return dEKVIPOutputFeature_A21346.UIName; }
		}
		
		/// <summary>
		/// DEKVIPOutputFeature_A21346 Static Visibility
		/// </summary>
		internal bool DEKVIPOutputFeature_A21346_HiddenStatic
		{
			get {return dEKVIPOutputFeature_A21346.HiddenStatic;}
			set { dEKVIPOutputFeature_A21346.HiddenStatic = value;}
		}

		/// <summary>
		/// DEKVIPOutputFeature_A21346 Dynamic Visibility
		/// </summary>
		internal bool DEKVIPOutputFeature_A21346_HiddenDynamic
		{
			get {return dEKVIPOutputFeature_A21346.HiddenDynamic;}
			set { dEKVIPOutputFeature_A21346.HiddenDynamic = value;}
		}

		/// <summary> 
		/// DEKVIPOutputFeature_A21346 HasDiffs
		/// </summary>
		public bool DEKVIPOutputFeature_A21346_HasDiffs
		{
			get { return dEKVIPOutputFeature_A21346._HasDiffs; }
		}

		/// <summary>
		/// DEKVIPButtonShortPressTime 
		/// </summary>
		public int DEKVIPButtonShortPressTimeValue
		{
			// Integer value of the short-press range. 0xff is the custom value registered on it in
			// Init.
			get { return dEKVIPButtonShortPressTime.Value; }
			set	{ dEKVIPButtonShortPressTime.Value = value; }
		}
			
		/// <summary>
		/// DEKVIPButtonShortPressTime 
		/// </summary>
		public string DEKVIPButtonShortPressTime_UIValue
		{
			get { return dEKVIPButtonShortPressTime.UIValue; }
			set {  dEKVIPButtonShortPressTime.UIValue = value; }
		}
			  /// <summary>
		/// DEKVIPButtonShortPressTime 
		/// </summary>
		public AcpSimpleRangeField DEKVIPButtonShortPressTime
        {
            get { return dEKVIPButtonShortPressTime; }
        }

		/// <summary>
		/// DEKVIPButtonShortPressTime Minimum
		/// </summary>
		internal int DEKVIPButtonShortPressTimeMin
		{
			// Min, Max and StepSize are exposed only for the short-press field, and only
			// internally. Setting them changes the field's range on the object itself.
			get {return dEKVIPButtonShortPressTime.Min;}
			set { dEKVIPButtonShortPressTime.Min = value;}
		}

		/// <summary>
		/// DEKVIPButtonShortPressTime Max
		/// </summary>
		internal int DEKVIPButtonShortPressTimeMax
		{
			get {return dEKVIPButtonShortPressTime.Max;}
			set { dEKVIPButtonShortPressTime.Max = value;}
		}

		/// <summary>
		/// DEKVIPButtonShortPressTime Step Size
		/// </summary>
		internal int DEKVIPButtonShortPressTimeStep
		{
			get {return dEKVIPButtonShortPressTime.StepSize;}
			set { dEKVIPButtonShortPressTime.StepSize = value;}
		}

		/// <summary>
		/// DEKVIPButtonShortPressTime Applicablility Flag
		/// </summary>
		public bool DEKVIPButtonShortPressTime_Applicable
		{
			get {return dEKVIPButtonShortPressTime.Applicable;}
			set { dEKVIPButtonShortPressTime.Applicable = value;}
		}
		/// <summary>
		/// DEKVIPButtonShortPressTime Valid Flag
		/// </summary>
		public bool DEKVIPButtonShortPressTime_Valid
		{
			get {return dEKVIPButtonShortPressTime.Valid;}
			set { dEKVIPButtonShortPressTime.Valid = value;}
		}
		/// <summary>
		/// DEKVIPButtonShortPressTime Visible Flag
		/// </summary>
		public bool DEKVIPButtonShortPressTime_Visible
		{
			get {return dEKVIPButtonShortPressTime.Visible;}
			set { dEKVIPButtonShortPressTime.Visible = value;}
		}
		/// <summary>
		/// DEKVIPButtonShortPressTime Editable Flag
		/// </summary>		
		public bool DEKVIPButtonShortPressTime_Editable
		{
			get {return dEKVIPButtonShortPressTime.Editable;}
			set { dEKVIPButtonShortPressTime.Editable = value;}
		}

		/// <summary>
		/// DEKVIPButtonShortPressTime UI Label
		/// </summary>		
		internal string DEKVIPButtonShortPressTime_UILabel
		{
			get { return dEKVIPButtonShortPressTime.UIName; }
		}
		
		/// <summary>
		/// DEKVIPButtonShortPressTime Static Visibility
		/// </summary>
		internal bool DEKVIPButtonShortPressTime_HiddenStatic
		{
			get {return dEKVIPButtonShortPressTime.HiddenStatic;}
			set { dEKVIPButtonShortPressTime.HiddenStatic = value;}
		}

		/// <summary>
		/// DEKVIPButtonShortPressTime Dynamic Visibility
		/// </summary>
		internal bool DEKVIPButtonShortPressTime_HiddenDynamic
		{
			get {return dEKVIPButtonShortPressTime.HiddenDynamic;}
			set { dEKVIPButtonShortPressTime.HiddenDynamic = value;}
		}

		/// <summary> 
		/// DEKVIPButtonShortPressTime HasDiffs
		/// </summary>
		public bool DEKVIPButtonShortPressTime_HasDiffs
		{
			get { return dEKVIPButtonShortPressTime._HasDiffs; }
		}

		/// <summary>
		/// DEKVIPButtonLongPressTime 
		/// </summary>
		public int DEKVIPButtonLongPressTimeValue
		{
			// Long-press value; like the short-press field, it has 0xff registered as a custom
			// value.
			get { return dEKVIPButtonLongPressTime.Value; }
			set	{ dEKVIPButtonLongPressTime.Value = value; }
		}
			
		/// <summary>
		/// DEKVIPButtonLongPressTime 
		/// </summary>
		public string DEKVIPButtonLongPressTime_UIValue
		{
			get { return dEKVIPButtonLongPressTime.UIValue; }
			set {  dEKVIPButtonLongPressTime.UIValue = value; }
		}
			  /// <summary>
		/// DEKVIPButtonLongPressTime 
		/// </summary>
		public AcpCustomRangeField DEKVIPButtonLongPressTime
        {
            // Returned with the declared AcpCustomRangeField type of the backing field.
            get { return dEKVIPButtonLongPressTime; }
        }

		/// <summary>
		/// DEKVIPButtonLongPressTime Applicablility Flag
		/// </summary>
		public bool DEKVIPButtonLongPressTime_Applicable
		{
			get {return dEKVIPButtonLongPressTime.Applicable;}
			set { dEKVIPButtonLongPressTime.Applicable = value;}
		}
		/// <summary>
		/// DEKVIPButtonLongPressTime Valid Flag
		/// </summary>
		public bool DEKVIPButtonLongPressTime_Valid
		{
			get {return dEKVIPButtonLongPressTime.Valid;}
			set { dEKVIPButtonLongPressTime.Valid = value;}
		}
		/// <summary>
		/// DEKVIPButtonLongPressTime Visible Flag
		/// </summary>
		public bool DEKVIPButtonLongPressTime_Visible
		{
			get {return dEKVIPButtonLongPressTime.Visible;}
			set { dEKVIPButtonLongPressTime.Visible = value;}
		}
		/// <summary>
		/// DEKVIPButtonLongPressTime Editable Flag
		/// </summary>		
		public bool DEKVIPButtonLongPressTime_Editable
		{
			get {return dEKVIPButtonLongPressTime.Editable;}
			set { dEKVIPButtonLongPressTime.Editable = value;}
		}

		/// <summary>
		/// DEKVIPButtonLongPressTime UI Label
		/// </summary>		
		internal string DEKVIPButtonLongPressTime_UILabel
		{
			get { return dEKVIPButtonLongPressTime.UIName; }
		}
		
		/// <summary>
		/// DEKVIPButtonLongPressTime Static Visibility
		/// </summary>
		internal bool DEKVIPButtonLongPressTime_HiddenStatic
		{
			get {return dEKVIPButtonLongPressTime.HiddenStatic;}
			set { dEKVIPButtonLongPressTime.HiddenStatic = value;}
		}

		/// <summary>
		/// DEKVIPButtonLongPressTime Dynamic Visibility
		/// </summary>
		internal bool DEKVIPButtonLongPressTime_HiddenDynamic
		{
			get {return dEKVIPButtonLongPressTime.HiddenDynamic;}
			set { dEKVIPButtonLongPressTime.HiddenDynamic = value;}
		}

		/// <summary> 
		/// DEKVIPButtonLongPressTime HasDiffs
		/// </summary>
		public bool DEKVIPButtonLongPressTime_HasDiffs
		{
			get { return dEKVIPButtonLongPressTime._HasDiffs; }
		}

		/// <summary>
		/// DEK A-VIP RadWide feature under RadWide merged CPS
		/// </summary>
		public CoreFeatures.RadioWide.RadioWide RefRadioWide
		{
			// Each read calls FeatureManager.GetFeature, takes entry [0] without an emptiness
			// check and casts with as. A missing or differently typed feature therefore gives an
			// exception or null rather than a cached reference.
			get{ return FeatureManager.GetFeature(FeatureIDs.RadioWide)[0] as CoreFeatures.RadioWide.RadioWide; }
		}
		/// <summary>
		/// DEK A-VIP RadioErgonomics feature under radio_ergonomics merged CPS
		/// </summary>
		public CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide
		{
			// Same lookup pattern; SetupDependencies reads this property twice and does one more
			// equivalent lookup of its own.
			get{ return FeatureManager.GetFeature(FeatureIDs.RadioErgonomicsWide)[0] as CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide; }
		}

		/// <summary>
		/// DVRS
		/// </summary>
		public CoreFeatures.DVRSWide.DVRSWide RefDVRSWide
		{
			// Used in SetupDependencies for the DVRS hardware enable field, which both feature
			// fields depend on.
			get{ return FeatureManager.GetFeature(FeatureIDs.DVRSWIDE)[0] as CoreFeatures.DVRSWide.DVRSWide; }
		}

		/// <summary>
		/// EmergencyWide
		/// </summary>
		public CoreFeatures.EmergencyWide.EmergencyWide RefEmergencyWide
		{
			// Used only for the emergency alarm indicator type dependency of the output feature.
			get { return FeatureManager.GetFeature(FeatureIDs.EmergencyWide)[0] as CoreFeatures.EmergencyWide.EmergencyWide; }
		}

		/// <summary>
		/// Get a specified reference feature
		/// </summary>
		/// <param name="id"> The id of the feature</param>
		/// <returns> The reference feature</returns>
		private IAcpRecordset GetFeature(int id)
		{
			// Stays null unless both ParentRecset and its ContainerDoc are set, so callers must
			// handle a null result.
			IAcpRecordset Feature = null;

			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				// Goes through the owning container document, whereas the Ref properties above use
				// FeatureManager.GetFeature.
				Feature = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return Feature;
		}
		#endregion
	}
}
