/*
 * Defines the Dual Radio feature section, which holds eight configuration fields. Each field is
 * wrapped in an AcpField<bool> or AcpListField that carries its default value, resource label,
 * user-view level and transfer order. The public constructor builds every field through Init(),
 * while Init(List<string>) builds only the fields named in a producer list, and only during a drop
 * operation. After the fields exist, SetConstraints attaches rule delegates to them and
 * SetupDependencies registers five of them as dependents of the radio-selection list field; both
 * methods dereference the fields, so they need Init to have run first. The long run of properties
 * at the end forwards reads and writes to each wrapped field object's state.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System.Windows;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    /// <summary>
    /// The [Serializable] attribute, together with the protected (SerializationInfo,
    /// StreamingContext) constructor below, follows the .NET runtime serialization pattern for
    /// rebuilding the section from a stream.
    /// </summary>
    [Serializable]
    public class DualRadio : FeatureSection
    {
        #region User Defined Variables
        /// <summary>
        /// List field holding the radio selection as an index into its LOV strings, starting at 0.
        /// SetupDependencies registers five sibling fields as its dependents, and SetConstraints
        /// gives it the only ValueSetter rule in this class.
        /// </summary>
        private AcpListField radWideDualRadioSelection_A42236;
        /// <summary>
        /// Boolean field that defaults to true. It is the only field here with two rules: one
        /// decides when it is applicable and another decides when it is editable.
        /// </summary>
        private AcpField<bool> radWideDualRadioSecRadioTransmissionCapability_A42238;
        /// <summary>
        /// List field that defaults to index 0. It is applicable only under the rule that also
        /// checks the dual radio system, so it sits among the selection field's dependents.
        /// </summary>
        private AcpListField radWideDualRadioEmergencyRadio_A42239;
        /// <summary>
        /// Boolean field that defaults to true. It shares its applicability rule with the fixed
        /// swap menu field below.
        /// </summary>
        private AcpField<bool> radWideDualRadioCrossBandMuteOption_A42240;
        private AcpField<bool> radWideDualRadioFixedRadioSwapMenu_A42241;
        /// <summary>
        /// Hidden boolean field that defaults to false. It gets an always-non-editable rule and is
        /// not registered as a dependent of the selection field.
        /// </summary>
        private AcpField<bool> radDualRadioFatalErrorOption_A42243;
        /// <summary>
        /// Second hidden field, also defaulting to false and also always non-editable. The
        /// selection field's ValueSetter rule carries this field's name, but the rule body lies
        /// outside this class.
        /// </summary>
        private AcpField<bool> multiRadioSystemEnable_A42248;
        /// <summary>
        /// List field that defaults to index 0. It uses the same applicability rule as the
        /// secondary-radio transmit field, so the two always become applicable together.
        /// </summary>
        private AcpListField radWideDualRadioTalkgroupMuteOption_A42290;
        #endregion


        /// <summary>
        /// Constructor for the class, which assigns name, id etc
        /// </summary>
        public DualRadio(FeatureNode parent)
            : base(parent)
        {
            // Init is virtual, so the override in this class runs here. It creates all eight
            // fields with their defaults and sets the section identity before the caller gets the
            // object.
            Init();
        }

        /// <summary>
        /// Unlike the public constructor, this constructor does not call Init, so this class
        /// creates no field objects while the section is being deserialized.
        /// </summary>
        protected DualRadio(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        #region Initialize fields and other member variables
        /// <summary>
        /// Creates new objects and also initializes member variables
        /// </summary>
        public override void Init()
        {
            // Radio Selection Features Feature Fields

            radWideDualRadioSelection_A42236 = new AcpListField(0, this, "RadWideDualRadioSelection_A42236", AcgResources.ID_RADIOSELECTION, LOVs.RadWideDualRadioSelection_A42236LovStrs);
            // Six of the eight fields use LibraryOwnerView. The fatal-error and multi-radio fields
            // use Hidden instead.
            radWideDualRadioSelection_A42236.DifferentiatedUserView = DifferentiatedUserViewType.LibraryOwnerView;
            // The six visible fields take the transfer orders 172 through 177 with no gaps. The
            // secondary transmit field has 172, emergency 173, cross-band 174, swap menu 175 and
            // talkgroup mute 176, so the selection field comes last at 177.
            radWideDualRadioSelection_A42236.DataTransferOrder = 177;
            // The first constructor argument is the field's default value. Here it is true, and
            // the cross-band mute and fixed swap menu fields below also start at true.
            radWideDualRadioSecRadioTransmissionCapability_A42238 = new AcpField<bool>(true, this, "RadWideDualRadioSecRadioTransmissionCapability_A42238", AcgResources.ID_ENABLESECONDARYRADIOTX);
            radWideDualRadioSecRadioTransmissionCapability_A42238.DifferentiatedUserView = DifferentiatedUserViewType.LibraryOwnerView;
            radWideDualRadioSecRadioTransmissionCapability_A42238.DataTransferOrder = 172;
            // For list fields the first argument is the starting index into the LOV string array
            // passed last. All three list fields in this section start at 0.
            radWideDualRadioEmergencyRadio_A42239 = new AcpListField(0, this, "RadWideDualRadioEmergencyRadio_A42239", AcgResources.ID_EMERGENCYRADIO, LOVs.RadWideDualRadioEmergencyRadio_A42239LovStrs);
            radWideDualRadioEmergencyRadio_A42239.DifferentiatedUserView = DifferentiatedUserViewType.LibraryOwnerView;
            radWideDualRadioEmergencyRadio_A42239.DataTransferOrder = 173;
            radWideDualRadioCrossBandMuteOption_A42240 = new AcpField<bool>(true, this, "RadWideDualRadioCrossBandMuteOption_A42240", AcgResources.ID_CROSSBANDMUTEOPTION);
            radWideDualRadioCrossBandMuteOption_A42240.DifferentiatedUserView = DifferentiatedUserViewType.LibraryOwnerView;
            radWideDualRadioCrossBandMuteOption_A42240.DataTransferOrder = 174;
            radWideDualRadioFixedRadioSwapMenu_A42241 = new AcpField<bool>(true, this, "RadWideDualRadioFixedRadioSwapMenu_A42241", AcgResources.ID_FIXEDSWAPMENU);
            radWideDualRadioFixedRadioSwapMenu_A42241.DifferentiatedUserView = DifferentiatedUserViewType.LibraryOwnerView;
            radWideDualRadioFixedRadioSwapMenu_A42241.DataTransferOrder = 175;
            // Both hidden boolean fields start false, unlike the three visible boolean fields,
            // which start true.
            radDualRadioFatalErrorOption_A42243 = new AcpField<bool>(false, this, "RadDualRadioFatalErrorOption_A42243", AcgResources.ID_FATALERROR);
            radDualRadioFatalErrorOption_A42243.DifferentiatedUserView = DifferentiatedUserViewType.Hidden;
            // Both hidden fields share the transfer order -1, apart from the positive 172 to 177
            // range used by the visible fields.
            radDualRadioFatalErrorOption_A42243.DataTransferOrder = -1;
            multiRadioSystemEnable_A42248 = new AcpField<bool>(false, this, "MultiRadioSystemEnable_A42248", AcgResources.ID_MULTIRADIOSYSTEMENABLE);
            multiRadioSystemEnable_A42248.DifferentiatedUserView = DifferentiatedUserViewType.Hidden;
            multiRadioSystemEnable_A42248.DataTransferOrder = -1;
            // The talkgroup mute list is built last but takes order 176, one before the selection
            // field, so construction order and transfer order differ here.
            radWideDualRadioTalkgroupMuteOption_A42290 = new AcpListField(0, this, "RadWideDualRadioTalkgroupMuteOption_A42290", AcgResources.ID_TALKGROUPMUTEOPTION, LOVs.RadWideDualRadioTalkgroupMuteOption_A42290LovStrs);
            radWideDualRadioTalkgroupMuteOption_A42290.DifferentiatedUserView = DifferentiatedUserViewType.LibraryOwnerView;
            radWideDualRadioTalkgroupMuteOption_A42290.DataTransferOrder = 176;
            // FeatureSection attributes
            FeatureSectionName = "Dual Radio";
            // The same four section attributes are assigned with identical values at the end of
            // Init(List<string>), so both initialization paths give the section the same identity
            // and order. A change here should be mirrored there.
            Id = 10784;
            UIName = AcgResources.ID_DUALRADIO;
            // This order belongs to the section as a whole and is separate from the per-field
            // orders assigned above.
            DataTransferOrder = 8;
        }

        /// <summary>
        /// Creates new objects and also initializes member variables
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Initialize only fields that are part of the Variant. Remaining fields will be initialized by Copy Constructor
            // Must be called only from special constructor created for DROP
            // Don't initialize unless we are told to work in v2.0 compliant mode where only specific fields are dropped
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // Radio Selection Features Feature Fields

                if (producerFields.Contains("RadWideDualRadioSelection_A42236"))
                {
                    // List<string>.Contains compares names exactly and case-sensitively, so a
                    // producer name must match the string passed as the field's name argument. For
                    // example, a list holding only "MultiRadioSystemEnable_A42248" leads to just
                    // that one field being built here.
                    radWideDualRadioSelection_A42236 = new AcpListField(0, this, "RadWideDualRadioSelection_A42236", AcgResources.ID_RADIOSELECTION, LOVs.RadWideDualRadioSelection_A42236LovStrs);
                    radWideDualRadioSelection_A42236.DifferentiatedUserView = DifferentiatedUserViewType.LibraryOwnerView;
                    radWideDualRadioSelection_A42236.DataTransferOrder = 177;
                }
                // Each guarded block repeats its counterpart in Init() word for word: the same
                // default, resource, view level and order. Any change to a field's construction
                // must be made in both places.
                if (producerFields.Contains("RadWideDualRadioSecRadioTransmissionCapability_A42238"))
                {
                    radWideDualRadioSecRadioTransmissionCapability_A42238 = new AcpField<bool>(true, this, "RadWideDualRadioSecRadioTransmissionCapability_A42238", AcgResources.ID_ENABLESECONDARYRADIOTX);
                    radWideDualRadioSecRadioTransmissionCapability_A42238.DifferentiatedUserView = DifferentiatedUserViewType.LibraryOwnerView;
                    radWideDualRadioSecRadioTransmissionCapability_A42238.DataTransferOrder = 172;
                }
                // A name that appears twice in producerFields still builds the field only once,
                // because each name is tested by a single Contains call.
                if (producerFields.Contains("RadWideDualRadioEmergencyRadio_A42239"))
                {
                    radWideDualRadioEmergencyRadio_A42239 = new AcpListField(0, this, "RadWideDualRadioEmergencyRadio_A42239", AcgResources.ID_EMERGENCYRADIO, LOVs.RadWideDualRadioEmergencyRadio_A42239LovStrs);
                    radWideDualRadioEmergencyRadio_A42239.DifferentiatedUserView = DifferentiatedUserViewType.LibraryOwnerView;
                    radWideDualRadioEmergencyRadio_A42239.DataTransferOrder = 173;
                }
                if (producerFields.Contains("RadWideDualRadioCrossBandMuteOption_A42240"))
                {
                    radWideDualRadioCrossBandMuteOption_A42240 = new AcpField<bool>(true, this, "RadWideDualRadioCrossBandMuteOption_A42240", AcgResources.ID_CROSSBANDMUTEOPTION);
                    radWideDualRadioCrossBandMuteOption_A42240.DifferentiatedUserView = DifferentiatedUserViewType.LibraryOwnerView;
                    radWideDualRadioCrossBandMuteOption_A42240.DataTransferOrder = 174;
                }
                if (producerFields.Contains("RadWideDualRadioFixedRadioSwapMenu_A42241"))
                {
                    radWideDualRadioFixedRadioSwapMenu_A42241 = new AcpField<bool>(true, this, "RadWideDualRadioFixedRadioSwapMenu_A42241", AcgResources.ID_FIXEDSWAPMENU);
                    radWideDualRadioFixedRadioSwapMenu_A42241.DifferentiatedUserView = DifferentiatedUserViewType.LibraryOwnerView;
                    radWideDualRadioFixedRadioSwapMenu_A42241.DataTransferOrder = 175;
                }
                // The hidden fields are built only when named as well; none of the eight fields is
                // created unconditionally on this path.
                if (producerFields.Contains("RadDualRadioFatalErrorOption_A42243"))
                {
                    radDualRadioFatalErrorOption_A42243 = new AcpField<bool>(false, this, "RadDualRadioFatalErrorOption_A42243", AcgResources.ID_FATALERROR);
                    radDualRadioFatalErrorOption_A42243.DifferentiatedUserView = DifferentiatedUserViewType.Hidden;
                    radDualRadioFatalErrorOption_A42243.DataTransferOrder = -1;
                }
                if (producerFields.Contains("MultiRadioSystemEnable_A42248"))
                {
                    multiRadioSystemEnable_A42248 = new AcpField<bool>(false, this, "MultiRadioSystemEnable_A42248", AcgResources.ID_MULTIRADIOSYSTEMENABLE);
                    multiRadioSystemEnable_A42248.DifferentiatedUserView = DifferentiatedUserViewType.Hidden;
                    multiRadioSystemEnable_A42248.DataTransferOrder = -1;
                }
                // Names that match none of the eight tests are ignored. An empty list builds no
                // fields, but the section attributes after the outer block are still assigned.
                if (producerFields.Contains("RadWideDualRadioTalkgroupMuteOption_A42290"))
                {
                    radWideDualRadioTalkgroupMuteOption_A42290 = new AcpListField(0, this, "RadWideDualRadioTalkgroupMuteOption_A42290", AcgResources.ID_TALKGROUPMUTEOPTION, LOVs.RadWideDualRadioTalkgroupMuteOption_A42290LovStrs);
                    radWideDualRadioTalkgroupMuteOption_A42290.DifferentiatedUserView = DifferentiatedUserViewType.LibraryOwnerView;
                    radWideDualRadioTalkgroupMuteOption_A42290.DataTransferOrder = 176;
                }
            }

            // FeatureSection attributes
            FeatureSectionName = "Dual Radio";
            // These attributes are set outside the DropOperation and null check. Even when no
            // field is built, for example when producerFields is null, the section still gets its
            // name, id, label and order.
            Id = 10784;
            UIName = AcgResources.ID_DUALRADIO;
            DataTransferOrder = 8;
        }
        #endregion

        #region IPersist members
        /// <summary>
        /// Resolves issues caused by the user opening the document in an 
        /// older version of the software
        /// </summary>
        public override void PopulateReferences()
        {
            //do nothing for now    
        }
        /// <summary>
        /// Resolves issues caused by the user saving the document in an 
        /// older version of the software
        /// </summary>
        public override void DropReferences()
        {
            //do nothing for now  
        }
        #endregion

        #region Initialize constraints
        /// <summary>
        /// Setup Constraints for various member vairables
        /// </summary>
        public override void SetConstraints()
        {
            // The selection field receives a ValueSetter rather than an applicability rule. No
            // IsApplicable is assigned to it in this class.
            radWideDualRadioSelection_A42236.ValueSetter = RadioWideConstraints.ConSetMultiRadioSystemEnable;
            // The secondary transmit field and the talkgroup mute field, at the end of this
            // method, share this applicability rule. That pairing matches their adjacent transfer
            // orders 172 and 176 only by the rule, not by position.
            radWideDualRadioSecRadioTransmissionCapability_A42238.IsApplicable = RadioWideConstraints.ConDualRadioSystemIsSecondaryApp;
            // Editability of the secondary transmit field comes from a separate rule from its
            // applicability, so the field can be applicable yet not editable.
            radWideDualRadioSecRadioTransmissionCapability_A42238.IsEditable = RadioWideConstraints.conSetOutputMesgForDisableSecodaryRadioTx;
            // The emergency radio field is the only one assigned the rule whose name refers to the
            // primary side.
            radWideDualRadioEmergencyRadio_A42239.IsApplicable = RadioWideConstraints.ConDualRadioSystemIsPrimaryApp;
            // The cross-band mute and fixed swap menu fields share one applicability rule, so they
            // switch together.
            radWideDualRadioCrossBandMuteOption_A42240.IsApplicable = RadioWideConstraints.ConDualRadioSystemEnableApp;
            radWideDualRadioFixedRadioSwapMenu_A42241.IsApplicable = RadioWideConstraints.ConDualRadioSystemEnableApp;
            // Both hidden fields get AcpAlwaysNonEditable. Together with their Hidden view and -1
            // order, this sets them apart from the six visible fields.
            radDualRadioFatalErrorOption_A42243.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            multiRadioSystemEnable_A42248.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            // Every field given an applicability rule in this method is also added as a dependent
            // of the selection field in SetupDependencies. A new field with such a rule would need
            // both steps.
            radWideDualRadioTalkgroupMuteOption_A42290.IsApplicable = RadioWideConstraints.ConDualRadioSystemIsSecondaryApp;
        }
        /// <summary>
        /// Setup Dependencies for various member variables
        /// </summary>
        public override void SetupDependencies()
        {
            // The selection field is the single parent. The five dependents are exactly the five
            // fields with an IsApplicable rule in SetConstraints, while the two hidden fields are
            // left out.
            radWideDualRadioSelection_A42236.AddDependentObject(radWideDualRadioSecRadioTransmissionCapability_A42238);
            radWideDualRadioSelection_A42236.AddDependentObject(radWideDualRadioEmergencyRadio_A42239);
            radWideDualRadioSelection_A42236.AddDependentObject(radWideDualRadioCrossBandMuteOption_A42240);
            radWideDualRadioSelection_A42236.AddDependentObject(radWideDualRadioFixedRadioSwapMenu_A42241);
            // Calling this method before the fields exist throws NullReferenceException, because
            // both the selection field and the dependents passed here are dereferenced.
            radWideDualRadioSelection_A42236.AddDependentObject(radWideDualRadioTalkgroupMuteOption_A42290);
        }
        #endregion

        #region Accessing  Fields

        #endregion
        #region Properties - Member Variables ans records(fields)
        /// <summary>
        /// Returns flag indicating whether or not we have differences 
        /// </summary>
        public bool HasDiffs { get { return _HasDiffs; } }
        #region Redundant accessors-
        #region Radio Selection Features
        /// <summary>
        /// The list field's value is exposed as an int index into its LOV strings. The getter and
        /// setter go straight to the field's Value.
        /// </summary>
        public int RadWideDualRadioSelection_A42236Value
        {
            get { return radWideDualRadioSelection_A42236.Value; }
            set { radWideDualRadioSelection_A42236.Value = value; }
        }

        /// <summary>
        /// For list fields UIValue is a string separate from the int Value, so the two properties
        /// give two views of the same selection.
        /// </summary>
        public String RadWideDualRadioSelection_A42236_UIValue
        {
            get { return radWideDualRadioSelection_A42236.UIValue; }
            set { radWideDualRadioSelection_A42236.UIValue = value; }
        }

        /// <summary>
        /// This returns the field object itself, not a copy of its state. Callers can reach
        /// members, such as the rule delegates, that the flat properties do not expose.
        /// </summary>
        public AcpListField RadWideDualRadioSelection_A42236
        {
            get { return radWideDualRadioSelection_A42236; }
        }
        /// <summary>
        /// The Applicable, Valid, Visible and Editable pairs forward straight to the field with no
        /// logic of their own in this class.
        /// </summary>
        public Boolean RadWideDualRadioSelection_A42236_Applicable
        {
            get { return radWideDualRadioSelection_A42236.Applicable; }
            set { radWideDualRadioSelection_A42236.Applicable = value; }
        }
        public Boolean RadWideDualRadioSelection_A42236_Valid
        {
            get { return radWideDualRadioSelection_A42236.Valid; }
            set { radWideDualRadioSelection_A42236.Valid = value; }
        }
        public Boolean RadWideDualRadioSelection_A42236_Visible
        {
            get { return radWideDualRadioSelection_A42236.Visible; }
            set { radWideDualRadioSelection_A42236.Visible = value; }
        }
        public Boolean RadWideDualRadioSelection_A42236_Editable
        {
            get { return radWideDualRadioSelection_A42236.Editable; }
            set { radWideDualRadioSelection_A42236.Editable = value; }
        }
        /// <summary>
        /// The label, HiddenStatic and HiddenDynamic accessors are internal, so code outside the
        /// assembly can only reach them through the field object returned above.
        /// </summary>
        internal String RadWideDualRadioSelection_A42236_UILabel { get { return radWideDualRadioSelection_A42236.UIName; } }
        internal Boolean RadWideDualRadioSelection_A42236_HiddenStatic
        {
            get { return radWideDualRadioSelection_A42236.HiddenStatic; }
            set { radWideDualRadioSelection_A42236.HiddenStatic = value; }
        }
        internal Boolean RadWideDualRadioSelection_A42236_HiddenDynamic
        {
            get { return radWideDualRadioSelection_A42236.HiddenDynamic; }
            set { radWideDualRadioSelection_A42236.HiddenDynamic = value; }
        }
        /// <summary>
        /// Each per-field diff flag reads that field's own _HasDiffs, while the section-level
        /// HasDiffs above reads the flag inherited by the section.
        /// </summary>
        public Boolean RadWideDualRadioSelection_A42236_HasDiffs { get { return radWideDualRadioSelection_A42236._HasDiffs; } }
        /// <summary>
        /// Boolean fields expose Value as bool instead of an index.
        /// </summary>
        public Boolean RadWideDualRadioSecRadioTransmissionCapability_A42238Value
        {
            get { return radWideDualRadioSecRadioTransmissionCapability_A42238.Value; }
            set { radWideDualRadioSecRadioTransmissionCapability_A42238.Value = value; }
        }

        public AcpField<Boolean> RadWideDualRadioSecRadioTransmissionCapability_A42238
        {
            get { return radWideDualRadioSecRadioTransmissionCapability_A42238; }
        }

        /// <summary>
        /// For boolean fields the UIValue accessor reads and writes the same Value as the property
        /// above, unlike list fields, which have a separate string UIValue.
        /// </summary>
        public Boolean RadWideDualRadioSecRadioTransmissionCapability_A42238_UIValue
        {
            get { return radWideDualRadioSecRadioTransmissionCapability_A42238.Value; }
            set { radWideDualRadioSecRadioTransmissionCapability_A42238.Value = value; }
        }
        public Boolean RadWideDualRadioSecRadioTransmissionCapability_A42238_Applicable
        {
            get { return radWideDualRadioSecRadioTransmissionCapability_A42238.Applicable; }
            set { radWideDualRadioSecRadioTransmissionCapability_A42238.Applicable = value; }
        }
        public Boolean RadWideDualRadioSecRadioTransmissionCapability_A42238_Valid
        {
            get { return radWideDualRadioSecRadioTransmissionCapability_A42238.Valid; }
            set { radWideDualRadioSecRadioTransmissionCapability_A42238.Valid = value; }
        }
        public Boolean RadWideDualRadioSecRadioTransmissionCapability_A42238_Visible
        {
            get { return radWideDualRadioSecRadioTransmissionCapability_A42238.Visible; }
            set { radWideDualRadioSecRadioTransmissionCapability_A42238.Visible = value; }
        }
        public Boolean RadWideDualRadioSecRadioTransmissionCapability_A42238_Editable
        {
            get { return radWideDualRadioSecRadioTransmissionCapability_A42238.Editable; }
            set { radWideDualRadioSecRadioTransmissionCapability_A42238.Editable = value; }
        }
        internal String RadWideDualRadioSecRadioTransmissionCapability_A42238_UILabel { get { return radWideDualRadioSecRadioTransmissionCapability_A42238.UIName; } }
        internal Boolean RadWideDualRadioSecRadioTransmissionCapability_A42238_HiddenStatic
        {
            get { return radWideDualRadioSecRadioTransmissionCapability_A42238.HiddenStatic; }
            set { radWideDualRadioSecRadioTransmissionCapability_A42238.HiddenStatic = value; }
        }
        internal Boolean RadWideDualRadioSecRadioTransmissionCapability_A42238_HiddenDynamic
        {
            get { return radWideDualRadioSecRadioTransmissionCapability_A42238.HiddenDynamic; }
            set { radWideDualRadioSecRadioTransmissionCapability_A42238.HiddenDynamic = value; }
        }
        public Boolean RadWideDualRadioSecRadioTransmissionCapability_A42238_HasDiffs { get { return radWideDualRadioSecRadioTransmissionCapability_A42238._HasDiffs; } }
        /// <summary>
        /// The emergency radio accessors mirror the selection field's: an int index, a string
        /// UIValue and the list field object.
        /// </summary>
        public int RadWideDualRadioEmergencyRadio_A42239Value
        {
            get { return radWideDualRadioEmergencyRadio_A42239.Value; }
            set { radWideDualRadioEmergencyRadio_A42239.Value = value; }
        }

        public String RadWideDualRadioEmergencyRadio_A42239_UIValue
        {
            get { return radWideDualRadioEmergencyRadio_A42239.UIValue; }
            set { radWideDualRadioEmergencyRadio_A42239.UIValue = value; }
        }

        public AcpListField RadWideDualRadioEmergencyRadio_A42239
        {
            get { return radWideDualRadioEmergencyRadio_A42239; }
        }
        public Boolean RadWideDualRadioEmergencyRadio_A42239_Applicable
        {
            get { return radWideDualRadioEmergencyRadio_A42239.Applicable; }
            set { radWideDualRadioEmergencyRadio_A42239.Applicable = value; }
        }
        public Boolean RadWideDualRadioEmergencyRadio_A42239_Valid
        {
            get { return radWideDualRadioEmergencyRadio_A42239.Valid; }
            set { radWideDualRadioEmergencyRadio_A42239.Valid = value; }
        }
        public Boolean RadWideDualRadioEmergencyRadio_A42239_Visible
        {
            get { return radWideDualRadioEmergencyRadio_A42239.Visible; }
            set { radWideDualRadioEmergencyRadio_A42239.Visible = value; }
        }
        public Boolean RadWideDualRadioEmergencyRadio_A42239_Editable
        {
            get { return radWideDualRadioEmergencyRadio_A42239.Editable; }
            set { radWideDualRadioEmergencyRadio_A42239.Editable = value; }
        }
        internal String RadWideDualRadioEmergencyRadio_A42239_UILabel { get { return radWideDualRadioEmergencyRadio_A42239.UIName; } }
        internal Boolean RadWideDualRadioEmergencyRadio_A42239_HiddenStatic
        {
            get { return radWideDualRadioEmergencyRadio_A42239.HiddenStatic; }
            set { radWideDualRadioEmergencyRadio_A42239.HiddenStatic = value; }
        }
        internal Boolean RadWideDualRadioEmergencyRadio_A42239_HiddenDynamic
        {
            get { return radWideDualRadioEmergencyRadio_A42239.HiddenDynamic; }
            set { radWideDualRadioEmergencyRadio_A42239.HiddenDynamic = value; }
        }
        /// <summary>
        /// This reads only the emergency field's flag. The section-level HasDiffs is a separate
        /// value and does not combine these per-field flags.
        /// </summary>
        public Boolean RadWideDualRadioEmergencyRadio_A42239_HasDiffs { get { return radWideDualRadioEmergencyRadio_A42239._HasDiffs; } }
        /// <summary>
        /// The cross-band mute accessors follow the boolean pattern, with UIValue mapped onto
        /// Value.
        /// </summary>
        public Boolean RadWideDualRadioCrossBandMuteOption_A42240Value
        {
            get { return radWideDualRadioCrossBandMuteOption_A42240.Value; }
            set { radWideDualRadioCrossBandMuteOption_A42240.Value = value; }
        }

        public AcpField<Boolean> RadWideDualRadioCrossBandMuteOption_A42240
        {
            get { return radWideDualRadioCrossBandMuteOption_A42240; }
        }

        public Boolean RadWideDualRadioCrossBandMuteOption_A42240_UIValue
        {
            get { return radWideDualRadioCrossBandMuteOption_A42240.Value; }
            set { radWideDualRadioCrossBandMuteOption_A42240.Value = value; }
        }
        public Boolean RadWideDualRadioCrossBandMuteOption_A42240_Applicable
        {
            get { return radWideDualRadioCrossBandMuteOption_A42240.Applicable; }
            set { radWideDualRadioCrossBandMuteOption_A42240.Applicable = value; }
        }
        public Boolean RadWideDualRadioCrossBandMuteOption_A42240_Valid
        {
            get { return radWideDualRadioCrossBandMuteOption_A42240.Valid; }
            set { radWideDualRadioCrossBandMuteOption_A42240.Valid = value; }
        }
        public Boolean RadWideDualRadioCrossBandMuteOption_A42240_Visible
        {
            get { return radWideDualRadioCrossBandMuteOption_A42240.Visible; }
            set { radWideDualRadioCrossBandMuteOption_A42240.Visible = value; }
        }
        public Boolean RadWideDualRadioCrossBandMuteOption_A42240_Editable
        {
            get { return radWideDualRadioCrossBandMuteOption_A42240.Editable; }
            set { radWideDualRadioCrossBandMuteOption_A42240.Editable = value; }
        }
        internal String RadWideDualRadioCrossBandMuteOption_A42240_UILabel { get { return radWideDualRadioCrossBandMuteOption_A42240.UIName; } }
        internal Boolean RadWideDualRadioCrossBandMuteOption_A42240_HiddenStatic
        {
            get { return radWideDualRadioCrossBandMuteOption_A42240.HiddenStatic; }
            set { radWideDualRadioCrossBandMuteOption_A42240.HiddenStatic = value; }
        }
        internal Boolean RadWideDualRadioCrossBandMuteOption_A42240_HiddenDynamic
        {
            get { return radWideDualRadioCrossBandMuteOption_A42240.HiddenDynamic; }
            set { radWideDualRadioCrossBandMuteOption_A42240.HiddenDynamic = value; }
        }
        public Boolean RadWideDualRadioCrossBandMuteOption_A42240_HasDiffs { get { return radWideDualRadioCrossBandMuteOption_A42240._HasDiffs; } }
        /// <summary>
        /// The fixed swap menu accessors have the same shape as the cross-band ones, and the two
        /// fields share an applicability rule.
        /// </summary>
        public Boolean RadWideDualRadioFixedRadioSwapMenu_A42241Value
        {
            get { return radWideDualRadioFixedRadioSwapMenu_A42241.Value; }
            set { radWideDualRadioFixedRadioSwapMenu_A42241.Value = value; }
        }

        public AcpField<Boolean> RadWideDualRadioFixedRadioSwapMenu_A42241
        {
            get { return radWideDualRadioFixedRadioSwapMenu_A42241; }
        }

        public Boolean RadWideDualRadioFixedRadioSwapMenu_A42241_UIValue
        {
            get { return radWideDualRadioFixedRadioSwapMenu_A42241.Value; }
            set { radWideDualRadioFixedRadioSwapMenu_A42241.Value = value; }
        }
        public Boolean RadWideDualRadioFixedRadioSwapMenu_A42241_Applicable
        {
            get { return radWideDualRadioFixedRadioSwapMenu_A42241.Applicable; }
            set { radWideDualRadioFixedRadioSwapMenu_A42241.Applicable = value; }
        }
        public Boolean RadWideDualRadioFixedRadioSwapMenu_A42241_Valid
        {
            get { return radWideDualRadioFixedRadioSwapMenu_A42241.Valid; }
            set { radWideDualRadioFixedRadioSwapMenu_A42241.Valid = value; }
        }
        public Boolean RadWideDualRadioFixedRadioSwapMenu_A42241_Visible
        {
            get { return radWideDualRadioFixedRadioSwapMenu_A42241.Visible; }
            set { radWideDualRadioFixedRadioSwapMenu_A42241.Visible = value; }
        }
        public Boolean RadWideDualRadioFixedRadioSwapMenu_A42241_Editable
        {
            get { return radWideDualRadioFixedRadioSwapMenu_A42241.Editable; }
            set { radWideDualRadioFixedRadioSwapMenu_A42241.Editable = value; }
        }
        internal String RadWideDualRadioFixedRadioSwapMenu_A42241_UILabel { get { return radWideDualRadioFixedRadioSwapMenu_A42241.UIName; } }
        internal Boolean RadWideDualRadioFixedRadioSwapMenu_A42241_HiddenStatic
        {
            get { return radWideDualRadioFixedRadioSwapMenu_A42241.HiddenStatic; }
            set { radWideDualRadioFixedRadioSwapMenu_A42241.HiddenStatic = value; }
        }
        internal Boolean RadWideDualRadioFixedRadioSwapMenu_A42241_HiddenDynamic
        {
            get { return radWideDualRadioFixedRadioSwapMenu_A42241.HiddenDynamic; }
            set { radWideDualRadioFixedRadioSwapMenu_A42241.HiddenDynamic = value; }
        }
        public Boolean RadWideDualRadioFixedRadioSwapMenu_A42241_HasDiffs { get { return radWideDualRadioFixedRadioSwapMenu_A42241._HasDiffs; } }
        /// <summary>
        /// The setter writes the hidden fatal-error field directly. The always-non-editable rule is
        /// attached to the field, and this property does not check it.
        /// </summary>
        public Boolean RadDualRadioFatalErrorOption_A42243Value
        {
            get { return radDualRadioFatalErrorOption_A42243.Value; }
            set { radDualRadioFatalErrorOption_A42243.Value = value; }
        }

        public AcpField<Boolean> RadDualRadioFatalErrorOption_A42243
        {
            get { return radDualRadioFatalErrorOption_A42243; }
        }

        /// <summary>
        /// As with the other boolean fields, UIValue here reads and writes the same Value as the
        /// property two entries up.
        /// </summary>
        public Boolean RadDualRadioFatalErrorOption_A42243_UIValue
        {
            get { return radDualRadioFatalErrorOption_A42243.Value; }
            set { radDualRadioFatalErrorOption_A42243.Value = value; }
        }
        public Boolean RadDualRadioFatalErrorOption_A42243_Applicable
        {
            get { return radDualRadioFatalErrorOption_A42243.Applicable; }
            set { radDualRadioFatalErrorOption_A42243.Applicable = value; }
        }
        public Boolean RadDualRadioFatalErrorOption_A42243_Valid
        {
            get { return radDualRadioFatalErrorOption_A42243.Valid; }
            set { radDualRadioFatalErrorOption_A42243.Valid = value; }
        }
        public Boolean RadDualRadioFatalErrorOption_A42243_Visible
        {
            get { return radDualRadioFatalErrorOption_A42243.Visible; }
            set { radDualRadioFatalErrorOption_A42243.Visible = value; }
        }
        /// <summary>
        /// The Editable setter forwards to the field without looking at the AcpAlwaysNonEditable
        /// rule assigned in SetConstraints.
        /// </summary>
        public Boolean RadDualRadioFatalErrorOption_A42243_Editable
        {
            get { return radDualRadioFatalErrorOption_A42243.Editable; }
            set { radDualRadioFatalErrorOption_A42243.Editable = value; }
        }
        internal String RadDualRadioFatalErrorOption_A42243_UILabel { get { return radDualRadioFatalErrorOption_A42243.UIName; } }
        internal Boolean RadDualRadioFatalErrorOption_A42243_HiddenStatic
        {
            get { return radDualRadioFatalErrorOption_A42243.HiddenStatic; }
            set { radDualRadioFatalErrorOption_A42243.HiddenStatic = value; }
        }
        internal Boolean RadDualRadioFatalErrorOption_A42243_HiddenDynamic
        {
            get { return radDualRadioFatalErrorOption_A42243.HiddenDynamic; }
            set { radDualRadioFatalErrorOption_A42243.HiddenDynamic = value; }
        }
        public Boolean RadDualRadioFatalErrorOption_A42243_HasDiffs { get { return radDualRadioFatalErrorOption_A42243._HasDiffs; } }
        /// <summary>
        /// The multi-radio flag is the second hidden field. Its accessors have the same shape as
        /// those of the visible boolean fields.
        /// </summary>
        public Boolean MultiRadioSystemEnable_A42248Value
        {
            get { return multiRadioSystemEnable_A42248.Value; }
            set { multiRadioSystemEnable_A42248.Value = value; }
        }

        public AcpField<Boolean> MultiRadioSystemEnable_A42248
        {
            get { return multiRadioSystemEnable_A42248; }
        }

        /// <summary>
        /// UIValue for this hidden field maps to Value, as with the other boolean fields.
        /// </summary>
        public Boolean MultiRadioSystemEnable_A42248_UIValue
        {
            get { return multiRadioSystemEnable_A42248.Value; }
            set { multiRadioSystemEnable_A42248.Value = value; }
        }
        public Boolean MultiRadioSystemEnable_A42248_Applicable
        {
            get { return multiRadioSystemEnable_A42248.Applicable; }
            set { multiRadioSystemEnable_A42248.Applicable = value; }
        }
        public Boolean MultiRadioSystemEnable_A42248_Valid
        {
            get { return multiRadioSystemEnable_A42248.Valid; }
            set { multiRadioSystemEnable_A42248.Valid = value; }
        }
        public Boolean MultiRadioSystemEnable_A42248_Visible
        {
            get { return multiRadioSystemEnable_A42248.Visible; }
            set { multiRadioSystemEnable_A42248.Visible = value; }
        }
        public Boolean MultiRadioSystemEnable_A42248_Editable
        {
            get { return multiRadioSystemEnable_A42248.Editable; }
            set { multiRadioSystemEnable_A42248.Editable = value; }
        }
        internal String MultiRadioSystemEnable_A42248_UILabel { get { return multiRadioSystemEnable_A42248.UIName; } }
        internal Boolean MultiRadioSystemEnable_A42248_HiddenStatic
        {
            get { return multiRadioSystemEnable_A42248.HiddenStatic; }
            set { multiRadioSystemEnable_A42248.HiddenStatic = value; }
        }
        internal Boolean MultiRadioSystemEnable_A42248_HiddenDynamic
        {
            get { return multiRadioSystemEnable_A42248.HiddenDynamic; }
            set { multiRadioSystemEnable_A42248.HiddenDynamic = value; }
        }
        public Boolean MultiRadioSystemEnable_A42248_HasDiffs { get { return multiRadioSystemEnable_A42248._HasDiffs; } }
        /// <summary>
        /// The talkgroup mute list accessors repeat the list pattern: an int index through Value
        /// and a string through UIValue.
        /// </summary>
        public int RadWideDualRadioTalkgroupMuteOption_A42290Value
        {
            get { return radWideDualRadioTalkgroupMuteOption_A42290.Value; }
            set { radWideDualRadioTalkgroupMuteOption_A42290.Value = value; }
        }

        public String RadWideDualRadioTalkgroupMuteOption_A42290_UIValue
        {
            get { return radWideDualRadioTalkgroupMuteOption_A42290.UIValue; }
            set { radWideDualRadioTalkgroupMuteOption_A42290.UIValue = value; }
        }

        /// <summary>
        /// The field object returned here is the instance a caller gets when it needs the
        /// applicability rule shared with the secondary transmit field.
        /// </summary>
        public AcpListField RadWideDualRadioTalkgroupMuteOption_A42290
        {
            get { return radWideDualRadioTalkgroupMuteOption_A42290; }
        }
        public Boolean RadWideDualRadioTalkgroupMuteOption_A42290_Applicable
        {
            get { return radWideDualRadioTalkgroupMuteOption_A42290.Applicable; }
            set { radWideDualRadioTalkgroupMuteOption_A42290.Applicable = value; }
        }
        public Boolean RadWideDualRadioTalkgroupMuteOption_A42290_Valid
        {
            get { return radWideDualRadioTalkgroupMuteOption_A42290.Valid; }
            set { radWideDualRadioTalkgroupMuteOption_A42290.Valid = value; }
        }
        public Boolean RadWideDualRadioTalkgroupMuteOption_A42290_Visible
        {
            get { return radWideDualRadioTalkgroupMuteOption_A42290.Visible; }
            set { radWideDualRadioTalkgroupMuteOption_A42290.Visible = value; }
        }
        public Boolean RadWideDualRadioTalkgroupMuteOption_A42290_Editable
        {
            get { return radWideDualRadioTalkgroupMuteOption_A42290.Editable; }
            set { radWideDualRadioTalkgroupMuteOption_A42290.Editable = value; }
        }
        internal String RadWideDualRadioTalkgroupMuteOption_A42290_UILabel { get { return radWideDualRadioTalkgroupMuteOption_A42290.UIName; } }
        internal Boolean RadWideDualRadioTalkgroupMuteOption_A42290_HiddenStatic
        {
            get { return radWideDualRadioTalkgroupMuteOption_A42290.HiddenStatic; }
            set { radWideDualRadioTalkgroupMuteOption_A42290.HiddenStatic = value; }
        }
        internal Boolean RadWideDualRadioTalkgroupMuteOption_A42290_HiddenDynamic
        {
            get { return radWideDualRadioTalkgroupMuteOption_A42290.HiddenDynamic; }
            set { radWideDualRadioTalkgroupMuteOption_A42290.HiddenDynamic = value; }
        }
        /// <summary>
        /// This is the last per-field diff flag. Each of the eight fields has exactly one such
        /// property.
        /// </summary>
        public Boolean RadWideDualRadioTalkgroupMuteOption_A42290_HasDiffs { get { return radWideDualRadioTalkgroupMuteOption_A42290._HasDiffs; } }
        #endregion
        #endregion
        #endregion

        #region Private functions - Utility

        #endregion

        #region Private functions - Get References from other sections?
        /// <summary>
        /// Returns the Feature
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            // The result starts as null and stays null unless both the parent recordset and its
            // container document are present.
            IAcpRecordset iRecSet = null;
            // Both references are checked before the call, so a section with no parent or no
            // container returns null instead of throwing.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                // The lookup is handed to the container document, and whatever that call returns,
                // including null, is passed straight back.
                iRecSet = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return iRecSet;
        }

        #endregion
    }
}
