/*
 * Defines one feature section, the Radio VIP table, which holds eight configuration fields: two
 * BCO list fields, the two feature list fields paired with them, a key field, a name string and
 * two press-time range fields. Init builds every field and sets the section's name, Id and
 * transfer order. Init(List<string>) rebuilds only the fields named in its list during a drop
 * operation. SetConstraints then attaches applicability, validity and editability rules, and
 * SetupDependencies registers these fields as dependents of fields in the DEK, RadioWide,
 * RadioErgonomicsWide, DVRSWide and EmergencyWide features, each fetched through FeatureManager on
 * every access. The remaining members are pass-through properties exposing each field's value and
 * UI state, and all of them need the fields that an Init overload creates.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioVIPs
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Documents;
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonResources;

    // Inner Section Class for Radio VIP Table
    /// <summary>
    /// This class implements the FeatureSection class
    /// </summary>
    [Serializable()]
    public class RadioVIPInnerSection : FeatureSection
    {
        #region Section Members
        /// <summary>
        /// The constructor taking a FeatureNode fills these eight fields through Init; the
        /// deserialization constructor does not call Init itself. Every wrapper property below
        /// reads one of them directly, so it fails if the field has not been created.
        /// </summary>
        AcpListField radVipOutputBCO_A20946;
        AcpListField radVipInputBCO_A21328;
        AcpListField radVipInputFeature_A21329;
        AcpKeyField radVipKey_A22500;
        AcpField<string> radVipName_A22501;
        AcpListField radVipOutputFeature_A20947;
        /// <summary>
        /// Both press-time fields take an ordinary integer range plus the extra value 255, which
        /// Init registers through AddCustomValue with the ID_RADIOWIDE text.
        /// </summary>
        AcpSimpleRangeField radioVIPShortPressTime;
        AcpCustomRangeField radioVIPLongPressTime;
        #endregion Section Members



        #region Constructors
        /// <summary>
        /// This constructor is called during the creation of a cpsm, psm, or ucf file.
        /// </summary>
        /// <param name="parent"></param>
        public RadioVIPInnerSection(FeatureNode parent)
            : base(parent)
        {
            //This method call would setup all the fields in the section
            Init();
        }

        /// <summary>
        /// Constructor used for deserialization. Deserializes the data members
        /// and sets up any basic pointers
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected RadioVIPInnerSection(System.Runtime.Serialization.SerializationInfo info,
                                       System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Constructors

        #region Section Methods
        /// <summary>
        /// Builds all eight fields unconditionally, replacing any existing instances, then sets the
        /// section identity. Each field block here is repeated line for line in
        /// Init(List&lt;string&gt;), so any change to constructor arguments or settings must be
        /// made in both places or a dropped field will differ from a freshly built one.
        /// </summary>
        public override void Init()
        {
            // DataTransferOrder is -1 for every field except the two feature list fields, which
            // get 5 (input) and 4 (output); the section itself gets 1 at the end of this method.
            this.radVipOutputBCO_A20946 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadVipOutputBCO_A20946LovStrs, LOVs.idRadVipOutputBCO_A20946LovStrs), this, "RadVipOutputBCO_A20946", AcgResources.ID_OUTPUTBCO, LOVs.RadVipOutputBCO_A20946LovStrs);
            this.radVipOutputBCO_A20946.DifferentiatedUserView = DifferentiatedUserViewType.ManualRevertPropagationOff;
            this.radVipOutputBCO_A20946.DataTransferOrder = -1;
            // The input BCO list field is built with 16 as its first constructor argument, where
            // the output BCO uses 0; the rest of its setup matches the output BCO.
            this.radVipInputBCO_A21328 = new AcpSparseLOVField(16, new ConstraintHelper.SparseConverter(LOVs.indexRadVipInputBCO_A21328LovStrs, LOVs.idRadVipInputBCO_A21328LovStrs), this, "RadVipInputBCO_A21328", AcgResources.ID_INPUTBCO, LOVs.RadVipInputBCO_A21328LovStrs);
            this.radVipInputBCO_A21328.DifferentiatedUserView = DifferentiatedUserViewType.ManualRevertPropagationOff;
            this.radVipInputBCO_A21328.DataTransferOrder = -1;
            // Unlike the two BCO fields, both feature list fields pass an extra true argument, use
            // NotificationPropagationOn, and are validated across the recordset.
            this.radVipInputFeature_A21329 = new AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexRadVipInputFeature_A21329LovStrs, LOVs.idRadVipInputFeature_A21329LovStrs), this, "RadVipInputFeature_A21329", AcgResources.ID_INPUTFEATURE, true, LOVs.RadVipInputFeature_A21329LovStrs);
            this.radVipInputFeature_A21329.DifferentiatedUserView = DifferentiatedUserViewType.NotificationPropagationOn;
            this.radVipInputFeature_A21329.DataTransferOrder = 5;
            this.radVipInputFeature_A21329.ValidateAcrossRecset = true;
            // The key field gets 14 and the name field gets 100 as their last constructor
            // arguments, and the name field is given "1:" as its first argument.
            this.radVipKey_A22500 = new AcpKeyField(this, "RadVipKey_A22500", AcgResources.ID_KEY, 14);
            this.radVipKey_A22500.DifferentiatedUserView = DifferentiatedUserViewType.ManualRevertPropagationOff;
            this.radVipKey_A22500.DataTransferOrder = -1;
            this.radVipName_A22501 = new AcpStringField("1:", this, "RadVipName_A22501", AcgResources.ID_NAME, 100);
            this.radVipName_A22501.DifferentiatedUserView = DifferentiatedUserViewType.NotificationPropagationOn;
            this.radVipName_A22501.DataTransferOrder = -1;
            this.radVipOutputFeature_A20947 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadVipOutputFeature_A20947LovStrs, LOVs.idRadVipOutputFeature_A20947LovStrs), this, "RadVipOutputFeature_A20947", AcgResources.ID_OUTPUTFEATURE, true, LOVs.RadVipOutputFeature_A20947LovStrs);
            this.radVipOutputFeature_A20947.DifferentiatedUserView = DifferentiatedUserViewType.NotificationPropagationOn;
            this.radVipOutputFeature_A20947.DataTransferOrder = 4;
            this.radVipOutputFeature_A20947.ValidateAcrossRecset = true;
            // The range is 0..124 with 50 as the last argument, which matches the Step size 50 in
            // the property summary below. 255 lies outside that range and is also the first
            // constructor argument; AddCustomValue then adds it as an extra choice shown with the
            // ID_RADIOWIDE text.
            this.radioVIPShortPressTime = new AcpSimpleRangeField(255, this, "RadioVIPShortPressTime", AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
            this.radioVIPShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.ManualRevertPropagationOff;
            this.radioVIPShortPressTime.DataTransferOrder = -1;
            this.radioVIPShortPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
            this.radioVIPShortPressTime.ShowHexValue = false;
            this.radioVIPShortPressTime.ValidateAcrossRecset = true;
            // This follows the same pattern as the short-press field, but with range 0..25 and 250
            // as the step argument; 255 again lies outside the range and is made selectable by the
            // AddCustomValue call that follows.
            this.radioVIPLongPressTime = new AcpSimpleRangeField(255, this, "RadioVIPLongPressTime", AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
            this.radioVIPLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.ManualRevertPropagationOff;
            this.radioVIPLongPressTime.DataTransferOrder = -1;
            this.radioVIPLongPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
            this.radioVIPLongPressTime.ShowHexValue = false;
            this.radioVIPLongPressTime.ValidateAcrossRecset = true;

            #region Section Setup
            // This setup block is repeated verbatim at the end of Init(List<string>), so the name,
            // Id 10207, UIName and DataTransferOrder 1 must stay identical in both.
            FeatureSectionName = "Radio VIP Table";
            //Section unique Id
            this.Id = 10207;
            //Section name displayed on the UI
            this.UIName = AcgResources.ID_RADIOVIPTABLE;
            DataTransferOrder = 1;
            #endregion
        }

        /// <summary>
        /// Rebuilds fields selectively. Only fields whose exact names appear in producerFields are
        /// recreated, each with the same settings as in Init, and every other field keeps its
        /// current instance. On an instance whose fields were never created, any unnamed field
        /// stays null, and SetConstraints or SetupDependencies would then fail on it.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Nothing is rebuilt unless a drop operation is in progress and a list was supplied.
            // With DropOperation false, a null list or an empty list, only the section setup at
            // the end runs.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // List.Contains compares with exact, case-sensitive string equality, so each
                // string here must match the name passed to the field constructor character for
                // character. A name listed twice has no further effect.
                if (producerFields.Contains("RadVipOutputBCO_A20946"))
                {
                    this.radVipOutputBCO_A20946 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadVipOutputBCO_A20946LovStrs, LOVs.idRadVipOutputBCO_A20946LovStrs), this, "RadVipOutputBCO_A20946", AcgResources.ID_OUTPUTBCO, LOVs.RadVipOutputBCO_A20946LovStrs);
                    this.radVipOutputBCO_A20946.DifferentiatedUserView = DifferentiatedUserViewType.ManualRevertPropagationOff;
                    this.radVipOutputBCO_A20946.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadVipInputBCO_A21328"))
                {
                    this.radVipInputBCO_A21328 = new AcpSparseLOVField(16, new ConstraintHelper.SparseConverter(LOVs.indexRadVipInputBCO_A21328LovStrs, LOVs.idRadVipInputBCO_A21328LovStrs), this, "RadVipInputBCO_A21328", AcgResources.ID_INPUTBCO, LOVs.RadVipInputBCO_A21328LovStrs);
                    this.radVipInputBCO_A21328.DifferentiatedUserView = DifferentiatedUserViewType.ManualRevertPropagationOff;
                    this.radVipInputBCO_A21328.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadVipInputFeature_A21329"))
                {
                    this.radVipInputFeature_A21329 = new AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexRadVipInputFeature_A21329LovStrs, LOVs.idRadVipInputFeature_A21329LovStrs), this, "RadVipInputFeature_A21329", AcgResources.ID_INPUTFEATURE, true, LOVs.RadVipInputFeature_A21329LovStrs);
                    this.radVipInputFeature_A21329.DifferentiatedUserView = DifferentiatedUserViewType.NotificationPropagationOn;
                    this.radVipInputFeature_A21329.DataTransferOrder = 5;
                    this.radVipInputFeature_A21329.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("RadVipKey_A22500"))
                {
                    this.radVipKey_A22500 = new AcpKeyField(this, "RadVipKey_A22500", AcgResources.ID_KEY, 14);
                    this.radVipKey_A22500.DifferentiatedUserView = DifferentiatedUserViewType.ManualRevertPropagationOff;
                    this.radVipKey_A22500.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadVipName_A22501"))
                {
                    this.radVipName_A22501 = new AcpStringField("1:", this, "RadVipName_A22501", AcgResources.ID_NAME, 100);
                    this.radVipName_A22501.DifferentiatedUserView = DifferentiatedUserViewType.NotificationPropagationOn;
                    this.radVipName_A22501.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadVipOutputFeature_A20947"))
                {
                    this.radVipOutputFeature_A20947 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadVipOutputFeature_A20947LovStrs, LOVs.idRadVipOutputFeature_A20947LovStrs), this, "RadVipOutputFeature_A20947", AcgResources.ID_OUTPUTFEATURE, true, LOVs.RadVipOutputFeature_A20947LovStrs);
                    this.radVipOutputFeature_A20947.DifferentiatedUserView = DifferentiatedUserViewType.NotificationPropagationOn;
                    this.radVipOutputFeature_A20947.DataTransferOrder = 4;
                    this.radVipOutputFeature_A20947.ValidateAcrossRecset = true;
                }
                // The press-time rebuilds repeat the AddCustomValue(255) call made in Init, so a
                // rebuilt field offers the same extra choice as one built by Init.
                if (producerFields.Contains("RadioVIPShortPressTime"))
                {
                    this.radioVIPShortPressTime = new AcpSimpleRangeField(255, this, "RadioVIPShortPressTime", AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
                    this.radioVIPShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.ManualRevertPropagationOff;
                    this.radioVIPShortPressTime.DataTransferOrder = -1;
                    this.radioVIPShortPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
                    this.radioVIPShortPressTime.ShowHexValue = false;
                    this.radioVIPShortPressTime.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("RadioVIPLongPressTime"))
                {
                    this.radioVIPLongPressTime = new AcpSimpleRangeField(255, this, "RadioVIPLongPressTime", AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
                    this.radioVIPLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.ManualRevertPropagationOff;
                    this.radioVIPLongPressTime.DataTransferOrder = -1;
                    this.radioVIPLongPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
                    this.radioVIPLongPressTime.ShowHexValue = false;
                    this.radioVIPLongPressTime.ValidateAcrossRecset = true;
                }
            }

            #region Section Setup
            // This runs whether or not any field was rebuilt, so the section's name, Id, UIName
            // and transfer order are set on every call.
            FeatureSectionName = "Radio VIP Table";
            //Section unique Id
            this.Id = 10207;
            //Section name displayed on the UI
            this.UIName = AcgResources.ID_RADIOVIPTABLE;
            DataTransferOrder = 1;
            #endregion
        }

        /// <summary>
        /// Both reference hooks are empty overrides. The class keeps no stored references to other
        /// features; its Ref properties look each feature up again on every access.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Empty as well; there is nothing acquired in PopulateReferences to release.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Attaches rule objects from RadioVIPsConstraints and AcpConstraints to the fields. It
        /// dereferences the fields directly, so it needs them already created by Init. The two
        /// press-time fields receive no rules here.
        /// </summary>
        public override void SetConstraints()
        {
            // Four fields share ConNumOfDekBoxesIs0 as their applicability rule: both BCO fields,
            // the input feature and the key.
            this.radVipOutputBCO_A20946.IsApplicable = RadioVIPsConstraints.ConNumOfDekBoxesIs0;
            this.radVipInputBCO_A21328.IsApplicable = RadioVIPsConstraints.ConNumOfDekBoxesIs0;
            // ValidateAcrossRecset repeats the value both Init overloads already set. Only the two
            // feature list fields also get an IsIndexValid rule.
            this.radVipInputFeature_A21329.ValidateAcrossRecset = true;
            this.radVipInputFeature_A21329.IsApplicable = RadioVIPsConstraints.ConNumOfDekBoxesIs0;
            this.radVipInputFeature_A21329.IsIndexValid = RadioVIPsConstraints.conRadioVIPInputSelectionIsValid;
            // Only the input feature gets an editability rule from RadioVIPsConstraints. The name
            // field is given AcpConstraints.AcpAlwaysNonEditable instead.
            this.radVipInputFeature_A21329.IsEditable = RadioVIPsConstraints.ConNumOfDekBoxesIs0Editbl;
            this.radVipKey_A22500.IsApplicable = RadioVIPsConstraints.ConNumOfDekBoxesIs0;
            this.radVipName_A22501.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radVipOutputFeature_A20947.ValidateAcrossRecset = true;
            // The output feature uses the ForR4 variant of the DEK-box applicability rule rather
            // than the one shared by the four fields above.
            this.radVipOutputFeature_A20947.IsApplicable = RadioVIPsConstraints.ConNumOfDekBoxesIs0ForR4;
            this.radVipOutputFeature_A20947.IsIndexValid = RadioVIPsConstraints.ConRadioVIPOutputFeaturesSelect;
        }


        /// <summary>
        /// Registers this section's fields as dependents of initiator fields in other features. It
        /// also makes the PASiren after-reset field a dependent of the input feature list field;
        /// that field comes from the section at key 10225 in the first entry of feature 2033, the
        /// same feature RefRadioErgonomicsWide returns. Every lookup goes through FeatureManager at
        /// call time and uses an as-cast, so a feature that is absent or of another type yields
        /// null and the member access that follows throws.
        /// </summary>
        public override void SetupDependencies()
        {
            #region Intra-Dependency Setup
            //Dependent Objects of Intra-Section Dependency Initiators

            //Dependent Objects of NumberOfDEKBoxes
            this.RefDEK.General.DEKNumberofDEKBoxes_A8579.AddDependentObject(this.radVipOutputBCO_A20946);
            // The two BCO fields and the key depend only on the DEK box count, the value their
            // shared applicability rule also refers to by name. The name field and the two
            // press-time fields are registered nowhere in this method.
            this.RefDEK.General.DEKNumberofDEKBoxes_A8579.AddDependentObject(this.radVipInputBCO_A21328);
            this.RefDEK.General.DEKNumberofDEKBoxes_A8579.AddDependentObject(this.radVipInputFeature_A21329);
            // The input feature list field depends on the DEK box count, dual-radio selection,
            // consolette enable and DVRS hardware enable. The output feature list field depends on
            // those four plus the emergency alarm Rx indicator type.
            this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.radVipInputFeature_A21329);
            this.RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedConsoletteEnable_A37231.AddDependentObject(this.radVipInputFeature_A21329);
            this.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(this.radVipInputFeature_A21329);
            this.RefDEK.General.DEKNumberofDEKBoxes_A8579.AddDependentObject(this.radVipKey_A22500);
            this.RefDEK.General.DEKNumberofDEKBoxes_A8579.AddDependentObject(this.radVipOutputFeature_A20947);
            this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.radVipOutputFeature_A20947);
            this.RefEmergencyWide.General.EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933.AddDependentObject(this.radVipOutputFeature_A20947);
            this.RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedConsoletteEnable_A37231.AddDependentObject(this.radVipOutputFeature_A20947);
            this.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(this.radVipOutputFeature_A20947);


            #endregion

            #region Inter-Dependency Setup
            //Dependent Objects of Inter-Section Dependency Initiators
            //Dependent Objects of RadVipInputFeature
            this.radVipInputFeature_A21329.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2033)[0][10225] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.PASiren).RadErgoWidePASirenSirenPAAfterReset_A9140);

            #endregion
        }

        #endregion Section Methods
        #region Section Properties

        /// <summary>
        /// Radio VIP Table has differences
        /// </summary>
        public bool HasDiffs
        {
            // Returns the section-level _HasDiffs flag inherited from the base class; each field's
            // own flag is exposed separately through the *_HasDiffs properties below.
            get { return this._HasDiffs; }
        }


        /// <summary>
        /// *GPIO 2
        /// Context: LOV
        /// Data type: integer
        /// Applicable: dynamic
        ///	Backing field for radVipOutputBCO_A20946.
        /// </summary>
        public int RadVipOutputBCO_A20946Value
        {
            // Reads and writes go straight to the field's integer Value, with no range or list
            // check in the wrapper itself.
            get
            {
                return this.radVipOutputBCO_A20946.Value;
            }
            set
            {
                this.radVipOutputBCO_A20946.Value = value;
            }
        }

        /// <summary>
        /// Forwards to the field's UIValue, which is a separate property from Value for the list
        /// and range fields. The key and name wrappers further down forward their UIValue to Value
        /// instead.
        /// </summary>
        public string RadVipOutputBCO_A20946_UIValue
        {
            get { return this.radVipOutputBCO_A20946.UIValue; }
            set { this.radVipOutputBCO_A20946.UIValue = value; }
        }


        /// <summary>
        /// *GPIO 2
        /// </summary>
        public AcpListField RadVipOutputBCO_A20946
        {
            // Returns the instance currently held in the field. Once Init(List<string>) replaces
            // that instance, a reference obtained earlier no longer refers to what this property
            // returns.
            get
            {
                return this.radVipOutputBCO_A20946;
            }
        }

        /// <summary>
        /// The Applicable, Valid, Visible and Editable wrappers read and write the field's flags of
        /// the same name with no logic of their own.
        /// </summary>
        public bool RadVipOutputBCO_A20946_Applicable
        {
            get { return this.radVipOutputBCO_A20946.Applicable; }
            set { this.radVipOutputBCO_A20946.Applicable = value; }
        }

        public bool RadVipOutputBCO_A20946_Valid
        {
            get { return this.radVipOutputBCO_A20946.Valid; }
            set { this.radVipOutputBCO_A20946.Valid = value; }
        }

        public bool RadVipOutputBCO_A20946_Visible
        {
            get { return this.radVipOutputBCO_A20946.Visible; }
            set { this.radVipOutputBCO_A20946.Visible = value; }
        }

        public bool RadVipOutputBCO_A20946_Editable
        {
            get { return this.radVipOutputBCO_A20946.Editable; }
            set { this.radVipOutputBCO_A20946.Editable = value; }
        }

        /// <summary>
        /// The label is read-only and returns the field's UIName, which is a different property
        /// from the section's own UIName set in Init.
        /// </summary>
        internal string RadVipOutputBCO_A20946_UILabel
        {
            get { return this.radVipOutputBCO_A20946.UIName; }
        }

        /// <summary>
        /// HiddenStatic and HiddenDynamic are internal, so only code in the same assembly can
        /// change the field's hidden state through these wrappers.
        /// </summary>
        internal bool RadVipOutputBCO_A20946_HiddenStatic
        {
            get { return this.radVipOutputBCO_A20946.HiddenStatic; }
            set { this.radVipOutputBCO_A20946.HiddenStatic = value; }
        }

        internal bool RadVipOutputBCO_A20946_HiddenDynamic
        {
            get { return this.radVipOutputBCO_A20946.HiddenDynamic; }
            set { this.radVipOutputBCO_A20946.HiddenDynamic = value; }
        }

        /// <summary>
        /// The per-field diff flag is read from the field's _HasDiffs and has no setter in the
        /// wrapper.
        /// </summary>
        public bool RadVipOutputBCO_A20946_HasDiffs
        {
            get { return this.radVipOutputBCO_A20946._HasDiffs; }
        }
        /// <summary>
        /// *GPIO 1
        /// Context: LOV
        /// Data type: integer
        /// Applicable: dynamic
        ///	Backing field for radVipInputBCO_A21328.
        /// </summary>
        public int RadVipInputBCO_A21328Value
        {
            get
            {
                // Same forwarding pattern as the output BCO wrappers above.
                return this.radVipInputBCO_A21328.Value;
            }
            set
            {
                this.radVipInputBCO_A21328.Value = value;
            }
        }

        public string RadVipInputBCO_A21328_UIValue
        {
            get { return this.radVipInputBCO_A21328.UIValue; }
            set { this.radVipInputBCO_A21328.UIValue = value; }
        }


        /// <summary>
        /// *GPIO 1
        /// </summary>
        public AcpListField RadVipInputBCO_A21328
        {
            get
            {
                return this.radVipInputBCO_A21328;
            }
        }

        public bool RadVipInputBCO_A21328_Applicable
        {
            get { return this.radVipInputBCO_A21328.Applicable; }
            set { this.radVipInputBCO_A21328.Applicable = value; }
        }

        public bool RadVipInputBCO_A21328_Valid
        {
            get { return this.radVipInputBCO_A21328.Valid; }
            set { this.radVipInputBCO_A21328.Valid = value; }
        }

        public bool RadVipInputBCO_A21328_Visible
        {
            get { return this.radVipInputBCO_A21328.Visible; }
            set { this.radVipInputBCO_A21328.Visible = value; }
        }

        public bool RadVipInputBCO_A21328_Editable
        {
            get { return this.radVipInputBCO_A21328.Editable; }
            set { this.radVipInputBCO_A21328.Editable = value; }
        }

        internal string RadVipInputBCO_A21328_UILabel
        {
            get { return this.radVipInputBCO_A21328.UIName; }
        }

        internal bool RadVipInputBCO_A21328_HiddenStatic
        {
            get { return this.radVipInputBCO_A21328.HiddenStatic; }
            set { this.radVipInputBCO_A21328.HiddenStatic = value; }
        }

        internal bool RadVipInputBCO_A21328_HiddenDynamic
        {
            get { return this.radVipInputBCO_A21328.HiddenDynamic; }
            set { this.radVipInputBCO_A21328.HiddenDynamic = value; }
        }

        public bool RadVipInputBCO_A21328_HasDiffs
        {
            get { return this.radVipInputBCO_A21328._HasDiffs; }
        }
        /// <summary>
        /// Context: LOV
        /// Data type: integer
        /// Applicable: dynamic
        ///	Backing field for radVipInputFeature_A21329.
        /// </summary>
        public int RadVipInputFeature_A21329Value
        {
            get
            {
                // This is the only field in the section registered as an initiator for a field
                // outside it, the PASiren after-reset field wired in SetupDependencies.
                return this.radVipInputFeature_A21329.Value;
            }
            set
            {
                this.radVipInputFeature_A21329.Value = value;
            }
        }

        public string RadVipInputFeature_A21329_UIValue
        {
            get { return this.radVipInputFeature_A21329.UIValue; }
            set { this.radVipInputFeature_A21329.UIValue = value; }
        }


        /// <summary>
        /// Corresponding feature for GPIO1 BCO
        /// </summary>
        public AcpListField RadVipInputFeature_A21329
        {
            get
            {
                return this.radVipInputFeature_A21329;
            }
        }

        public bool RadVipInputFeature_A21329_Applicable
        {
            get { return this.radVipInputFeature_A21329.Applicable; }
            set { this.radVipInputFeature_A21329.Applicable = value; }
        }

        public bool RadVipInputFeature_A21329_Valid
        {
            get { return this.radVipInputFeature_A21329.Valid; }
            set { this.radVipInputFeature_A21329.Valid = value; }
        }

        public bool RadVipInputFeature_A21329_Visible
        {
            get { return this.radVipInputFeature_A21329.Visible; }
            set { this.radVipInputFeature_A21329.Visible = value; }
        }

        public bool RadVipInputFeature_A21329_Editable
        {
            get { return this.radVipInputFeature_A21329.Editable; }
            set { this.radVipInputFeature_A21329.Editable = value; }
        }

        internal string RadVipInputFeature_A21329_UILabel
        {
            get { return this.radVipInputFeature_A21329.UIName; }
        }

        internal bool RadVipInputFeature_A21329_HiddenStatic
        {
            get { return this.radVipInputFeature_A21329.HiddenStatic; }
            set { this.radVipInputFeature_A21329.HiddenStatic = value; }
        }

        internal bool RadVipInputFeature_A21329_HiddenDynamic
        {
            get { return this.radVipInputFeature_A21329.HiddenDynamic; }
            set { this.radVipInputFeature_A21329.HiddenDynamic = value; }
        }

        public bool RadVipInputFeature_A21329_HasDiffs
        {
            get { return this.radVipInputFeature_A21329._HasDiffs; }
        }
        /// <summary>
        /// *_RCDK - hardware key
        /// Data type: string
        /// Applicable: dynamic
        ///	Backing field for radVipKey_A22500.
        /// </summary>
        public string RadVipKey_A22500Value
        {
            get
            {
                return this.radVipKey_A22500.Value;
            }
            set
            {
                // Blank input is ignored: an empty or whitespace-only string leaves the stored key
                // unchanged, for example "  " trims to "" and is dropped. The check uses the
                // trimmed text but stores the value as passed, so " K1 " is kept with its spaces.
                // A null value makes Trim throw a NullReferenceException before the check runs.
                if (!String.IsNullOrEmpty(value.Trim()))
                {
                    this.radVipKey_A22500.Value = value;
                }
            }
        }

        public string RadVipKey_A22500_UIValue
        {
            // Unlike RadVipKey_A22500Value, this setter forwards without the blank check, so a
            // whitespace-only string is stored through this path. Both accessors use Value because
            // this wrapper has no separate display form to forward to.
            get { return this.radVipKey_A22500.Value; }
            set { this.radVipKey_A22500.Value = value; }
        }


        /// <summary>
        /// *_RCDK - hardware key
        /// </summary>
        public AcpKeyField RadVipKey_A22500
        {
            get
            {
                return this.radVipKey_A22500;
            }
        }

        public bool RadVipKey_A22500_Applicable
        {
            get { return this.radVipKey_A22500.Applicable; }
            set { this.radVipKey_A22500.Applicable = value; }
        }

        public bool RadVipKey_A22500_Valid
        {
            get { return this.radVipKey_A22500.Valid; }
            set { this.radVipKey_A22500.Valid = value; }
        }

        public bool RadVipKey_A22500_Visible
        {
            get { return this.radVipKey_A22500.Visible; }
            set { this.radVipKey_A22500.Visible = value; }
        }

        public bool RadVipKey_A22500_Editable
        {
            get { return this.radVipKey_A22500.Editable; }
            set { this.radVipKey_A22500.Editable = value; }
        }

        internal string RadVipKey_A22500_UILabel
        {
            get { return this.radVipKey_A22500.UIName; }
        }

        internal bool RadVipKey_A22500_HiddenStatic
        {
            get { return this.radVipKey_A22500.HiddenStatic; }
            set { this.radVipKey_A22500.HiddenStatic = value; }
        }

        internal bool RadVipKey_A22500_HiddenDynamic
        {
            get { return this.radVipKey_A22500.HiddenDynamic; }
            set { this.radVipKey_A22500.HiddenDynamic = value; }
        }

        public bool RadVipKey_A22500_HasDiffs
        {
            get { return this.radVipKey_A22500._HasDiffs; }
        }
        /// <summary>
        /// *_RCDK - input hardware
        /// Data type: string
        /// Applicable: dynamic
        ///	Backing field for radVipName_A22501.
        /// </summary>
        public string RadVipName_A22501Value
        {
            get
            {
                return this.radVipName_A22501.Value;
            }
            set
            {
                // The wrapper writes Value directly; the AcpAlwaysNonEditable rule attached in
                // SetConstraints is not consulted here.
                this.radVipName_A22501.Value = value;
            }
        }


        /// <summary>
        /// *_RCDK - input hardware
        /// </summary>
        public AcpField<string> RadVipName_A22501
        {
            get
            {
                return this.radVipName_A22501;
            }
        }

        public string RadVipName_A22501_UIValue
        {
            // As for the key, UIValue for the name mirrors Value rather than a separate display
            // property.
            get { return this.radVipName_A22501.Value; }
            set { this.radVipName_A22501.Value = value; }
        }

        public bool RadVipName_A22501_Applicable
        {
            get { return this.radVipName_A22501.Applicable; }
            set { this.radVipName_A22501.Applicable = value; }
        }

        public bool RadVipName_A22501_Valid
        {
            get { return this.radVipName_A22501.Valid; }
            set { this.radVipName_A22501.Valid = value; }
        }

        public bool RadVipName_A22501_Visible
        {
            get { return this.radVipName_A22501.Visible; }
            set { this.radVipName_A22501.Visible = value; }
        }

        public bool RadVipName_A22501_Editable
        {
            get { return this.radVipName_A22501.Editable; }
            set { this.radVipName_A22501.Editable = value; }
        }

        internal string RadVipName_A22501_UILabel
        {
            get { return this.radVipName_A22501.UIName; }
        }

        internal bool RadVipName_A22501_HiddenStatic
        {
            get { return this.radVipName_A22501.HiddenStatic; }
            set { this.radVipName_A22501.HiddenStatic = value; }
        }

        internal bool RadVipName_A22501_HiddenDynamic
        {
            get { return this.radVipName_A22501.HiddenDynamic; }
            set { this.radVipName_A22501.HiddenDynamic = value; }
        }

        public bool RadVipName_A22501_HasDiffs
        {
            get { return this.radVipName_A22501._HasDiffs; }
        }
        /// <summary>
        /// Context: LOV
        /// Data type: integer
        /// Applicable: dynamic
        ///	Backing field for radVipOutputFeature_A20947.
        /// </summary>
        public int RadVipOutputFeature_A20947Value
        {
            get
            {
                // The output feature list field depends on five initiators set in
                // SetupDependencies, one more than the input feature list field.
                return this.radVipOutputFeature_A20947.Value;
            }
            set
            {
                this.radVipOutputFeature_A20947.Value = value;
            }
        }

        public string RadVipOutputFeature_A20947_UIValue
        {
            get { return this.radVipOutputFeature_A20947.UIValue; }
            set { this.radVipOutputFeature_A20947.UIValue = value; }
        }


        /// <summary>
        /// Corresponding to GPIO2 BCO
        /// </summary>
        public AcpListField RadVipOutputFeature_A20947
        {
            get
            {
                return this.radVipOutputFeature_A20947;
            }
        }

        public bool RadVipOutputFeature_A20947_Applicable
        {
            get { return this.radVipOutputFeature_A20947.Applicable; }
            set { this.radVipOutputFeature_A20947.Applicable = value; }
        }

        public bool RadVipOutputFeature_A20947_Valid
        {
            get { return this.radVipOutputFeature_A20947.Valid; }
            set { this.radVipOutputFeature_A20947.Valid = value; }
        }

        public bool RadVipOutputFeature_A20947_Visible
        {
            get { return this.radVipOutputFeature_A20947.Visible; }
            set { this.radVipOutputFeature_A20947.Visible = value; }
        }

        public bool RadVipOutputFeature_A20947_Editable
        {
            get { return this.radVipOutputFeature_A20947.Editable; }
            set { this.radVipOutputFeature_A20947.Editable = value; }
        }

        internal string RadVipOutputFeature_A20947_UILabel
        {
            get { return this.radVipOutputFeature_A20947.UIName; }
        }

        internal bool RadVipOutputFeature_A20947_HiddenStatic
        {
            get { return this.radVipOutputFeature_A20947.HiddenStatic; }
            set { this.radVipOutputFeature_A20947.HiddenStatic = value; }
        }

        internal bool RadVipOutputFeature_A20947_HiddenDynamic
        {
            get { return this.radVipOutputFeature_A20947.HiddenDynamic; }
            set { this.radVipOutputFeature_A20947.HiddenDynamic = value; }
        }

        public bool RadVipOutputFeature_A20947_HasDiffs
        {
            get { return this.radVipOutputFeature_A20947._HasDiffs; }
        }
        /// <summary>
        /// Context: List
        /// Data type: integer
        /// Range: [0..124]
        /// Step size: 50
        /// Applicable: dynamic
        /// 
        ///	Backing field for radioVIPShortPressTime.
        /// </summary>

        public int RadioVIPShortPressTimeValue
        {
            get
            {
                // Returns the raw integer stored by the field. Besides the ordinary 0..124 range
                // set in Init, it can hold 255, the custom value labelled ID_RADIOWIDE.
                return this.radioVIPShortPressTime.Value;
            }
            set
            {
                this.radioVIPShortPressTime.Value = value;
            }
        }

        public string RadioVIPShortPressTime_UIValue
        {
            get { return this.radioVIPShortPressTime.UIValue; }
            set { this.radioVIPShortPressTime.UIValue = value; }
        }


        /// <summary>
        /// This option specifies the time (minimum time required to detect a
        /// short-press) the radio has to wait for the press/release to be interpreted as
        /// a short key-press. If the value is set at 5 seconds, for example, the radio will
        /// ignore any key presses over 5 seconds and interpret them as a long-press.
        /// </summary>
        public AcpSimpleRangeField RadioVIPShortPressTime
        {
            get
            {
                return this.radioVIPShortPressTime;
            }
        }

        /// <summary>
        /// Min, Max and Step exist only for the short-press field, and their internal setters let
        /// same-assembly code change the range and step that Init passed to the constructor. The
        /// long-press field has no such wrappers.
        /// </summary>
        internal int RadioVIPShortPressTimeMin
        {
            get { return this.radioVIPShortPressTime.Min; }
            set { this.radioVIPShortPressTime.Min = value; }
        }

        internal int RadioVIPShortPressTimeMax
        {
            get { return this.radioVIPShortPressTime.Max; }
            set { this.radioVIPShortPressTime.Max = value; }
        }

        internal int RadioVIPShortPressTimeStep
        {
            get { return this.radioVIPShortPressTime.StepSize; }
            set { this.radioVIPShortPressTime.StepSize = value; }
        }

        public bool RadioVIPShortPressTime_Applicable
        {
            get { return this.radioVIPShortPressTime.Applicable; }
            set { this.radioVIPShortPressTime.Applicable = value; }
        }

        public bool RadioVIPShortPressTime_Valid
        {
            get { return this.radioVIPShortPressTime.Valid; }
            set { this.radioVIPShortPressTime.Valid = value; }
        }

        public bool RadioVIPShortPressTime_Visible
        {
            get { return this.radioVIPShortPressTime.Visible; }
            set { this.radioVIPShortPressTime.Visible = value; }
        }

        public bool RadioVIPShortPressTime_Editable
        {
            get { return this.radioVIPShortPressTime.Editable; }
            set { this.radioVIPShortPressTime.Editable = value; }
        }

        internal string RadioVIPShortPressTime_UILabel
        {
            get { return this.radioVIPShortPressTime.UIName; }
        }

        internal bool RadioVIPShortPressTime_HiddenStatic
        {
            get { return this.radioVIPShortPressTime.HiddenStatic; }
            set { this.radioVIPShortPressTime.HiddenStatic = value; }
        }

        internal bool RadioVIPShortPressTime_HiddenDynamic
        {
            get { return this.radioVIPShortPressTime.HiddenDynamic; }
            set { this.radioVIPShortPressTime.HiddenDynamic = value; }
        }

        public bool RadioVIPShortPressTime_HasDiffs
        {
            get { return this.radioVIPShortPressTime._HasDiffs; }
        }
        /// <summary>
        /// Context: Custom
        /// Data type: unsigned char
        /// Range: [0..25]
        /// Step size: 250ms
        /// Applicable: dynamic
        /// 
        ///	Backing field for radioVIPLongPressTime.
        /// </summary>

        public int RadioVIPLongPressTimeValue
        {
            get
            {
                // Same forwarding as the short-press field; Init gives this field the range 0..25,
                // step argument 250 and the custom value 255.
                return this.radioVIPLongPressTime.Value;
            }
            set
            {
                this.radioVIPLongPressTime.Value = value;
            }
        }

        public string RadioVIPLongPressTime_UIValue
        {
            get { return this.radioVIPLongPressTime.UIValue; }
            set { this.radioVIPLongPressTime.UIValue = value; }
        }


        /// <summary>
        /// This time specifies the time (minimum time required to detect
        /// a long-press) the radio has to wait for the press/release to be interpreted as
        /// a long key-press. If the value is set at 2 seconds, for example, the radio will
        /// ignore any button presses that last up to 2 seconds.
        /// </summary>
        public AcpCustomRangeField RadioVIPLongPressTime
        {
            get
            {
                // Returns the instance held in the field, which Init constructs as an
                // AcpSimpleRangeField with the long-press range.
                return this.radioVIPLongPressTime;
            }
        }

        public bool RadioVIPLongPressTime_Applicable
        {
            get { return this.radioVIPLongPressTime.Applicable; }
            set { this.radioVIPLongPressTime.Applicable = value; }
        }

        public bool RadioVIPLongPressTime_Valid
        {
            get { return this.radioVIPLongPressTime.Valid; }
            set { this.radioVIPLongPressTime.Valid = value; }
        }

        public bool RadioVIPLongPressTime_Visible
        {
            get { return this.radioVIPLongPressTime.Visible; }
            set { this.radioVIPLongPressTime.Visible = value; }
        }

        public bool RadioVIPLongPressTime_Editable
        {
            get { return this.radioVIPLongPressTime.Editable; }
            set { this.radioVIPLongPressTime.Editable = value; }
        }

        internal string RadioVIPLongPressTime_UILabel
        {
            get { return this.radioVIPLongPressTime.UIName; }
        }

        internal bool RadioVIPLongPressTime_HiddenStatic
        {
            get { return this.radioVIPLongPressTime.HiddenStatic; }
            set { this.radioVIPLongPressTime.HiddenStatic = value; }
        }

        internal bool RadioVIPLongPressTime_HiddenDynamic
        {
            get { return this.radioVIPLongPressTime.HiddenDynamic; }
            set { this.radioVIPLongPressTime.HiddenDynamic = value; }
        }

        public bool RadioVIPLongPressTime_HasDiffs
        {
            get { return this.radioVIPLongPressTime._HasDiffs; }
        }
        //Section references
        public Pritatro.MackinawCPS.CoreFeatures.DEK.DEK RefDEK
        {
            get
            {
                // Looks the feature up through SeldeTro.FeatureManager on every access, with no
                // caching, and takes the first entry of the result. The as-cast returns null if
                // that entry is of another type.
                return SeldeTro.FeatureManager.GetFeature(2129)[0] as Pritatro.MackinawCPS.CoreFeatures.DEK.DEK;
            }
        }

        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get
            {
                // Same uncached lookup, for id 2045 cast to RadioWide.
                return SeldeTro.FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            }
        }

        public Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide
        {
            get
            {
                // Feature 2033 is also the source of the PASiren section used in
                // SetupDependencies, which indexes it further with [0][10225].
                return SeldeTro.FeatureManager.GetFeature(2033)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide;
            }
        }

        public Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide RefDVRSWide
        {
            get
            {
                // Same uncached lookup, for id 4142 cast to DVRSWide; SetupDependencies reads its
                // DVRS hardware enable field.
                return SeldeTro.FeatureManager.GetFeature(4142)[0] as Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide;
            }
        }

        public Pritatro.MackinawCPS.CoreFeatures.EmergencyWide.EmergencyWide RefEmergencyWide
        {
            get
            {
                // Same uncached lookup, for id 2032 cast to EmergencyWide; only the output feature
                // list field depends on it.
                return SeldeTro.FeatureManager.GetFeature(2032)[0] as Pritatro.MackinawCPS.CoreFeatures.EmergencyWide.EmergencyWide;
            }
        }

        /// <summary>
        /// Asks the parent recordset's container document for a feature by id and returns null when
        /// the section has no parent recordset or that recordset has no container document. The Ref
        /// properties qualify their calls as SeldeTro.FeatureManager.GetFeature; an unqualified
        /// GetFeature(id) inside this class would bind to this method instead, which returns an
        /// IAcpRecordset from a different source.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            // The && checks run left to right and stop at the first null, so ContainerDoc is read
            // only when ParentRecset exists.
            if (null != base.ParentRecset
                && null != base.ParentRecset.ContainerDoc)
                feature = base.ParentRecset.ContainerDoc.GetFeature(id);

            return feature;
        }
        #endregion Section Properties
    }
}
