using AcpBusinessLayer;
using System;
using System.Collections.Generic;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
	/// <summary>
	///Rx SSI Clock Rate List Custom section
	/// </summary>
	[Serializable()]
	public class RxSSIClockRateListInnerSection : FeatureSection
	{
		AcpFrequencyField fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468;
		AcpListField fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469;

		public RxSSIClockRateListInnerSection(FeatureNode parent) : base(parent)
		{
			Init();
		}
		/// <summary>
		/// Deserialization constructor
		/// </summary>
		protected RxSSIClockRateListInnerSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


		/// <summary>
		/// Constructs fields and sets the value
		/// </summary>
		public override void Init()
		{
			// The frequency field defaults to 170212500 and accepts any value from 0 to
			// Int32.MaxValue in steps of 1. The real limits on the frequency come from the
			// validity constraint assigned in SetConstraints, not from this range.
			fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468 = new AcpFrequencyField(170212500, this, "FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468",AcgResources.ID_RXFREQUENCYMHZ, 0, Int32.MaxValue, 1);
			fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.IsBoth;
			// 2 * 100 + 2 gives a transfer order of 202. This places the frequency just ahead of
			// the clock rate field, which is set to 203.
			fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.DataTransferOrder = 2 * 100 + 2;

			// The field is declared as AcpListField but is built as a sparse list field. Its
			// stored value is mapped to and from the list entries by a converter built from the
			// index and id tables. If those tables get out of step with the list strings, the
			// stored value and the shown value will differ.
			fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexFctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469LovStrs, LOVs.idFctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469LovStrs), this, "FctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469",AcgResources.ID_RXSSICLOCKRATEMHZ, LOVs.FctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469LovStrs);
			fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.IsBoth;
			// 2 * 100 + 3 gives 203. This keeps the clock rate one step after the frequency in the
			// transfer order.
			fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.DataTransferOrder = 2 * 100 + 3;

			// The name, Id, UI label and section transfer order are set the same way in both Init
			// overloads. A change made here has to be repeated in the other overload.
			FeatureSectionName = "Rx SSI Clock Rate List";
			Id = 10792;
			UIName = AcgResources.ID_RXSSICLOCKRATELIST;
			DataTransferOrder = 1;
		}

		/// <summary>
		/// Constructs fields and sets the value
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			// Fields are rebuilt here only during a drop operation, and only the ones named in
			// producerFields. In any other case, or when producerFields is null, the existing
			// field objects are kept as they are.
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				if (producerFields.Contains("FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468"))
				{
					// This overload builds the frequency field without the explicit 0 to
					// Int32.MaxValue range and step used in Init().
					fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468 = new AcpFrequencyField(170212500, this, "FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468",AcgResources.ID_RXFREQUENCYMHZ);
					fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.IsBoth;
					fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.DataTransferOrder = 2 * 100 + 2;
				}
				if (producerFields.Contains("FctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469"))
				{
					fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexFctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469LovStrs, LOVs.idFctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469LovStrs), this, "FctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469",AcgResources.ID_RXSSICLOCKRATEMHZ, LOVs.FctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469LovStrs);
					fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.IsBoth;
					fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.DataTransferOrder = 2 * 100 + 3;
				}
			}
			// These section attributes are applied every time, whether or not any field was
			// rebuilt above.
			FeatureSectionName = "Rx SSI Clock Rate List";
			Id = 10792;
			UIName = AcgResources.ID_RXSSICLOCKRATELIST;
			DataTransferOrder = 1;
		}
		/// <summary>
		/// Populate the collection so that it contains references to features
		/// to which this feature reads/writes data with the help of constraint methods
		/// </summary>
		public override void PopulateReferences()
		{
		}

		/// <summary>
		/// Clears the collection
		/// </summary>
		public override void DropReferences()
		{
		}


		/// <summary>
		/// Constraint assignment to fields and sections
		/// </summary>
		public override void SetConstraints()
		{
			// Both fields only apply while factory overrides are enabled. Only the frequency field
			// has a validity check on top of that.
			fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.IsApplicable = FactoryOverridesConstraints.ConFactoryOverridesEnableIsChecked;
			fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.IsValid = FactoryOverridesConstraints.ConFacOvrrdRxSSIRxFreqMHzIsValid;
			fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.IsApplicable = FactoryOverridesConstraints.ConFactoryOverridesEnableIsChecked;
		}

		/// <summary>
		/// Setup dependencies for constraints
		/// </summary>
		public override void SetupDependencies()
		{
			// The owning FactoryOverrides feature is reached through the recordset's parent
			// section. This assumes the section sits inside that recordset before dependencies are
			// set up.
			FactoryOverrides parent = ParentRecset.ParentSection.Parent as FactoryOverrides;

			// The frequency field is registered with the factory overrides enable setting. A
			// change to that setting therefore makes the frequency's applicability be evaluated
			// again.
			parent.General.RadWideAdvancedFactoryOverrides_A8004.AddDependentObject(this.fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468);
			// The frequency field also depends on the radio's open frequency range. This is why
			// its validity is checked again when that range changes.
			RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.AddDependentObject(this.fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468);
			// The clock rate field depends only on the enable setting, matching its single
			// applicability constraint.
			parent.General.RadWideAdvancedFactoryOverrides_A8004.AddDependentObject(this.fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469);
		}

	    public bool HasDiffs { get { return this._HasDiffs; } }
		#region FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468Prop
		/// <summary>
		/// Property for field Rx Frequency (MHz) [A42468]
		/// </summary>
		public int FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468Value
		{
			get { return fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.Value; }
			set { fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.Value = value; }
		}
		/// <summary>
		/// Property for UI Value of field Rx Frequency (MHz) [A42468]
		/// </summary>
		public string FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468_UIValue
		{
			get { return fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.UIValue; }
			set { fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.UIValue = value; }
		}

		/// <summary>
		/// Property for field Rx Frequency (MHz) [A42468] containing the data
		/// </summary>
		public AcpFrequencyField FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468
		{
			get { return fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468; }
		}

		/// <summary>
		/// Min, Max and Step pass straight through to the field, so changing them changes the range
		/// used when the frequency is checked.
		/// </summary>
		internal int FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468Min
		{
			get { return fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.Min; }
			set { fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.Min = value; }
		}
		internal int FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468Max
		{
			get { return fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.Max; }
			set { fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.Max = value; }
		}
		internal int FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468Step
		{
			get { return fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.StepSize; }
			set { fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.StepSize = value; }
		}

		/// <summary>
		/// Applicability Property for field Rx Frequency (MHz) [A42468]
		/// </summary>
		public bool FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468_Applicable
		{
			get { return fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.Applicable; }
			set { fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.Applicable = value; }
		}

		/// <summary>
		/// Validity Property for field Rx Frequency (MHz) [A42468]
		/// </summary>
		public bool FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468_Valid
		{
			get { return fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.Valid; }
			set { fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.Valid = value; }
		}

		/// <summary>
		/// Visible Property for field Rx Frequency (MHz) [A42468]
		/// </summary>
		public bool FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468_Visible
		{
			get { return fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.Visible; }
			set { fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.Visible = value; }
		}

		/// <summary>
		/// Editable Property for field Rx Frequency (MHz) [A42468]
		/// </summary>
		public bool FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468_Editable
		{
			get { return fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.Editable; }
			set { fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.Editable = value; }
		}

		internal string FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468_UILabel
		{
			get { return fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.UIName; }
		}
		internal bool FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468_HiddenStatic
		{
			get { return fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.HiddenStatic; }
			set { fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.HiddenStatic = value; }
		}
		internal bool FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468_HiddenDynamic
		{
			get { return fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.HiddenDynamic; }
			set { fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468.HiddenDynamic = value; }
		}
		public bool FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468_HasDiffs
		{
			get { return fctOrdsRxSSIClockRateListRxFrequencyMHz_A42468._HasDiffs; }
		}
		#endregion
		#region FctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469Prop
		/// <summary>
		/// Property for field Rx SSI Clock Rate (MHz) [A42469]
		/// </summary>
		public int FctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469Value
		{
			get { return fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.Value; }
			set { fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.Value = value; }
		}
		/// <summary>
		/// Property for UI Value of field Rx SSI Clock Rate (MHz) [A42469]
		/// </summary>
		public string FctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469_UIValue
		{
			get { return fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.UIValue; }
			set { fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.UIValue = value; }
		}

		/// <summary>
		/// Property for field Rx SSI Clock Rate (MHz) [A42469] containing the data
		/// </summary>
		public AcpListField FctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469
		{
			get { return fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469; }
		}


		/// <summary>
		/// Applicability Property for field Rx SSI Clock Rate (MHz) [A42469]
		/// </summary>
		public bool FctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469_Applicable
		{
			get { return fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.Applicable; }
			set { fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.Applicable = value; }
		}

		/// <summary>
		/// Validity Property for field Rx SSI Clock Rate (MHz) [A42469]
		/// </summary>
		public bool FctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469_Valid
		{
			get { return fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.Valid; }
			set { fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.Valid = value; }
		}

		/// <summary>
		/// Visible Property for field Rx SSI Clock Rate (MHz) [A42469]
		/// </summary>
		public bool FctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469_Visible
		{
			get { return fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.Visible; }
			set { fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.Visible = value; }
		}

		/// <summary>
		/// Editable Property for field Rx SSI Clock Rate (MHz) [A42469]
		/// </summary>
		public bool FctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469_Editable
		{
			get { return fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.Editable; }
			set { fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.Editable = value; }
		}

		internal string FctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469_UILabel
		{
			get { return fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.UIName; }
		}
		internal bool FctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469_HiddenStatic
		{
			get { return fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.HiddenStatic; }
			set { fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.HiddenStatic = value; }
		}
		internal bool FctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469_HiddenDynamic
		{
			get { return fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.HiddenDynamic; }
			set { fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469.HiddenDynamic = value; }
		}
		public bool FctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469_HasDiffs
		{
			get { return fctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469._HasDiffs; }
		}
		#endregion


		/// <summary>
		/// Reference to feature 
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation RefRadioInformation
		{
			// This takes the first record of feature 2049 and casts it to RadioInformation. If the
			// cast does not match, the result is null.
			get { return (FeatureManager.GetFeature(2049)[0])
							as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;
				}
		}

		/// <summary>
		/// This returns null when there is no parent recordset or no container document, so callers
		/// have to handle a missing feature.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
        {
			IAcpRecordset recordset = null;

			if (ParentRecset != null &&
				ParentRecset.ContainerDoc != null)
			{
				recordset = ParentRecset.ContainerDoc.GetFeature(id);
			}

			return recordset;
		}
	}
}
