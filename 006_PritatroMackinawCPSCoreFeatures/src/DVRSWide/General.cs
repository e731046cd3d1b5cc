/*
 * Models one settings section as seven configuration fields, each created by Init with a default
 * value, a resource label, a user-view kind and a transfer order. After Init, SetConstraints
 * attaches the rules that decide whether fields are applicable, valid or editable.
 * SetupDependencies then links fields so that a change in one reaches others. Both methods
 * dereference the fields, so Init must run first. The hardware-enable flag is the hub: three
 * fields depend on it and take their applicability from ConDVRSHardWareIsEnabled, and it depends
 * on a RadioWide field fetched through the feature manager. Each field is exposed through a
 * repeated set of pass-through properties.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.DVRSWide
{
    /// <summary>
    /// Paired with the protected constructor that takes SerializationInfo and StreamingContext,
    /// which passes both straight to the FeatureSection base.
    /// </summary>
    [System.Serializable()]
    public class General : AcpBusinessLayer.FeatureSection
    {
        /// <summary>
        /// The section's id, as Init sets it
        /// </summary>
        public const int NODE_ID = 10758;

        /// <summary>
        /// Init sets this to false with the NoUI view and transfer order -1, and SetConstraints
        /// pins it to AcpAlwaysNonEditable without giving it any applicability rule.
        /// </summary>
        private AcpBusinessLayer.AcpField<bool> radWideLabtoolDVRSFatalError_A7910;
        
        /// <summary>
        /// The flag the other fields hang on. SetConstraints gives it applicability and validity
        /// rules from DVRSWideConstraints, and SetupDependencies registers the VIP-control,
        /// in-car-monitor and channel-only-display fields as its dependents. It is in turn
        /// registered as a dependent of RadioWide's RadWideAdvancedRFModem_A8972.
        /// </summary>
        private AcpBusinessLayer.AcpField<bool> radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911;
        
        /// <summary>
        /// A list field that starts at 0 and takes its choices from the matching LovStrs member of
        /// LOVs; its applicability follows ConDVRSHardWareIsEnabled.
        /// </summary>
        private AcpBusinessLayer.AcpListField dVRSWideGeneralVIPCtrlofDVRS_A41798;
        
        /// <summary>
        /// Same shape as the VIP-control list: start value 0, its own LovStrs member, applicability
        /// tied to ConDVRSHardWareIsEnabled, and transfer order 3.
        /// </summary>
        private AcpBusinessLayer.AcpListField dVRSWideGeneralInCarMonitor_A41799;
        
        /// <summary>
        /// The only AcpField&lt;long&gt;; it starts at 0 with transfer order -1 and is always
        /// non-editable, but unlike the other -1 fields it keeps the Both user view.
        /// </summary>
        private AcpBusinessLayer.AcpField<long> dVRSWideLabtoolDVRSSyncFieldsHash_A41811;
        
        /// <summary>
        /// The only range field, and the only field with IgnoreOnCompare set and a hex view; this
        /// class attaches no constraint or dependency to it.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField dVRSWideLabtoolVrId_A43727;
        
        /// <summary>
        /// A boolean with the UIOnly view, whose applicability and editability both follow
        /// ConDVRSHardWareIsEnabled.
        /// </summary>
        private AcpBusinessLayer.AcpField<bool> dVRSWideGeneralChannelOnlyDisplay_A41811;
        
        
        /// <summary>
        /// Runs Init at once, so every field member is non-null before a caller can reach
        /// SetConstraints or SetupDependencies.
        /// </summary>
        public General(AcpBusinessLayer.FeatureNode parent) : 
                base(parent)
        {
            this.Init();
        }
        
        /// <summary>
        /// Does not call Init, so this class creates no field objects on this path.
        /// </summary>
        protected General(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
        
        /// <summary>
        /// Builds all seven fields in a fixed sequence and then sets the section's own name, id,
        /// label and transfer order. Calling it again replaces every field with a new object at its
        /// default value, so SetConstraints and SetupDependencies must run again to reach the new
        /// objects.
        /// </summary>
        public override void Init()
        {
            // The constructor arguments are the default value, the owning section, the field's
            // name string (the same text Init(producerFields) looks up) and its label resource.
            this.radWideLabtoolDVRSFatalError_A7910 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolDVRSFatalError_A7910", CommonResources.AcgResources.ID_DVRSFATALERROR);
            // Every field gets its user-view kind and transfer order right after creation; this
            // one is NoUI with order -1, the same as VrId.
            this.radWideLabtoolDVRSFatalError_A7910.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoUI;
            this.radWideLabtoolDVRSFatalError_A7910.DataTransferOrder = -1;
            // Transfer orders 1 to 4 go, in creation order, to the hardware flag, VIP control,
            // in-car monitor and channel-only display; the other three fields use -1.
            this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911", CommonResources.AcgResources.ID_DVRSHARDWAREENABLE);
            this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
            this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.DataTransferOrder = 1;
            // The list fields take a fifth argument, the matching LovStrs member of LOVs.
            this.dVRSWideGeneralVIPCtrlofDVRS_A41798 = new AcpBusinessLayer.AcpListField(0, this, "DVRSWideGeneralVIPCtrlofDVRS_A41798", CommonResources.AcgResources.ID_VIPCONTROLOFDVRS, Pritatro.MackinawCPS.CoreFeatures.DVRSWide.LOVs.DVRSWideGeneralVIPCtrlofDVRS_A41798LovStrs);
            this.dVRSWideGeneralVIPCtrlofDVRS_A41798.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
            this.dVRSWideGeneralVIPCtrlofDVRS_A41798.DataTransferOrder = 2;
            this.dVRSWideGeneralInCarMonitor_A41799 = new AcpBusinessLayer.AcpListField(0, this, "DVRSWideGeneralInCarMonitor_A41799", CommonResources.AcgResources.ID_INCARMONITOR, Pritatro.MackinawCPS.CoreFeatures.DVRSWide.LOVs.DVRSWideGeneralInCarMonitor_A41799LovStrs);
            this.dVRSWideGeneralInCarMonitor_A41799.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
            this.dVRSWideGeneralInCarMonitor_A41799.DataTransferOrder = 3;
            // The sync hash starts at 0 as a long and keeps the Both view with order -1.
            this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811 = new AcpBusinessLayer.AcpField<long>(0, this, "DVRSWideLabtoolDVRSSyncFieldsHash_A41811", CommonResources.AcgResources.ID_DVRSSYNCFIELDSHASH);
            this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
            this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.DataTransferOrder = -1;
            // After the same four leading arguments as the other fields, this passes 0 and
            // 16777215 (0xFFFFFF), two nulls, and then 0 and 1.
            this.dVRSWideLabtoolVrId_A43727 = new AcpBusinessLayer.AcpSimpleRangeField(0, this, "DVRSWideLabtoolVrId_A43727", CommonResources.AcgResources.ID_VRID, 0, 16777215, null, null, 0, 1);
            // Of the seven fields, only this one has IgnoreOnCompare set to true.
            this.dVRSWideLabtoolVrId_A43727.IgnoreOnCompare = true;
            this.dVRSWideLabtoolVrId_A43727.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoUI;
            this.dVRSWideLabtoolVrId_A43727.DataTransferOrder = -1;
            // Goes with the DVRSWideLabtoolVrId_A43727_HexUIValue property, which reads and writes
            // the field's HexUIValue string.
            this.dVRSWideLabtoolVrId_A43727.ShowHexValue = true;
            // The channel-only display is the last field built, and its transfer order 4 is the
            // highest in the section.
            this.dVRSWideGeneralChannelOnlyDisplay_A41811 = new AcpBusinessLayer.AcpField<bool>(false, this, "DVRSWideGeneralChannelOnlyDisplay_A41811", CommonResources.AcgResources.ID_CHANNELONLYDISPLAY);
            this.dVRSWideGeneralChannelOnlyDisplay_A41811.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.UIOnly;
            this.dVRSWideGeneralChannelOnlyDisplay_A41811.DataTransferOrder = 4;
            // The section-level metadata comes last and does not depend on the fields.
            // Init(producerFields) ends with the same four assignments, so both overloads leave
            // the section with the name "General", id NODE_ID, label ID_GENERAL and transfer order
            // 1.
            this.FeatureSectionName = "General";
            this.Id = NODE_ID;
            this.UIName = CommonResources.AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;
        }
        
        /// <summary>
        /// Rebuilds only the fields named in producerFields, and only during a drop operation; each
        /// rebuilt field gets exactly the settings the parameterless Init gives it.
        /// </summary>
        public override void Init(System.Collections.Generic.List<string> producerFields)
        {
            // If DropOperation is not true or the list is null, no field is touched and only the
            // section metadata at the end is set. An empty list has the same effect, because no
            // Contains check can pass.
            if (((SeldeTro.AppInfoManager.DropOperation == true) 
                        && (producerFields != null)))
            {
                // The names are matched with List<string>.Contains, so each must equal, character
                // for character and in the same case, the name string passed to the constructor.
                // Renaming a field in one place but not the other skips its rebuild without any
                // error.
                if (producerFields.Contains("RadWideLabtoolDVRSFatalError_A7910"))
                {
                    // A rebuilt field is a new object, so constraints and dependencies set earlier
                    // on the replaced object do not carry over to it.
                    this.radWideLabtoolDVRSFatalError_A7910 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolDVRSFatalError_A7910", CommonResources.AcgResources.ID_DVRSFATALERROR);
                    this.radWideLabtoolDVRSFatalError_A7910.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoUI;
                    this.radWideLabtoolDVRSFatalError_A7910.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911"))
                {
                    this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911", CommonResources.AcgResources.ID_DVRSHARDWAREENABLE);
                    this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
                    this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.DataTransferOrder = 1;
                }
                if (producerFields.Contains("DVRSWideGeneralVIPCtrlofDVRS_A41798"))
                {
                    this.dVRSWideGeneralVIPCtrlofDVRS_A41798 = new AcpBusinessLayer.AcpListField(0, this, "DVRSWideGeneralVIPCtrlofDVRS_A41798", CommonResources.AcgResources.ID_VIPCONTROLOFDVRS, Pritatro.MackinawCPS.CoreFeatures.DVRSWide.LOVs.DVRSWideGeneralVIPCtrlofDVRS_A41798LovStrs);
                    this.dVRSWideGeneralVIPCtrlofDVRS_A41798.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
                    this.dVRSWideGeneralVIPCtrlofDVRS_A41798.DataTransferOrder = 2;
                }
                // For example, a list holding only "DVRSWideGeneralInCarMonitor_A41799" replaces
                // that one field with a new object at value 0 and leaves the other six objects and
                // their values as they were.
                if (producerFields.Contains("DVRSWideGeneralInCarMonitor_A41799"))
                {
                    this.dVRSWideGeneralInCarMonitor_A41799 = new AcpBusinessLayer.AcpListField(0, this, "DVRSWideGeneralInCarMonitor_A41799", CommonResources.AcgResources.ID_INCARMONITOR, Pritatro.MackinawCPS.CoreFeatures.DVRSWide.LOVs.DVRSWideGeneralInCarMonitor_A41799LovStrs);
                    this.dVRSWideGeneralInCarMonitor_A41799.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
                    this.dVRSWideGeneralInCarMonitor_A41799.DataTransferOrder = 3;
                }
                if (producerFields.Contains("DVRSWideLabtoolDVRSSyncFieldsHash_A41811"))
                {
                    // Rebuilt with the same default 0, Both view and order -1 as in Init; its
                    // AcpAlwaysNonEditable rule was set on the old object, not on this one.
                    this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811 = new AcpBusinessLayer.AcpField<long>(0, this, "DVRSWideLabtoolDVRSSyncFieldsHash_A41811", CommonResources.AcgResources.ID_DVRSSYNCFIELDSHASH);
                    this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both;
                    this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.DataTransferOrder = -1;
                }
                // The rebuilt range field gets IgnoreOnCompare, NoUI, order -1 and the hex view
                // again, set explicitly on the new object.
                if (producerFields.Contains("DVRSWideLabtoolVrId_A43727"))
                {
                    this.dVRSWideLabtoolVrId_A43727 = new AcpBusinessLayer.AcpSimpleRangeField(0, this, "DVRSWideLabtoolVrId_A43727", CommonResources.AcgResources.ID_VRID, 0, 16777215, null, null, 0, 1);
                    this.dVRSWideLabtoolVrId_A43727.IgnoreOnCompare = true;
                    this.dVRSWideLabtoolVrId_A43727.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoUI;
                    this.dVRSWideLabtoolVrId_A43727.DataTransferOrder = -1;
                    this.dVRSWideLabtoolVrId_A43727.ShowHexValue = true;
                }
                if (producerFields.Contains("DVRSWideGeneralChannelOnlyDisplay_A41811"))
                {
                    // The channel-only display gets the UIOnly view and order 4 again, but its two
                    // ConDVRSHardWareIsEnabled rules belong to SetConstraints, not to this method.
                    this.dVRSWideGeneralChannelOnlyDisplay_A41811 = new AcpBusinessLayer.AcpField<bool>(false, this, "DVRSWideGeneralChannelOnlyDisplay_A41811", CommonResources.AcgResources.ID_CHANNELONLYDISPLAY);
                    this.dVRSWideGeneralChannelOnlyDisplay_A41811.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.UIOnly;
                    this.dVRSWideGeneralChannelOnlyDisplay_A41811.DataTransferOrder = 4;
                }
            }
            // Runs whether or not any field was rebuilt.
            this.FeatureSectionName = "General";
            this.Id = NODE_ID;
            this.UIName = CommonResources.AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;
        }
        
        /// <summary>
        /// This override and DropReferences below are both empty; the section's only cross-feature
        /// link is made in SetupDependencies through RefRadioWide.
        /// </summary>
        public override void PopulateReferences()
        {
        }
        
        public override void DropReferences()
        {
        }
        
        /// <summary>
        /// Assigns constraint objects to the fields' IsEditable, IsApplicable and IsValid slots.
        /// Every line dereferences a field, so Init must have run first, and VrId gets no rule
        /// here.
        /// </summary>
        public override void SetConstraints()
        {
            // The fatal-error flag and the sync hash both get AcpAlwaysNonEditable and no
            // applicability rule.
            this.radWideLabtoolDVRSFatalError_A7910.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            // The hardware flag is the only field given both an applicability rule and a validity
            // rule.
            this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.IsApplicable = Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWideConstraints.ConDVRSHardWareIsApplicable;
            this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.IsValid = Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWideConstraints.ConDVRSHardWareIsValid;
            // VIP control, in-car monitor and channel-only display all take their applicability
            // from ConDVRSHardWareIsEnabled; these are the same three fields that
            // SetupDependencies registers under the hardware flag.
            this.dVRSWideGeneralVIPCtrlofDVRS_A41798.IsApplicable = Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWideConstraints.ConDVRSHardWareIsEnabled;
            this.dVRSWideGeneralInCarMonitor_A41799.IsApplicable = Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWideConstraints.ConDVRSHardWareIsEnabled;
            this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.dVRSWideGeneralChannelOnlyDisplay_A41811.IsApplicable = Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWideConstraints.ConDVRSHardWareIsEnabled;
            // The channel-only display also uses ConDVRSHardWareIsEnabled for editability, making
            // it the one field whose editability follows the hardware flag.
            this.dVRSWideGeneralChannelOnlyDisplay_A41811.IsEditable = Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWideConstraints.ConDVRSHardWareIsEnabled;
        }
        
        /// <summary>
        /// Registers dependents between fields. The fields must exist and RefRadioWide must
        /// resolve, because a failed lookup there throws before the last registration runs.
        /// </summary>
        public override void SetupDependencies()
        {
            // The hardware flag's three dependents are exactly the three fields whose IsApplicable
            // is ConDVRSHardWareIsEnabled. A field given that rule in SetConstraints but not
            // registered here would be missing from the flag's dependents.
            this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(this.dVRSWideGeneralVIPCtrlofDVRS_A41798);
            this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(this.dVRSWideGeneralInCarMonitor_A41799);
            // Crosses into the RadioWide feature: the hardware flag becomes a dependent of
            // RadWideAdvancedRFModem_A8972. If RefRadioWide yields null, reading Features throws
            // NullReferenceException, and the channel-only registration after this line never
            // runs.
            this.RefRadioWide.Features.RadWideAdvancedRFModem_A8972.AddDependentObject(this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911);
            this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(this.dVRSWideGeneralChannelOnlyDisplay_A41811);
        }
        
        /// <summary>
        /// Reads the base member _HasDiffs directly; nothing in this class combines the per-field
        /// _HasDiffs flags into it.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }
        
        /// <summary>
        /// Each field gets the same property group: typed value, the field object, a UI value,
        /// Applicable, Valid, Visible and Editable, an internal label, two internal hidden flags
        /// and its own _HasDiffs. Each property forwards straight to the field with no checks.
        /// </summary>
        public bool RadWideLabtoolDVRSFatalError_A7910Value
        {
            get
            {
                return this.radWideLabtoolDVRSFatalError_A7910.Value;
            }
            set
            {
                this.radWideLabtoolDVRSFatalError_A7910.Value = value;
            }
        }
        
        public AcpBusinessLayer.AcpField<bool> RadWideLabtoolDVRSFatalError_A7910
        {
            get
            {
                return this.radWideLabtoolDVRSFatalError_A7910;
            }
        }
        
        /// <summary>
        /// For the boolean and long fields, the UIValue property reads and writes the same Value as
        /// the plain value property, so the two are interchangeable.
        /// </summary>
        public bool RadWideLabtoolDVRSFatalError_A7910_UIValue
        {
            get
            {
                return this.radWideLabtoolDVRSFatalError_A7910.Value;
            }
            set
            {
                this.radWideLabtoolDVRSFatalError_A7910.Value = value;
            }
        }
        
        /// <summary>
        /// Forwards to the field's Applicable flag; SetConstraints gives the fatal-error flag no
        /// applicability rule, only the always-non-editable one.
        /// </summary>
        public bool RadWideLabtoolDVRSFatalError_A7910_Applicable
        {
            get
            {
                return this.radWideLabtoolDVRSFatalError_A7910.Applicable;
            }
            set
            {
                this.radWideLabtoolDVRSFatalError_A7910.Applicable = value;
            }
        }
        
        public bool RadWideLabtoolDVRSFatalError_A7910_Valid
        {
            get
            {
                return this.radWideLabtoolDVRSFatalError_A7910.Valid;
            }
            set
            {
                this.radWideLabtoolDVRSFatalError_A7910.Valid = value;
            }
        }
        
        /// <summary>
        /// Visible is forwarded like the other flags; this class never sets it itself.
        /// </summary>
        public bool RadWideLabtoolDVRSFatalError_A7910_Visible
        {
            get
            {
                return this.radWideLabtoolDVRSFatalError_A7910.Visible;
            }
            set
            {
                this.radWideLabtoolDVRSFatalError_A7910.Visible = value;
            }
        }
        
        public bool RadWideLabtoolDVRSFatalError_A7910_Editable
        {
            get
            {
                return this.radWideLabtoolDVRSFatalError_A7910.Editable;
            }
            set
            {
                this.radWideLabtoolDVRSFatalError_A7910.Editable = value;
            }
        }
        
        /// <summary>
        /// Internal and read-only: returns the field's UIName, and no setter is offered.
        /// </summary>
        internal string RadWideLabtoolDVRSFatalError_A7910_UILabel
        {
            get
            {
                return this.radWideLabtoolDVRSFatalError_A7910.UIName;
            }
        }
        
        /// <summary>
        /// HiddenStatic and HiddenDynamic are internal, so only code in the same assembly can read
        /// or set them through these properties.
        /// </summary>
        internal bool RadWideLabtoolDVRSFatalError_A7910_HiddenStatic
        {
            get
            {
                return this.radWideLabtoolDVRSFatalError_A7910.HiddenStatic;
            }
            set
            {
                this.radWideLabtoolDVRSFatalError_A7910.HiddenStatic = value;
            }
        }
        
        internal bool RadWideLabtoolDVRSFatalError_A7910_HiddenDynamic
        {
            get
            {
                return this.radWideLabtoolDVRSFatalError_A7910.HiddenDynamic;
            }
            set
            {
                this.radWideLabtoolDVRSFatalError_A7910.HiddenDynamic = value;
            }
        }
        
        /// <summary>
        /// Reads this field's own _HasDiffs, separate from the section-level HasDiffs above.
        /// </summary>
        public bool RadWideLabtoolDVRSFatalError_A7910_HasDiffs
        {
            get
            {
                return this.radWideLabtoolDVRSFatalError_A7910._HasDiffs;
            }
        }
        
        /// <summary>
        /// The value of the hardware flag, the field that SetupDependencies makes the three
        /// hardware-gated fields depend on.
        /// </summary>
        public bool RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911Value
        {
            get
            {
                return this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value;
            }
            set
            {
                this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value = value;
            }
        }
        
        /// <summary>
        /// Exposes the field object itself, for calls such as AddDependentObject that the
        /// pass-through properties do not forward.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911
        {
            get
            {
                return this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911;
            }
        }
        
        /// <summary>
        /// Same getter and setter as the value property above; a boolean field has no separate UI
        /// form here.
        /// </summary>
        public bool RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911_UIValue
        {
            get
            {
                return this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value;
            }
            set
            {
                this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value = value;
            }
        }
        
        public bool RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911_Applicable
        {
            get
            {
                return this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Applicable;
            }
            set
            {
                this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Applicable = value;
            }
        }
        
        /// <summary>
        /// Forwards to the field's Valid flag; this is the only field in the section that
        /// SetConstraints gives an IsValid rule.
        /// </summary>
        public bool RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911_Valid
        {
            get
            {
                return this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Valid;
            }
            set
            {
                this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Valid = value;
            }
        }
        
        public bool RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911_Visible
        {
            get
            {
                return this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Visible;
            }
            set
            {
                this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Visible = value;
            }
        }
        
        public bool RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911_Editable
        {
            get
            {
                return this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Editable;
            }
            set
            {
                this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Editable = value;
            }
        }
        
        internal string RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911_UILabel
        {
            get
            {
                return this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.UIName;
            }
        }
        
        internal bool RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911_HiddenStatic
        {
            get
            {
                return this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.HiddenStatic;
            }
            set
            {
                this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.HiddenStatic = value;
            }
        }
        
        internal bool RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911_HiddenDynamic
        {
            get
            {
                return this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.HiddenDynamic;
            }
            set
            {
                this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.HiddenDynamic = value;
            }
        }
        
        public bool RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911_HasDiffs
        {
            get
            {
                return this.radErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911._HasDiffs;
            }
        }
        
        /// <summary>
        /// List fields expose an int value here and a separate string UIValue below, unlike the
        /// boolean and long fields, whose UIValue repeats the typed value.
        /// </summary>
        public int DVRSWideGeneralVIPCtrlofDVRS_A41798Value
        {
            get
            {
                return this.dVRSWideGeneralVIPCtrlofDVRS_A41798.Value;
            }
            set
            {
                this.dVRSWideGeneralVIPCtrlofDVRS_A41798.Value = value;
            }
        }
        
        /// <summary>
        /// Forwards to the list field's UIValue string, not to Value.
        /// </summary>
        public string DVRSWideGeneralVIPCtrlofDVRS_A41798_UIValue
        {
            get
            {
                return this.dVRSWideGeneralVIPCtrlofDVRS_A41798.UIValue;
            }
            set
            {
                this.dVRSWideGeneralVIPCtrlofDVRS_A41798.UIValue = value;
            }
        }
        
        public AcpBusinessLayer.AcpListField DVRSWideGeneralVIPCtrlofDVRS_A41798
        {
            get
            {
                return this.dVRSWideGeneralVIPCtrlofDVRS_A41798;
            }
        }
        
        public bool DVRSWideGeneralVIPCtrlofDVRS_A41798_Applicable
        {
            get
            {
                return this.dVRSWideGeneralVIPCtrlofDVRS_A41798.Applicable;
            }
            set
            {
                this.dVRSWideGeneralVIPCtrlofDVRS_A41798.Applicable = value;
            }
        }
        
        public bool DVRSWideGeneralVIPCtrlofDVRS_A41798_Valid
        {
            get
            {
                return this.dVRSWideGeneralVIPCtrlofDVRS_A41798.Valid;
            }
            set
            {
                this.dVRSWideGeneralVIPCtrlofDVRS_A41798.Valid = value;
            }
        }
        
        public bool DVRSWideGeneralVIPCtrlofDVRS_A41798_Visible
        {
            get
            {
                return this.dVRSWideGeneralVIPCtrlofDVRS_A41798.Visible;
            }
            set
            {
                this.dVRSWideGeneralVIPCtrlofDVRS_A41798.Visible = value;
            }
        }
        
        public bool DVRSWideGeneralVIPCtrlofDVRS_A41798_Editable
        {
            get
            {
                return this.dVRSWideGeneralVIPCtrlofDVRS_A41798.Editable;
            }
            set
            {
                this.dVRSWideGeneralVIPCtrlofDVRS_A41798.Editable = value;
            }
        }
        
        internal string DVRSWideGeneralVIPCtrlofDVRS_A41798_UILabel
        {
            get
            {
                return this.dVRSWideGeneralVIPCtrlofDVRS_A41798.UIName;
            }
        }
        
        internal bool DVRSWideGeneralVIPCtrlofDVRS_A41798_HiddenStatic
        {
            get
            {
                return this.dVRSWideGeneralVIPCtrlofDVRS_A41798.HiddenStatic;
            }
            set
            {
                this.dVRSWideGeneralVIPCtrlofDVRS_A41798.HiddenStatic = value;
            }
        }
        
        internal bool DVRSWideGeneralVIPCtrlofDVRS_A41798_HiddenDynamic
        {
            get
            {
                return this.dVRSWideGeneralVIPCtrlofDVRS_A41798.HiddenDynamic;
            }
            set
            {
                this.dVRSWideGeneralVIPCtrlofDVRS_A41798.HiddenDynamic = value;
            }
        }
        
        public bool DVRSWideGeneralVIPCtrlofDVRS_A41798_HasDiffs
        {
            get
            {
                return this.dVRSWideGeneralVIPCtrlofDVRS_A41798._HasDiffs;
            }
        }
        
        /// <summary>
        /// The same int and string pair as the VIP-control list; after Init the int value is 0.
        /// </summary>
        public int DVRSWideGeneralInCarMonitor_A41799Value
        {
            get
            {
                return this.dVRSWideGeneralInCarMonitor_A41799.Value;
            }
            set
            {
                this.dVRSWideGeneralInCarMonitor_A41799.Value = value;
            }
        }
        
        public string DVRSWideGeneralInCarMonitor_A41799_UIValue
        {
            get
            {
                return this.dVRSWideGeneralInCarMonitor_A41799.UIValue;
            }
            set
            {
                this.dVRSWideGeneralInCarMonitor_A41799.UIValue = value;
            }
        }
        
        public AcpBusinessLayer.AcpListField DVRSWideGeneralInCarMonitor_A41799
        {
            get
            {
                return this.dVRSWideGeneralInCarMonitor_A41799;
            }
        }
        
        /// <summary>
        /// SetConstraints ties the in-car monitor's applicability to ConDVRSHardWareIsEnabled; this
        /// setter writes the field flag directly.
        /// </summary>
        public bool DVRSWideGeneralInCarMonitor_A41799_Applicable
        {
            get
            {
                return this.dVRSWideGeneralInCarMonitor_A41799.Applicable;
            }
            set
            {
                this.dVRSWideGeneralInCarMonitor_A41799.Applicable = value;
            }
        }
        
        public bool DVRSWideGeneralInCarMonitor_A41799_Valid
        {
            get
            {
                return this.dVRSWideGeneralInCarMonitor_A41799.Valid;
            }
            set
            {
                this.dVRSWideGeneralInCarMonitor_A41799.Valid = value;
            }
        }
        
        public bool DVRSWideGeneralInCarMonitor_A41799_Visible
        {
            get
            {
                return this.dVRSWideGeneralInCarMonitor_A41799.Visible;
            }
            set
            {
                this.dVRSWideGeneralInCarMonitor_A41799.Visible = value;
            }
        }
        
        public bool DVRSWideGeneralInCarMonitor_A41799_Editable
        {
            get
            {
                return this.dVRSWideGeneralInCarMonitor_A41799.Editable;
            }
            set
            {
                this.dVRSWideGeneralInCarMonitor_A41799.Editable = value;
            }
        }
        
        internal string DVRSWideGeneralInCarMonitor_A41799_UILabel
        {
            get
            {
                return this.dVRSWideGeneralInCarMonitor_A41799.UIName;
            }
        }
        
        internal bool DVRSWideGeneralInCarMonitor_A41799_HiddenStatic
        {
            get
            {
                return this.dVRSWideGeneralInCarMonitor_A41799.HiddenStatic;
            }
            set
            {
                this.dVRSWideGeneralInCarMonitor_A41799.HiddenStatic = value;
            }
        }
        
        internal bool DVRSWideGeneralInCarMonitor_A41799_HiddenDynamic
        {
            get
            {
                return this.dVRSWideGeneralInCarMonitor_A41799.HiddenDynamic;
            }
            set
            {
                this.dVRSWideGeneralInCarMonitor_A41799.HiddenDynamic = value;
            }
        }
        
        public bool DVRSWideGeneralInCarMonitor_A41799_HasDiffs
        {
            get
            {
                return this.dVRSWideGeneralInCarMonitor_A41799._HasDiffs;
            }
        }
        
        /// <summary>
        /// A long value; the UIValue property below is also a long and returns the same Value.
        /// </summary>
        public long DVRSWideLabtoolDVRSSyncFieldsHash_A41811Value
        {
            get
            {
                return this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.Value;
            }
            set
            {
                this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.Value = value;
            }
        }
        
        public AcpBusinessLayer.AcpField<long> DVRSWideLabtoolDVRSSyncFieldsHash_A41811
        {
            get
            {
                return this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811;
            }
        }
        
        public long DVRSWideLabtoolDVRSSyncFieldsHash_A41811_UIValue
        {
            get
            {
                return this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.Value;
            }
            set
            {
                this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.Value = value;
            }
        }
        
        /// <summary>
        /// SetConstraints gives the sync hash no applicability rule, only AcpAlwaysNonEditable.
        /// </summary>
        public bool DVRSWideLabtoolDVRSSyncFieldsHash_A41811_Applicable
        {
            get
            {
                return this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.Applicable;
            }
            set
            {
                this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.Applicable = value;
            }
        }
        
        public bool DVRSWideLabtoolDVRSSyncFieldsHash_A41811_Valid
        {
            get
            {
                return this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.Valid;
            }
            set
            {
                this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.Valid = value;
            }
        }
        
        public bool DVRSWideLabtoolDVRSSyncFieldsHash_A41811_Visible
        {
            get
            {
                return this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.Visible;
            }
            set
            {
                this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.Visible = value;
            }
        }
        
        public bool DVRSWideLabtoolDVRSSyncFieldsHash_A41811_Editable
        {
            get
            {
                return this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.Editable;
            }
            set
            {
                this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.Editable = value;
            }
        }
        
        internal string DVRSWideLabtoolDVRSSyncFieldsHash_A41811_UILabel
        {
            get
            {
                return this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.UIName;
            }
        }
        
        internal bool DVRSWideLabtoolDVRSSyncFieldsHash_A41811_HiddenStatic
        {
            get
            {
                return this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.HiddenStatic;
            }
            set
            {
                this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.HiddenStatic = value;
            }
        }
        
        internal bool DVRSWideLabtoolDVRSSyncFieldsHash_A41811_HiddenDynamic
        {
            get
            {
                return this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.HiddenDynamic;
            }
            set
            {
                this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811.HiddenDynamic = value;
            }
        }
        
        public bool DVRSWideLabtoolDVRSSyncFieldsHash_A41811_HasDiffs
        {
            get
            {
                return this.dVRSWideLabtoolDVRSSyncFieldsHash_A41811._HasDiffs;
            }
        }
        
        /// <summary>
        /// The range field's value is an int; because the field is built with ShowHexValue, there
        /// is a HexUIValue string as well as the int UIValue below.
        /// </summary>
        public int DVRSWideLabtoolVrId_A43727Value
        {
            get
            {
                return this.dVRSWideLabtoolVrId_A43727.Value;
            }
            set
            {
                this.dVRSWideLabtoolVrId_A43727.Value = value;
            }
        }
        
        public AcpBusinessLayer.AcpSimpleRangeField DVRSWideLabtoolVrId_A43727
        {
            get
            {
                return this.dVRSWideLabtoolVrId_A43727;
            }
        }
        
        /// <summary>
        /// Returns the same int as DVRSWideLabtoolVrId_A43727Value; the hex form is in the next
        /// property.
        /// </summary>
        public int DVRSWideLabtoolVrId_A43727_UIValue
        {
            get
            {
                return this.dVRSWideLabtoolVrId_A43727.Value;
            }
            set
            {
                this.dVRSWideLabtoolVrId_A43727.Value = value;
            }
        }
        
        /// <summary>
        /// Only this field has a hex property, matching its ShowHexValue setting in Init.
        /// </summary>
        public string DVRSWideLabtoolVrId_A43727_HexUIValue
        {
            get
            {
                return this.dVRSWideLabtoolVrId_A43727.HexUIValue;
            }
            set
            {
                this.dVRSWideLabtoolVrId_A43727.HexUIValue = value;
            }
        }
        
        /// <summary>
        /// SetConstraints assigns no constraint objects to VrId, and nothing in this class sets
        /// these flags.
        /// </summary>
        public bool DVRSWideLabtoolVrId_A43727_Applicable
        {
            get
            {
                return this.dVRSWideLabtoolVrId_A43727.Applicable;
            }
            set
            {
                this.dVRSWideLabtoolVrId_A43727.Applicable = value;
            }
        }
        
        public bool DVRSWideLabtoolVrId_A43727_Valid
        {
            get
            {
                return this.dVRSWideLabtoolVrId_A43727.Valid;
            }
            set
            {
                this.dVRSWideLabtoolVrId_A43727.Valid = value;
            }
        }
        
        public bool DVRSWideLabtoolVrId_A43727_Visible
        {
            get
            {
                return this.dVRSWideLabtoolVrId_A43727.Visible;
            }
            set
            {
                this.dVRSWideLabtoolVrId_A43727.Visible = value;
            }
        }
        
        public bool DVRSWideLabtoolVrId_A43727_Editable
        {
            get
            {
                return this.dVRSWideLabtoolVrId_A43727.Editable;
            }
            set
            {
                this.dVRSWideLabtoolVrId_A43727.Editable = value;
            }
        }
        
        internal string DVRSWideLabtoolVrId_A43727_UILabel
        {
            get
            {
                return this.dVRSWideLabtoolVrId_A43727.UIName;
            }
        }
        
        internal bool DVRSWideLabtoolVrId_A43727_HiddenStatic
        {
            get
            {
                return this.dVRSWideLabtoolVrId_A43727.HiddenStatic;
            }
            set
            {
                this.dVRSWideLabtoolVrId_A43727.HiddenStatic = value;
            }
        }
        
        internal bool DVRSWideLabtoolVrId_A43727_HiddenDynamic
        {
            get
            {
                return this.dVRSWideLabtoolVrId_A43727.HiddenDynamic;
            }
            set
            {
                this.dVRSWideLabtoolVrId_A43727.HiddenDynamic = value;
            }
        }
        
        public bool DVRSWideLabtoolVrId_A43727_HasDiffs
        {
            get
            {
                return this.dVRSWideLabtoolVrId_A43727._HasDiffs;
            }
        }
        
        /// <summary>
        /// The channel-only display value; the field carries the UIOnly view, and its Applicable
        /// and Editable both come from ConDVRSHardWareIsEnabled.
        /// </summary>
        public bool DVRSWideGeneralChannelOnlyDisplay_A41811Value
        {
            get
            {
                return this.dVRSWideGeneralChannelOnlyDisplay_A41811.Value;
            }
            set
            {
                this.dVRSWideGeneralChannelOnlyDisplay_A41811.Value = value;
            }
        }
        
        public AcpBusinessLayer.AcpField<bool> DVRSWideGeneralChannelOnlyDisplay_A41811
        {
            get
            {
                return this.dVRSWideGeneralChannelOnlyDisplay_A41811;
            }
        }
        
        /// <summary>
        /// As with the other boolean fields, the UI value and the plain value are the same Value.
        /// </summary>
        public bool DVRSWideGeneralChannelOnlyDisplay_A41811_UIValue
        {
            get
            {
                return this.dVRSWideGeneralChannelOnlyDisplay_A41811.Value;
            }
            set
            {
                this.dVRSWideGeneralChannelOnlyDisplay_A41811.Value = value;
            }
        }
        
        public bool DVRSWideGeneralChannelOnlyDisplay_A41811_Applicable
        {
            get
            {
                return this.dVRSWideGeneralChannelOnlyDisplay_A41811.Applicable;
            }
            set
            {
                this.dVRSWideGeneralChannelOnlyDisplay_A41811.Applicable = value;
            }
        }
        
        public bool DVRSWideGeneralChannelOnlyDisplay_A41811_Valid
        {
            get
            {
                return this.dVRSWideGeneralChannelOnlyDisplay_A41811.Valid;
            }
            set
            {
                this.dVRSWideGeneralChannelOnlyDisplay_A41811.Valid = value;
            }
        }
        
        public bool DVRSWideGeneralChannelOnlyDisplay_A41811_Visible
        {
            get
            {
                return this.dVRSWideGeneralChannelOnlyDisplay_A41811.Visible;
            }
            set
            {
                this.dVRSWideGeneralChannelOnlyDisplay_A41811.Visible = value;
            }
        }
        
        /// <summary>
        /// The channel-only display is the one field whose IsEditable rule is
        /// ConDVRSHardWareIsEnabled rather than AcpAlwaysNonEditable or no rule at all.
        /// </summary>
        public bool DVRSWideGeneralChannelOnlyDisplay_A41811_Editable
        {
            get
            {
                return this.dVRSWideGeneralChannelOnlyDisplay_A41811.Editable;
            }
            set
            {
                this.dVRSWideGeneralChannelOnlyDisplay_A41811.Editable = value;
            }
        }
        
        internal string DVRSWideGeneralChannelOnlyDisplay_A41811_UILabel
        {
            get
            {
                return this.dVRSWideGeneralChannelOnlyDisplay_A41811.UIName;
            }
        }
        
        internal bool DVRSWideGeneralChannelOnlyDisplay_A41811_HiddenStatic
        {
            get
            {
                return this.dVRSWideGeneralChannelOnlyDisplay_A41811.HiddenStatic;
            }
            set
            {
                this.dVRSWideGeneralChannelOnlyDisplay_A41811.HiddenStatic = value;
            }
        }
        
        internal bool DVRSWideGeneralChannelOnlyDisplay_A41811_HiddenDynamic
        {
            get
            {
                return this.dVRSWideGeneralChannelOnlyDisplay_A41811.HiddenDynamic;
            }
            set
            {
                this.dVRSWideGeneralChannelOnlyDisplay_A41811.HiddenDynamic = value;
            }
        }
        
        public bool DVRSWideGeneralChannelOnlyDisplay_A41811_HasDiffs
        {
            get
            {
                return this.dVRSWideGeneralChannelOnlyDisplay_A41811._HasDiffs;
            }
        }
        
        /// <summary>
        /// Looks up the RadioWide feature on every access, with no caching: it takes element 0 of
        /// FeatureManager.GetFeature(2045) and casts it with as.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get
            {
                // If element 0 is not a RadioWide, the as cast gives null without throwing, and
                // the failure only shows when a caller such as SetupDependencies dereferences
                // Features.
                return (SeldeTro.FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide);
            }
        }
        
        /// <summary>
        /// Asks the container document for a feature by id. It returns null instead of throwing
        /// when the section has no parent recordset or that recordset has no container document.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset feature = null;
            // Both checks are needed because ContainerDoc is read through ParentRecset; the &&
            // stops before that read when ParentRecset is null.
            if (((this.ParentRecset != null) 
                        && (this.ParentRecset.ContainerDoc != null)))
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            // A null here means either no document was reachable or the document's GetFeature
            // returned null, and callers cannot tell which.
            return feature;
        }
    }
}
