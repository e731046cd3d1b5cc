/*
 * Defines the section inside each message-alias record, holding its alias text, a read-only
 * position key and an alias number. Init builds the three fields with their defaults and transfer
 * order and gives the section id 10164, which MessageAliasInner uses to find it. SetConstraints
 * makes text and number applicable only under a TrunkingSystemConstraints rule and locks the key
 * against edits. SetupDependencies reaches the TrunkingSystem by going from the owning recordset
 * to its MessageAlias section and on to that section's parent, then registers text and number
 * under both the enable flag and the system-type field. This requires the record to be inside a
 * recordset that is already linked to MessageAlias.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using System.Runtime.Serialization;
using AcpSecurityLib;
using CommonResources;
#pragma warning disable 0414 //suppress unused private fields message.
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    [Serializable()]
    public class MessageAliasInnerSection : FeatureSection
    {
        /// <summary>
        /// Alias text, stored as an AcpStringField but exposed through the generic
        /// AcpField&lt;string&gt; type.
        /// </summary>
        private AcpField<string> trkSysMessageAliasMessageAliasText_A8503;
        /// <summary>
        /// Position key for the record; MessageAliasInner.ReferenceKey reads it, and SetConstraints
        /// makes it never editable.
        /// </summary>
        private AcpKeyField trkSysMsgAlias_A24069;
        /// <summary>
        /// Alias number as an integer range field with adjustable Min, Max and StepSize.
        /// </summary>
        private AcpSimpleRangeField trkSysMessageAliasMessageAliasNumber_A8500;
        public MessageAliasInnerSection(FeatureNode parent)
            : base(parent)
        {
            this.Init();
        }
        protected MessageAliasInnerSection(SerializationInfo info, StreamingContext context)
            :
                base(info, context)
        {
        }
        public override void Init()
        {
            // Text field with default AcgResources.ID_MESSAGE1; the trailing 14 is passed to the
            // AcpStringField constructor unchanged.
            this.trkSysMessageAliasMessageAliasText_A8503 = new AcpStringField(AcgResources.ID_MESSAGE1, this, "TrkSysMessageAliasMessageAliasText_A8503", AcgResources.ID_MESSAGEALIASTEXT, 14);
            trkSysMessageAliasMessageAliasText_A8503.DifferentiatedUserView = DifferentiatedUserViewType.None;
            trkSysMessageAliasMessageAliasText_A8503.DataTransferOrder = 39;
            // The key field gets no default value, only its owner, name and the ID_POSITION label.
            this.trkSysMsgAlias_A24069 = new AcpKeyField(this, "TrkSysMsgAlias_A24069", AcgResources.ID_POSITION);
            trkSysMsgAlias_A24069.DifferentiatedUserView = DifferentiatedUserViewType.None;
            // A transfer order of -1 sets the key apart from the positive orders given to the
            // other two fields.
            trkSysMsgAlias_A24069.DataTransferOrder = -1;
            // Number field with default 1, built through the overload that takes 1 and 16 after
            // the label.
            this.trkSysMessageAliasMessageAliasNumber_A8500 = new AcpSimpleRangeField(1, this, "TrkSysMessageAliasMessageAliasNumber_A8500", AcgResources.ID_MESSAGEALIASNUMBER, 1, 16);
            trkSysMessageAliasMessageAliasNumber_A8500.DifferentiatedUserView = DifferentiatedUserViewType.Modified;
            trkSysMessageAliasMessageAliasNumber_A8500.DataTransferOrder = 85;
            // Keeps the number displayed in decimal rather than hex.
            trkSysMessageAliasMessageAliasNumber_A8500.ShowHexValue = false;
            this.FeatureSectionName = "Message Alias";
            // Id 10164 must stay in step with MessageAliasInner's lookup this[10164], or that
            // property's cast fails.
            this.Id = 10164;
            this.UIName = AcgResources.ID_MESSAGEALIAS;
            this.DataTransferOrder = 1;
        }
        /// <summary>
        /// Drop-path variant: each field is rebuilt only when AppInfoManager.DropOperation is set,
        /// producerFields is non-null and the list names that exact field; fields not named keep
        /// their existing objects.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("TrkSysMessageAliasMessageAliasText_A8503"))
                {
                    this.trkSysMessageAliasMessageAliasText_A8503 = new AcpStringField(AcgResources.ID_MESSAGE1, this, "TrkSysMessageAliasMessageAliasText_A8503", AcgResources.ID_MESSAGEALIASTEXT, 14);
                    trkSysMessageAliasMessageAliasText_A8503.DifferentiatedUserView = DifferentiatedUserViewType.None;
                    trkSysMessageAliasMessageAliasText_A8503.DataTransferOrder = 39;
                }
                if (producerFields.Contains("TrkSysMsgAlias_A24069"))
                {
                    this.trkSysMsgAlias_A24069 = new AcpKeyField(this, "TrkSysMsgAlias_A24069", AcgResources.ID_POSITION);
                    trkSysMsgAlias_A24069.DifferentiatedUserView = DifferentiatedUserViewType.None;
                    trkSysMsgAlias_A24069.DataTransferOrder = -1;
                }
                if (producerFields.Contains("TrkSysMessageAliasMessageAliasNumber_A8500"))
                {
                    // Here the number field is built through a different constructor overload,
                    // with null, null, 0 and 1, than the one Init uses with 1 and 16.
                    this.trkSysMessageAliasMessageAliasNumber_A8500 = new AcpSimpleRangeField(1, this, "TrkSysMessageAliasMessageAliasNumber_A8500", AcgResources.ID_MESSAGEALIASNUMBER, null, null, 0, 1);
                    trkSysMessageAliasMessageAliasNumber_A8500.DifferentiatedUserView = DifferentiatedUserViewType.Modified;
                    trkSysMessageAliasMessageAliasNumber_A8500.DataTransferOrder = 85;
                    trkSysMessageAliasMessageAliasNumber_A8500.ShowHexValue = false;
                }
            }
            // Section metadata is reset on every call, even when no field was rebuilt.
            this.FeatureSectionName = "Message Alias";
            this.Id = 10164;
            this.UIName = AcgResources.ID_MESSAGEALIAS;
            this.DataTransferOrder = 1;
        }
        public override void PopulateReferences()
        {
        }
        public override void DropReferences()
        {
        }
        public override void SetConstraints()
        {
            // Text and number share one applicability rule, which matches their registration under
            // both the enable flag and the system-type field in SetupDependencies.
            trkSysMessageAliasMessageAliasText_A8503.IsApplicable = TrunkingSystemConstraints.ConBoolTrkSysTrkMsgAlsIndicatorIsEnableAndTrkSysTypeNotAstro25;
            // The key stays non-editable whatever state the other fields are in.
            trkSysMsgAlias_A24069.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            trkSysMessageAliasMessageAliasNumber_A8500.IsApplicable = TrunkingSystemConstraints.ConBoolTrkSysTrkMsgAlsIndicatorIsEnableAndTrkSysTypeNotAstro25;
        }
        public override void SetupDependencies()
        {
            // Walks from the record's recordset up to MessageAlias, which the MessageAlias
            // constructor set as ParentSection, and then to its TrunkingSystem parent; this needs
            // ParentRecset and that link to be in place.
            TrunkingSystem trunkingSystem = (this.ParentRecset.ParentSection.Parent as TrunkingSystem);
            // Each of the two editable fields is registered under two sources, the enable flag and
            // the General system type, to match the two conditions in its applicability rule.
            trunkingSystem.MessageAlias.TrkSysMessageAliasMessageAliasEnable_A8505.AddDependentObject(this.trkSysMessageAliasMessageAliasText_A8503);
            trunkingSystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(this.trkSysMessageAliasMessageAliasText_A8503);
            trunkingSystem.MessageAlias.TrkSysMessageAliasMessageAliasEnable_A8505.AddDependentObject(this.trkSysMessageAliasMessageAliasNumber_A8500);
            trunkingSystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(this.trkSysMessageAliasMessageAliasNumber_A8500);
        }
        /// <summary>
        /// Reports the section's own _HasDiffs flag, apart from the per-field flags below.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }
        public String TrkSysMessageAliasMessageAliasText_A8503Value
        {
            get
            {
                return this.trkSysMessageAliasMessageAliasText_A8503.Value;
            }
            set
            {
                this.trkSysMessageAliasMessageAliasText_A8503.Value = value;
            }
        }
        public AcpField<string> TrkSysMessageAliasMessageAliasText_A8503
        {
            get
            {
                return this.trkSysMessageAliasMessageAliasText_A8503;
            }
        }
        /// <summary>
        /// Reads and writes the same string Value as the property above; no conversion is applied.
        /// </summary>
        public string TrkSysMessageAliasMessageAliasText_A8503_UIValue
        {
            get
            {
                return this.trkSysMessageAliasMessageAliasText_A8503.Value;
            }
            set
            {
                this.trkSysMessageAliasMessageAliasText_A8503.Value = value;
            }
        }
        /// <summary>
        /// This and the following wrappers each pass one state flag of the text field straight
        /// through.
        /// </summary>
        public bool TrkSysMessageAliasMessageAliasText_A8503_Applicable
        {
            get
            {
                return trkSysMessageAliasMessageAliasText_A8503.Applicable;
            }
            set
            {
                trkSysMessageAliasMessageAliasText_A8503.Applicable = value;
            }
        }
        public bool TrkSysMessageAliasMessageAliasText_A8503_Valid
        {
            get
            {
                return trkSysMessageAliasMessageAliasText_A8503.Valid;
            }
            set
            {
                trkSysMessageAliasMessageAliasText_A8503.Valid = value;
            }
        }
        public bool TrkSysMessageAliasMessageAliasText_A8503_Visible
        {
            get
            {
                return trkSysMessageAliasMessageAliasText_A8503.Visible;
            }
            set
            {
                trkSysMessageAliasMessageAliasText_A8503.Visible = value;
            }
        }
        public bool TrkSysMessageAliasMessageAliasText_A8503_Editable
        {
            get
            {
                return trkSysMessageAliasMessageAliasText_A8503.Editable;
            }
            set
            {
                trkSysMessageAliasMessageAliasText_A8503.Editable = value;
            }
        }
        /// <summary>
        /// Read-only; gives the UIName set from AcgResources.ID_MESSAGEALIASTEXT.
        /// </summary>
        internal string TrkSysMessageAliasMessageAliasText_A8503_UILabel
        {
            get
            {
                return trkSysMessageAliasMessageAliasText_A8503.UIName;
            }
        }
        internal bool TrkSysMessageAliasMessageAliasText_A8503_HiddenStatic
        {
            get
            {
                return trkSysMessageAliasMessageAliasText_A8503.HiddenStatic;
            }
            set
            {
                trkSysMessageAliasMessageAliasText_A8503.HiddenStatic = value;
            }
        }
        internal bool TrkSysMessageAliasMessageAliasText_A8503_HiddenDynamic
        {
            get
            {
                return trkSysMessageAliasMessageAliasText_A8503.HiddenDynamic;
            }
            set
            {
                trkSysMessageAliasMessageAliasText_A8503.HiddenDynamic = value;
            }
        }
        public bool TrkSysMessageAliasMessageAliasText_A8503_HasDiffs
        {
            get
            {
                return trkSysMessageAliasMessageAliasText_A8503._HasDiffs;
            }
        }
        /// <summary>
        /// Guarded setter for the key, whereas the UI setter below stores any value.
        /// </summary>
        public String TrkSysMsgAlias_A24069Value
        {
            get
            {
                return this.trkSysMsgAlias_A24069.Value;
            }
            set
            {
                // Null, empty and whitespace-only input is silently ignored, so "   " leaves the
                // current key unchanged while " A " is stored untrimmed.
                if (value != null && !String.IsNullOrEmpty(value.Trim()))
                {
                    this.trkSysMsgAlias_A24069.Value = value;
                }
            }
        }
        public string TrkSysMsgAlias_A24069_UIValue
        {
            get
            {
                return this.trkSysMsgAlias_A24069.Value;
            }
            set
            {
                // Unlike TrkSysMsgAlias_A24069Value, this stores null or blank input as is.
                this.trkSysMsgAlias_A24069.Value = value;
            }
        }
        public AcpKeyField TrkSysMsgAlias_A24069
        {
            get
            {
                return this.trkSysMsgAlias_A24069;
            }
        }
        /// <summary>
        /// These wrappers forward the key field's flags; editing remains blocked by the constraint
        /// set in SetConstraints regardless of Editable.
        /// </summary>
        public bool TrkSysMsgAlias_A24069_Applicable
        {
            get
            {
                return trkSysMsgAlias_A24069.Applicable;
            }
            set
            {
                trkSysMsgAlias_A24069.Applicable = value;
            }
        }
        public bool TrkSysMsgAlias_A24069_Valid
        {
            get
            {
                return trkSysMsgAlias_A24069.Valid;
            }
            set
            {
                trkSysMsgAlias_A24069.Valid = value;
            }
        }
        public bool TrkSysMsgAlias_A24069_Visible
        {
            get
            {
                return trkSysMsgAlias_A24069.Visible;
            }
            set
            {
                trkSysMsgAlias_A24069.Visible = value;
            }
        }
        public bool TrkSysMsgAlias_A24069_Editable
        {
            get
            {
                return trkSysMsgAlias_A24069.Editable;
            }
            set
            {
                trkSysMsgAlias_A24069.Editable = value;
            }
        }
        internal string TrkSysMsgAlias_A24069_UILabel
        {
            get
            {
                return trkSysMsgAlias_A24069.UIName;
            }
        }
        internal bool TrkSysMsgAlias_A24069_HiddenStatic
        {
            get
            {
                return trkSysMsgAlias_A24069.HiddenStatic;
            }
            set
            {
                trkSysMsgAlias_A24069.HiddenStatic = value;
            }
        }
        internal bool TrkSysMsgAlias_A24069_HiddenDynamic
        {
            get
            {
                return trkSysMsgAlias_A24069.HiddenDynamic;
            }
            set
            {
                trkSysMsgAlias_A24069.HiddenDynamic = value;
            }
        }
        public bool TrkSysMsgAlias_A24069_HasDiffs
        {
            get
            {
                return trkSysMsgAlias_A24069._HasDiffs;
            }
        }
        /// <summary>
        /// Integer view of the number; the UIValue property below goes through the field's string
        /// form instead.
        /// </summary>
        public Int32 TrkSysMessageAliasMessageAliasNumber_A8500Value
        {
            get
            {
                return this.trkSysMessageAliasMessageAliasNumber_A8500.Value;
            }
            set
            {
                this.trkSysMessageAliasMessageAliasNumber_A8500.Value = value;
            }
        }
        public AcpSimpleRangeField TrkSysMessageAliasMessageAliasNumber_A8500
        {
            get
            {
                return this.trkSysMessageAliasMessageAliasNumber_A8500;
            }
        }
        /// <summary>
        /// Gets and sets the number as text through the range field's own UIValue, leaving any
        /// parsing to that field.
        /// </summary>
        public string TrkSysMessageAliasMessageAliasNumber_A8500_UIValue
        {
            get
            {
                return trkSysMessageAliasMessageAliasNumber_A8500.UIValue;
            }
            set
            {
                trkSysMessageAliasMessageAliasNumber_A8500.UIValue = value;
            }
        }
        /// <summary>
        /// Internal access to the range limits, letting other code in the assembly change the
        /// allowed Min, Max and StepSize at runtime.
        /// </summary>
        internal Int32 TrkSysMessageAliasMessageAliasNumber_A8500Min
        {
            get
            {
                return trkSysMessageAliasMessageAliasNumber_A8500.Min;
            }
            set
            {
                trkSysMessageAliasMessageAliasNumber_A8500.Min = value;
            }
        }
        internal Int32 TrkSysMessageAliasMessageAliasNumber_A8500Max
        {
            get
            {
                return trkSysMessageAliasMessageAliasNumber_A8500.Max;
            }
            set
            {
                trkSysMessageAliasMessageAliasNumber_A8500.Max = value;
            }
        }
        internal Int32 TrkSysMessageAliasMessageAliasNumber_A8500Step
        {
            get
            {
                return trkSysMessageAliasMessageAliasNumber_A8500.StepSize;
            }
            set
            {
                trkSysMessageAliasMessageAliasNumber_A8500.StepSize = value;
            }
        }
        /// <summary>
        /// These wrappers pass the number field's flags straight through, with no checks added
        /// here.
        /// </summary>
        public bool TrkSysMessageAliasMessageAliasNumber_A8500_Applicable
        {
            get
            {
                return trkSysMessageAliasMessageAliasNumber_A8500.Applicable;
            }
            set
            {
                trkSysMessageAliasMessageAliasNumber_A8500.Applicable = value;
            }
        }
        public bool TrkSysMessageAliasMessageAliasNumber_A8500_Valid
        {
            get
            {
                return trkSysMessageAliasMessageAliasNumber_A8500.Valid;
            }
            set
            {
                trkSysMessageAliasMessageAliasNumber_A8500.Valid = value;
            }
        }
        public bool TrkSysMessageAliasMessageAliasNumber_A8500_Visible
        {
            get
            {
                return trkSysMessageAliasMessageAliasNumber_A8500.Visible;
            }
            set
            {
                trkSysMessageAliasMessageAliasNumber_A8500.Visible = value;
            }
        }
        public bool TrkSysMessageAliasMessageAliasNumber_A8500_Editable
        {
            get
            {
                return trkSysMessageAliasMessageAliasNumber_A8500.Editable;
            }
            set
            {
                trkSysMessageAliasMessageAliasNumber_A8500.Editable = value;
            }
        }
        internal string TrkSysMessageAliasMessageAliasNumber_A8500_UILabel
        {
            get
            {
                return trkSysMessageAliasMessageAliasNumber_A8500.UIName;
            }
        }
        internal bool TrkSysMessageAliasMessageAliasNumber_A8500_HiddenStatic
        {
            get
            {
                return trkSysMessageAliasMessageAliasNumber_A8500.HiddenStatic;
            }
            set
            {
                trkSysMessageAliasMessageAliasNumber_A8500.HiddenStatic = value;
            }
        }
        internal bool TrkSysMessageAliasMessageAliasNumber_A8500_HiddenDynamic
        {
            get
            {
                return trkSysMessageAliasMessageAliasNumber_A8500.HiddenDynamic;
            }
            set
            {
                trkSysMessageAliasMessageAliasNumber_A8500.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Reports the number field's own _HasDiffs flag, apart from the section-level HasDiffs.
        /// </summary>
        public bool TrkSysMessageAliasMessageAliasNumber_A8500_HasDiffs
        {
            get
            {
                return trkSysMessageAliasMessageAliasNumber_A8500._HasDiffs;
            }
        }
        /// <summary>
        /// Looks up a feature by id through the owning recordset's container document; returns null
        /// when ParentRecset or its ContainerDoc is null instead of throwing.
        /// </summary>
        private IAcpRecordset GetFeature(Int32 id)
        {
            IAcpRecordset requestedFeature = null;
            if (this.ParentRecset != null)
            {
                if (this.ParentRecset.ContainerDoc != null)
                {
                    requestedFeature = this.ParentRecset.ContainerDoc.GetFeature(id);
                }
            }
            return requestedFeature;
        }
    }
}
#pragma warning restore 0414 //unsuppress unused private fields message.
