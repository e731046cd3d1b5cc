/*
 * Defines the trunking-system feature section that holds one on/off switch for message aliases and
 * owns the recordset of individual alias entries. The constructor creates a
 * MessageAliasInnerRecset, exposes it to the base class as the embedded recordset and links it
 * back to this section, then runs Init to build the switch field and fixed section metadata.
 * SetConstraints ties the switch's applicability to a TrunkingSystemConstraints rule.
 * SetupDependencies registers the switch under the parent TrunkingSystem's General system-type
 * field, so that parent and its General section must exist first. The remaining properties forward
 * straight to the switch field's value and UI state.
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
    public class MessageAlias : FeatureSection
    {
        /// <summary>
        /// Recordset of alias entries owned by this section; entries reach the TrunkingSystem
        /// through its ParentSection, which the constructor sets to this instance.
        /// </summary>
        private MessageAliasInnerRecset innerRecset;
        /// <summary>
        /// The message-alias enable flag, created by Init with a default of false; the alias text
        /// and number fields of every entry register as its dependents.
        /// </summary>
        private AcpField<bool> trkSysMessageAliasMessageAliasEnable_A8505;
        public MessageAlias(FeatureNode parent)
            : base(parent)
        {
            // The recordset is created before Init and linked both ways here: the base sees it as
            // EmbeddedRecset, and its ParentSection points back so entries and
            // TriggerAffectedConstraint can walk up to the TrunkingSystem.
            this.innerRecset = new MessageAliasInnerRecset();
            this.EmbeddedRecset = this.innerRecset;
            this.innerRecset.ParentSection = this;
            // Runs last, after the recordset link, so the field and section metadata are built on
            // a fully wired section.
            this.Init();
        }
        /// <summary>
        /// Deserialization path: unlike the public constructor, it neither creates the inner
        /// recordset nor calls Init.
        /// </summary>
        protected MessageAlias(SerializationInfo info, StreamingContext context)
            :
                base(info, context)
        {
        }
        public override void Init()
        {
            // The string name given here must match the entry looked for in producerFields by the
            // drop-path Init overload, or that overload never rebuilds this field.
            this.trkSysMessageAliasMessageAliasEnable_A8505 = new AcpField<bool>(false, this, "TrkSysMessageAliasMessageAliasEnable_A8505", AcgResources.ID_MESSAGEALIASENABLE);
            trkSysMessageAliasMessageAliasEnable_A8505.DifferentiatedUserView = DifferentiatedUserViewType.Modified;
            trkSysMessageAliasMessageAliasEnable_A8505.DataTransferOrder = 15;
            this.FeatureSectionName = "Message Alias";
            // Section id 10163, distinct from the 10164 used by the per-entry
            // MessageAliasInnerSection.
            this.Id = 10163;
            this.UIName = AcgResources.ID_MESSAGEALIAS;
            this.DataTransferOrder = 8;
        }
        /// <summary>
        /// Drop-path variant: the enable field is rebuilt only when AppInfoManager.DropOperation is
        /// set and producerFields is non-null and names the field; otherwise the existing field
        /// object is kept as is.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null && producerFields.Contains("TrkSysMessageAliasMessageAliasEnable_A8505"))
            {
                this.trkSysMessageAliasMessageAliasEnable_A8505 = new AcpField<bool>(false, this, "TrkSysMessageAliasMessageAliasEnable_A8505", AcgResources.ID_MESSAGEALIASENABLE);
                trkSysMessageAliasMessageAliasEnable_A8505.DifferentiatedUserView = DifferentiatedUserViewType.Modified;
                trkSysMessageAliasMessageAliasEnable_A8505.DataTransferOrder = 15;
            }
            // Section name, id, UI name and transfer order are reset whether or not the field was
            // rebuilt.
            this.FeatureSectionName = "Message Alias";
            this.Id = 10163;
            this.UIName = AcgResources.ID_MESSAGEALIAS;
            this.DataTransferOrder = 8;
        }
        public override void PopulateReferences()
        {
        }
        public override void DropReferences()
        {
        }
        /// <summary>
        /// Installs the TrunkingSystemConstraints rule as the enable field's IsApplicable check;
        /// the field must already exist, so Init has to have run first.
        /// </summary>
        public override void SetConstraints()
        {
            trkSysMessageAliasMessageAliasEnable_A8505.IsApplicable = TrunkingSystemConstraints.ConListinfoTrkSysTrkSysTypeIsNotAST25;
        }
        /// <summary>
        /// Casts Parent to TrunkingSystem and adds the enable field as a dependent of its General
        /// system-type field, matching the system-type-based constraint set in SetConstraints.
        /// </summary>
        public override void SetupDependencies()
        {
            (Parent as TrunkingSystem).General.TrkSysGeneralSystemType_A9252.AddDependentObject(this.trkSysMessageAliasMessageAliasEnable_A8505);
        }
        /// <summary>
        /// Reports the base section's _HasDiffs flag; the field-level flag is exposed separately
        /// further down.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }
        public bool TrkSysMessageAliasMessageAliasEnable_A8505Value
        {
            get
            {
                return this.trkSysMessageAliasMessageAliasEnable_A8505.Value;
            }
            set
            {
                this.trkSysMessageAliasMessageAliasEnable_A8505.Value = value;
            }
        }
        public AcpField<bool> TrkSysMessageAliasMessageAliasEnable_A8505
        {
            get
            {
                return this.trkSysMessageAliasMessageAliasEnable_A8505;
            }
        }
        /// <summary>
        /// Same read and write as the Value property: a bool field has no separate UI text form
        /// here.
        /// </summary>
        public bool TrkSysMessageAliasMessageAliasEnable_A8505_UIValue
        {
            get
            {
                return this.trkSysMessageAliasMessageAliasEnable_A8505.Value;
            }
            set
            {
                this.trkSysMessageAliasMessageAliasEnable_A8505.Value = value;
            }
        }
        /// <summary>
        /// This and the following wrappers each read or write one state flag of the enable field
        /// directly, with no checks of their own.
        /// </summary>
        public bool TrkSysMessageAliasMessageAliasEnable_A8505_Applicable
        {
            get
            {
                return trkSysMessageAliasMessageAliasEnable_A8505.Applicable;
            }
            set
            {
                trkSysMessageAliasMessageAliasEnable_A8505.Applicable = value;
            }
        }
        public bool TrkSysMessageAliasMessageAliasEnable_A8505_Valid
        {
            get
            {
                return trkSysMessageAliasMessageAliasEnable_A8505.Valid;
            }
            set
            {
                trkSysMessageAliasMessageAliasEnable_A8505.Valid = value;
            }
        }
        public bool TrkSysMessageAliasMessageAliasEnable_A8505_Visible
        {
            get
            {
                return trkSysMessageAliasMessageAliasEnable_A8505.Visible;
            }
            set
            {
                trkSysMessageAliasMessageAliasEnable_A8505.Visible = value;
            }
        }
        public bool TrkSysMessageAliasMessageAliasEnable_A8505_Editable
        {
            get
            {
                return trkSysMessageAliasMessageAliasEnable_A8505.Editable;
            }
            set
            {
                trkSysMessageAliasMessageAliasEnable_A8505.Editable = value;
            }
        }
        /// <summary>
        /// Read-only; returns the field's UIName, which Init sets from
        /// AcgResources.ID_MESSAGEALIASENABLE.
        /// </summary>
        internal string TrkSysMessageAliasMessageAliasEnable_A8505_UILabel
        {
            get
            {
                return trkSysMessageAliasMessageAliasEnable_A8505.UIName;
            }
        }
        internal bool TrkSysMessageAliasMessageAliasEnable_A8505_HiddenStatic
        {
            get
            {
                return trkSysMessageAliasMessageAliasEnable_A8505.HiddenStatic;
            }
            set
            {
                trkSysMessageAliasMessageAliasEnable_A8505.HiddenStatic = value;
            }
        }
        internal bool TrkSysMessageAliasMessageAliasEnable_A8505_HiddenDynamic
        {
            get
            {
                return trkSysMessageAliasMessageAliasEnable_A8505.HiddenDynamic;
            }
            set
            {
                trkSysMessageAliasMessageAliasEnable_A8505.HiddenDynamic = value;
            }
        }
        public bool TrkSysMessageAliasMessageAliasEnable_A8505_HasDiffs
        {
            get
            {
                return trkSysMessageAliasMessageAliasEnable_A8505._HasDiffs;
            }
        }
        /// <summary>
        /// Looks up a feature by id through the parent recordset's container document; returns null
        /// when either ParentRecset or its ContainerDoc is null instead of throwing.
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
