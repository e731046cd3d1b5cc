/*
 * Defines a radio-wide feature section that holds one configurable boolean setting and an embedded
 * recordset of preset zone and channel rows. The constructor creates a
 * PresetZoneAndChannelTableInnerRecset, hands it to the base as EmbeddedRecset and sets the
 * recset's ParentSection back to this section, so each side holds a reference to the other. Init
 * then builds the boolean field and sets the section's identity. Each row of that recset is a
 * PresetZoneAndChannelTableInner node holding one PresetZoneAndChannelTableInnerSection. Most
 * members below are pass-through properties over the single field's value and display flags.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;

using AcpBusinessLayer;
using SeldeTro;
using AcpSecurityLib;
using CommonResources;
using AcpUILib;

#endregion // Using Directives

namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    [Serializable]
    public class PresetZoneAndChannel : FeatureSection
    {
        #region Private Fields
        /// <summary>
        /// The table of preset rows owned by this section. It is created once in the public
        /// constructor and is also exposed through the base EmbeddedRecset.
        /// </summary>
        private PresetZoneAndChannelTableInnerRecset innerRecset;
        /// <summary>
        /// The one boolean setting of this section, created in Init with the value true. Every
        /// _A44917 property below reads or writes through it.
        /// </summary>
        private AcpField<bool> radWideGeneralConfigurablePresetZoneAndChannel_A44917;
        #endregion // Private Fields

        #region Constructor
        /// <summary>
        /// Wires the embedded recset before Init runs. The recset is stored, published as
        /// EmbeddedRecset and given this section as ParentSection, so the section and its table
        /// point at each other.
        /// </summary>
        public PresetZoneAndChannel(FeatureNode parent)
            : base(parent)
        {           
            innerRecset = new PresetZoneAndChannelTableInnerRecset();
            EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();
        }
        #endregion // Constructor

        #region Deserialization Constructor
        /// <summary>
        /// Restores state through the base serialization constructor only; neither innerRecset nor
        /// Init is touched here.
        /// </summary>
        protected PresetZoneAndChannel(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        #endregion // Deserialization Constructor

        #region Init
        /// <summary>
        /// Full initialization, called from the public constructor. It recreates the boolean field
        /// and sets the section name, Id 10640, the resource UI name and a DataTransferOrder of 8.
        /// </summary>
        public override void Init()
        {
            radWideGeneralConfigurablePresetZoneAndChannel_A44917 = new AcpField<bool>(true, this, "RadWideGeneralConfigurablePresetZoneAndChannel_A44917", AcgResources.ID_CONFIGURABLE_PRESET_ZONE_AND_CHANNEL);
            radWideGeneralConfigurablePresetZoneAndChannel_A44917.DifferentiatedUserView = DifferentiatedUserViewType.Off;
            // Data transfer orders across these files: this field is 1 inside the section, the
            // section itself is 8, the table recset is 3, and each row's inner section is 1.
            radWideGeneralConfigurablePresetZoneAndChannel_A44917.DataTransferOrder = 1;
            FeatureSectionName = "Preset Zone and Channel";
            Id = 10640;
            UIName = AcgResources.ID_PRESETZONEANDCHANNEL;
            DataTransferOrder = 8;
        }

        /// <summary>
        /// Partial re-initialization driven by a producer field list. The boolean field is rebuilt
        /// only when AppInfoManager.DropOperation is true and the list names it; otherwise the
        /// existing field object is kept. The section identity below is reset in every case.
        /// </summary>
        public override void Init(List<String> producerFields)
        {
            // A null list or a non-drop operation skips all field rebuilding. For example,
            // Init(null) only refreshes the name, Id, UI name and order.
            if ((AppInfoManager.DropOperation) && (producerFields != null))
            {
                // The match is on the exact string passed as the field name in the constructor
                // call, so the two literals must stay identical.
                if (producerFields.Contains("RadWideGeneralConfigurablePresetZoneAndChannel_A44917"))
                {
                    radWideGeneralConfigurablePresetZoneAndChannel_A44917 = new AcpField<bool>(true, this, "RadWideGeneralConfigurablePresetZoneAndChannel_A44917", AcgResources.ID_CONFIGURABLE_PRESET_ZONE_AND_CHANNEL);
                    radWideGeneralConfigurablePresetZoneAndChannel_A44917.DifferentiatedUserView = DifferentiatedUserViewType.Off;
                    radWideGeneralConfigurablePresetZoneAndChannel_A44917.DataTransferOrder = 1;
                }
            }
            // These values match Init(), so either overload gives the same section identity.
            FeatureSectionName = "Preset Zone and Channel";
            Id = 10640;
            UIName = AcgResources.ID_PRESETZONEANDCHANNEL;
            DataTransferOrder = 8;
        }

        #endregion // Init

        #region PopulateReferences and DropReferences - not needed
        /// <summary>
        /// No cross-feature references are bound or released here, unlike the row section, which
        /// binds its zone field in PopulateReferences.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }
        #endregion // PopulateReferences and DropReferences - not needed

        #region SetConstraints - Not Needed
        /// <summary>
        /// No constraints or dependencies are attached to the boolean field.
        /// </summary>
        public override void SetConstraints()
        {
        }
        #endregion // SetConstraints - Not Needed

        #region SetupDependencies - Not Needed
        public override void SetupDependencies()
        {
        }
        #endregion // SetupDependencies - Not Needed

        #region Properties
        public Boolean HasDiffs
        {
            get { return _HasDiffs; }
        }

        /// <summary>
        /// Value and _UIValue behave the same here: both read and write the field's Value directly,
        /// with no UI conversion.
        /// </summary>
        public Boolean RadWideGeneralConfigurablePresetZoneAndChannel_A44917Value
        {
            get { return radWideGeneralConfigurablePresetZoneAndChannel_A44917.Value; }
            set { radWideGeneralConfigurablePresetZoneAndChannel_A44917.Value = value; }
        }
        public AcpField<bool> RadWideGeneralConfigurablePresetZoneAndChannel_A44917
        {
            get { return radWideGeneralConfigurablePresetZoneAndChannel_A44917; }
        }
        public Boolean RadWideGeneralConfigurablePresetZoneAndChannel_A44917_UIValue
        {
            get { return radWideGeneralConfigurablePresetZoneAndChannel_A44917.Value; }
            set { radWideGeneralConfigurablePresetZoneAndChannel_A44917.Value = value; }
        }
        public Boolean RadWideGeneralConfigurablePresetZoneAndChannel_A44917_Applicable
        {
            get { return radWideGeneralConfigurablePresetZoneAndChannel_A44917.Applicable; }
            set { radWideGeneralConfigurablePresetZoneAndChannel_A44917.Applicable = value; }
        }
        public Boolean RadWideGeneralConfigurablePresetZoneAndChannel_A44917_Valid
        {
            get { return radWideGeneralConfigurablePresetZoneAndChannel_A44917.Valid; }
            set { radWideGeneralConfigurablePresetZoneAndChannel_A44917.Valid = value; }
        }
        public Boolean RadWideGeneralConfigurablePresetZoneAndChannel_A44917_Visible
        {
            get { return radWideGeneralConfigurablePresetZoneAndChannel_A44917.Visible; }
            set { radWideGeneralConfigurablePresetZoneAndChannel_A44917.Visible = value; }
        }
        public Boolean RadWideGeneralConfigurablePresetZoneAndChannel_A44917_Editable
        {
            get { return radWideGeneralConfigurablePresetZoneAndChannel_A44917.Editable; }
            set { radWideGeneralConfigurablePresetZoneAndChannel_A44917.Editable = value; }
        }
        internal String RadWideGeneralConfigurablePresetZoneAndChannel_A44917_UILabel
        {
            get { return radWideGeneralConfigurablePresetZoneAndChannel_A44917.UIName; }
        }
        /// <summary>
        /// The hidden flags are internal, so only this assembly can change them.
        /// </summary>
        internal Boolean RadWideGeneralConfigurablePresetZoneAndChannel_A44917_HiddenStatic
        {
            get { return radWideGeneralConfigurablePresetZoneAndChannel_A44917.HiddenStatic; }
            set { radWideGeneralConfigurablePresetZoneAndChannel_A44917.HiddenStatic = value; }
        }
        internal Boolean RadWideGeneralConfigurablePresetZoneAndChannel_A44917_HiddenDynamic
        {
            get { return radWideGeneralConfigurablePresetZoneAndChannel_A44917.HiddenDynamic; }
            set { radWideGeneralConfigurablePresetZoneAndChannel_A44917.HiddenDynamic = value; }
        }
        /// <summary>
        /// Reports the field's own difference flag, whereas HasDiffs above reports the section's
        /// flag.
        /// </summary>
        public Boolean RadWideGeneralConfigurablePresetZoneAndChannel_A44917_HasDiffs
        {
            get { return radWideGeneralConfigurablePresetZoneAndChannel_A44917._HasDiffs; }
        }
        #endregion // Properties

        #region Public Methods

        #endregion // Public Methods

        #region Private Methods

        /// <summary>
        /// Looks up another feature recordset by numeric id through the parent recset's container
        /// document. It returns null when either the parent recset or its container document is
        /// absent.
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
