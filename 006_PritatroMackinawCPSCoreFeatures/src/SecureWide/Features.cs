/*
 * Holds one settings section of a secure-wide feature tree: nine field objects (six bool, two
 * numeric range, one list), each carrying a starting value, a user-view kind and a transfer order.
 * The public constructor builds all of them through Init, while Init(List<string>) rebuilds only
 * the fields named in its list, and only during a drop operation. SetConstraints then attaches
 * SecureWideConstraints members to eight of the fields, and SetupDependencies registers those
 * fields as dependents of a secure-operation field in the parent SecureWide section and of a
 * tactical-inhibit field in the RadioWide feature. Both of those methods dereference every field
 * they touch, so Init must run before either of them. The rest of the class is pass-through
 * properties over each field's value, UI text, range limits and display flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using System.Runtime.Serialization;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{
	///<summary>Features</summary>
	[Serializable]
	public class Features : FeatureSection
	{

		/// <summary>
		/// Each field is created in Init and can be recreated in Init(List&lt;string&gt;); the
		/// quoted name string passed to its constructor is also the producerFields entry that
		/// selects it, so a rename has to change the quoted name, the Contains check and this field
		/// together.
		/// </summary>
		private AcpField<bool> secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238;
		/// <summary>
		/// Besides being a dependent of the secure-operation field, this field is itself a
		/// dependency source: SetupDependencies registers DisableHardKeyZeroize under it.
		/// </summary>
		private AcpField<bool> secWideFeaturesInfiniteKeyRetention_A8292;
		/// <summary>
		/// Numeric field read as an int through its Value accessor and as a string through UIValue;
		/// its Min, Max and StepSize are reachable through internal properties further down.
		/// </summary>
		private AcpSimpleRangeField secWideFeaturesNonXLScanUnsquelchDurationms_A8570;
		private AcpField<bool> secWideFeaturesPeriodicKeyfailAlertTone_A8695;
		private AcpField<bool> secWideFeaturesProperCodeEnhancer_A8764;
		/// <summary>
		/// Its int Value selects among the strings in
		/// LOVs.SecWideFeaturesClearAlertTones_A9524LovStrs, and SetConstraints also gives it an
		/// IsIndexValid member, the only index rule in this section.
		/// </summary>
		private AcpListField secWideFeaturesClearAlertTones_A9524;
		private AcpSimpleRangeField secWideFeaturesXLScanUnsquelchDurationMs_A9682;
		/// <summary>
		/// Unlike the other eight fields, this one gets no assignment in SetConstraints, no
		/// registration in SetupDependencies and only a field accessor; its DataTransferOrder is
		/// -1.
		/// </summary>
		private AcpField<bool> secWideInfiniteUKEKRetention_A41551;
		/// <summary>
		/// SetupDependencies registers this field under three sources: the secure-operation field,
		/// InfiniteKeyRetention and the RadioWide tactical-inhibit field.
		/// </summary>
		private AcpField<bool> secWideFeaturesDisableHardKeyZeroize_A43046;

		/// <summary>
		/// Calls the full Init, so every field object exists as soon as a section is built with a
		/// parent node.
		/// </summary>
		public Features(FeatureNode parent) : base(parent)
		{
			Init();
		}

		/// <summary>
		/// Serialization constructor: it only forwards to the base constructor and does not call
		/// Init, so nothing in this class assigns the fields on this path.
		/// </summary>
		protected Features(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		/// <summary>
		/// Builds all nine fields in order, then sets the section's own name, Id 10046, UI label
		/// and DataTransferOrder 6. Calling it again replaces every field object, and the new
		/// objects do not receive the constraint and dependency assignments made on the old ones
		/// unless SetConstraints and SetupDependencies run again.
		/// </summary>
		public override void Init()
		{
			// Bool fields pass their starting value as the first argument: false here and for most
			// others, true only for PeriodicKeyfailAlertTone and ProperCodeEnhancer.
			secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238 = new AcpField<bool>(false, this, "SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238", AcgResources.ID_IGNORESECURECLEARSWITCHWHENSTRAPPED);
			// User-view kinds are given as raw integers cast to DifferentiatedUserViewType; this
			// section uses 1, 2, 3 and 5.
			secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.DifferentiatedUserView = (DifferentiatedUserViewType)1;
			// Transfer orders do not follow declaration order: sorted, the fields run 9, 12, 13,
			// 15, 20, 21, 23, 48, with the UKEK field at -1 and the section itself at 6.
			secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.DataTransferOrder = 9;
			secWideFeaturesInfiniteKeyRetention_A8292 = new AcpField<bool>(false, this, "SecWideFeaturesInfiniteKeyRetention_A8292", AcgResources.ID_INFINITEKEYRETENTION);
			secWideFeaturesInfiniteKeyRetention_A8292.DifferentiatedUserView = (DifferentiatedUserViewType)1;
			secWideFeaturesInfiniteKeyRetention_A8292.DataTransferOrder = 20;
			// The first argument, 11, fills the slot where the bool fields pass their starting
			// value; the XL duration field passes 35 in the same slot, and both range fields pass
			// the rest of their arguments with the same values.
			secWideFeaturesNonXLScanUnsquelchDurationms_A8570 = new AcpSimpleRangeField(11, this, "SecWideFeaturesNonXLScanUnsquelchDurationms_A8570", AcgResources.ID_NONXLSCANUNSQUELCHDURATIONMS, 0, 255, null, null, 0, 25);
			secWideFeaturesNonXLScanUnsquelchDurationms_A8570.DifferentiatedUserView = (DifferentiatedUserViewType)2;
			secWideFeaturesNonXLScanUnsquelchDurationms_A8570.DataTransferOrder = 21;
			// ShowHexValue is set only on the two range fields, and both set it to false.
			secWideFeaturesNonXLScanUnsquelchDurationms_A8570.ShowHexValue = false;
			secWideFeaturesPeriodicKeyfailAlertTone_A8695 = new AcpField<bool>(true, this, "SecWideFeaturesPeriodicKeyfailAlertTone_A8695", AcgResources.ID_PERIODICKEYFAILALERTTONE);
			secWideFeaturesPeriodicKeyfailAlertTone_A8695.DifferentiatedUserView = (DifferentiatedUserViewType)1;
			secWideFeaturesPeriodicKeyfailAlertTone_A8695.DataTransferOrder = 12;
			secWideFeaturesProperCodeEnhancer_A8764 = new AcpField<bool>(true, this, "SecWideFeaturesProperCodeEnhancer_A8764", AcgResources.ID_PROPERCODEENHANCER);
			secWideFeaturesProperCodeEnhancer_A8764.DifferentiatedUserView = (DifferentiatedUserViewType)2;
			secWideFeaturesProperCodeEnhancer_A8764.DataTransferOrder = 13;
			// The leading 0 fills the same slot as the other fields' starting values; the choices
			// come from the LOVs string list passed last.
			secWideFeaturesClearAlertTones_A9524 = new AcpListField(0, this, "SecWideFeaturesClearAlertTones_A9524", AcgResources.ID_CLEARALERTTONES, LOVs.SecWideFeaturesClearAlertTones_A9524LovStrs);
			secWideFeaturesClearAlertTones_A9524.DifferentiatedUserView = (DifferentiatedUserViewType)1;
			secWideFeaturesClearAlertTones_A9524.DataTransferOrder = 15;
			secWideFeaturesXLScanUnsquelchDurationMs_A9682 = new AcpSimpleRangeField(35, this, "SecWideFeaturesXLScanUnsquelchDurationMs_A9682", AcgResources.ID_XLSCANUNSQUELCHDURATIONMS, 0, 255, null, null, 0, 25);
			secWideFeaturesXLScanUnsquelchDurationMs_A9682.DifferentiatedUserView = (DifferentiatedUserViewType)2;
			secWideFeaturesXLScanUnsquelchDurationMs_A9682.DataTransferOrder = 23;
			secWideFeaturesXLScanUnsquelchDurationMs_A9682.ShowHexValue = false;
			secWideInfiniteUKEKRetention_A41551 = new AcpField<bool>(false, this, "SecWideInfiniteUKEKRetention_A41551", AcgResources.ID_INFINITEUKEKRETENTION);
			// The only field with view kind 5 and the only one with a negative transfer order.
			secWideInfiniteUKEKRetention_A41551.DifferentiatedUserView = (DifferentiatedUserViewType)5;
			secWideInfiniteUKEKRetention_A41551.DataTransferOrder = -1;
			secWideFeaturesDisableHardKeyZeroize_A43046 = new AcpField<bool>(false, this, "SecWideFeaturesDisableHardKeyZeroize_A43046", AcgResources.ID_DISABLEHARDKEYZEROIZE);
			// View kind 3 appears on this field alone.
			secWideFeaturesDisableHardKeyZeroize_A43046.DifferentiatedUserView = (DifferentiatedUserViewType)3;
			secWideFeaturesDisableHardKeyZeroize_A43046.DataTransferOrder = 48;
			// Section metadata is set after the fields; Init(List<string>) repeats these same four
			// assignments outside its condition.
			FeatureSectionName = "Features";
			Id = 10046;
			UIName = AcgResources.ID_FEATURES;
			DataTransferOrder = 6;
		}
		/// <summary>
		/// Partial rebuild: only when AppInfoManager.DropOperation is true and producerFields is
		/// non-null does it recreate the fields whose names appear in the list, one check per
		/// field. A null list, an empty list or DropOperation false leaves every field untouched.
		/// Fields not listed keep their current objects, which is null on an object that never ran
		/// Init. Example: a list holding only "SecWideFeaturesClearAlertTones_A9524" recreates that
		/// list field and leaves the other eight as they were.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				// List<string>.Contains compares with the default string equality, which is
				// ordinal and case-sensitive, so each entry must match the quoted field name
				// exactly.
				if (producerFields.Contains("SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238"))
				{
					secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238 = new AcpField<bool>(false, this, "SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238", AcgResources.ID_IGNORESECURECLEARSWITCHWHENSTRAPPED);
					secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.DifferentiatedUserView = (DifferentiatedUserViewType)1;
					secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.DataTransferOrder = 9;
				}
				if (producerFields.Contains("SecWideFeaturesInfiniteKeyRetention_A8292"))
				{
					secWideFeaturesInfiniteKeyRetention_A8292 = new AcpField<bool>(false, this, "SecWideFeaturesInfiniteKeyRetention_A8292", AcgResources.ID_INFINITEKEYRETENTION);
					secWideFeaturesInfiniteKeyRetention_A8292.DifferentiatedUserView = (DifferentiatedUserViewType)1;
					secWideFeaturesInfiniteKeyRetention_A8292.DataTransferOrder = 20;
				}
				if (producerFields.Contains("SecWideFeaturesNonXLScanUnsquelchDurationms_A8570"))
				{
					// Rebuilt with the same starting value 11, view kind, transfer order and hex
					// setting as in Init.
					secWideFeaturesNonXLScanUnsquelchDurationms_A8570 = new AcpSimpleRangeField(11, this, "SecWideFeaturesNonXLScanUnsquelchDurationms_A8570", AcgResources.ID_NONXLSCANUNSQUELCHDURATIONMS, null, null, 0, 25);
					secWideFeaturesNonXLScanUnsquelchDurationms_A8570.DifferentiatedUserView = (DifferentiatedUserViewType)2;
					secWideFeaturesNonXLScanUnsquelchDurationms_A8570.DataTransferOrder = 21;
					secWideFeaturesNonXLScanUnsquelchDurationms_A8570.ShowHexValue = false;
				}
				if (producerFields.Contains("SecWideFeaturesPeriodicKeyfailAlertTone_A8695"))
				{
					secWideFeaturesPeriodicKeyfailAlertTone_A8695 = new AcpField<bool>(true, this, "SecWideFeaturesPeriodicKeyfailAlertTone_A8695", AcgResources.ID_PERIODICKEYFAILALERTTONE);
					secWideFeaturesPeriodicKeyfailAlertTone_A8695.DifferentiatedUserView = (DifferentiatedUserViewType)1;
					secWideFeaturesPeriodicKeyfailAlertTone_A8695.DataTransferOrder = 12;
				}
				if (producerFields.Contains("SecWideFeaturesProperCodeEnhancer_A8764"))
				{
					secWideFeaturesProperCodeEnhancer_A8764 = new AcpField<bool>(true, this, "SecWideFeaturesProperCodeEnhancer_A8764", AcgResources.ID_PROPERCODEENHANCER);
					secWideFeaturesProperCodeEnhancer_A8764.DifferentiatedUserView = (DifferentiatedUserViewType)2;
					secWideFeaturesProperCodeEnhancer_A8764.DataTransferOrder = 13;
				}
				if (producerFields.Contains("SecWideFeaturesClearAlertTones_A9524"))
				{
					// Recreating the list field resets it to the leading 0 and the same LOVs
					// choices as in Init.
					secWideFeaturesClearAlertTones_A9524 = new AcpListField(0, this, "SecWideFeaturesClearAlertTones_A9524", AcgResources.ID_CLEARALERTTONES, LOVs.SecWideFeaturesClearAlertTones_A9524LovStrs);
					secWideFeaturesClearAlertTones_A9524.DifferentiatedUserView = (DifferentiatedUserViewType)1;
					secWideFeaturesClearAlertTones_A9524.DataTransferOrder = 15;
				}
				if (producerFields.Contains("SecWideFeaturesXLScanUnsquelchDurationMs_A9682"))
				{
					// Same starting value 35, view kind 2, transfer order 23 and hex setting as
					// the Init construction.
					secWideFeaturesXLScanUnsquelchDurationMs_A9682 = new AcpSimpleRangeField(35, this, "SecWideFeaturesXLScanUnsquelchDurationMs_A9682", AcgResources.ID_XLSCANUNSQUELCHDURATIONMS, null, null, 0, 25);
					secWideFeaturesXLScanUnsquelchDurationMs_A9682.DifferentiatedUserView = (DifferentiatedUserViewType)2;
					secWideFeaturesXLScanUnsquelchDurationMs_A9682.DataTransferOrder = 23;
					secWideFeaturesXLScanUnsquelchDurationMs_A9682.ShowHexValue = false;
				}
				if (producerFields.Contains("SecWideInfiniteUKEKRetention_A41551"))
				{
					// Even when rebuilt here, this field still gets no constraint or dependency
					// elsewhere in the class.
					secWideInfiniteUKEKRetention_A41551 = new AcpField<bool>(false, this, "SecWideInfiniteUKEKRetention_A41551", AcgResources.ID_INFINITEUKEKRETENTION);
					secWideInfiniteUKEKRetention_A41551.DifferentiatedUserView = (DifferentiatedUserViewType)5;
					secWideInfiniteUKEKRetention_A41551.DataTransferOrder = -1;
				}
				if (producerFields.Contains("SecWideFeaturesDisableHardKeyZeroize_A43046"))
				{
					// A rebuilt DisableHardKeyZeroize object is not under its three dependency
					// sources until SetupDependencies runs again.
					secWideFeaturesDisableHardKeyZeroize_A43046 = new AcpField<bool>(false, this, "SecWideFeaturesDisableHardKeyZeroize_A43046", AcgResources.ID_DISABLEHARDKEYZEROIZE);
					secWideFeaturesDisableHardKeyZeroize_A43046.DifferentiatedUserView = (DifferentiatedUserViewType)3;
					secWideFeaturesDisableHardKeyZeroize_A43046.DataTransferOrder = 48;
				}
			}
			// These four assignments run whether or not any field was rebuilt, so the section's
			// name, Id, label and order are set on every call.
			FeatureSectionName = "Features";
			Id = 10046;
			UIName = AcgResources.ID_FEATURES;
			DataTransferOrder = 6;
		}
		/// <summary>
		/// Has an empty body, so this section adds no references of its own when the override is
		/// called.
		/// </summary>
		public override void PopulateReferences()
		{
		}

		/// <summary>
		/// Also empty: there are no references to release here.
		/// </summary>
		public override void DropReferences()
		{
		}

		/// <summary>
		/// Assigns SecureWideConstraints members to the eight fields other than the UKEK field, and
		/// throws NullReferenceException if Init has not created them. Most fields receive only
		/// IsApplicable; ProperCodeEnhancer also receives IsVisible, and ClearAlertTones receives
		/// IsIndexValid.
		/// </summary>
		public override void SetConstraints()
		{
			secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.IsApplicable = (SecureWideConstraints.conIgnoreTmssWhenStrapd);
			// ConSecOperationIsHardware is shared by three fields: InfiniteKeyRetention,
			// ProperCodeEnhancer and XLScanUnsquelchDuration.
			secWideFeaturesInfiniteKeyRetention_A8292.IsApplicable = (SecureWideConstraints.ConSecOperationIsHardware);
			// conSecOperationIsNotDisabled (lowercase con) and ConSecureOperationIsNotDisabled,
			// used by PeriodicKeyfailAlertTone and ClearAlertTones, are different members of
			// SecureWideConstraints.
			secWideFeaturesNonXLScanUnsquelchDurationms_A8570.IsApplicable = (SecureWideConstraints.conSecOperationIsNotDisabled);
			secWideFeaturesPeriodicKeyfailAlertTone_A8695.IsApplicable = (SecureWideConstraints.ConSecureOperationIsNotDisabled);
			secWideFeaturesProperCodeEnhancer_A8764.IsApplicable = (SecureWideConstraints.ConSecOperationIsHardware);
			// ProperCodeEnhancer is the only field here whose visibility comes from a constraint
			// member.
			secWideFeaturesProperCodeEnhancer_A8764.IsVisible = (SecureWideConstraints.ConSetToInVisible);
			secWideFeaturesClearAlertTones_A9524.IsApplicable = (SecureWideConstraints.ConSecureOperationIsNotDisabled);
			// The field's other source in SetupDependencies is the tactical-inhibit enable field,
			// matching the member named here.
			secWideFeaturesClearAlertTones_A9524.IsIndexValid = (SecureWideConstraints.ConClearRxAlertToneBasedOnTacticalInhibit);
			secWideFeaturesXLScanUnsquelchDurationMs_A9682.IsApplicable = (SecureWideConstraints.ConSecOperationIsHardware);
			secWideFeaturesDisableHardKeyZeroize_A43046.IsApplicable = (SecureWideConstraints.ConDisableHardKeyZeroizeIsApp);
		}

		/// <summary>
		/// Requires Parent to be a SecureWide with a General section, because the as cast yields
		/// null for any other parent and the next dereference would throw NullReferenceException.
		/// It reads RefRadioWide twice, and each read resolves the RadioWide feature again through
		/// FeatureManager.
		/// </summary>
		public override void SetupDependencies()
		{
			SecureWide parent = Parent as SecureWide;
			// Eight fields, all except the UKEK field, are registered under this one general
			// secure-operation field.
			parent.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238);
			parent.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(secWideFeaturesInfiniteKeyRetention_A8292);
			parent.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(secWideFeaturesNonXLScanUnsquelchDurationms_A8570);
			parent.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(secWideFeaturesPeriodicKeyfailAlertTone_A8695);
			parent.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(secWideFeaturesProperCodeEnhancer_A8764);
			parent.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(secWideFeaturesClearAlertTones_A9524);
			// ClearAlertTones has a second source outside this feature: the tactical-inhibit
			// enable field in RadioWide's UserInformationAndPasswords section.
			RefRadioWide.UserInformationAndPasswords.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.AddDependentObject(secWideFeaturesClearAlertTones_A9524);
			parent.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(secWideFeaturesXLScanUnsquelchDurationMs_A9682);
			parent.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(secWideFeaturesDisableHardKeyZeroize_A43046);
			// The only registration whose source is a field of this same section.
			secWideFeaturesInfiniteKeyRetention_A8292.AddDependentObject(secWideFeaturesDisableHardKeyZeroize_A43046);
			// With this line, DisableHardKeyZeroize has three registered sources, one of them in
			// RadioWide.
			RefRadioWide.UserInformationAndPasswords.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.AddDependentObject(secWideFeaturesDisableHardKeyZeroize_A43046);
		}

		/// <summary>
		/// Exposes the section-level _HasDiffs flag inherited from the base class; the per-field
		/// _HasDiffs properties below read each field's own flag instead.
		/// </summary>
		public bool HasDiffs
		{
			get
			{
				return _HasDiffs;
			}
		}
		#region SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238
		/// <summary>
		/// Every field region repeats one pattern: typed value, the field object, UI value, the
		/// Applicable, Valid, Visible and Editable flags, an internal label, two internal hidden
		/// flags and the field's diff flag, each passed straight through to the field object with
		/// no check of its own.
		/// </summary>
		public bool SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238Value
		{
			get
			{
				return secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.Value;
			}
			set
			{
				secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.Value = value;
			}
		}
		public AcpField<bool> SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238
		{
			get
			{
				return secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238;
			}
		}
		/// <summary>
		/// For bool fields the UI value reads and writes the same Value as the property above, not
		/// a separate text form.
		/// </summary>
		public bool SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238_UIValue
		{
			get
			{
				return secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.Value;
			}
			set
			{
				secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.Value = value;
			}
		}
		/// <summary>
		/// Applicable is a writable flag on the field, a different property from the IsApplicable
		/// member assigned in SetConstraints.
		/// </summary>
		public bool SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238_Applicable
		{
			get
			{
				return secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.Applicable;
			}
			set
			{
				secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.Applicable = value;
			}
		}
		public bool SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238_Valid
		{
			get
			{
				return secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.Valid;
			}
			set
			{
				secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.Valid = value;
			}
		}
		public bool SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238_Visible
		{
			get
			{
				return secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.Visible;
			}
			set
			{
				secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.Visible = value;
			}
		}
		public bool SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238_Editable
		{
			get
			{
				return secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.Editable;
			}
			set
			{
				secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.Editable = value;
			}
		}
		/// <summary>
		/// Read-only: returns the field's UIName and has no setter.
		/// </summary>
		internal string SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238_UILabel
		{
			get
			{
				return secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.UIName;
			}
		}
		/// <summary>
		/// A static and a dynamic hidden flag are exposed separately; this class itself sets
		/// neither of them.
		/// </summary>
		internal bool SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238_HiddenStatic
		{
			get
			{
				return secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.HiddenStatic;
			}
			set
			{
				secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.HiddenStatic = value;
			}
		}
		internal bool SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238_HiddenDynamic
		{
			get
			{
				return secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.HiddenDynamic;
			}
			set
			{
				secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238.HiddenDynamic = value;
			}
		}
		/// <summary>
		/// Reads the field's own diff flag, not the section-level flag returned by HasDiffs.
		/// </summary>
		public bool SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238_HasDiffs
		{
			get
			{
				return secWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238._HasDiffs;
			}
		}
		#endregion SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238

		#region SecWideFeaturesInfiniteKeyRetention_A8292
		/// <summary>
		/// Same pass-through pattern; this field also serves as a dependency source for
		/// DisableHardKeyZeroize.
		/// </summary>
		public bool SecWideFeaturesInfiniteKeyRetention_A8292Value
		{
			get
			{
				return secWideFeaturesInfiniteKeyRetention_A8292.Value;
			}
			set
			{
				secWideFeaturesInfiniteKeyRetention_A8292.Value = value;
			}
		}
		public AcpField<bool> SecWideFeaturesInfiniteKeyRetention_A8292
		{
			get
			{
				return secWideFeaturesInfiniteKeyRetention_A8292;
			}
		}
		public bool SecWideFeaturesInfiniteKeyRetention_A8292_UIValue
		{
			get
			{
				return secWideFeaturesInfiniteKeyRetention_A8292.Value;
			}
			set
			{
				secWideFeaturesInfiniteKeyRetention_A8292.Value = value;
			}
		}
		public bool SecWideFeaturesInfiniteKeyRetention_A8292_Applicable
		{
			get
			{
				return secWideFeaturesInfiniteKeyRetention_A8292.Applicable;
			}
			set
			{
				secWideFeaturesInfiniteKeyRetention_A8292.Applicable = value;
			}
		}
		public bool SecWideFeaturesInfiniteKeyRetention_A8292_Valid
		{
			get
			{
				return secWideFeaturesInfiniteKeyRetention_A8292.Valid;
			}
			set
			{
				secWideFeaturesInfiniteKeyRetention_A8292.Valid = value;
			}
		}
		public bool SecWideFeaturesInfiniteKeyRetention_A8292_Visible
		{
			get
			{
				return secWideFeaturesInfiniteKeyRetention_A8292.Visible;
			}
			set
			{
				secWideFeaturesInfiniteKeyRetention_A8292.Visible = value;
			}
		}
		public bool SecWideFeaturesInfiniteKeyRetention_A8292_Editable
		{
			get
			{
				return secWideFeaturesInfiniteKeyRetention_A8292.Editable;
			}
			set
			{
				secWideFeaturesInfiniteKeyRetention_A8292.Editable = value;
			}
		}
		internal string SecWideFeaturesInfiniteKeyRetention_A8292_UILabel
		{
			get
			{
				return secWideFeaturesInfiniteKeyRetention_A8292.UIName;
			}
		}
		internal bool SecWideFeaturesInfiniteKeyRetention_A8292_HiddenStatic
		{
			get
			{
				return secWideFeaturesInfiniteKeyRetention_A8292.HiddenStatic;
			}
			set
			{
				secWideFeaturesInfiniteKeyRetention_A8292.HiddenStatic = value;
			}
		}
		internal bool SecWideFeaturesInfiniteKeyRetention_A8292_HiddenDynamic
		{
			get
			{
				return secWideFeaturesInfiniteKeyRetention_A8292.HiddenDynamic;
			}
			set
			{
				secWideFeaturesInfiniteKeyRetention_A8292.HiddenDynamic = value;
			}
		}
		public bool SecWideFeaturesInfiniteKeyRetention_A8292_HasDiffs
		{
			get
			{
				return secWideFeaturesInfiniteKeyRetention_A8292._HasDiffs;
			}
		}
		#endregion SecWideFeaturesInfiniteKeyRetention_A8292

		#region SecWideFeaturesNonXLScanUnsquelchDurationms_A8570
		/// <summary>
		/// Int form of the range value; the _UIValue property below goes through the field's string
		/// UIValue instead of converting here.
		/// </summary>
		public int SecWideFeaturesNonXLScanUnsquelchDurationms_A8570Value
		{
			get
			{
				return secWideFeaturesNonXLScanUnsquelchDurationms_A8570.Value;
			}
			set
			{
				secWideFeaturesNonXLScanUnsquelchDurationms_A8570.Value = value;
			}
		}
		public AcpSimpleRangeField SecWideFeaturesNonXLScanUnsquelchDurationms_A8570
		{
			get
			{
				return secWideFeaturesNonXLScanUnsquelchDurationms_A8570;
			}
		}
		/// <summary>
		/// String form handled by the range field, unlike the bool fields, whose UI value is the
		/// bool itself.
		/// </summary>
		public string SecWideFeaturesNonXLScanUnsquelchDurationms_A8570_UIValue
		{
			get
			{
				return secWideFeaturesNonXLScanUnsquelchDurationms_A8570.UIValue;
			}
			set
			{
				secWideFeaturesNonXLScanUnsquelchDurationms_A8570.UIValue = value;
			}
		}
		/// <summary>
		/// Min, Max and StepSize are internal and writable, so code in this assembly can change the
		/// range limits after Init has set them.
		/// </summary>
		internal int SecWideFeaturesNonXLScanUnsquelchDurationms_A8570Min
		{
			get
			{
				return secWideFeaturesNonXLScanUnsquelchDurationms_A8570.Min;
			}
			set
			{
				secWideFeaturesNonXLScanUnsquelchDurationms_A8570.Min = value;
			}
		}
		internal int SecWideFeaturesNonXLScanUnsquelchDurationms_A8570Max
		{
			get
			{
				return secWideFeaturesNonXLScanUnsquelchDurationms_A8570.Max;
			}
			set
			{
				secWideFeaturesNonXLScanUnsquelchDurationms_A8570.Max = value;
			}
		}
		/// <summary>
		/// Named Step here, but it reads and writes the field's StepSize property.
		/// </summary>
		internal int SecWideFeaturesNonXLScanUnsquelchDurationms_A8570Step
		{
			get
			{
				return secWideFeaturesNonXLScanUnsquelchDurationms_A8570.StepSize;
			}
			set
			{
				secWideFeaturesNonXLScanUnsquelchDurationms_A8570.StepSize = value;
			}
		}
		public bool SecWideFeaturesNonXLScanUnsquelchDurationms_A8570_Applicable
		{
			get
			{
				return secWideFeaturesNonXLScanUnsquelchDurationms_A8570.Applicable;
			}
			set
			{
				secWideFeaturesNonXLScanUnsquelchDurationms_A8570.Applicable = value;
			}
		}
		public bool SecWideFeaturesNonXLScanUnsquelchDurationms_A8570_Valid
		{
			get
			{
				return secWideFeaturesNonXLScanUnsquelchDurationms_A8570.Valid;
			}
			set
			{
				secWideFeaturesNonXLScanUnsquelchDurationms_A8570.Valid = value;
			}
		}
		public bool SecWideFeaturesNonXLScanUnsquelchDurationms_A8570_Visible
		{
			get
			{
				return secWideFeaturesNonXLScanUnsquelchDurationms_A8570.Visible;
			}
			set
			{
				secWideFeaturesNonXLScanUnsquelchDurationms_A8570.Visible = value;
			}
		}
		public bool SecWideFeaturesNonXLScanUnsquelchDurationms_A8570_Editable
		{
			get
			{
				return secWideFeaturesNonXLScanUnsquelchDurationms_A8570.Editable;
			}
			set
			{
				secWideFeaturesNonXLScanUnsquelchDurationms_A8570.Editable = value;
			}
		}
		internal string SecWideFeaturesNonXLScanUnsquelchDurationms_A8570_UILabel
		{
			get
			{
				return secWideFeaturesNonXLScanUnsquelchDurationms_A8570.UIName;
			}
		}
		internal bool SecWideFeaturesNonXLScanUnsquelchDurationms_A8570_HiddenStatic
		{
			get
			{
				return secWideFeaturesNonXLScanUnsquelchDurationms_A8570.HiddenStatic;
			}
			set
			{
				secWideFeaturesNonXLScanUnsquelchDurationms_A8570.HiddenStatic = value;
			}
		}
		internal bool SecWideFeaturesNonXLScanUnsquelchDurationms_A8570_HiddenDynamic
		{
			get
			{
				return secWideFeaturesNonXLScanUnsquelchDurationms_A8570.HiddenDynamic;
			}
			set
			{
				secWideFeaturesNonXLScanUnsquelchDurationms_A8570.HiddenDynamic = value;
			}
		}
		public bool SecWideFeaturesNonXLScanUnsquelchDurationms_A8570_HasDiffs
		{
			get
			{
				return secWideFeaturesNonXLScanUnsquelchDurationms_A8570._HasDiffs;
			}
		}
		#endregion SecWideFeaturesNonXLScanUnsquelchDurationms_A8570

		#region SecWideFeaturesPeriodicKeyfailAlertTone_A8695
		/// <summary>
		/// Same pass-through pattern for the alert-tone flag, which starts true.
		/// </summary>
		public bool SecWideFeaturesPeriodicKeyfailAlertTone_A8695Value
		{
			get
			{
				return secWideFeaturesPeriodicKeyfailAlertTone_A8695.Value;
			}
			set
			{
				secWideFeaturesPeriodicKeyfailAlertTone_A8695.Value = value;
			}
		}
		public AcpField<bool> SecWideFeaturesPeriodicKeyfailAlertTone_A8695
		{
			get
			{
				return secWideFeaturesPeriodicKeyfailAlertTone_A8695;
			}
		}
		public bool SecWideFeaturesPeriodicKeyfailAlertTone_A8695_UIValue
		{
			get
			{
				return secWideFeaturesPeriodicKeyfailAlertTone_A8695.Value;
			}
			set
			{
				secWideFeaturesPeriodicKeyfailAlertTone_A8695.Value = value;
			}
		}
		public bool SecWideFeaturesPeriodicKeyfailAlertTone_A8695_Applicable
		{
			get
			{
				return secWideFeaturesPeriodicKeyfailAlertTone_A8695.Applicable;
			}
			set
			{
				secWideFeaturesPeriodicKeyfailAlertTone_A8695.Applicable = value;
			}
		}
		public bool SecWideFeaturesPeriodicKeyfailAlertTone_A8695_Valid
		{
			get
			{
				return secWideFeaturesPeriodicKeyfailAlertTone_A8695.Valid;
			}
			set
			{
				secWideFeaturesPeriodicKeyfailAlertTone_A8695.Valid = value;
			}
		}
		public bool SecWideFeaturesPeriodicKeyfailAlertTone_A8695_Visible
		{
			get
			{
				return secWideFeaturesPeriodicKeyfailAlertTone_A8695.Visible;
			}
			set
			{
				secWideFeaturesPeriodicKeyfailAlertTone_A8695.Visible = value;
			}
		}
		public bool SecWideFeaturesPeriodicKeyfailAlertTone_A8695_Editable
		{
			get
			{
				return secWideFeaturesPeriodicKeyfailAlertTone_A8695.Editable;
			}
			set
			{
				secWideFeaturesPeriodicKeyfailAlertTone_A8695.Editable = value;
			}
		}
		internal string SecWideFeaturesPeriodicKeyfailAlertTone_A8695_UILabel
		{
			get
			{
				return secWideFeaturesPeriodicKeyfailAlertTone_A8695.UIName;
			}
		}
		internal bool SecWideFeaturesPeriodicKeyfailAlertTone_A8695_HiddenStatic
		{
			get
			{
				return secWideFeaturesPeriodicKeyfailAlertTone_A8695.HiddenStatic;
			}
			set
			{
				secWideFeaturesPeriodicKeyfailAlertTone_A8695.HiddenStatic = value;
			}
		}
		internal bool SecWideFeaturesPeriodicKeyfailAlertTone_A8695_HiddenDynamic
		{
			get
			{
				return secWideFeaturesPeriodicKeyfailAlertTone_A8695.HiddenDynamic;
			}
			set
			{
				secWideFeaturesPeriodicKeyfailAlertTone_A8695.HiddenDynamic = value;
			}
		}
		public bool SecWideFeaturesPeriodicKeyfailAlertTone_A8695_HasDiffs
		{
			get
			{
				return secWideFeaturesPeriodicKeyfailAlertTone_A8695._HasDiffs;
			}
		}
		#endregion SecWideFeaturesPeriodicKeyfailAlertTone_A8695

		#region SecWideFeaturesProperCodeEnhancer_A8764
		/// <summary>
		/// Same pattern; this field starts true and is the one with a visibility constraint.
		/// </summary>
		public bool SecWideFeaturesProperCodeEnhancer_A8764Value
		{
			get
			{
				return secWideFeaturesProperCodeEnhancer_A8764.Value;
			}
			set
			{
				secWideFeaturesProperCodeEnhancer_A8764.Value = value;
			}
		}
		public AcpField<bool> SecWideFeaturesProperCodeEnhancer_A8764
		{
			get
			{
				return secWideFeaturesProperCodeEnhancer_A8764;
			}
		}
		public bool SecWideFeaturesProperCodeEnhancer_A8764_UIValue
		{
			get
			{
				return secWideFeaturesProperCodeEnhancer_A8764.Value;
			}
			set
			{
				secWideFeaturesProperCodeEnhancer_A8764.Value = value;
			}
		}
		public bool SecWideFeaturesProperCodeEnhancer_A8764_Applicable
		{
			get
			{
				return secWideFeaturesProperCodeEnhancer_A8764.Applicable;
			}
			set
			{
				secWideFeaturesProperCodeEnhancer_A8764.Applicable = value;
			}
		}
		public bool SecWideFeaturesProperCodeEnhancer_A8764_Valid
		{
			get
			{
				return secWideFeaturesProperCodeEnhancer_A8764.Valid;
			}
			set
			{
				secWideFeaturesProperCodeEnhancer_A8764.Valid = value;
			}
		}
		public bool SecWideFeaturesProperCodeEnhancer_A8764_Visible
		{
			get
			{
				return secWideFeaturesProperCodeEnhancer_A8764.Visible;
			}
			set
			{
				secWideFeaturesProperCodeEnhancer_A8764.Visible = value;
			}
		}
		public bool SecWideFeaturesProperCodeEnhancer_A8764_Editable
		{
			get
			{
				return secWideFeaturesProperCodeEnhancer_A8764.Editable;
			}
			set
			{
				secWideFeaturesProperCodeEnhancer_A8764.Editable = value;
			}
		}
		internal string SecWideFeaturesProperCodeEnhancer_A8764_UILabel
		{
			get
			{
				return secWideFeaturesProperCodeEnhancer_A8764.UIName;
			}
		}
		internal bool SecWideFeaturesProperCodeEnhancer_A8764_HiddenStatic
		{
			get
			{
				return secWideFeaturesProperCodeEnhancer_A8764.HiddenStatic;
			}
			set
			{
				secWideFeaturesProperCodeEnhancer_A8764.HiddenStatic = value;
			}
		}
		internal bool SecWideFeaturesProperCodeEnhancer_A8764_HiddenDynamic
		{
			get
			{
				return secWideFeaturesProperCodeEnhancer_A8764.HiddenDynamic;
			}
			set
			{
				secWideFeaturesProperCodeEnhancer_A8764.HiddenDynamic = value;
			}
		}
		public bool SecWideFeaturesProperCodeEnhancer_A8764_HasDiffs
		{
			get
			{
				return secWideFeaturesProperCodeEnhancer_A8764._HasDiffs;
			}
		}
		#endregion SecWideFeaturesProperCodeEnhancer_A8764

		#region SecWideFeaturesClearAlertTones_A9524
		/// <summary>
		/// Int selection among the LOVs strings; its string form goes through the field's UIValue
		/// in the next property.
		/// </summary>
		public int SecWideFeaturesClearAlertTones_A9524Value
		{
			get
			{
				return secWideFeaturesClearAlertTones_A9524.Value;
			}
			set
			{
				secWideFeaturesClearAlertTones_A9524.Value = value;
			}
		}
		public string SecWideFeaturesClearAlertTones_A9524_UIValue
		{
			get
			{
				return secWideFeaturesClearAlertTones_A9524.UIValue;
			}
			set
			{
				secWideFeaturesClearAlertTones_A9524.UIValue = value;
			}
		}
		/// <summary>
		/// In this region the field accessor follows the UI value rather than preceding it; the set
		/// of members is the same.
		/// </summary>
		public AcpListField SecWideFeaturesClearAlertTones_A9524
		{
			get
			{
				return secWideFeaturesClearAlertTones_A9524;
			}
		}
		public bool SecWideFeaturesClearAlertTones_A9524_Applicable
		{
			get
			{
				return secWideFeaturesClearAlertTones_A9524.Applicable;
			}
			set
			{
				secWideFeaturesClearAlertTones_A9524.Applicable = value;
			}
		}
		public bool SecWideFeaturesClearAlertTones_A9524_Valid
		{
			get
			{
				return secWideFeaturesClearAlertTones_A9524.Valid;
			}
			set
			{
				secWideFeaturesClearAlertTones_A9524.Valid = value;
			}
		}
		public bool SecWideFeaturesClearAlertTones_A9524_Visible
		{
			get
			{
				return secWideFeaturesClearAlertTones_A9524.Visible;
			}
			set
			{
				secWideFeaturesClearAlertTones_A9524.Visible = value;
			}
		}
		public bool SecWideFeaturesClearAlertTones_A9524_Editable
		{
			get
			{
				return secWideFeaturesClearAlertTones_A9524.Editable;
			}
			set
			{
				secWideFeaturesClearAlertTones_A9524.Editable = value;
			}
		}
		internal string SecWideFeaturesClearAlertTones_A9524_UILabel
		{
			get
			{
				return secWideFeaturesClearAlertTones_A9524.UIName;
			}
		}
		internal bool SecWideFeaturesClearAlertTones_A9524_HiddenStatic
		{
			get
			{
				return secWideFeaturesClearAlertTones_A9524.HiddenStatic;
			}
			set
			{
				secWideFeaturesClearAlertTones_A9524.HiddenStatic = value;
			}
		}
		internal bool SecWideFeaturesClearAlertTones_A9524_HiddenDynamic
		{
			get
			{
				return secWideFeaturesClearAlertTones_A9524.HiddenDynamic;
			}
			set
			{
				secWideFeaturesClearAlertTones_A9524.HiddenDynamic = value;
			}
		}
		public bool SecWideFeaturesClearAlertTones_A9524_HasDiffs
		{
			get
			{
				return secWideFeaturesClearAlertTones_A9524._HasDiffs;
			}
		}
		#endregion SecWideFeaturesClearAlertTones_A9524

		#region SecWideFeaturesXLScanUnsquelchDurationMs_A9682
		/// <summary>
		/// Same shape as the non-XL range region, but the field starts from 35 instead of 11 and
		/// has transfer order 23.
		/// </summary>
		public int SecWideFeaturesXLScanUnsquelchDurationMs_A9682Value
		{
			get
			{
				return secWideFeaturesXLScanUnsquelchDurationMs_A9682.Value;
			}
			set
			{
				secWideFeaturesXLScanUnsquelchDurationMs_A9682.Value = value;
			}
		}
		public AcpSimpleRangeField SecWideFeaturesXLScanUnsquelchDurationMs_A9682
		{
			get
			{
				return secWideFeaturesXLScanUnsquelchDurationMs_A9682;
			}
		}
		public string SecWideFeaturesXLScanUnsquelchDurationMs_A9682_UIValue
		{
			get
			{
				return secWideFeaturesXLScanUnsquelchDurationMs_A9682.UIValue;
			}
			set
			{
				secWideFeaturesXLScanUnsquelchDurationMs_A9682.UIValue = value;
			}
		}
		/// <summary>
		/// Internal and writable, like the non-XL range limits, so range changes bypass any
		/// constraint members.
		/// </summary>
		internal int SecWideFeaturesXLScanUnsquelchDurationMs_A9682Min
		{
			get
			{
				return secWideFeaturesXLScanUnsquelchDurationMs_A9682.Min;
			}
			set
			{
				secWideFeaturesXLScanUnsquelchDurationMs_A9682.Min = value;
			}
		}
		internal int SecWideFeaturesXLScanUnsquelchDurationMs_A9682Max
		{
			get
			{
				return secWideFeaturesXLScanUnsquelchDurationMs_A9682.Max;
			}
			set
			{
				secWideFeaturesXLScanUnsquelchDurationMs_A9682.Max = value;
			}
		}
		internal int SecWideFeaturesXLScanUnsquelchDurationMs_A9682Step
		{
			get
			{
				return secWideFeaturesXLScanUnsquelchDurationMs_A9682.StepSize;
			}
			set
			{
				secWideFeaturesXLScanUnsquelchDurationMs_A9682.StepSize = value;
			}
		}
		public bool SecWideFeaturesXLScanUnsquelchDurationMs_A9682_Applicable
		{
			get
			{
				return secWideFeaturesXLScanUnsquelchDurationMs_A9682.Applicable;
			}
			set
			{
				secWideFeaturesXLScanUnsquelchDurationMs_A9682.Applicable = value;
			}
		}
		public bool SecWideFeaturesXLScanUnsquelchDurationMs_A9682_Valid
		{
			get
			{
				return secWideFeaturesXLScanUnsquelchDurationMs_A9682.Valid;
			}
			set
			{
				secWideFeaturesXLScanUnsquelchDurationMs_A9682.Valid = value;
			}
		}
		public bool SecWideFeaturesXLScanUnsquelchDurationMs_A9682_Visible
		{
			get
			{
				return secWideFeaturesXLScanUnsquelchDurationMs_A9682.Visible;
			}
			set
			{
				secWideFeaturesXLScanUnsquelchDurationMs_A9682.Visible = value;
			}
		}
		public bool SecWideFeaturesXLScanUnsquelchDurationMs_A9682_Editable
		{
			get
			{
				return secWideFeaturesXLScanUnsquelchDurationMs_A9682.Editable;
			}
			set
			{
				secWideFeaturesXLScanUnsquelchDurationMs_A9682.Editable = value;
			}
		}
		internal string SecWideFeaturesXLScanUnsquelchDurationMs_A9682_UILabel
		{
			get
			{
				return secWideFeaturesXLScanUnsquelchDurationMs_A9682.UIName;
			}
		}
		internal bool SecWideFeaturesXLScanUnsquelchDurationMs_A9682_HiddenStatic
		{
			get
			{
				return secWideFeaturesXLScanUnsquelchDurationMs_A9682.HiddenStatic;
			}
			set
			{
				secWideFeaturesXLScanUnsquelchDurationMs_A9682.HiddenStatic = value;
			}
		}
		internal bool SecWideFeaturesXLScanUnsquelchDurationMs_A9682_HiddenDynamic
		{
			get
			{
				return secWideFeaturesXLScanUnsquelchDurationMs_A9682.HiddenDynamic;
			}
			set
			{
				secWideFeaturesXLScanUnsquelchDurationMs_A9682.HiddenDynamic = value;
			}
		}
		public bool SecWideFeaturesXLScanUnsquelchDurationMs_A9682_HasDiffs
		{
			get
			{
				return secWideFeaturesXLScanUnsquelchDurationMs_A9682._HasDiffs;
			}
		}
		#endregion SecWideFeaturesXLScanUnsquelchDurationMs_A9682

		#region SecWideInfiniteUKEKRetention_A41551
		/// <summary>
		/// The only region exposing just the field object; callers reach its value and flags
		/// through the returned AcpField&lt;bool&gt;.
		/// </summary>
		public AcpField<bool> SecWideInfiniteUKEKRetention_A41551
		{
			get
			{
				return secWideInfiniteUKEKRetention_A41551;
			}
		}
		#endregion SecWideInfiniteUKEKRetention_A41551

		#region SecWideFeaturesDisableHardKeyZeroize_A43046
		/// <summary>
		/// Same pass-through pattern for the field with three dependency sources.
		/// </summary>
		public bool SecWideFeaturesDisableHardKeyZeroize_A43046Value
		{
			get
			{
				return secWideFeaturesDisableHardKeyZeroize_A43046.Value;
			}
			set
			{
				secWideFeaturesDisableHardKeyZeroize_A43046.Value = value;
			}
		}
		public AcpField<bool> SecWideFeaturesDisableHardKeyZeroize_A43046
		{
			get
			{
				return secWideFeaturesDisableHardKeyZeroize_A43046;
			}
		}
		public bool SecWideFeaturesDisableHardKeyZeroize_A43046_UIValue
		{
			get
			{
				return secWideFeaturesDisableHardKeyZeroize_A43046.Value;
			}
			set
			{
				secWideFeaturesDisableHardKeyZeroize_A43046.Value = value;
			}
		}
		public bool SecWideFeaturesDisableHardKeyZeroize_A43046_Applicable
		{
			get
			{
				return secWideFeaturesDisableHardKeyZeroize_A43046.Applicable;
			}
			set
			{
				secWideFeaturesDisableHardKeyZeroize_A43046.Applicable = value;
			}
		}
		public bool SecWideFeaturesDisableHardKeyZeroize_A43046_Valid
		{
			get
			{
				return secWideFeaturesDisableHardKeyZeroize_A43046.Valid;
			}
			set
			{
				secWideFeaturesDisableHardKeyZeroize_A43046.Valid = value;
			}
		}
		public bool SecWideFeaturesDisableHardKeyZeroize_A43046_Visible
		{
			get
			{
				return secWideFeaturesDisableHardKeyZeroize_A43046.Visible;
			}
			set
			{
				secWideFeaturesDisableHardKeyZeroize_A43046.Visible = value;
			}
		}
		public bool SecWideFeaturesDisableHardKeyZeroize_A43046_Editable
		{
			get
			{
				return secWideFeaturesDisableHardKeyZeroize_A43046.Editable;
			}
			set
			{
				secWideFeaturesDisableHardKeyZeroize_A43046.Editable = value;
			}
		}
		internal string SecWideFeaturesDisableHardKeyZeroize_A43046_UILabel
		{
			get
			{
				return secWideFeaturesDisableHardKeyZeroize_A43046.UIName;
			}
		}
		internal bool SecWideFeaturesDisableHardKeyZeroize_A43046_HiddenStatic
		{
			get
			{
				return secWideFeaturesDisableHardKeyZeroize_A43046.HiddenStatic;
			}
			set
			{
				secWideFeaturesDisableHardKeyZeroize_A43046.HiddenStatic = value;
			}
		}
		internal bool SecWideFeaturesDisableHardKeyZeroize_A43046_HiddenDynamic
		{
			get
			{
				return secWideFeaturesDisableHardKeyZeroize_A43046.HiddenDynamic;
			}
			set
			{
				secWideFeaturesDisableHardKeyZeroize_A43046.HiddenDynamic = value;
			}
		}
		/// <summary>
		/// Last per-field diff flag; the section-level flag remains HasDiffs above.
		/// </summary>
		public bool SecWideFeaturesDisableHardKeyZeroize_A43046_HasDiffs
		{
			get
			{
				return secWideFeaturesDisableHardKeyZeroize_A43046._HasDiffs;
			}
		}
		#endregion SecWideFeaturesDisableHardKeyZeroize_A43046
		/// <summary>
		/// Resolved on every read and never cached: takes the first entry that
		/// FeatureManager.GetFeature returns for feature id 2045 and casts it with as, so an entry
		/// of another type yields null.
		/// </summary>
		public CoreFeatures.RadioWide.RadioWide RefRadioWide
		{
			get
			{
				return FeatureManager.GetFeature(2045)[0] as CoreFeatures.RadioWide.RadioWide;
			}
		}
		/// <summary>
		/// Private lookup through the parent recordset's container document that returns null,
		/// instead of throwing, when ParentRecset or its ContainerDoc is null; RefRadioWide goes
		/// through FeatureManager and does not call it.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset result = null;
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				result = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return result;
		}
	}
}
