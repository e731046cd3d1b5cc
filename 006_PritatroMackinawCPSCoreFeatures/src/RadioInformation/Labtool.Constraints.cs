/*
 * Holds one part of the Labtool feature section: it builds one boolean AcpField, exposes boolean
 * fields through wrapper properties, and fixes which fields may be edited. Each wrapper property
 * reads or writes one member of a private AcpField instance and holds no state of its own, so the
 * field object is the single store that every wrapper shares.
 * InitRadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED must assign its field before
 * SetConstraints reaches that field, or SetConstraints would work on an unassigned reference.
 * SetConstraints marks every field it touches as non-editable, using one of two constraint values,
 * so none of these fields is left editable by this code.
 */
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    /*<FEATURE_DESC>
<para>IDS_RADIOINFORMATION_FEATUREDESC_LABTOOL</para>
</FEATURE_DESC>*/
    public partial class Labtool : FeatureSection
    {

        /// <summary>
        /// Creates and configures one field in three steps: construct it, then set its view type,
        /// then its transfer order. The setters run only after the constructor has assigned the
        /// field, because each one dereferences it. Calling this method again replaces the
        /// instance, and any setting made earlier on the old instance is lost.
        /// </summary>
        private void InitRadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED()
        {
            // The field starts as false and is owned by this section. The name string is spelled
            // the same as the member it is stored in, and the resource id supplies its label.
            this.radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED = new AcpField<bool>(false, this, "radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED", AcgResources.ID_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED);
            // The view type is set right after construction, so any later reader of the field sees
            // UsersOnly from the start rather than the constructor's default.
            this.radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.UsersOnly;
            // Sets the order to -1 and nothing in this method reads it back. SetConstraints later
            // fixes this field's editability separately.
            this.radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.DataTransferOrder = -1;
        }
        #region binding

        #region binding getters/setters

        //<TOOL_USE>
        /*RadInfoLabtoolAtakHOption_HA00680Value
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_ATAKHOPTION_HA00680
        /// </summary>
        public bool RadInfoLabtoolAtakHOption_HA00680Value
        {
            // Reads the stored value straight from the field, so the result always matches
            // RadInfoLabtoolAtakHOption_HA00680_UIValue, which reads the same member.
            get
            {
                return this.radInfoLabtoolAtakHOption_HA00680.Value;
            }
            // Writes through to the field's Value. Any rule the field applies on assignment runs
            // here, exactly as if the caller had set the field directly.
            set
            {
                this.radInfoLabtoolAtakHOption_HA00680.Value = value;
            }
        }

        //</TOOL_USE>

        //<TOOL_USE>
        /*RadInfoLabtoolAtakHOption_HA00680
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_ATAKHOPTION_HA00680
        /// </summary>
        public AcpField<bool> RadInfoLabtoolAtakHOption_HA00680
        {
            // Returns the field object itself rather than a copy of its value, so a caller can
            // reach every member of the field, not just the ones these wrappers forward.
            get
            {
                return this.radInfoLabtoolAtakHOption_HA00680;
            }
        }

        //</TOOL_USE>

        //<TOOL_USE>
        /*RadInfoLabtoolAtakHOption_HA00680_UIValue
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_ATAKHOPTION_HA00680
        /// </summary>
        public bool RadInfoLabtoolAtakHOption_HA00680_UIValue
        {
            // The UI wrapper reads the same Value member as
            // RadInfoLabtoolAtakHOption_HA00680Value, so no separate UI copy of the value exists.
            get
            {
                return this.radInfoLabtoolAtakHOption_HA00680.Value;
            }
            // Setting the UI value writes the same Value member. Example: after this setter is
            // given true, RadInfoLabtoolAtakHOption_HA00680Value also returns true.
            set
            {
                this.radInfoLabtoolAtakHOption_HA00680.Value = value;
            }
        }

        //</TOOL_USE>

        //<TOOL_USE>
        /*RadInfoLabtoolAtakHOption_HA00680_Applicable
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_ATAKHOPTION_HA00680
        /// </summary>
        public bool RadInfoLabtoolAtakHOption_HA00680_Applicable
        {
            // Forwards the Applicable flag of the field, which is kept apart from its Value, so a
            // field can be inapplicable whether it holds true or false.
            get
            {
                return this.radInfoLabtoolAtakHOption_HA00680.Applicable;
            }
            // Overwrites the field's Applicable flag directly, with no check here. Whatever was
            // set before is replaced.
            set
            {
                this.radInfoLabtoolAtakHOption_HA00680.Applicable = value;
            }
        }

        //</TOOL_USE>
        //<TOOL_USE>
        /*RadInfoLabtoolAtakHOption_HA00680_Valid
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_ATAKHOPTION_HA00680
        /// </summary>
        public bool RadInfoLabtoolAtakHOption_HA00680_Valid
        {
            // Forwards the field's Valid flag. This property keeps no cache, so each read reflects
            // the field's current state.
            get
            {
                return this.radInfoLabtoolAtakHOption_HA00680.Valid;
            }
            // Lets callers force the Valid flag. The setter takes any value given without checking
            // it against the stored Value.
            set
            {
                this.radInfoLabtoolAtakHOption_HA00680.Valid = value;
            }
        }

        //</TOOL_USE>

        //<TOOL_USE>
        /*RadInfoLabtoolAtakHOption_HA00680_Visible
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_ATAKHOPTION_HA00680
        /// </summary>
        public bool RadInfoLabtoolAtakHOption_HA00680_Visible
        {
            // Visible is read from the same field object, so a change made through the field or
            // through this wrapper shows up in both.
            get
            {
                return this.radInfoLabtoolAtakHOption_HA00680.Visible;
            }
            set
            {
                this.radInfoLabtoolAtakHOption_HA00680.Visible = value;
            }
        }

        //</TOOL_USE>

        //<TOOL_USE>
        /*RadInfoLabtoolAtakHOption_HA00680_Editable
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_ATAKHOPTION_HA00680
        /// </summary>
        public bool RadInfoLabtoolAtakHOption_HA00680_Editable
        {
            // Editable is a different member from the IsEditable constraint that SetConstraints
            // assigns to this same field. This wrapper reads and writes only Editable.
            get
            {
                return this.radInfoLabtoolAtakHOption_HA00680.Editable;
            }
            set
            {
                this.radInfoLabtoolAtakHOption_HA00680.Editable = value;
            }
        }

        //</TOOL_USE>
        //<TOOL_USE>
        /*RadInfoLabtoolAtakHOption_HA00680_UILabel
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_ATAKHOPTION_HA00680
        /// </summary>
        internal string RadInfoLabtoolAtakHOption_HA00680_UILabel
        {
            // Read-only and internal: it returns the field's UIName, which comes from the field
            // object rather than from anything stored in this section.
            get
            {
                return this.radInfoLabtoolAtakHOption_HA00680.UIName;
            }
        }
        //</TOOL_USE>

        //<TOOL_USE>
        /*RadInfoLabtoolAtakHOption_HA00680_HiddenStatic
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_ATAKHOPTION_HA00680
        /// </summary>
        internal bool RadInfoLabtoolAtakHOption_HA00680_HiddenStatic
        {
            // HiddenStatic and HiddenDynamic are two separate members of the field, and each
            // wrapper forwards only its own member.
            get
            {
                return this.radInfoLabtoolAtakHOption_HA00680.HiddenStatic;
            }
            set
            {
                this.radInfoLabtoolAtakHOption_HA00680.HiddenStatic = value;
            }
        }

        //</TOOL_USE>
        //<TOOL_USE>
        /*RadInfoLabtoolAtakHOption_HiddenDynamic
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_ATAKHOPTION_HA00680
        /// </summary>
        internal bool RadInfoLabtoolAtakHOption_HiddenDynamic
        {
            // Despite lacking the HA00680 suffix in its name, this property forwards to the same
            // radInfoLabtoolAtakHOption_HA00680 field as the wrappers above it.
            get
            {
                return this.radInfoLabtoolAtakHOption_HA00680.HiddenDynamic;
            }
            // Writes HiddenDynamic on that same field, so setting it affects the HA00680 field and
            // no other field.
            set
            {
                this.radInfoLabtoolAtakHOption_HA00680.HiddenDynamic = value;
            }
        }

        //</TOOL_USE>

        //<TOOL_USE>
        /*RadInfoLabtoolAtakHOption_HA00680_HasDiffs
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_ATAKHOPTION_HA00680
        /// </summary>
        public bool RadInfoLabtoolAtakHOption_HA00680_HasDiffs
        {
            get
            {
                // Read-only: it exposes the field's _HasDiffs, and this section offers no setter
                // for it.
                return this.radInfoLabtoolAtakHOption_HA00680._HasDiffs;
            }
        }

        //</TOOL_USE>

        //<TOOL_USE>
        /*RadInfoLabtoolQA08676_AdaptiveSpeakerVolumeValue
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_QA08676_ADAPTIVESPEAKERVOLUME
        /// </summary>
        public bool RadInfoLabtoolQA08676_AdaptiveSpeakerVolumeValue
        {
            get
            {
                // Same forwarding pattern as the HA00680 wrappers, applied here to the adaptive
                // speaker volume field. Value and UIValue share one stored value.
                return this.radInfoLabtoolQA08676_AdaptiveSpeakerVolume.Value;
            }
            set
            {
                this.radInfoLabtoolQA08676_AdaptiveSpeakerVolume.Value = value;
            }
        }

        //</TOOL_USE>

        //<TOOL_USE>
        /*RadInfoLabtoolQA08676_AdaptiveSpeakerVolume
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_QA08676_ADAPTIVESPEAKERVOLUME
        /// </summary>
        public AcpField<bool> RadInfoLabtoolQA08676_AdaptiveSpeakerVolume
        {
            // Returns the adaptive speaker volume field object itself, so callers can reach its
            // members beyond those these wrappers forward.
            get
            {
                return this.radInfoLabtoolQA08676_AdaptiveSpeakerVolume;
            }
        }

        //</TOOL_USE>

        //<TOOL_USE>
        /*RadInfoLabtoolQA08676_AdaptiveSpeakerVolume_UIValue
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_QA08676_ADAPTIVESPEAKERVOLUME
        /// </summary>
        public bool RadInfoLabtoolQA08676_AdaptiveSpeakerVolume_UIValue
        {
            get
            {
                // Reads the same Value member as RadInfoLabtoolQA08676_AdaptiveSpeakerVolumeValue,
                // so the two properties cannot disagree.
                return this.radInfoLabtoolQA08676_AdaptiveSpeakerVolume.Value;
            }
            set
            {
                this.radInfoLabtoolQA08676_AdaptiveSpeakerVolume.Value = value;
            }
        }

        //</TOOL_USE>

        //<TOOL_USE>
        /*RadInfoLabtoolQA08676_AdaptiveSpeakerVolume_Applicable
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_QA08676_ADAPTIVESPEAKERVOLUME
        /// </summary>
        public bool RadInfoLabtoolQA08676_AdaptiveSpeakerVolume_Applicable
        {
            get
            {
                // Forwards Applicable from the adaptive speaker volume field. It is independent of
                // that field's Value.
                return this.radInfoLabtoolQA08676_AdaptiveSpeakerVolume.Applicable;
            }
            set
            {
                this.radInfoLabtoolQA08676_AdaptiveSpeakerVolume.Applicable = value;
            }
        }

        //</TOOL_USE>
        //<TOOL_USE>
        /*RadInfoLabtoolQA08676_AdaptiveSpeakerVolume_Valid
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_QA08676_ADAPTIVESPEAKERVOLUME
        /// </summary>
        public bool RadInfoLabtoolQA08676_AdaptiveSpeakerVolume_Valid
        {
            get
            {
                // The Valid flag can be both read and written through this wrapper, and the setter
                // applies no check of its own.
                return this.radInfoLabtoolQA08676_AdaptiveSpeakerVolume.Valid;
            }
            set
            {
                this.radInfoLabtoolQA08676_AdaptiveSpeakerVolume.Valid = value;
            }
        }

        //</TOOL_USE>

        //<TOOL_USE>
        /*RadInfoLabtoolQA08676_AdaptiveSpeakerVolume_Visible
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_QA08676_ADAPTIVESPEAKERVOLUME
        /// </summary>
        public bool RadInfoLabtoolQA08676_AdaptiveSpeakerVolume_Visible
        {
            get
            {
                // Visible is read live from the field on every call, with no copy kept in this
                // section.
                return this.radInfoLabtoolQA08676_AdaptiveSpeakerVolume.Visible;
            }
            set
            {
                this.radInfoLabtoolQA08676_AdaptiveSpeakerVolume.Visible = value;
            }
        }

        //</TOOL_USE>

        //<TOOL_USE>
        /*RadInfoLabtoolQA08676_AdaptiveSpeakerVolume_Editable
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_QA08676_ADAPTIVESPEAKERVOLUME
        /// </summary>
        public bool RadInfoLabtoolQA08676_AdaptiveSpeakerVolume_Editable
        {
            get
            {
                // The Editable member is separate from the IsEditable constraint set for other
                // fields in SetConstraints. This wrapper touches only Editable.
                return this.radInfoLabtoolQA08676_AdaptiveSpeakerVolume.Editable;
            }
            set
            {
                this.radInfoLabtoolQA08676_AdaptiveSpeakerVolume.Editable = value;
            }
        }

        //</TOOL_USE>
        //<TOOL_USE>
        /*RadInfoLabtoolQA08676_AdaptiveSpeakerVolume_UILabel
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_QA08676_ADAPTIVESPEAKERVOLUME
        /// </summary>
        internal string RadInfoLabtoolQA08676_AdaptiveSpeakerVolume_UILabel
        {
            get
            {
                // Internal and read-only: it returns the field's UIName, and the section stores no
                // label of its own.
                return this.radInfoLabtoolQA08676_AdaptiveSpeakerVolume.UIName;
            }
        }
        //</TOOL_USE>

        //<TOOL_USE>
        /*RadInfoLabtoolQA08676_AdaptiveSpeakerVolume_HiddenStatic
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_QA08676_ADAPTIVESPEAKERVOLUME
        /// </summary>
        internal bool RadInfoLabtoolQA08676_AdaptiveSpeakerVolume_HiddenStatic
        {
            get
            {
                // Forwards HiddenStatic of the adaptive speaker volume field. Its HiddenDynamic is
                // a separate member with its own wrapper below.
                return this.radInfoLabtoolQA08676_AdaptiveSpeakerVolume.HiddenStatic;
            }
            set
            {
                this.radInfoLabtoolQA08676_AdaptiveSpeakerVolume.HiddenStatic = value;
            }
        }

        //</TOOL_USE>
        //<TOOL_USE>
        /*RadInfoLabtoolQA08676_AdaptiveSpeakerVolume_HiddenDynamic
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_QA08676_ADAPTIVESPEAKERVOLUME
        /// </summary>
        internal bool RadInfoLabtoolQA08676_AdaptiveSpeakerVolume_HiddenDynamic
        {
            get
            {
                // Reads HiddenDynamic of the same field. Writing it through the setter below
                // leaves HiddenStatic unchanged.
                return this.radInfoLabtoolQA08676_AdaptiveSpeakerVolume.HiddenDynamic;
            }
            set
            {
                this.radInfoLabtoolQA08676_AdaptiveSpeakerVolume.HiddenDynamic = value;
            }
        }

        //</TOOL_USE>

        //<TOOL_USE>
        /*RadInfoLabtoolQA08676_AdaptiveSpeakerVolume_HasDiffs
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_QA08676_ADAPTIVESPEAKERVOLUME
        /// </summary>
        public bool RadInfoLabtoolQA08676_AdaptiveSpeakerVolume_HasDiffs
        {
            get
            {
                // Read-only view of the field's _HasDiffs for the adaptive speaker volume field.
                return this.radInfoLabtoolQA08676_AdaptiveSpeakerVolume._HasDiffs;
            }
        }

        //</TOOL_USE>

        //<TOOL_USE>
        /*RadInfoLabtoolCloningInProgress_A7672Value
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_CLONINGINPROGRESS_A7672
        /// </summary>
        public bool RadInfoLabtoolCloningInProgress_A7672Value
        {
            get
            {
                // Reads the cloning-in-progress field's Value, the same member that the _UIValue
                // wrapper below reads.
                return this.radInfoLabtoolCloningInProgress_A7672.Value;
            }
            set
            {
                this.radInfoLabtoolCloningInProgress_A7672.Value = value;
            }
        }

        //</TOOL_USE>

        //<TOOL_USE>
        /*RadInfoLabtoolCloningInProgress_A7672
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_CLONINGINPROGRESS_A7672
        /// </summary>
        public AcpField<bool> RadInfoLabtoolCloningInProgress_A7672
        {
            get
            {
                // Returns the cloning-in-progress field object itself, not its boolean value.
                return this.radInfoLabtoolCloningInProgress_A7672;
            }
        }

        //</TOOL_USE>

        //<TOOL_USE>
        /*RadInfoLabtoolCloningInProgress_A7672_UIValue
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_CLONINGINPROGRESS_A7672
        /// </summary>
        public bool RadInfoLabtoolCloningInProgress_A7672_UIValue
        {
            get
            {
                // Reads and writes the same Value as RadInfoLabtoolCloningInProgress_A7672Value,
                // so setting either one changes both.
                return this.radInfoLabtoolCloningInProgress_A7672.Value;
            }
            set
            {
                this.radInfoLabtoolCloningInProgress_A7672.Value = value;
            }
        }

        //</TOOL_USE>

        //<TOOL_USE>
        /*RadInfoLabtoolCloningInProgress_A7672_Applicable
*/
        /// <summary>
        /// IDS_TOOLTIP_RADINFORMATION_LABTOOL_CLONINGINPROGRESS_A7672
        /// </summary>
        public bool RadInfoLabtoolCloningInProgress_A7672_Applicable
        {
            get
            {
                // Forwards Applicable for the cloning-in-progress field. Only Value, UIValue and
                // Applicable wrappers are shown for this field.
                return this.radInfoLabtoolCloningInProgress_A7672.Applicable;
            }
            set
            {
                // Assigning Applicable replaces the field's flag outright and leaves its Value
                // unchanged.
                this.radInfoLabtoolCloningInProgress_A7672.Applicable = value;
            }
        }

        //</TOOL_USE>

        #endregion

        #endregion
        /// <summary>
        /// Coder can use it to populate references in the section (if required)
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Coder can use it to drop references in the section (if required)
        /// This is required in cases where memory may get unnecessary allocated on sharing the references.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Assigns an IsEditable constraint to every listed field, one statement per field, with no
        /// branching. Each assignment replaces whatever constraint that field held before, so
        /// calling this method twice ends in the same state. Every field it reaches must already be
        /// constructed.
        /// </summary>
        public override void SetConstraints()
        {
            // Most fields get the shared AcpAlwaysNonEditable constraint from AcpBusinessLayer.
            this.radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolH37G50Smartnet_A8184.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolH38G51Smartzone_A8185.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQ806IMBE_A8191.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolH868W968OtarAndMultikey_A8192.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolH869W969Multikey_A8193.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolMCHFamilyDifferntiator_A8482.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolOriginalSecurePartitionVersion_A8626.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQ173G173Omnilink_A8788.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQ361G361APCOTrunking_A8794.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQ387G387ConvVoteScan_A8795.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQ445FiregroundSupport_A8796.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQ52FEDFPPAndZoneClone_A8798.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQ947W947APCOPacketData_8804.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolSecurePartitionVersionNumber_A9076.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolW12Preamp_A9671.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolG966OTAP_A22740.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolNumOfSysEnhBytes_A22749.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolGPSActivation_A23983.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolFrontDisplayFullKeypad_A23985.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolDualBandEnable_A23986.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolG138MotorcycleRadio_A24684.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            // The primary and secondary bands fields use
            // RadioInformationConstraints.ConReturnFalse instead of the shared
            // AcpAlwaysNonEditable constraint.
            this.radInfoLabtoolPrimaryBands_A23987.IsEditable = RadioInformationConstraints.ConReturnFalse;
            this.radInfoLabtoolSecondaryBands_A23988.IsEditable = RadioInformationConstraints.ConReturnFalse;
            this.radInfoLabtoolBluetooth_A37042.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQA01648ASKEnable_A37150.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQA01749LegacySWEnable_A37151.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolProductModelIdentifier_A37178.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQA01768EnhancedZoneBank_A37209.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolAuthentication_A37609.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolH46G683OneTouchStatusMsg_37658.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQA01771GA01771EnhancementLev2_37660.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radioInfoLabtoolExtremeNoiseReduction_A37723.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolH04ConvTacticalRekey_35710.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolFPPNonFEDVersion_A8143.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolTDMAOperation_A23984.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQ507G507FCCMANDATE_A38198.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQ667G193ADPSW_38631.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQA01770GA01770EnhancementLev1_38632.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolExtendedDispatch_A38638.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQA02006APX6000XE_A38951.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolManDown_A40006.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radioInfoLabToolQA00631DvrsPsuActivation_A40166.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQA02751APXLiRadioTrigger_A41197.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQA02811TrkSingleSysTrigger_A41198.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolH02EncryTacticalInhibit_A41560.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolCollaborativePhase1_A41683.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radioInfoLabToolGA00631DvrsMsuOperation_A41827.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolV24Software_A41828.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolLTEOperation_A41923.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            // This field's name lacks the radInfoLabtool prefix, but it is treated the same way as
            // the others, with AcpAlwaysNonEditable.
            this.enhancedDataOperation_42024.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtool00982SiteSelAlertForP25_42052.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolP25CommonAirInterface_A42122.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolDualRadioOperation_A42245.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolEncryptedVPNGateway_42279.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolGeoFence_42325.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolAstroAlertingOperHOption.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolRSIData_42491.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolWiFiCapability_42549.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolUUID_42562.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolPID.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtool900MHzEnable_A42570.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQA00570VHF_A37151.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQA00571UHFRange1_A42594.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQA00572UHFRange2_A42595.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            // The two frequency-range fields here also take ConReturnFalse. These two and the band
            // fields above are the four fields that do not use AcpAlwaysNonEditable.
            this.radInfoLabtoolQA00569_7800MHZ_A42596.IsEditable = RadioInformationConstraints.ConReturnFalse;
            this.radInfoLabtoolGA04892_8900MHZ_A44827.IsEditable = RadioInformationConstraints.ConReturnFalse;
            this.radInfoLabtoolDINCPlusAudio_42670.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolGroupServices_42787.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolMotoVMLDataModemTethering_A42852.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolMissionCriticalGeofencing_A43013.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolThirdPartyModemTethering_A43043.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolSWAES_A43013.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolNightVisionGoggle_43542.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQA07516MILELIOTrigger_43587.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolSmartConnect_43719.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            // This statement and the next reach their fields through capital-R members, where most
            // other statements use lowercase field names directly. The DVRS PSU scan field is
            // built by the Init method above, so that method has to run before this line.
            this.RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radioInfoLabToolGermanFedGovEnabled_43792.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolAPX1500EHNO3CH_A44832.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            // The HA00680 field exposed by the wrapper properties above is locked here through its
            // IsEditable constraint, which is separate from the Editable member its wrapper
            // forwards.
            this.radInfoLabtoolAtakHOption_HA00680.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoLabtoolMultiCodeplug.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            // Last assignment in the method. A newly added field stays unconstrained unless a line
            // like these is added for it.
            this.radInfoLabtoolQA09802CloudServicesDisablement.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            
        }
        /// <summary>
        /// This method should add all dependency relationships between fields (or constraints)
        /// </summary>
        public override void SetupDependencies()
        {
        }
        /// <summary>
        /// Section-level counterpart of the per-field _HasDiffs wrappers. It forwards the section's
        /// own _HasDiffs member rather than combining the flags of its fields.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                // Reads the section's member straight, with no computation here, so the result is
                // whatever that member holds when this getter runs.
                return _HasDiffs;
            }
        }
    }
}
