/*
 * Defines the fields of one preset table row: a reference to a zone record, a channel number in a
 * 0 to 625 range, and a read-only mode-select label. Init builds the three fields and the section
 * identity, Id 10641, which the row node uses to find this section. Init with a producer field
 * list rebuilds only the named fields during a drop operation. Separately, PopulateReferences
 * binds the zone field to feature 2051's recordset, SetConstraints attaches applicability,
 * editability and validity rules, and SetupDependencies links the zone field to the channel field.
 * The remaining properties expose each field's value and display flags.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;

using Features.Converters;

using AcpBusinessLayer;
using SeldeTro;
using AcpSecurityLib;
using CommonResources;
using AcpUILib;

#endregion // Using Directives

namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    [Serializable]
    public class PresetZoneAndChannelTableInnerSection : FeatureSection
    {
        #region Private Fields
        /// <summary>
        /// The zone reference. It refers into the recordset handed to SetRecset in
        /// PopulateReferences; its Int32 Value is the raw form and UIValue the text form.
        /// </summary>
        private AcpRecRefField labtoolPresetZone_A41079;
        /// <summary>
        /// The channel number, stored as Int32 with a String UI form produced by the range spinner
        /// converter.
        /// </summary>
        private AcpRangeField<Int32, String> labtoolPresetChannel_A41080;
        /// <summary>
        /// The mode-select label. It is declared as AcpField&lt;String&gt; but built as an
        /// AcpStringField, and the table recset overwrites its value when a new row is created.
        /// </summary>
        private AcpField<String> presetModeSelect;
        #endregion // Private Fields

        #region Constructor
        /// <summary>
        /// Calls Init at once, so all three fields exist as soon as the row node constructs this
        /// section.
        /// </summary>
        public PresetZoneAndChannelTableInnerSection(FeatureNode parent)
            : base(parent)
        {
            Init();
        }
        #endregion // Constructor

        #region Deserialization Constructor
        /// <summary>
        /// Restores through the base serialization constructor only; Init is not called here.
        /// </summary>
        protected PresetZoneAndChannelTableInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        #endregion // Deserialization Constructor

        #region Init
        public override void Init()
        {
            // Starts as ID_MS01. PresetZoneAndChannelTableInnerRecset.PostCreateDefaultRecord may
            // replace it based on the row count.
            presetModeSelect = new AcpStringField(AcgResources.ID_MS01, this, "PresetModeSelect", AcgResources.ID_PRESET_MODE_SELECT, 4);
            presetModeSelect.IgnoreOnCompare = true;
            presetModeSelect.DifferentiatedUserView = DifferentiatedUserViewType.Off;
            // Data transfer orders in this section are -1 for the label, 1 for the zone and 2 for
            // the channel. The section itself is 1, the table recset 3 and the owning
            // PresetZoneAndChannel section 8.
            presetModeSelect.DataTransferOrder = -1;
            // The zone field is created unbound; its recordset is supplied later by
            // PopulateReferences.
            labtoolPresetZone_A41079 = new AcpRecRefField(this, "LabtoolPresetZone_A41079", AcgResources.ID_PRESETZONE, new String[] {AcgResources.ID_SELECTED_ZONE}, new Int32[1], true, false);
            labtoolPresetZone_A41079.DifferentiatedUserView = DifferentiatedUserViewType.Off;
            labtoolPresetZone_A41079.DataTransferOrder = 1;
            // Channel range is 0 to 625 in steps of 1, with a default of 0.
            // The range spinner converter shows the stored channel as its number.
            labtoolPresetChannel_A41080 = new AcpRangeField<Int32, String>(0, new global::Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this, "LabtoolPresetChannel_A41080", AcgResources.ID_PRESETCHANNEL, 0, 625, 1);
            labtoolPresetChannel_A41080.DifferentiatedUserView = DifferentiatedUserViewType.Off;
            labtoolPresetChannel_A41080.DataTransferOrder = 2;
            // Channel numbers are shown in decimal, not hex.
            labtoolPresetChannel_A41080.ShowHexValue = false;
            FeatureSectionName = "Preset Zone and Channel Table";
            // PresetZoneAndChannelTableInner looks this section up by 10641, so this Id and that
            // key must stay equal.
            Id = 10641;
            UIName = AcgResources.ID_PRESETZONEANDCHANNELTABLE;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Drop-time re-initialization. Each field is rebuilt only when
        /// AppInfoManager.DropOperation is true and producerFields contains its exact name. For
        /// example, a list holding only "PresetModeSelect" rebuilds that one field and keeps the
        /// existing zone and channel objects. The section identity is set on every call.
        /// </summary>
        public override void Init(List<String> producerFields)
        {
            if ((AppInfoManager.DropOperation) && (producerFields != null))
            {

                if (producerFields.Contains("PresetModeSelect"))
                {
                    // Each rebuild repeats the matching lines of Init(), so any change to a
                    // field's settings has to be made in both places.
                    presetModeSelect = new AcpStringField(AcgResources.ID_MS01, this, "PresetModeSelect", AcgResources.ID_PRESET_MODE_SELECT, 4);
                    presetModeSelect.IgnoreOnCompare = true;
                    presetModeSelect.DifferentiatedUserView = DifferentiatedUserViewType.Off;
                    presetModeSelect.DataTransferOrder = -1;
                }
                if (producerFields.Contains("LabtoolPresetZone_A41079"))
                {
                    labtoolPresetZone_A41079 = new AcpRecRefField(this, "LabtoolPresetZone_A41079", AcgResources.ID_PRESETZONE, new String[] {AcgResources.ID_SELECTED_ZONE}, new Int32[1], true, false);
                    labtoolPresetZone_A41079.DifferentiatedUserView = DifferentiatedUserViewType.Off;
                    labtoolPresetZone_A41079.DataTransferOrder = 1;
                }
                if (producerFields.Contains("LabtoolPresetChannel_A41080"))
                {
                    labtoolPresetChannel_A41080 = new AcpRangeField<Int32, String>(0, new global::Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this, "LabtoolPresetChannel_A41080", AcgResources.ID_PRESETCHANNEL, 0, 625, 1);
                    labtoolPresetChannel_A41080.DifferentiatedUserView = DifferentiatedUserViewType.Off;
                    labtoolPresetChannel_A41080.DataTransferOrder = 2;
                    labtoolPresetChannel_A41080.ShowHexValue = false;
                }
            }
            FeatureSectionName = "Preset Zone and Channel Table";
            Id = 10641;
            UIName = AcgResources.ID_PRESETZONEANDCHANNELTABLE;
            DataTransferOrder = 1;
        }

        #endregion // Init

        #region PopulateReferences and DropReferences
        public override void PopulateReferences()
        {
            // Binds the zone field to the recordset of feature 2051, found through the container
            // document. When the parent recset or its document is missing, GetFeature returns null
            // and null is passed to SetRecset.
            labtoolPresetZone_A41079.SetRecset(GetFeature(2051));
        }

        /// <summary>
        /// Empty: no reference is undone here.
        /// </summary>
        public override void DropReferences()
        {
        }
        #endregion // PopulateReferences and DropReferences

        #region SetConstraints
        public override void SetConstraints()
        {
            // The label is always applicable and never editable, so its value comes only from
            // code.
            presetModeSelect.IsApplicable = (self) => { return true; };
            presetModeSelect.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            // Validity of the channel is decided by the delegate
            // RadioErgonomicsWideConstraints.ConRadWidePresetChannelSelIsValid.
            labtoolPresetChannel_A41080.IsValid = RadioErgonomicsWideConstraints.ConRadWidePresetChannelSelIsValid;
        }
        #endregion // SetConstraints

        #region SetupDependencies
        public override void SetupDependencies()
        {
            // Adds the zone field to the channel field's dependent objects. This dereferences both
            // fields, so it needs Init to have run first.
            labtoolPresetChannel_A41080.AddDependentObject(labtoolPresetZone_A41079);
        }
        #endregion // SetupDependencies

        #region Properties
        public ZoneChannelAssignment.ZoneChannelAssignment ZoneChannelAssignmentForLabtoolPresetZone_A41079
        {
            // Returns the node the zone field references, or null when nothing is referenced or
            // the node is not a ZoneChannelAssignment, because the cast uses as.
            get { return labtoolPresetZone_A41079.ReferencedNode as ZoneChannelAssignment.ZoneChannelAssignment; }
        }

        /// <summary>
        /// The section-level difference flag from the base; each field also has its own _HasDiffs
        /// property below.
        /// </summary>
        public Boolean HasDiffs
        {
            get { return _HasDiffs; }
        }

        public Int32 LabtoolPresetZone_A41079Value
        {
            // The raw Int32 of the zone reference; _UIValue below goes through the field's UIValue
            // text form instead.
            get { return labtoolPresetZone_A41079.Value; }
            set { labtoolPresetZone_A41079.Value = value; }
        }
        public String LabtoolPresetZone_A41079_UIValue
        {
            get { return labtoolPresetZone_A41079.UIValue; }
            set { labtoolPresetZone_A41079.UIValue = value; }
        }
        public AcpRecRefField LabtoolPresetZone_A41079
        {
            get { return labtoolPresetZone_A41079; }
        }
        public Boolean LabtoolPresetZone_A41079_Applicable
        {
            get { return labtoolPresetZone_A41079.Applicable; }
            set { labtoolPresetZone_A41079.Applicable = value; }
        }
        public Boolean LabtoolPresetZone_A41079_Valid
        {
            get { return labtoolPresetZone_A41079.Valid; }
            set { labtoolPresetZone_A41079.Valid = value; }
        }
        public Boolean LabtoolPresetZone_A41079_Visible
        {
            get { return labtoolPresetZone_A41079.Visible; }
            set { labtoolPresetZone_A41079.Visible = value; }
        }
        public Boolean LabtoolPresetZone_A41079_Editable
        {
            get { return labtoolPresetZone_A41079.Editable; }
            set { labtoolPresetZone_A41079.Editable = value; }
        }
        internal String LabtoolPresetZone_A41079_UILabel
        {
            get { return labtoolPresetZone_A41079.UIName; }
        }
        internal Boolean LabtoolPresetZone_A41079_HiddenStatic
        {
            get { return labtoolPresetZone_A41079.HiddenStatic; }
            set { labtoolPresetZone_A41079.HiddenStatic = value; }
        }
        internal Boolean LabtoolPresetZone_A41079_HiddenDynamic
        {
            get { return labtoolPresetZone_A41079.HiddenDynamic; }
            set { labtoolPresetZone_A41079.HiddenDynamic = value; }
        }
        public Boolean LabtoolPresetZone_A41079_HasDiffs
        {
            get { return labtoolPresetZone_A41079._HasDiffs; }
        }
        public Int32 LabtoolPresetChannel_A41080Value
        {
            get { return labtoolPresetChannel_A41080.Value; }
            set { labtoolPresetChannel_A41080.Value = value; }
        }
        public String LabtoolPresetChannel_A41080_UIValue
        {
            get { return labtoolPresetChannel_A41080.UIValue; }
            set { labtoolPresetChannel_A41080.UIValue = value; }
        }
        public AcpRangeField<Int32, String> LabtoolPresetChannel_A41080
        {
            get { return labtoolPresetChannel_A41080; }
        }

        internal Int32 LabtoolPresetChannel_A41080Min
        {
            // Setting Min, Max or Step changes this field instance's range away from the Init
            // values of 0, 625 and 1.
            get { return labtoolPresetChannel_A41080.Min; }
            set { labtoolPresetChannel_A41080.Min = value; }
        }
        internal Int32 LabtoolPresetChannel_A41080Max
        {
            get { return labtoolPresetChannel_A41080.Max; }
            set { labtoolPresetChannel_A41080.Max = value; }
        }
        internal Int32 LabtoolPresetChannel_A41080Step
        {
            get { return labtoolPresetChannel_A41080.StepSize; }
            set { labtoolPresetChannel_A41080.StepSize = value; }
        }
        public Boolean LabtoolPresetChannel_A41080_Applicable
        {
            get { return labtoolPresetChannel_A41080.Applicable; }
            set { labtoolPresetChannel_A41080.Applicable = value; }
        }
        public Boolean LabtoolPresetChannel_A41080_Valid
        {
            get { return labtoolPresetChannel_A41080.Valid; }
            set { labtoolPresetChannel_A41080.Valid = value; }
        }
        public Boolean LabtoolPresetChannel_A41080_Visible
        {
            get { return labtoolPresetChannel_A41080.Visible; }
            set { labtoolPresetChannel_A41080.Visible = value; }
        }
        public Boolean LabtoolPresetChannel_A41080_Editable
        {
            get { return labtoolPresetChannel_A41080.Editable; }
            set { labtoolPresetChannel_A41080.Editable = value; }
        }
        internal String LabtoolPresetChannel_A41080_UILabel
        {
            get { return labtoolPresetChannel_A41080.UIName; }
        }
        internal Boolean LabtoolPresetChannel_A41080_HiddenStatic
        {
            get { return labtoolPresetChannel_A41080.HiddenStatic; }
            set { labtoolPresetChannel_A41080.HiddenStatic = value; }
        }
        internal Boolean LabtoolPresetChannel_A41080_HiddenDynamic
        {
            get { return labtoolPresetChannel_A41080.HiddenDynamic; }
            set { labtoolPresetChannel_A41080.HiddenDynamic = value; }
        }
        public Boolean LabtoolPresetChannel_A41080_HasDiffs
        {
            get { return labtoolPresetChannel_A41080._HasDiffs; }
        }
        public String PresetModeSelectValue
        {
            get { return presetModeSelect.Value; }
            set { presetModeSelect.Value = value; }
        }
        public AcpField<String> PresetModeSelect
        {
            get { return presetModeSelect; }
        }
        public String PresetModeSelect_UIValue
        {
            // Unlike the zone and channel _UIValue properties, this one reads and writes Value
            // directly, with no conversion.
            get { return presetModeSelect.Value; }
            set { presetModeSelect.Value = value; }
        }
        public Boolean PresetModeSelect_Applicable
        {
            get { return presetModeSelect.Applicable; }
            set { presetModeSelect.Applicable = value; }
        }
        public Boolean PresetModeSelect_Valid
        {
            get { return presetModeSelect.Valid; }
            set { presetModeSelect.Valid = value; }
        }
        public Boolean PresetModeSelect_Visible
        {
            get { return presetModeSelect.Visible; }
            set { presetModeSelect.Visible = value; }
        }
        public Boolean PresetModeSelect_Editable
        {
            get { return presetModeSelect.Editable; }
            set { presetModeSelect.Editable = value; }
        }
        internal String PresetModeSelect_UILabel
        {
            get { return presetModeSelect.UIName; }
        }
        internal Boolean PresetModeSelect_HiddenStatic
        {
            get { return presetModeSelect.HiddenStatic; }
            set { presetModeSelect.HiddenStatic = value; }
        }
        internal Boolean PresetModeSelect_HiddenDynamic
        {
            get { return presetModeSelect.HiddenDynamic; }
            set { presetModeSelect.HiddenDynamic = value; }
        }
        public Boolean PresetModeSelect_HasDiffs
        {
            get { return presetModeSelect._HasDiffs; }
        }
        #endregion // Properties

        #region Public Methods

        #endregion // Public Methods

        #region Private Methods

        /// <summary>
        /// Same lookup as PresetZoneAndChannel.GetFeature: it returns null unless both ParentRecset
        /// and its ContainerDoc exist. PopulateReferences uses it.
        /// </summary>
        private IAcpRecordset GetFeature(Int32 id)
        {
            IAcpRecordset feature = null;

            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }

        #endregion // Private Methods
    }
}
