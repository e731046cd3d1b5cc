/*
 * Defines the Frequency Options section of a conventional personality, which holds one boolean
 * field and an embedded recordset of FrequencyOptionsInner records. The constructor attaches the
 * recordset to this section before Init builds the field and sets the section's name, id, UI name
 * and transfer order. SetConstraints attaches the field's validity and value-setter rules from
 * ConventionalPersonalityConstraints. SetupDependencies links the field to fields in the sibling
 * RxOptions and Signaling sections. The remaining properties pass straight through to the field's
 * value and display state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Pritatro.MackinawCPS.CoreFeatures;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    [Serializable]
    public class FrequencyOptions : FeatureSection
    {
        /// <summary>
        /// The ids of the sections the rules reach
        /// </summary>
        public static class FeatureCode
        {
            /// <summary>
            /// FrequencyOptionsInner uses this same id, 10149, to find its own section.
            /// </summary>
            public static readonly FeatureClassCode C10149_FrequencyOptionsInner = new FeatureClassCode(10149);
        }

        /// <summary>
        /// The only field of this section; it stays null until Init, or Init(producerFields) under
        /// its conditions, builds it, and SetConstraints, SetupDependencies and the pass-through
        /// properties all use it.
        /// </summary>
        private AcpField<bool> cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257;
        /// <summary>
        /// The recordset of FrequencyOptionsInner records embedded in this section; its
        /// ParentSection points back here.
        /// </summary>
        private  FrequencyOptionsInnerRecset innerRecset;

        public FrequencyOptions(FeatureNode parent) : base(parent)
        {
            innerRecset = new FrequencyOptionsInnerRecset();
            this.EmbeddedRecset = innerRecset;
            // The recordset's add, remove and move helpers follow this back link to reach the
            // ConventionalPersonality, and they return without changes while it is null.
            innerRecset.ParentSection = this;
            this.Init();
        }

        /// <summary>
        /// Only hands the stored data to the base; it neither creates the recordset nor calls Init.
        /// </summary>
        protected FrequencyOptions(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Builds a new field instance on each call, so calling Init again replaces the field and
        /// loses any rules SetConstraints attached to the earlier instance.
        /// </summary>
        public override void Init()
        {
			cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257 = new AcpField<bool>(true, this, "CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257", AcgResources.ID_LTEINTERFERENCEFREQPRESENT);
			cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.DifferentiatedUserView = DifferentiatedUserViewType.IndirectlyEditable;
			cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.DataTransferOrder = 175;

            this.FeatureSectionName = "Frequency Options";
            this.Id = 10148;
            this.UIName = AcgResources.ID_FREQUENCYOPTIONS;
            this.DataTransferOrder = 14;
        }

        /// <summary>
        /// Unlike Init, this rebuilds the field only when AppInfoManager.DropOperation is set and
        /// producerFields lists the field by name; with null producerFields, or in any other case,
        /// the existing field is kept, while the section name, id, UI name and transfer order are
        /// set on every call.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
			if(AppInfoManager.DropOperation && producerFields != null && producerFields.Contains("CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257"))
			{
				cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257 = new AcpField<bool>(true, this, "CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257", AcgResources.ID_LTEINTERFERENCEFREQPRESENT);
				cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.DifferentiatedUserView = DifferentiatedUserViewType.IndirectlyEditable;
				cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.DataTransferOrder = 175;
			}



            this.FeatureSectionName = "Frequency Options";
            this.Id = 10148;
            this.UIName = AcgResources.ID_FREQUENCYOPTIONS;
            this.DataTransferOrder = 14;
        }

        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        /// <summary>
        /// Both the validity check and the way new values are applied come from
        /// ConventionalPersonalityConstraints, so the field must already exist when this runs.
        /// </summary>
        public override void SetConstraints()
        {
			cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.IsValid = ConventionalPersonalityConstraints.ConInterferenceFreqAllowedValid;
			cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.ValueSetter = ConventionalPersonalityConstraints.ConSetCnvLTEInterferenceFreqAllow;

        }

        /// <summary>
        /// Expects the parent to be a ConventionalPersonality whose RxOptions and Signaling
        /// sections are built, because the cast result is used without a check; registers this
        /// field as a dependent of the Rx voice signal type field and the ASTRO system field.
        /// </summary>
        public override void SetupDependencies()
        {
			ConventionalPersonality conventionalPersonality = this.Parent as ConventionalPersonality;
			conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257);
			conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257);

        }
		
		public bool HasDiffs
		{
			get { return _HasDiffs; }
		}

		//CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257 

		public bool CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257Value
		{
			// This Value property and the _UIValue property read and write the same field value,
			// with no conversion between them.
			get{ return this.cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.Value;}
			set{this.cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.Value = value;}
		}
						
		public AcpField<bool> CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257
		{
			get { return this.cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257; }
		}
		
		public bool CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257_UIValue
		{
			get{ return this.cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.Value;}
			set{this.cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.Value = value;}
		}
		
		/// <summary>
		/// Applicable, Valid, Visible and Editable each pass straight through to the field's own
		/// flag, so setting one here changes the field itself.
		/// </summary>
		public bool CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257_Applicable
		{
			get { return this.cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.Applicable; }
			set { this.cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.Applicable = value; }
		}		
		
		public bool CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257_Valid
		{
			get { return this.cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.Valid; }
			set { this.cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.Valid = value; }
		}
		
		public bool CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257_Visible
		{
			get { return this.cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.Visible; }
			set { this.cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.Visible = value; }
		}
		
		public bool CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257_Editable
		{
			get { return this.cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.Editable; }
			set { this.cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.Editable = value; }
		}
		
		/// <summary>
		/// Returns the field's UIName, the label resource given when Init built the field;
		/// HiddenStatic and HiddenDynamic below also pass through to the field.
		/// </summary>
		internal string CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257_UILabel
		{
			get { return this.cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.UIName; }
		}
		
		internal bool CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257_HiddenStatic
		{
			get { return this.cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.HiddenStatic; }
			set { this.cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.HiddenStatic = value; }
		}
		
		internal bool CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257_HiddenDynamic
		{
			get { return this.cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.HiddenDynamic; }
			set { this.cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.HiddenDynamic = value; }
		}
		
		/// <summary>
		/// Reads the field's own _HasDiffs flag, unlike HasDiffs, which reads the section's flag.
		/// </summary>
		public bool CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257_HasDiffs
		{
			get { return this.cnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257._HasDiffs; }
		}
		
		/// <summary>
		/// Looks a feature up by id through the parent recordset's container document, and returns
		/// null when either the parent recordset or its container document is missing.
		/// </summary>
		private IAcpRecordset GetFeature(Int32 id)
		{
			IAcpRecordset rec = null;
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				rec = ParentRecset.ContainerDoc.GetFeature(id);
			}

			return rec;
		}

	}
}
