/*
 * Models one row of a smart key fob button table as a feature section made of eight field objects:
 * a name string, conventional and trunking feature lists, conventional and trunking BCO lists, a
 * key, and short and long press times. The public constructor runs Init, which builds every field
 * with its user view, transfer order and validation flags and then sets the section's name, id,
 * label and transfer order. Init(List<string>) rebuilds only the fields whose names it is given,
 * and only when AppInfoManager.DropOperation is set. SetConstraints attaches rule delegates, and
 * SetupDependencies links the two feature lists with switch, menu, lock, man-down and
 * channel-fallback fields of other features found by numeric id through SeldeTro.FeatureManager.
 * Both of those dereference the fields, so Init must run before them. Everything after them is a
 * thin property layer over each field's value, UI text, flags and range limits.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob
{
    using global::ConstraintHelper;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using SeldeTro;
    using AcpBusinessLayer;

	/// <summary>
	/// Marked serializable and paired with the protected serialization constructor below, so an
	/// instance can be rebuilt from a SerializationInfo as well as built fresh from a parent node.
	/// </summary>
	[Serializable]
	public class SmartKeyFobButtonTableInnerSection : FeatureSection
	{
	 
		//Attributes
		private AcpField<string> radErgoCfgFobButtonName_A41573;
		/// <summary>
		/// Declared as AcpListField but assigned an AcpSparseLOVField in Init, whose
		/// SparseConverter is built from the matching index and id tables of LOVs; the trunking
		/// feature list and both BCO lists follow the same pattern.
		/// </summary>
		private AcpListField radErgoCfgFobConventionalFeature_A41574;
		private AcpListField radErgoCfgFobTrunkingFeature_A41575;
		private AcpListField radErgoCfgFobConventionalBCO_A41577;
		private AcpListField radErgoCfgFobTrunkingBCO_A41578;
		/// <summary>
		/// Key field; its Value wrapper further down drops blank input, while its UIValue wrapper
		/// does not.
		/// </summary>
		private AcpKeyField radErgoCfgSmartKeyFobButtonKey_A41579;
		/// <summary>
		/// The short and long press times are range fields that, besides their constructor numbers,
		/// have 255 registered as a labelled custom value in Init.
		/// </summary>
		private AcpSimpleRangeField radErgoCfgSmartKeyFobShortPressTime;
		private AcpSimpleRangeField radErgoCfgSmartKeyFobLongPressTime;


        /// <summary>
        /// Deserialization path: it hands everything to the base constructor and, unlike the public
        /// constructor, does not call Init, so this constructor builds no field objects itself.
        /// </summary>
        protected SmartKeyFobButtonTableInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

		/*constructor*/
		public SmartKeyFobButtonTableInnerSection(FeatureNode parent)
            : base(parent)
        {
			// Init runs before the constructor returns, so every field object exists by the time
			// SetConstraints, SetupDependencies or any wrapper property touches it; without it
			// those members would dereference null fields.
			Init();
       	}



        /// <summary>
        /// Builds all eight fields from scratch and then sets the section identity. Each field gets
        /// this section as parent plus an internal name string, and those strings are the same ones
        /// Init(List&lt;string&gt;) matches on. A field's name, arguments and flags must therefore
        /// be changed in both methods together, or a drop rebuild will produce a field that differs
        /// from a freshly built one.
        /// </summary>
        public override void Init()
		{
			/***Attributes***/
			radErgoCfgFobButtonName_A41573 =  new AcpStringField(
			 string.Empty,
			this,"RadErgoCfgFobButtonName_A41573",CommonResources.AcgResources.ID_NAME,100);

			// OEM view for the name and the two feature lists; the BCO lists, key and press times
			// below use SWAdmin instead.
			radErgoCfgFobButtonName_A41573.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
			// -1 is used for every field except the two feature lists, which get 128 and 142; the
			// section itself takes 124 at the end of Init.
			radErgoCfgFobButtonName_A41573.DataTransferOrder = -1;


			// The trailing true argument is passed for both feature lists but not for the two BCO
			// lists, and the leading number is 35 here against 40 for the BCO lists.
			radErgoCfgFobConventionalFeature_A41574 =  new AcpSparseLOVField(35,
			 new SparseConverter(LOVs.indexRadErgoCfgFobConventionalFeature_A41574LovStrs, LOVs.idRadErgoCfgFobConventionalFeature_A41574LovStrs),
			this,"RadErgoCfgFobConventionalFeature_A41574",CommonResources.AcgResources.ID_CONVENTIONALFEATURE, true,
			LOVs.RadErgoCfgFobConventionalFeature_A41574LovStrs);

			radErgoCfgFobConventionalFeature_A41574.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
			radErgoCfgFobConventionalFeature_A41574.DataTransferOrder = 128;
			// Set here at construction and set again in SetConstraints; both feature lists and
			// both press times carry this flag, while the name, BCO lists and key do not.
			radErgoCfgFobConventionalFeature_A41574.ValidateAcrossRecset = true;


			// Built exactly like the conventional feature list, but from the trunking tables of
			// LOVs and with transfer order 142.
			radErgoCfgFobTrunkingFeature_A41575 =  new AcpSparseLOVField(35,
			 new SparseConverter(LOVs.indexRadErgoCfgFobTrunkingFeature_A41575LovStrs, LOVs.idRadErgoCfgFobTrunkingFeature_A41575LovStrs),
			this,"RadErgoCfgFobTrunkingFeature_A41575",CommonResources.AcgResources.ID_TRUNKINGFEATURE, true,
			LOVs.RadErgoCfgFobTrunkingFeature_A41575LovStrs);

			radErgoCfgFobTrunkingFeature_A41575.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
			radErgoCfgFobTrunkingFeature_A41575.DataTransferOrder = 142;
			radErgoCfgFobTrunkingFeature_A41575.ValidateAcrossRecset = true;


			// Neither this list nor the trunking BCO list gets a delegate in SetConstraints or a
			// link in SetupDependencies.
			radErgoCfgFobConventionalBCO_A41577 =  new AcpSparseLOVField(40,
			 new SparseConverter(LOVs.indexRadErgoCfgFobConventionalBCO_A41577LovStrs, LOVs.idRadErgoCfgFobConventionalBCO_A41577LovStrs),
			this,"RadErgoCfgFobConventionalBCO_A41577",CommonResources.AcgResources.ID_CONVENTIONALBCO,
			LOVs.RadErgoCfgFobConventionalBCO_A41577LovStrs);

			radErgoCfgFobConventionalBCO_A41577.DifferentiatedUserView = DifferentiatedUserViewType.SWAdmin ;
			radErgoCfgFobConventionalBCO_A41577.DataTransferOrder = -1;


			radErgoCfgFobTrunkingBCO_A41578 =  new AcpSparseLOVField(40,
			 new SparseConverter(LOVs.indexRadErgoCfgFobTrunkingBCO_A41578LovStrs, LOVs.idRadErgoCfgFobTrunkingBCO_A41578LovStrs),
			this,"RadErgoCfgFobTrunkingBCO_A41578",CommonResources.AcgResources.ID_TRUNKINGBCO,
			LOVs.RadErgoCfgFobTrunkingBCO_A41578LovStrs);

			radErgoCfgFobTrunkingBCO_A41578.DifferentiatedUserView = DifferentiatedUserViewType.SWAdmin ;
			radErgoCfgFobTrunkingBCO_A41578.DataTransferOrder = -1;


			// The key field is given no default value or numbers, only parent, internal name and
			// label.
			radErgoCfgSmartKeyFobButtonKey_A41579 =  new AcpKeyField(this,"RadErgoCfgSmartKeyFobButtonKey_A41579",CommonResources.AcgResources.ID_KEY);

			radErgoCfgSmartKeyFobButtonKey_A41579.DifferentiatedUserView = DifferentiatedUserViewType.SWAdmin ;
			radErgoCfgSmartKeyFobButtonKey_A41579.DataTransferOrder = -1;


			// The constructor receives 255 first and then the numbers 0, 124, 0 and 50; the long
			// press time below uses 0, 25, 0 and 250 in the same slots, so editing one call does
			// not change the other field.
			radErgoCfgSmartKeyFobShortPressTime =  new AcpSimpleRangeField(
			255, this,"RadErgoCfgSmartKeyFobShortPressTime",CommonResources.AcgResources.ID_SHORTPRESSTIME,0, 124, null, null, 0, 50);

			radErgoCfgSmartKeyFobShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.SWAdmin ;
			radErgoCfgSmartKeyFobShortPressTime.DataTransferOrder = -1;
			// Registers 255, the same number passed first to the constructor, with the
			// ID_RADIOWIDE resource as a custom value; the long press time does the same, so both
			// fields share that entry.
			radErgoCfgSmartKeyFobShortPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
			// Turns off hex display for this field; the long press time does the same.
			radErgoCfgSmartKeyFobShortPressTime.ShowHexValue = false;
			radErgoCfgSmartKeyFobShortPressTime.ValidateAcrossRecset = true;


			// Same construction as the short press time except for the numbers in the middle and
			// last slots.
			radErgoCfgSmartKeyFobLongPressTime =  new AcpSimpleRangeField(
			255, this,"RadErgoCfgSmartKeyFobLongPressTime",CommonResources.AcgResources.ID_LONGPRESSTIME,0, 25, null, null, 0, 250);

			radErgoCfgSmartKeyFobLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.SWAdmin ;
			radErgoCfgSmartKeyFobLongPressTime.DataTransferOrder = -1;
			radErgoCfgSmartKeyFobLongPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
			radErgoCfgSmartKeyFobLongPressTime.ShowHexValue = false;
			radErgoCfgSmartKeyFobLongPressTime.ValidateAcrossRecset = true;


			/***General Info***/
			this.FeatureSectionName = "Smart Key Fob Button Table"; 
            // The id 10748, label resource and transfer order 124 are written after all fields
            // exist; Init(List<string>) writes the same four values, so both paths leave the
            // section with the same identity.
            this.Id = 10748;
		    this.UIName = CommonResources.AcgResources.ID_SMARTKEYFOBBUTTONTABLE;
		    this.DataTransferOrder = 124;
			
		}

        /// <summary>
        /// Partial rebuild used when AppInfoManager.DropOperation is set: every field whose
        /// internal name appears in producerFields is replaced by a new object configured as in
        /// Init, and the rest keep their current objects. Names are compared with
        /// List&lt;string&gt;.Contains, which is exact and case-sensitive, and a name listed twice
        /// is still rebuilt once. For example, a list holding only
        /// "RadErgoCfgSmartKeyFobShortPressTime" replaces that one field and leaves the other seven
        /// untouched. This method does not call SetConstraints or SetupDependencies, and the
        /// delegates and links made earlier were made on the objects it replaces.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // When DropOperation is false or the list is null, nothing is rebuilt but the section
            // identity below is still set; an empty list ends the same way.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // Each block repeats the matching block of Init, including view, transfer order
                // and validation flags.
                if (producerFields.Contains("RadErgoCfgFobButtonName_A41573"))
				{
 					radErgoCfgFobButtonName_A41573 =  new AcpStringField(
			 				string.Empty,
							this,"RadErgoCfgFobButtonName_A41573",CommonResources.AcgResources.ID_NAME,100);

					radErgoCfgFobButtonName_A41573.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
					radErgoCfgFobButtonName_A41573.DataTransferOrder = -1;

				}
                if (producerFields.Contains("RadErgoCfgFobConventionalFeature_A41574"))
				{
 					radErgoCfgFobConventionalFeature_A41574 =  new AcpSparseLOVField(35,
			 				new SparseConverter(LOVs.indexRadErgoCfgFobConventionalFeature_A41574LovStrs, LOVs.idRadErgoCfgFobConventionalFeature_A41574LovStrs),
							this,"RadErgoCfgFobConventionalFeature_A41574",CommonResources.AcgResources.ID_CONVENTIONALFEATURE, true,
							LOVs.RadErgoCfgFobConventionalFeature_A41574LovStrs);

					radErgoCfgFobConventionalFeature_A41574.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
					radErgoCfgFobConventionalFeature_A41574.DataTransferOrder = 128;
					radErgoCfgFobConventionalFeature_A41574.ValidateAcrossRecset = true;

				}
                if (producerFields.Contains("RadErgoCfgFobTrunkingFeature_A41575"))
				{
 					radErgoCfgFobTrunkingFeature_A41575 =  new AcpSparseLOVField(35,
			 				new SparseConverter(LOVs.indexRadErgoCfgFobTrunkingFeature_A41575LovStrs, LOVs.idRadErgoCfgFobTrunkingFeature_A41575LovStrs),
							this,"RadErgoCfgFobTrunkingFeature_A41575",CommonResources.AcgResources.ID_TRUNKINGFEATURE, true,
							LOVs.RadErgoCfgFobTrunkingFeature_A41575LovStrs);

					radErgoCfgFobTrunkingFeature_A41575.DifferentiatedUserView = DifferentiatedUserViewType.OEM;
					radErgoCfgFobTrunkingFeature_A41575.DataTransferOrder = 142;
					radErgoCfgFobTrunkingFeature_A41575.ValidateAcrossRecset = true;

				}
                if (producerFields.Contains("RadErgoCfgFobConventionalBCO_A41577"))
				{
 					radErgoCfgFobConventionalBCO_A41577 =  new AcpSparseLOVField(40,
			 				new SparseConverter(LOVs.indexRadErgoCfgFobConventionalBCO_A41577LovStrs, LOVs.idRadErgoCfgFobConventionalBCO_A41577LovStrs),
							this,"RadErgoCfgFobConventionalBCO_A41577",CommonResources.AcgResources.ID_CONVENTIONALBCO,
							LOVs.RadErgoCfgFobConventionalBCO_A41577LovStrs);

					radErgoCfgFobConventionalBCO_A41577.DifferentiatedUserView = DifferentiatedUserViewType.SWAdmin ;
					radErgoCfgFobConventionalBCO_A41577.DataTransferOrder = -1;

				}
                if (producerFields.Contains("RadErgoCfgFobTrunkingBCO_A41578"))
				{
 					radErgoCfgFobTrunkingBCO_A41578 =  new AcpSparseLOVField(40,
			 				new SparseConverter(LOVs.indexRadErgoCfgFobTrunkingBCO_A41578LovStrs, LOVs.idRadErgoCfgFobTrunkingBCO_A41578LovStrs),
							this,"RadErgoCfgFobTrunkingBCO_A41578",CommonResources.AcgResources.ID_TRUNKINGBCO,
							LOVs.RadErgoCfgFobTrunkingBCO_A41578LovStrs);

					radErgoCfgFobTrunkingBCO_A41578.DifferentiatedUserView = DifferentiatedUserViewType.SWAdmin ;
					radErgoCfgFobTrunkingBCO_A41578.DataTransferOrder = -1;

				}
                if (producerFields.Contains("RadErgoCfgSmartKeyFobButtonKey_A41579"))
				{
 					// The new key object is built only from parent, name and label, so no value
 					// from the object it replaces is passed to it.
 					radErgoCfgSmartKeyFobButtonKey_A41579 =  new AcpKeyField(this,"RadErgoCfgSmartKeyFobButtonKey_A41579",CommonResources.AcgResources.ID_KEY);

					radErgoCfgSmartKeyFobButtonKey_A41579.DifferentiatedUserView = DifferentiatedUserViewType.SWAdmin ;
					radErgoCfgSmartKeyFobButtonKey_A41579.DataTransferOrder = -1;

				}
                // The custom 255 entry, hex setting and validation flag are applied again because
                // they are set on the field object, and this block replaces that object.
                if (producerFields.Contains("RadErgoCfgSmartKeyFobShortPressTime"))
				{
 					radErgoCfgSmartKeyFobShortPressTime =  new AcpSimpleRangeField(
			 				255, this,"RadErgoCfgSmartKeyFobShortPressTime",CommonResources.AcgResources.ID_SHORTPRESSTIME,0, 124, null, null, 0, 50);

					radErgoCfgSmartKeyFobShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.SWAdmin ;
					radErgoCfgSmartKeyFobShortPressTime.DataTransferOrder = -1;
					radErgoCfgSmartKeyFobShortPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
					radErgoCfgSmartKeyFobShortPressTime.ShowHexValue = false;
					radErgoCfgSmartKeyFobShortPressTime.ValidateAcrossRecset = true;

				}
                if (producerFields.Contains("RadErgoCfgSmartKeyFobLongPressTime"))
				{
 					radErgoCfgSmartKeyFobLongPressTime =  new AcpSimpleRangeField(
			 				255, this,"RadErgoCfgSmartKeyFobLongPressTime",CommonResources.AcgResources.ID_LONGPRESSTIME,0, 25, null, null, 0, 250);

					radErgoCfgSmartKeyFobLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.SWAdmin ;
					radErgoCfgSmartKeyFobLongPressTime.DataTransferOrder = -1;
					radErgoCfgSmartKeyFobLongPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
					radErgoCfgSmartKeyFobLongPressTime.ShowHexValue = false;
					radErgoCfgSmartKeyFobLongPressTime.ValidateAcrossRecset = true;

				}
           }


			/***Static Info***/
			this.FeatureSectionName = "Smart Key Fob Button Table"; 
            // Runs whether or not any field was rebuilt above.
            this.Id = 10748;
		    this.UIName = CommonResources.AcgResources.ID_SMARTKEYFOBBUTTONTABLE;
		    this.DataTransferOrder = 124;
        }


		/// <summary>
		/// Empty, so this section populates no references of its own at this step.
		/// </summary>
		public override void PopulateReferences()
		{
			
		}
		
		/// <summary>
		/// Empty counterpart of PopulateReferences; this section releases nothing here.
		/// </summary>
		public override void DropReferences()
		{
		
		}

		/// <summary>
		/// Attaches rule delegates to three fields. The name gets a never-editable rule; both
		/// feature lists get an applicability rule and an index-validity rule, the conventional
		/// list also gets a ValueSetter and the trunking list an editability rule. The BCO lists,
		/// key and press times get nothing here. Every line dereferences a field, so Init must have
		/// built them first or a NullReferenceException follows.
		/// </summary>
		public override void SetConstraints()
		{
			// Takes the shared AcpConstraints.AcpAlwaysNonEditable rule; every other delegate in
			// this method comes from SmartKeyFobConstraints.
			radErgoCfgFobButtonName_A41573.IsEditable = AcpConstraints.AcpAlwaysNonEditable;

			radErgoCfgFobConventionalFeature_A41574.ValidateAcrossRecset = true;

			// The two feature lists get separate applicability and validity delegates, one pair
			// for conventional and one for trunking, so each list's rules can be changed on its
			// own.
			radErgoCfgFobConventionalFeature_A41574.IsApplicable = SmartKeyFobConstraints.conFobConventionalTriggerProRSMButTableFeature;

			radErgoCfgFobConventionalFeature_A41574.IsIndexValid = SmartKeyFobConstraints.ConConventionalFobFeaturesValid;

			// Only the conventional list gets a ValueSetter; the trunking list is given none here.
			radErgoCfgFobConventionalFeature_A41574.ValueSetter = SmartKeyFobConstraints.conUpdateFieldsDepOnFobCnvButton;

			radErgoCfgFobTrunkingFeature_A41575.ValidateAcrossRecset = true;

			radErgoCfgFobTrunkingFeature_A41575.IsApplicable = SmartKeyFobConstraints.conFobTrunkingTriggerProRSMButTableFeature;

			radErgoCfgFobTrunkingFeature_A41575.IsIndexValid = SmartKeyFobConstraints.ConTrunkingFobFeaturesValid;

			// Only the trunking list gets an editability delegate; the conventional list keeps
			// whatever editability its field object has without one.
			radErgoCfgFobTrunkingFeature_A41575.IsEditable = SmartKeyFobConstraints.conSetEditabilityFobTrkFeature;
		}

		/// <summary>
		/// Registers dependencies in both directions. First, each feature list is added as a
		/// dependent of fifteen outside fields reached through the Ref properties: radio lock, five
		/// conventional and five trunking switch positions, two selected-menu-items fields,
		/// side-buttons lock and man-down trigger, and the two lists are made dependents of each
		/// other. Then ten switch-position fields, fetched straight from the Switches feature, are
		/// added as dependents of each feature list. Finally the channel-fallback field of the
		/// radio-wide features is linked to both lists.
		/// </summary>
		public override void SetupDependencies()
		{
			// Every Ref property read performs a fresh FeatureManager lookup and an as-cast, so
			// this line and the ones after need features 2045, 2038, 2088, 2033 and 2032 present
			// with element 0 of the expected type; a miss gives null and the member access throws.
			RefRadioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioLock_A8836.AddDependentObject(radErgoCfgFobConventionalFeature_A41574);
			RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.AddDependentObject(radErgoCfgFobConventionalFeature_A41574);
			RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.AddDependentObject(radErgoCfgFobConventionalFeature_A41574);
			RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.AddDependentObject(radErgoCfgFobConventionalFeature_A41574);
			RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.AddDependentObject(radErgoCfgFobConventionalFeature_A41574);
			RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.AddDependentObject(radErgoCfgFobConventionalFeature_A41574);
			RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.AddDependentObject(radErgoCfgFobConventionalFeature_A41574);
			RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.AddDependentObject(radErgoCfgFobConventionalFeature_A41574);
			RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.AddDependentObject(radErgoCfgFobConventionalFeature_A41574);
			RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.AddDependentObject(radErgoCfgFobConventionalFeature_A41574);
			RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.AddDependentObject(radErgoCfgFobConventionalFeature_A41574);
			RefMenuItems.General.DispMenuConventionalSelectedMenuItems_A21736.AddDependentObject(radErgoCfgFobConventionalFeature_A41574);
			RefMenuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.AddDependentObject(radErgoCfgFobConventionalFeature_A41574);
			RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.AddDependentObject(radErgoCfgFobConventionalFeature_A41574);
			RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.AddDependentObject(radErgoCfgFobConventionalFeature_A41574);
			// Makes the conventional list a dependent of the trunking list, and the next line does
			// the reverse, so each list is registered as a dependent of the other.
			radErgoCfgFobTrunkingFeature_A41575.AddDependentObject(radErgoCfgFobConventionalFeature_A41574);
			radErgoCfgFobConventionalFeature_A41574.AddDependentObject(radErgoCfgFobTrunkingFeature_A41575);
			RefRadioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioLock_A8836.AddDependentObject(radErgoCfgFobTrunkingFeature_A41575);
			RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.AddDependentObject(radErgoCfgFobTrunkingFeature_A41575);
			RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.AddDependentObject(radErgoCfgFobTrunkingFeature_A41575);
			RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.AddDependentObject(radErgoCfgFobTrunkingFeature_A41575);
			RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.AddDependentObject(radErgoCfgFobTrunkingFeature_A41575);
			RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.AddDependentObject(radErgoCfgFobTrunkingFeature_A41575);
			RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.AddDependentObject(radErgoCfgFobTrunkingFeature_A41575);
			RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.AddDependentObject(radErgoCfgFobTrunkingFeature_A41575);
			RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.AddDependentObject(radErgoCfgFobTrunkingFeature_A41575);
			RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.AddDependentObject(radErgoCfgFobTrunkingFeature_A41575);
			RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.AddDependentObject(radErgoCfgFobTrunkingFeature_A41575);
			RefMenuItems.General.DispMenuConventionalSelectedMenuItems_A21736.AddDependentObject(radErgoCfgFobTrunkingFeature_A41575);
			RefMenuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.AddDependentObject(radErgoCfgFobTrunkingFeature_A41575);
			RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.AddDependentObject(radErgoCfgFobTrunkingFeature_A41575);
			RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.AddDependentObject(radErgoCfgFobTrunkingFeature_A41575);


            // Reverse direction: the switch-position fields become dependents of the conventional
            // feature list. The lookup goes through FeatureManager directly, taking element 0 of
            // feature 2038, the same id RefSwitches uses, then child 10087 cast to
            // ConventionalSwitches or child 10088 cast to TrunkingSwitches; a missing child or
            // other type makes the as-cast null and the member access throws.
            radErgoCfgFobConventionalFeature_A41574.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2038)[0][10087] as CoreFeatures.Switches.ConventionalSwitches).SwitchConventionalSwitchesPosition1_A7734);
            radErgoCfgFobConventionalFeature_A41574.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2038)[0][10087] as CoreFeatures.Switches.ConventionalSwitches).SwitchConventionalSwitchesPosition2_A7735);
            radErgoCfgFobConventionalFeature_A41574.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2038)[0][10087] as CoreFeatures.Switches.ConventionalSwitches).SwitchConventionalSwitchesPosition3_A7737);
            // The trunking positions are added in the order 2, 3, 1, 4, 5 and the conventional
            // positions 4 and 5 only after them; the block for the trunking feature list repeats
            // this same order.
            radErgoCfgFobConventionalFeature_A41574.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2038)[0][10088] as CoreFeatures.Switches.TrunkingSwitches).SwitchTrunkingSwitchesPosition2_A9467);
            radErgoCfgFobConventionalFeature_A41574.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2038)[0][10088] as CoreFeatures.Switches.TrunkingSwitches).SwitchTrunkingSwitchesPosition3_A9468);
            radErgoCfgFobConventionalFeature_A41574.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2038)[0][10088] as CoreFeatures.Switches.TrunkingSwitches).SwitchTrunkingSwitchesPosition1_A9466);
            radErgoCfgFobConventionalFeature_A41574.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2038)[0][10088] as CoreFeatures.Switches.TrunkingSwitches).SwitchTrunkingSwitchesPosition4_A21534);
            radErgoCfgFobConventionalFeature_A41574.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2038)[0][10088] as CoreFeatures.Switches.TrunkingSwitches).SwitchTrunkingSwitchesPosition5_A21535);
            radErgoCfgFobConventionalFeature_A41574.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2038)[0][10087] as CoreFeatures.Switches.ConventionalSwitches).SwitchConventionalSwitchesPosition4_A21530);
            radErgoCfgFobConventionalFeature_A41574.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2038)[0][10087] as CoreFeatures.Switches.ConventionalSwitches).SwitchConventionalSwitchesPosition5_A21531);
            // The same ten switch positions, now added as dependents of the trunking feature list.
            radErgoCfgFobTrunkingFeature_A41575.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2038)[0][10087] as CoreFeatures.Switches.ConventionalSwitches).SwitchConventionalSwitchesPosition1_A7734);
            radErgoCfgFobTrunkingFeature_A41575.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2038)[0][10087] as CoreFeatures.Switches.ConventionalSwitches).SwitchConventionalSwitchesPosition2_A7735);
            radErgoCfgFobTrunkingFeature_A41575.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2038)[0][10087] as CoreFeatures.Switches.ConventionalSwitches).SwitchConventionalSwitchesPosition3_A7737);
            radErgoCfgFobTrunkingFeature_A41575.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2038)[0][10088] as CoreFeatures.Switches.TrunkingSwitches).SwitchTrunkingSwitchesPosition2_A9467);
            radErgoCfgFobTrunkingFeature_A41575.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2038)[0][10088] as CoreFeatures.Switches.TrunkingSwitches).SwitchTrunkingSwitchesPosition3_A9468);
            radErgoCfgFobTrunkingFeature_A41575.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2038)[0][10088] as CoreFeatures.Switches.TrunkingSwitches).SwitchTrunkingSwitchesPosition1_A9466);
            radErgoCfgFobTrunkingFeature_A41575.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2038)[0][10088] as CoreFeatures.Switches.TrunkingSwitches).SwitchTrunkingSwitchesPosition4_A21534);
            radErgoCfgFobTrunkingFeature_A41575.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2038)[0][10088] as CoreFeatures.Switches.TrunkingSwitches).SwitchTrunkingSwitchesPosition5_A21535);
            radErgoCfgFobTrunkingFeature_A41575.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2038)[0][10087] as CoreFeatures.Switches.ConventionalSwitches).SwitchConventionalSwitchesPosition4_A21530);
            // Unlike the lines above, the two channel-fallback links that follow use
            // null-conditional access, so they are skipped without error when feature 2045, its
            // element 0 or child 10105 is missing or not of the Features type.
            radErgoCfgFobTrunkingFeature_A41575.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2038)[0][10087] as CoreFeatures.Switches.ConventionalSwitches).SwitchConventionalSwitchesPosition5_A21531);
            (SeldeTro.FeatureManager.GetFeature(2045)?[0]?[10105] as CoreFeatures.RadioWide.Features)?.RadWideFeaturesChannelFallbackEnable.AddDependentObject(radErgoCfgFobConventionalFeature_A41574);
            (SeldeTro.FeatureManager.GetFeature(2045)?[0]?[10105] as CoreFeatures.RadioWide.Features)?.RadWideFeaturesChannelFallbackEnable.AddDependentObject(radErgoCfgFobTrunkingFeature_A41575);

		}


	
	
		
			/// <summary>
			/// Section-level difference flag read from the base class's _HasDiffs; the per-field
			/// HasDiffs wrappers below read the same member on each field.
			/// </summary>
			public bool HasDiffs
			{ 
				get 
				{
					return base._HasDiffs; 
				}
			}
			
			/// <summary>
			/// Each of the eight fields gets the same wrapper set: a typed Value, a UIValue string,
			/// the field object itself, public Applicable, Valid, Visible and Editable flags,
			/// internal UILabel, HiddenStatic and HiddenDynamic, and a read-only HasDiffs; range
			/// fields add internal Min, Max and Step. Apart from the key's Value setter, every
			/// wrapper forwards straight to whatever object Init or a drop rebuild last stored in
			/// the field.
			/// </summary>
			public string RadErgoCfgFobButtonName_A41573Value
			{ 
				get 
				{
					return radErgoCfgFobButtonName_A41573.Value;
				} 
				set
				{
					radErgoCfgFobButtonName_A41573.Value = value;
				}
			}
			
			public AcpField<string>  RadErgoCfgFobButtonName_A41573
			{
				get 
				{
					return radErgoCfgFobButtonName_A41573;
				}
			}

			/// <summary>
			/// For the name field this reads and writes Value, the same as the wrapper above,
			/// whereas the list and range fields route their UI text through the field's own
			/// UIValue.
			/// </summary>
			public string RadErgoCfgFobButtonName_A41573_UIValue
			{ 
				get 
				{
					return radErgoCfgFobButtonName_A41573.Value;
				} 
				set
				{
					radErgoCfgFobButtonName_A41573.Value = value;
				}
			}
			
			/// <summary>
			/// These flag wrappers have setters, so callers can write the field's flags directly as
			/// well as read them.
			/// </summary>
			public bool RadErgoCfgFobButtonName_A41573_Applicable
			{ 
				get 
				{
					return radErgoCfgFobButtonName_A41573.Applicable;
				} 
				set
				{
					radErgoCfgFobButtonName_A41573.Applicable = value;
				}
		    }
		
			public bool RadErgoCfgFobButtonName_A41573_Valid
			{ 
				get 
				{
					return radErgoCfgFobButtonName_A41573.Valid;
				} 
				set
				{
					radErgoCfgFobButtonName_A41573.Valid = value;
				}
		    }

			
			public bool RadErgoCfgFobButtonName_A41573_Visible
			{ 
				get 
				{
					return radErgoCfgFobButtonName_A41573.Visible;
				} 
				set
				{
					radErgoCfgFobButtonName_A41573.Visible = value;
				}
		    }
			public bool RadErgoCfgFobButtonName_A41573_Editable
			{ 
				get 
				{
					return radErgoCfgFobButtonName_A41573.Editable;
				} 
				set
				{
					radErgoCfgFobButtonName_A41573.Editable = value;
				}
		    }
			
			/// <summary>
			/// Read-only wrapper over the field's UIName; there is no setter here.
			/// </summary>
			internal string RadErgoCfgFobButtonName_A41573_UILabel
			{
				get 
				{
					return radErgoCfgFobButtonName_A41573.UIName;
				} 	    
			}
		
			/// <summary>
			/// HiddenStatic and HiddenDynamic are internal, so only code in the same assembly can
			/// reach them through this class, unlike the public flag wrappers above.
			/// </summary>
			internal bool RadErgoCfgFobButtonName_A41573_HiddenStatic
			{ 
				get 
				{
					return radErgoCfgFobButtonName_A41573.HiddenStatic;
				} 
				set
				{
					radErgoCfgFobButtonName_A41573.HiddenStatic = value;
				}
		    }
		
			internal bool RadErgoCfgFobButtonName_A41573_HiddenDynamic
			{ 
				get 
				{
					return radErgoCfgFobButtonName_A41573.HiddenDynamic;
				} 
				set
				{
					radErgoCfgFobButtonName_A41573.HiddenDynamic = value;
				}
		    }

			/// <summary>
			/// Per-field difference flag; together with the section-level HasDiffs a caller can see
			/// which of the eight fields reports a difference.
			/// </summary>
			public bool RadErgoCfgFobButtonName_A41573_HasDiffs
			{ 
				get 
				{
					return radErgoCfgFobButtonName_A41573._HasDiffs;
				}
			}
			
			
			/// <summary>
			/// The list fields expose their value as an int and their text through the field's
			/// UIValue, so a caller can read or set either form.
			/// </summary>
			public int RadErgoCfgFobConventionalFeature_A41574Value
			{ 
				get 
				{
					return radErgoCfgFobConventionalFeature_A41574.Value;
				} 
				set
				{
					radErgoCfgFobConventionalFeature_A41574.Value = value;
				}
			}
			
			public string RadErgoCfgFobConventionalFeature_A41574_UIValue
			{ 
				get 
				{
					return radErgoCfgFobConventionalFeature_A41574.UIValue;
				} 
				set
				{
					radErgoCfgFobConventionalFeature_A41574.UIValue = value;
				}
			}
			
			/// <summary>
			/// Returns the field object itself; a caller that keeps this reference across a drop
			/// rebuild still holds the replaced object, not the new one.
			/// </summary>
			public AcpListField  RadErgoCfgFobConventionalFeature_A41574
			{
				get 
				{
					return radErgoCfgFobConventionalFeature_A41574;
				}
			}

			public bool RadErgoCfgFobConventionalFeature_A41574_Applicable
			{ 
				get 
				{
					return radErgoCfgFobConventionalFeature_A41574.Applicable;
				} 
				set
				{
					radErgoCfgFobConventionalFeature_A41574.Applicable = value;
				}
		    }
		
			public bool RadErgoCfgFobConventionalFeature_A41574_Valid
			{ 
				get 
				{
					return radErgoCfgFobConventionalFeature_A41574.Valid;
				} 
				set
				{
					radErgoCfgFobConventionalFeature_A41574.Valid = value;
				}
		    }

			
			public bool RadErgoCfgFobConventionalFeature_A41574_Visible
			{ 
				get 
				{
					return radErgoCfgFobConventionalFeature_A41574.Visible;
				} 
				set
				{
					radErgoCfgFobConventionalFeature_A41574.Visible = value;
				}
		    }
			public bool RadErgoCfgFobConventionalFeature_A41574_Editable
			{ 
				get 
				{
					return radErgoCfgFobConventionalFeature_A41574.Editable;
				} 
				set
				{
					radErgoCfgFobConventionalFeature_A41574.Editable = value;
				}
		    }
			
			internal string RadErgoCfgFobConventionalFeature_A41574_UILabel
			{
				get 
				{
					return radErgoCfgFobConventionalFeature_A41574.UIName;
				} 	    
			}
		
			internal bool RadErgoCfgFobConventionalFeature_A41574_HiddenStatic
			{ 
				get 
				{
					return radErgoCfgFobConventionalFeature_A41574.HiddenStatic;
				} 
				set
				{
					radErgoCfgFobConventionalFeature_A41574.HiddenStatic = value;
				}
		    }
		
			internal bool RadErgoCfgFobConventionalFeature_A41574_HiddenDynamic
			{ 
				get 
				{
					return radErgoCfgFobConventionalFeature_A41574.HiddenDynamic;
				} 
				set
				{
					radErgoCfgFobConventionalFeature_A41574.HiddenDynamic = value;
				}
		    }

			public bool RadErgoCfgFobConventionalFeature_A41574_HasDiffs
			{ 
				get 
				{
					return radErgoCfgFobConventionalFeature_A41574._HasDiffs;
				}
			}
			
			
			/// <summary>
			/// Same wrapper set as the conventional feature list, for the trunking feature list.
			/// </summary>
			public int RadErgoCfgFobTrunkingFeature_A41575Value
			{ 
				get 
				{
					return radErgoCfgFobTrunkingFeature_A41575.Value;
				} 
				set
				{
					radErgoCfgFobTrunkingFeature_A41575.Value = value;
				}
			}
			
			public string RadErgoCfgFobTrunkingFeature_A41575_UIValue
			{ 
				get 
				{
					return radErgoCfgFobTrunkingFeature_A41575.UIValue;
				} 
				set
				{
					radErgoCfgFobTrunkingFeature_A41575.UIValue = value;
				}
			}
			
			public AcpListField  RadErgoCfgFobTrunkingFeature_A41575
			{
				get 
				{
					return radErgoCfgFobTrunkingFeature_A41575;
				}
			}

			public bool RadErgoCfgFobTrunkingFeature_A41575_Applicable
			{ 
				get 
				{
					return radErgoCfgFobTrunkingFeature_A41575.Applicable;
				} 
				set
				{
					radErgoCfgFobTrunkingFeature_A41575.Applicable = value;
				}
		    }
		
			public bool RadErgoCfgFobTrunkingFeature_A41575_Valid
			{ 
				get 
				{
					return radErgoCfgFobTrunkingFeature_A41575.Valid;
				} 
				set
				{
					radErgoCfgFobTrunkingFeature_A41575.Valid = value;
				}
		    }

			
			public bool RadErgoCfgFobTrunkingFeature_A41575_Visible
			{ 
				get 
				{
					return radErgoCfgFobTrunkingFeature_A41575.Visible;
				} 
				set
				{
					radErgoCfgFobTrunkingFeature_A41575.Visible = value;
				}
		    }
			public bool RadErgoCfgFobTrunkingFeature_A41575_Editable
			{ 
				get 
				{
					return radErgoCfgFobTrunkingFeature_A41575.Editable;
				} 
				set
				{
					radErgoCfgFobTrunkingFeature_A41575.Editable = value;
				}
		    }
			
			internal string RadErgoCfgFobTrunkingFeature_A41575_UILabel
			{
				get 
				{
					return radErgoCfgFobTrunkingFeature_A41575.UIName;
				} 	    
			}
		
			internal bool RadErgoCfgFobTrunkingFeature_A41575_HiddenStatic
			{ 
				get 
				{
					return radErgoCfgFobTrunkingFeature_A41575.HiddenStatic;
				} 
				set
				{
					radErgoCfgFobTrunkingFeature_A41575.HiddenStatic = value;
				}
		    }
		
			internal bool RadErgoCfgFobTrunkingFeature_A41575_HiddenDynamic
			{ 
				get 
				{
					return radErgoCfgFobTrunkingFeature_A41575.HiddenDynamic;
				} 
				set
				{
					radErgoCfgFobTrunkingFeature_A41575.HiddenDynamic = value;
				}
		    }

			public bool RadErgoCfgFobTrunkingFeature_A41575_HasDiffs
			{ 
				get 
				{
					return radErgoCfgFobTrunkingFeature_A41575._HasDiffs;
				}
			}
			
			
			/// <summary>
			/// Wrappers for the conventional BCO list, shaped like those of the feature lists.
			/// </summary>
			public int RadErgoCfgFobConventionalBCO_A41577Value
			{ 
				get 
				{
					return radErgoCfgFobConventionalBCO_A41577.Value;
				} 
				set
				{
					radErgoCfgFobConventionalBCO_A41577.Value = value;
				}
			}
			
			public string RadErgoCfgFobConventionalBCO_A41577_UIValue
			{ 
				get 
				{
					return radErgoCfgFobConventionalBCO_A41577.UIValue;
				} 
				set
				{
					radErgoCfgFobConventionalBCO_A41577.UIValue = value;
				}
			}
			
			public AcpListField  RadErgoCfgFobConventionalBCO_A41577
			{
				get 
				{
					return radErgoCfgFobConventionalBCO_A41577;
				}
			}

			public bool RadErgoCfgFobConventionalBCO_A41577_Applicable
			{ 
				get 
				{
					return radErgoCfgFobConventionalBCO_A41577.Applicable;
				} 
				set
				{
					radErgoCfgFobConventionalBCO_A41577.Applicable = value;
				}
		    }
		
			public bool RadErgoCfgFobConventionalBCO_A41577_Valid
			{ 
				get 
				{
					return radErgoCfgFobConventionalBCO_A41577.Valid;
				} 
				set
				{
					radErgoCfgFobConventionalBCO_A41577.Valid = value;
				}
		    }

			
			public bool RadErgoCfgFobConventionalBCO_A41577_Visible
			{ 
				get 
				{
					return radErgoCfgFobConventionalBCO_A41577.Visible;
				} 
				set
				{
					radErgoCfgFobConventionalBCO_A41577.Visible = value;
				}
		    }
			public bool RadErgoCfgFobConventionalBCO_A41577_Editable
			{ 
				get 
				{
					return radErgoCfgFobConventionalBCO_A41577.Editable;
				} 
				set
				{
					radErgoCfgFobConventionalBCO_A41577.Editable = value;
				}
		    }
			
			internal string RadErgoCfgFobConventionalBCO_A41577_UILabel
			{
				get 
				{
					return radErgoCfgFobConventionalBCO_A41577.UIName;
				} 	    
			}
		
			internal bool RadErgoCfgFobConventionalBCO_A41577_HiddenStatic
			{ 
				get 
				{
					return radErgoCfgFobConventionalBCO_A41577.HiddenStatic;
				} 
				set
				{
					radErgoCfgFobConventionalBCO_A41577.HiddenStatic = value;
				}
		    }
		
			internal bool RadErgoCfgFobConventionalBCO_A41577_HiddenDynamic
			{ 
				get 
				{
					return radErgoCfgFobConventionalBCO_A41577.HiddenDynamic;
				} 
				set
				{
					radErgoCfgFobConventionalBCO_A41577.HiddenDynamic = value;
				}
		    }

			public bool RadErgoCfgFobConventionalBCO_A41577_HasDiffs
			{ 
				get 
				{
					return radErgoCfgFobConventionalBCO_A41577._HasDiffs;
				}
			}
			
			
			/// <summary>
			/// Wrappers for the trunking BCO list, shaped like those of the conventional BCO list.
			/// </summary>
			public int RadErgoCfgFobTrunkingBCO_A41578Value
			{ 
				get 
				{
					return radErgoCfgFobTrunkingBCO_A41578.Value;
				} 
				set
				{
					radErgoCfgFobTrunkingBCO_A41578.Value = value;
				}
			}
			
			public string RadErgoCfgFobTrunkingBCO_A41578_UIValue
			{ 
				get 
				{
					return radErgoCfgFobTrunkingBCO_A41578.UIValue;
				} 
				set
				{
					radErgoCfgFobTrunkingBCO_A41578.UIValue = value;
				}
			}
			
			public AcpListField  RadErgoCfgFobTrunkingBCO_A41578
			{
				get 
				{
					return radErgoCfgFobTrunkingBCO_A41578;
				}
			}

			public bool RadErgoCfgFobTrunkingBCO_A41578_Applicable
			{ 
				get 
				{
					return radErgoCfgFobTrunkingBCO_A41578.Applicable;
				} 
				set
				{
					radErgoCfgFobTrunkingBCO_A41578.Applicable = value;
				}
		    }
		
			public bool RadErgoCfgFobTrunkingBCO_A41578_Valid
			{ 
				get 
				{
					return radErgoCfgFobTrunkingBCO_A41578.Valid;
				} 
				set
				{
					radErgoCfgFobTrunkingBCO_A41578.Valid = value;
				}
		    }

			
			public bool RadErgoCfgFobTrunkingBCO_A41578_Visible
			{ 
				get 
				{
					return radErgoCfgFobTrunkingBCO_A41578.Visible;
				} 
				set
				{
					radErgoCfgFobTrunkingBCO_A41578.Visible = value;
				}
		    }
			public bool RadErgoCfgFobTrunkingBCO_A41578_Editable
			{ 
				get 
				{
					return radErgoCfgFobTrunkingBCO_A41578.Editable;
				} 
				set
				{
					radErgoCfgFobTrunkingBCO_A41578.Editable = value;
				}
		    }
			
			internal string RadErgoCfgFobTrunkingBCO_A41578_UILabel
			{
				get 
				{
					return radErgoCfgFobTrunkingBCO_A41578.UIName;
				} 	    
			}
		
			internal bool RadErgoCfgFobTrunkingBCO_A41578_HiddenStatic
			{ 
				get 
				{
					return radErgoCfgFobTrunkingBCO_A41578.HiddenStatic;
				} 
				set
				{
					radErgoCfgFobTrunkingBCO_A41578.HiddenStatic = value;
				}
		    }
		
			internal bool RadErgoCfgFobTrunkingBCO_A41578_HiddenDynamic
			{ 
				get 
				{
					return radErgoCfgFobTrunkingBCO_A41578.HiddenDynamic;
				} 
				set
				{
					radErgoCfgFobTrunkingBCO_A41578.HiddenDynamic = value;
				}
		    }

			public bool RadErgoCfgFobTrunkingBCO_A41578_HasDiffs
			{ 
				get 
				{
					return radErgoCfgFobTrunkingBCO_A41578._HasDiffs;
				}
			}
			
			
			/// <summary>
			/// The key is exposed as a string, unlike the int values of the list and range fields.
			/// </summary>
			public string RadErgoCfgSmartKeyFobButtonKey_A41579Value
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobButtonKey_A41579.Value;
				} 
				set
				{
					// Empty or whitespace-only input is ignored and the old key kept; non-blank
					// input is stored as given, not trimmed, so " A1 " keeps its spaces. A null
					// value throws here because Trim is called before the check.
					if (!string.IsNullOrEmpty(value.Trim()))
                    {
                        radErgoCfgSmartKeyFobButtonKey_A41579.Value = value;
                    }
                }
			}
			
			/// <summary>
			/// Unlike Value, this setter has no blank check and passes any string, empty included,
			/// straight to the field.
			/// </summary>
			public string RadErgoCfgSmartKeyFobButtonKey_A41579_UIValue
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobButtonKey_A41579.Value;
				} 
				set
				{
					radErgoCfgSmartKeyFobButtonKey_A41579.Value = value;
				}
			}
			
			public AcpKeyField  RadErgoCfgSmartKeyFobButtonKey_A41579
			{
				get 
				{
					return radErgoCfgSmartKeyFobButtonKey_A41579;
				}
			}

			public bool RadErgoCfgSmartKeyFobButtonKey_A41579_Applicable
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobButtonKey_A41579.Applicable;
				} 
				set
				{
					radErgoCfgSmartKeyFobButtonKey_A41579.Applicable = value;
				}
		    }
		
			public bool RadErgoCfgSmartKeyFobButtonKey_A41579_Valid
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobButtonKey_A41579.Valid;
				} 
				set
				{
					radErgoCfgSmartKeyFobButtonKey_A41579.Valid = value;
				}
		    }

			
			public bool RadErgoCfgSmartKeyFobButtonKey_A41579_Visible
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobButtonKey_A41579.Visible;
				} 
				set
				{
					radErgoCfgSmartKeyFobButtonKey_A41579.Visible = value;
				}
		    }
			public bool RadErgoCfgSmartKeyFobButtonKey_A41579_Editable
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobButtonKey_A41579.Editable;
				} 
				set
				{
					radErgoCfgSmartKeyFobButtonKey_A41579.Editable = value;
				}
		    }
			
			internal string RadErgoCfgSmartKeyFobButtonKey_A41579_UILabel
			{
				get 
				{
					return radErgoCfgSmartKeyFobButtonKey_A41579.UIName;
				} 	    
			}
		
			internal bool RadErgoCfgSmartKeyFobButtonKey_A41579_HiddenStatic
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobButtonKey_A41579.HiddenStatic;
				} 
				set
				{
					radErgoCfgSmartKeyFobButtonKey_A41579.HiddenStatic = value;
				}
		    }
		
			internal bool RadErgoCfgSmartKeyFobButtonKey_A41579_HiddenDynamic
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobButtonKey_A41579.HiddenDynamic;
				} 
				set
				{
					radErgoCfgSmartKeyFobButtonKey_A41579.HiddenDynamic = value;
				}
		    }

			public bool RadErgoCfgSmartKeyFobButtonKey_A41579_HasDiffs
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobButtonKey_A41579._HasDiffs;
				}
			}
			
			
			/// <summary>
			/// Short press time as an int; 255 is one of the values registered on the field through
			/// AddCustomValue in Init.
			/// </summary>
			public int RadErgoCfgSmartKeyFobShortPressTimeValue
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobShortPressTime.Value;
				} 
				set
				{
					radErgoCfgSmartKeyFobShortPressTime.Value = value;
				}
			}
			
			public string RadErgoCfgSmartKeyFobShortPressTime_UIValue
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobShortPressTime.UIValue;
				} 
				set
				{
					radErgoCfgSmartKeyFobShortPressTime.UIValue = value;
				}
			}
			
			public AcpSimpleRangeField  RadErgoCfgSmartKeyFobShortPressTime
			{
				get 
				{
					return radErgoCfgSmartKeyFobShortPressTime;
				}
			}
		
			/// <summary>
			/// Min, Max and Step are internal and writable, so code in the same assembly can change
			/// the field's limits after Init through these wrappers.
			/// </summary>
			internal int RadErgoCfgSmartKeyFobShortPressTimeMin
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobShortPressTime.Min;
				} 
				set
				{
					radErgoCfgSmartKeyFobShortPressTime.Min = value;
				}
		    }
		
			internal int RadErgoCfgSmartKeyFobShortPressTimeMax
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobShortPressTime.Max;
				} 
				set
				{
					radErgoCfgSmartKeyFobShortPressTime.Max = value;
				}
		    }
		
			internal int RadErgoCfgSmartKeyFobShortPressTimeStep
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobShortPressTime.StepSize;
				} 
				set
				{
					radErgoCfgSmartKeyFobShortPressTime.StepSize = value;
				}
		    }
		
			public bool RadErgoCfgSmartKeyFobShortPressTime_Applicable
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobShortPressTime.Applicable;
				} 
				set
				{
					radErgoCfgSmartKeyFobShortPressTime.Applicable = value;
				}
		    }
		
			public bool RadErgoCfgSmartKeyFobShortPressTime_Valid
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobShortPressTime.Valid;
				} 
				set
				{
					radErgoCfgSmartKeyFobShortPressTime.Valid = value;
				}
		    }

			
			public bool RadErgoCfgSmartKeyFobShortPressTime_Visible
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobShortPressTime.Visible;
				} 
				set
				{
					radErgoCfgSmartKeyFobShortPressTime.Visible = value;
				}
		    }
			public bool RadErgoCfgSmartKeyFobShortPressTime_Editable
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobShortPressTime.Editable;
				} 
				set
				{
					radErgoCfgSmartKeyFobShortPressTime.Editable = value;
				}
		    }
			
			internal string RadErgoCfgSmartKeyFobShortPressTime_UILabel
			{
				get 
				{
					return radErgoCfgSmartKeyFobShortPressTime.UIName;
				} 	    
			}
		
			internal bool RadErgoCfgSmartKeyFobShortPressTime_HiddenStatic
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobShortPressTime.HiddenStatic;
				} 
				set
				{
					radErgoCfgSmartKeyFobShortPressTime.HiddenStatic = value;
				}
		    }
		
			internal bool RadErgoCfgSmartKeyFobShortPressTime_HiddenDynamic
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobShortPressTime.HiddenDynamic;
				} 
				set
				{
					radErgoCfgSmartKeyFobShortPressTime.HiddenDynamic = value;
				}
		    }

			public bool RadErgoCfgSmartKeyFobShortPressTime_HasDiffs
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobShortPressTime._HasDiffs;
				}
			}
			
			
			/// <summary>
			/// Long press time wrappers mirror the short press ones member for member.
			/// </summary>
			public int RadErgoCfgSmartKeyFobLongPressTimeValue
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobLongPressTime.Value;
				} 
				set
				{
					radErgoCfgSmartKeyFobLongPressTime.Value = value;
				}
			}
			
			public string RadErgoCfgSmartKeyFobLongPressTime_UIValue
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobLongPressTime.UIValue;
				} 
				set
				{
					radErgoCfgSmartKeyFobLongPressTime.UIValue = value;
				}
			}
			
			public AcpSimpleRangeField  RadErgoCfgSmartKeyFobLongPressTime
			{
				get 
				{
					return radErgoCfgSmartKeyFobLongPressTime;
				}
			}
		
			/// <summary>
			/// Internal range wrappers as for the short press time; the two press-time fields keep
			/// separate limits.
			/// </summary>
			internal int RadErgoCfgSmartKeyFobLongPressTimeMin
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobLongPressTime.Min;
				} 
				set
				{
					radErgoCfgSmartKeyFobLongPressTime.Min = value;
				}
		    }
		
			internal int RadErgoCfgSmartKeyFobLongPressTimeMax
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobLongPressTime.Max;
				} 
				set
				{
					radErgoCfgSmartKeyFobLongPressTime.Max = value;
				}
		    }
		
			internal int RadErgoCfgSmartKeyFobLongPressTimeStep
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobLongPressTime.StepSize;
				} 
				set
				{
					radErgoCfgSmartKeyFobLongPressTime.StepSize = value;
				}
		    }
		
			public bool RadErgoCfgSmartKeyFobLongPressTime_Applicable
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobLongPressTime.Applicable;
				} 
				set
				{
					radErgoCfgSmartKeyFobLongPressTime.Applicable = value;
				}
		    }
		
			public bool RadErgoCfgSmartKeyFobLongPressTime_Valid
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobLongPressTime.Valid;
				} 
				set
				{
					radErgoCfgSmartKeyFobLongPressTime.Valid = value;
				}
		    }

			
			public bool RadErgoCfgSmartKeyFobLongPressTime_Visible
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobLongPressTime.Visible;
				} 
				set
				{
					radErgoCfgSmartKeyFobLongPressTime.Visible = value;
				}
		    }
			public bool RadErgoCfgSmartKeyFobLongPressTime_Editable
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobLongPressTime.Editable;
				} 
				set
				{
					radErgoCfgSmartKeyFobLongPressTime.Editable = value;
				}
		    }
			
			internal string RadErgoCfgSmartKeyFobLongPressTime_UILabel
			{
				get 
				{
					return radErgoCfgSmartKeyFobLongPressTime.UIName;
				} 	    
			}
		
			internal bool RadErgoCfgSmartKeyFobLongPressTime_HiddenStatic
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobLongPressTime.HiddenStatic;
				} 
				set
				{
					radErgoCfgSmartKeyFobLongPressTime.HiddenStatic = value;
				}
		    }
		
			internal bool RadErgoCfgSmartKeyFobLongPressTime_HiddenDynamic
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobLongPressTime.HiddenDynamic;
				} 
				set
				{
					radErgoCfgSmartKeyFobLongPressTime.HiddenDynamic = value;
				}
		    }

			public bool RadErgoCfgSmartKeyFobLongPressTime_HasDiffs
			{ 
				get 
				{
					return radErgoCfgSmartKeyFobLongPressTime._HasDiffs;
				}
			}
			

			
			    /// <summary>
			    /// Each Ref property looks its feature up again on every read through
			    /// SeldeTro.FeatureManager, taking element 0 and casting with as, so nothing is
			    /// cached and a wrong type gives null here rather than an exception.
			    /// </summary>
			    public  CoreFeatures.RadioWide.RadioWide RefRadioWide
                {
                  get
                  {
                    return SeldeTro.FeatureManager.GetFeature(2045)[0] as CoreFeatures.RadioWide.RadioWide;
                  }
                }


			
			    /// <summary>
			    /// Feature 2038 cast to Switches; SetupDependencies also reaches into this same
			    /// feature id for its ConventionalSwitches and TrunkingSwitches children.
			    /// </summary>
			    public  CoreFeatures.Switches.Switches RefSwitches
                {
                  get
                  {
                    return SeldeTro.FeatureManager.GetFeature(2038)[0] as CoreFeatures.Switches.Switches;
                  }
                }


			
			    /// <summary>
			    /// Used by SetupDependencies for the two selected-menu-items fields.
			    /// </summary>
			    public  CoreFeatures.MenuItems.MenuItems RefMenuItems
                {
                  get
                  {
                    return SeldeTro.FeatureManager.GetFeature(2088)[0] as CoreFeatures.MenuItems.MenuItems;
                  }
                }


			
			    /// <summary>
			    /// Used by SetupDependencies for the side-buttons lock field.
			    /// </summary>
			    public  CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide
                {
                  get
                  {
                    return SeldeTro.FeatureManager.GetFeature(2033)[0] as CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide;
                  }
                }


			
			    /// <summary>
			    /// Used by SetupDependencies for the man-down trigger field.
			    /// </summary>
			    public  CoreFeatures.EmergencyWide.EmergencyWide RefEmergencyWide
                {
                  get
                  {
                    return SeldeTro.FeatureManager.GetFeature(2032)[0] as CoreFeatures.EmergencyWide.EmergencyWide;
                  }
                }


	
			
		/*  Start of Non-Generated code */
		private IAcpRecordset GetFeature(int id)
		{
			// Looks up a recordset by id through the container document of the parent recordset,
			// not through FeatureManager as the Ref properties do.
			IAcpRecordset retVal = null;

			// Both links must be present; when ParentRecset or its ContainerDoc is null the lookup
			// is skipped and null is returned, so callers must handle a null result.
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				retVal = ParentRecset.ContainerDoc.GetFeature(id);
			}

			return retVal;
		}
		/* End of Non-Generated code */


	}
}
