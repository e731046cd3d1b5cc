/*
 * Holds the two frequency fields of one frequency-split record, a start and an end frequency. Each
 * field's value, display text, limits and display flags are exposed through pass-through
 * properties. Init builds both fields with the full argument list and marks them
 * self-programmer-only with transfer order -1. Init(List) rebuilds only the fields named in the
 * producer list, and only during a drop operation. Every pass-through property dereferences its
 * field directly, so one of the Init overloads must have created the field before the property is
 * used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.XPath;

using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
	[Serializable]
    public class FCCNarrowBandingFrequencySplitInnerSection : FeatureSection
    {
        /// <summary>
        /// Backs every RadWideLabtoolFCCNarrowBandStartFrequency_A38270 property; the name string
        /// given to it in Init is the same string Init(List) looks for in the producer list.
        /// </summary>
        private AcpFrequencyField radWideLabtoolFCCNarrowBandStartFrequency_A38270;
        /// <summary>
        /// End-frequency counterpart of the field above, set up the same way in both Init
        /// overloads.
        /// </summary>
        private AcpFrequencyField radWideLabtoolFCCNarrowBandEndFrequency_A38271;
		
		#region Constructors

        public FCCNarrowBandingFrequencySplitInnerSection(FeatureNode parent)
            : base(parent)
        {
            // Only the public constructor calls Init; the deserialization constructor relies on
            // the base classes instead.
            this.Init();
        }

		/// <summary>
		/// Ctor added to enable serialization
		/// </summary>
		protected FCCNarrowBandingFrequencySplitInnerSection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			//No other initialization is need here, other than what has been 
			//already performed in the Base Classes
		}

        #endregion

		#region Public Members

		public override void Init()
		{
			// Both fields receive identical numeric arguments, so they start with the same
			// settings and differ only in name and label.
			this.radWideLabtoolFCCNarrowBandStartFrequency_A38270 = new AcpFrequencyField(
							0x0,
							this,
							"RadWideLabtoolFCCNarrowBandStartFrequency_A38270",
							CommonResources.AcgResources.ID_STARTFREQUENCYSPLITMHZ,
							0x0,
							2147483647,
							0x1
					);
			// Applied right after construction so the field carries this view restriction before
			// the section is used.
			this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SelfProgrammerOnly;
			// Both fields use -1, unlike the section's own transfer order of 1 set below.
			this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.DataTransferOrder = -1;
			this.radWideLabtoolFCCNarrowBandEndFrequency_A38271 = new AcpFrequencyField(
							0x0,
							this,
							"RadWideLabtoolFCCNarrowBandEndFrequency_A38271",
							CommonResources.AcgResources.ID_ENDFREQUENCYSPLITMHZ,
							0x0,
							2147483647,
							0x1
					);
			this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SelfProgrammerOnly;
			this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.DataTransferOrder = -1;
			this.FeatureSectionName = "FCC Narrow Banding Frequency Split";
			// Must match the index 10635 used by FCCNarrowBandingFrequencySplitInner's section
			// accessor.
			this.Id = 10635;
			this.UIName = CommonResources.AcgResources.ID_FCCNARROWBANDINGFREQUENCYSPLIT;
			this.DataTransferOrder = 1;
		}

		/// <summary>
		/// Field creation is skipped unless AppInfoManager.DropOperation is true and a list was
		/// given, but the section identity below is set in every case.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				// A field whose name is missing from the list keeps the instance it already had,
				// so a list naming only the start field leaves the end field untouched.
				if (producerFields.Contains("RadWideLabtoolFCCNarrowBandStartFrequency_A38270"))
				{
					// Uses the four-argument constructor without the numeric arguments Init
					// passes, then applies the same view and transfer settings.
					this.radWideLabtoolFCCNarrowBandStartFrequency_A38270 = new AcpFrequencyField(
							0x0,
							this,
							"RadWideLabtoolFCCNarrowBandStartFrequency_A38270",
							CommonResources.AcgResources.ID_STARTFREQUENCYSPLITMHZ
					);
					this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SelfProgrammerOnly;
					this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.DataTransferOrder = -1;
				}
				if (producerFields.Contains("RadWideLabtoolFCCNarrowBandEndFrequency_A38271"))
				{
					this.radWideLabtoolFCCNarrowBandEndFrequency_A38271 = new AcpFrequencyField(
							0x0,
							this,
							"RadWideLabtoolFCCNarrowBandEndFrequency_A38271",
							CommonResources.AcgResources.ID_ENDFREQUENCYSPLITMHZ
					);
					this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SelfProgrammerOnly;
					this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.DataTransferOrder = -1;
				}
			}
			this.FeatureSectionName = "FCC Narrow Banding Frequency Split";
			this.Id = 10635;
			this.UIName = CommonResources.AcgResources.ID_FCCNARROWBANDINGFREQUENCYSPLIT;
			this.DataTransferOrder = 1;
		}

        /// <summary>
        /// These four hooks are empty, so this section sets up no references, constraints or
        /// dependencies between its fields.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        public override void SetConstraints()
        {
        }

        public override void SetupDependencies()
        {
        }

		/// <summary>
		/// Declared with new, so callers holding the section as a FeatureSection reach the base
		/// member and not this one.
		/// </summary>
		public new bool HasDiffs
		{
			get { return base._HasDiffs; }
		}

		/// <summary>
		/// Reads and writes the field's integer value; the field holds the range and step, which
		/// the internal Min, Max and Step properties below can change.
		/// </summary>
		public Int32 RadWideLabtoolFCCNarrowBandStartFrequency_A38270Value
		{
			get { return this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.Value; }
			set { this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.Value = value; }
		}

		/// <summary>
		/// Reads and assigns the field's UIValue, a string separate from the integer Value property
		/// above.
		/// </summary>
		public String RadWideLabtoolFCCNarrowBandStartFrequency_A38270_UIValue
		{
			get { return radWideLabtoolFCCNarrowBandStartFrequency_A38270.UIValue; }
			set { this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.UIValue = value; }
		}

		/// <summary>
		/// Gives callers the field object itself when they need members not wrapped here.
		/// </summary>
		public AcpFrequencyField RadWideLabtoolFCCNarrowBandStartFrequency_A38270 
		{ 
			get { return this.radWideLabtoolFCCNarrowBandStartFrequency_A38270; } 
		}

		/// <summary>
		/// Internal, so only code in this assembly can change the field's limits and step.
		/// </summary>
		internal Int32 RadWideLabtoolFCCNarrowBandStartFrequency_A38270Min
		{
			get { return this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.Min; }
			set { this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.Min = value; }
		}

		internal Int32 RadWideLabtoolFCCNarrowBandStartFrequency_A38270Max
		{
			get { return this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.Max; }
			set { this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.Max = value; }
		}

		internal Int32 RadWideLabtoolFCCNarrowBandStartFrequency_A38270Step
		{
			get { return this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.StepSize; }
			set { this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.StepSize = value; }
		}

		/// <summary>
		/// Applicable, Valid, Visible and Editable each pass straight through to the flag of the
		/// same name on the field and add no logic.
		/// </summary>
		public Boolean RadWideLabtoolFCCNarrowBandStartFrequency_A38270_Applicable
		{
			get { return this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.Applicable; }
			set { this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.Applicable = value; }
		}

		public Boolean RadWideLabtoolFCCNarrowBandStartFrequency_A38270_Valid
		{
			get { return this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.Valid; }
			set { this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.Valid = value; }
		}

		public Boolean RadWideLabtoolFCCNarrowBandStartFrequency_A38270_Visible
		{
			get { return this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.Visible; }
			set { this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.Visible = value; }
		}

		public Boolean RadWideLabtoolFCCNarrowBandStartFrequency_A38270_Editable
		{
			get { return this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.Editable; }
			set { this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.Editable = value; }
		}

		/// <summary>
		/// Read-only; returns the field's UIName, the label resource passed when the field was
		/// built.
		/// </summary>
		internal String RadWideLabtoolFCCNarrowBandStartFrequency_A38270_UILabel
		{
			get { return radWideLabtoolFCCNarrowBandStartFrequency_A38270.UIName; }
		}

        /// <summary>
        /// HiddenStatic and HiddenDynamic are separate flags on the field, and this section does
        /// not combine them.
        /// </summary>
        internal Boolean RadWideLabtoolFCCNarrowBandStartFrequency_A38270_HiddenStatic
        {
            get { return this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.HiddenStatic; }
            set { this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.HiddenStatic = value; }
        }

        internal Boolean RadWideLabtoolFCCNarrowBandStartFrequency_A38270_HiddenDynamic
        {
            get { return this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.HiddenDynamic; }
            set { this.radWideLabtoolFCCNarrowBandStartFrequency_A38270.HiddenDynamic = value; }
        }

		/// <summary>
		/// Per-field diff flag read from the field's _HasDiffs, with no setter.
		/// </summary>
		public Boolean RadWideLabtoolFCCNarrowBandStartFrequency_A38270_HasDiffs
		{
			get { return this.radWideLabtoolFCCNarrowBandStartFrequency_A38270._HasDiffs; }
		}

		/// <summary>
		/// The end-frequency properties mirror the start-frequency ones member for member and
		/// forward to the end field; no property here compares the two values.
		/// </summary>
		public Int32 RadWideLabtoolFCCNarrowBandEndFrequency_A38271Value
		{
			get { return this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.Value; }
			set { this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.Value = value; }
		}

		public String RadWideLabtoolFCCNarrowBandEndFrequency_A38271_UIValue
		{
			get { return radWideLabtoolFCCNarrowBandEndFrequency_A38271.UIValue; }
			set { this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.UIValue = value; }
		}

		public AcpFrequencyField RadWideLabtoolFCCNarrowBandEndFrequency_A38271 
		{ 
			get { return this.radWideLabtoolFCCNarrowBandEndFrequency_A38271; } 
		}

		/// <summary>
		/// Internal limits of the end field, changed independently of the start field's limits.
		/// </summary>
		internal Int32 RadWideLabtoolFCCNarrowBandEndFrequency_A38271Min
		{
			get { return this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.Min; }
			set { this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.Min = value; }
		}

		internal Int32 RadWideLabtoolFCCNarrowBandEndFrequency_A38271Max
		{
			get { return this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.Max; }
			set { this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.Max = value; }
		}

		internal Int32 RadWideLabtoolFCCNarrowBandEndFrequency_A38271Step
		{
			get { return this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.StepSize; }
			set { this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.StepSize = value; }
		}

		public Boolean RadWideLabtoolFCCNarrowBandEndFrequency_A38271_Applicable
		{
			get { return this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.Applicable; }
			set { this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.Applicable = value; }
		}

		public Boolean RadWideLabtoolFCCNarrowBandEndFrequency_A38271_Valid
		{
			get { return this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.Valid; }
			set { this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.Valid = value; }
		}

		public Boolean RadWideLabtoolFCCNarrowBandEndFrequency_A38271_Visible
		{
			get { return this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.Visible; }
			set { this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.Visible = value; }
		}

		public Boolean RadWideLabtoolFCCNarrowBandEndFrequency_A38271_Editable
		{
			get { return this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.Editable; }
			set { this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.Editable = value; }
		}

		internal String RadWideLabtoolFCCNarrowBandEndFrequency_A38271_UILabel
		{
			get { return radWideLabtoolFCCNarrowBandEndFrequency_A38271.UIName; }
		}

        internal Boolean RadWideLabtoolFCCNarrowBandEndFrequency_A38271_HiddenStatic
        {
            get { return this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.HiddenStatic; }
            set { this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.HiddenStatic = value; }
        }

        internal Boolean RadWideLabtoolFCCNarrowBandEndFrequency_A38271_HiddenDynamic
        {
            get { return this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.HiddenDynamic; }
            set { this.radWideLabtoolFCCNarrowBandEndFrequency_A38271.HiddenDynamic = value; }
        }

		/// <summary>
		/// Reports differences on the end field only; the section-level HasDiffs above reads the
		/// section's own flag.
		/// </summary>
		public Boolean RadWideLabtoolFCCNarrowBandEndFrequency_A38271_HasDiffs
		{
			get { return this.radWideLabtoolFCCNarrowBandEndFrequency_A38271._HasDiffs; }
		}

		#endregion

        #region Helper Methods

        /// <summary>
        /// Same lookup as in the outer section: it returns null unless both ParentRecset and its
        /// ContainerDoc exist.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feat = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feat = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feat;
        }

       
		#endregion
	}
}
