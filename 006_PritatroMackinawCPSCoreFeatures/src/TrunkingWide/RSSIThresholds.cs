/*
 * Holds a radio configuration's trunking-wide RSSI threshold settings as a FeatureSection built
 * from ten typed fields: nine integer range fields and one boolean. The parent-node constructor
 * calls Init(), which builds every field and then sets the section's name, Id 10061 and transfer
 * order 4. For each field, Init() sets a default, bounds, a label resource, a user-view level, a
 * transfer order and a hex display flag. Init(List<String>) rebuilds only the fields whose keys a
 * caller lists, and only while AppInfoManager.DropOperation is set. SetConstraints ties two
 * expert-level fields to a shared applicability constraint and needs those fields to exist first.
 * The remaining members are properties that pass value, range, visibility and diff state straight
 * through to each field.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingWide
{
	using global::Common;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using ZalraTia;
	using CommonResources;
	using Pritatro.MackinawCPS.CoreFeatures;
	using SeldeTro;
	using AcpBusinessLayer;

	#region TrunkingWide.RSSIThresholds

	/// <summary>
	/// Serializable, with a (SerializationInfo, StreamingContext) constructor so the section can go
	/// through runtime serialization. Per-setting state lives in the field objects; this class adds
	/// only construction, constraints and forwarding properties.
	/// </summary>
	[Serializable]
	public class RSSIThresholds : FeatureSection
	{
		#region Private Variables
		/// <summary>
		/// Desense timer: default 10 in the range 0..30, transfer order 19, shown in decimal. It is
		/// the only field built with the extra AcgResources.ID_DISABLED argument, where every other
		/// range field passes null.
		/// </summary>
		private AcpSimpleRangeField trkWideRSSIThresholdsDesenseTimer_A7828;
		/// <summary>
		/// Acceptable threshold: default 52 in 0..255, transfer order 23, hex display on (52 is
		/// 0x34 in hexadecimal).
		/// </summary>
		private AcpSimpleRangeField trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989;
		/// <summary>
		/// Excellent threshold: default 77 in 0..255, transfer order 24, hex display on.
		/// </summary>
		private AcpSimpleRangeField trkWideRSSIThresholdsRSSIExcellentThreshold_A8991;
		/// <summary>
		/// Good threshold: default 64 in 0..255, transfer order 20. It is transferred before the
		/// two counters (21, 22) and the Acceptable threshold (23).
		/// </summary>
		private AcpSimpleRangeField trkWideRSSIThresholdsRSSIGoodThreshold_A8992;
		/// <summary>
		/// Very good threshold: default 70 in 0..255, transfer order 25. The four quality defaults
		/// rise 52, 64, 70, 77 from Acceptable to Excellent; no ordering among them is checked in
		/// this class.
		/// </summary>
		private AcpSimpleRangeField trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996;
		/// <summary>
		/// The only boolean setting: default false, transfer order 33. AcpField&lt;bool&gt; has no
		/// bounds and no ShowHexValue, so it gets no Min, Max, Step or HexUIValue wrappers.
		/// </summary>
		private AcpField<bool> trkWideRSSIThresholdsStrongSignalRoaming_A24630;
		/// <summary>
		/// OSP counter: default 102 with a lower bound of 40 rather than 0, so its range is
		/// 40..255; transfer order 21, shown in decimal.
		/// </summary>
		private AcpSimpleRangeField trkWideRSSIThresholdsRSSIOSPCounter_A8994;
		/// <summary>
		/// OSW counter: default 80 in 60..255, transfer order 22, shown in decimal. Its minimum of
		/// 60 differs from the OSP counter's 40.
		/// </summary>
		private AcpSimpleRangeField trkWideRSSIThresholdsRSSIOSWCounter_A8995;
		/// <summary>
		/// Backup PTT fallback threshold: same default 52 as the Acceptable threshold but with its
		/// own label resource. It uses the ExpertInternal view, transfer order 36, and gets an
		/// applicability constraint in SetConstraints.
		/// </summary>
		private AcpSimpleRangeField trkWideRSSIBackupPTTFallbackThreshold_A43626;
		/// <summary>
		/// Return threshold: default 65 in 0..255, ExpertInternal, transfer order 98. Its key
		/// string ends in _43723 with no letter before the digits, and Init(List&lt;String&gt;)
		/// looks it up by that exact text.
		/// </summary>
		private AcpSimpleRangeField trkWideSmartConnectRSSIReturnThreshold_43723;
		#endregion

		#region Constructors

		/// <summary>
		/// C# runs base(parent) before this body, so the FeatureSection base is set up with the
		/// parent before Init() creates the fields with this as their owner. The serialization
		/// constructor below does not call Init().
		/// </summary>
		public RSSIThresholds(FeatureNode parent) : base (parent)
		{
			// Without this call every field stays null, and each forwarding property below would
			// throw NullReferenceException on first use.
			Init();
		}

		/// <summary>
		/// Constructor used for serialization
		/// </summary>
		protected RSSIThresholds(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Creates all ten fields as new instances each time it runs, so calling it again discards
		/// current values and any IsApplicable assigned to the old objects by SetConstraints.
		/// Range-field arguments run in this order: default, owning section, key string, label
		/// resource, min, max, two further arguments, then 0 and 1.
		/// </summary>
		public override void Init()
		{
			// The default of 10 lies inside 0..30; a value of 31 would fall outside the bounds
			// given here.
			trkWideRSSIThresholdsDesenseTimer_A7828 = new AcpSimpleRangeField(10, this, "TrkWideRSSIThresholdsDesenseTimer_A7828", AcgResources.ID_DESENSETIMERSEC, 0, 30, AcgResources.ID_DISABLED, null, 0, 1);
			// Advanced is the view level for the first eight fields; only the last two fields in
			// this method use ExpertInternal.
			trkWideRSSIThresholdsDesenseTimer_A7828.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			// Transfer orders are not in declaration order: the timer, thresholds and counters use
			// 19 to 25, the roaming flag 33, and the two constrained thresholds 36 and 98. For
			// example, Good is 20 while Acceptable is 23.
			trkWideRSSIThresholdsDesenseTimer_A7828.DataTransferOrder = 19;
			// The timer and both counters display in decimal. The six fields with range 0..255
			// turn ShowHexValue on, and they are also the ones given a HexUIValue property below.
			trkWideRSSIThresholdsDesenseTimer_A7828.ShowHexValue = false;

			// Label comes from a SMARTZONE-prefixed resource, as do the other three quality
			// thresholds and the roaming flag, even though the keys use the TrkWide prefix.
			trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989 = new AcpSimpleRangeField(52, this, "TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989", AcgResources.ID_SMARTZONERSSITHRESHOLDSRSSIACCEPTABLETHRESHOLD, 0, 255, null, null, 0, 1);
			trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.DataTransferOrder = 23;
			trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.ShowHexValue = true;

			// Excellent gets the highest default of the four quality thresholds, 77.
			trkWideRSSIThresholdsRSSIExcellentThreshold_A8991 = new AcpSimpleRangeField(77, this, "TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991", AcgResources.ID_SMARTZONERSSITHRESHOLDSRSSIEXCELLENTTHRESHOLD, 0, 255, null, null, 0, 1);
			trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.DataTransferOrder = 24;
			trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.ShowHexValue = true;

			// Good sits between Acceptable and Very good with default 64.
			trkWideRSSIThresholdsRSSIGoodThreshold_A8992 = new AcpSimpleRangeField(64, this, "TrkWideRSSIThresholdsRSSIGoodThreshold_A8992", AcgResources.ID_SMARTZONERSSITHRESHOLDSRSSIGOODTHRESHOLD, 0, 255, null, null, 0, 1);
			trkWideRSSIThresholdsRSSIGoodThreshold_A8992.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			trkWideRSSIThresholdsRSSIGoodThreshold_A8992.DataTransferOrder = 20;
			trkWideRSSIThresholdsRSSIGoodThreshold_A8992.ShowHexValue = true;

			// Default 70, between Good at 64 and Excellent at 77.
			trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996 = new AcpSimpleRangeField(70, this, "TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996", AcgResources.ID_SMARTZONERSSITHRESHOLDSRSSIVERYGOODTHRESHOLD, 0, 255, null, null, 0, 1);
			trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.DataTransferOrder = 25;
			trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.ShowHexValue = true;

			// The boolean field takes only a default, owner, key and label, so no range or hex
			// settings follow.
			trkWideRSSIThresholdsStrongSignalRoaming_A24630 = new AcpField<bool>(false, this, "TrkWideRSSIThresholdsStrongSignalRoaming_A24630", AcgResources.ID_SMARTZONERSSITHRESHOLDSSTRONGSIGNALROAMING);
			trkWideRSSIThresholdsStrongSignalRoaming_A24630.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			trkWideRSSIThresholdsStrongSignalRoaming_A24630.DataTransferOrder = 33;

			// Bounds 40..255 with default 102 inside them; a value such as 30 would fall below the
			// minimum set here.
			trkWideRSSIThresholdsRSSIOSPCounter_A8994 = new AcpSimpleRangeField(102, this, "TrkWideRSSIThresholdsRSSIOSPCounter_A8994", AcgResources.ID_RSSIOSPCOUNTER, 40, 255, null, null, 0, 1);
			trkWideRSSIThresholdsRSSIOSPCounter_A8994.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			trkWideRSSIThresholdsRSSIOSPCounter_A8994.DataTransferOrder = 21;
			trkWideRSSIThresholdsRSSIOSPCounter_A8994.ShowHexValue = false;

			// Bounds 60..255 with default 80.
			trkWideRSSIThresholdsRSSIOSWCounter_A8995 = new AcpSimpleRangeField(80, this, "TrkWideRSSIThresholdsRSSIOSWCounter_A8995", AcgResources.ID_RSSIOSWCOUNTER, 60, 255, null, null, 0, 1);
			trkWideRSSIThresholdsRSSIOSWCounter_A8995.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			trkWideRSSIThresholdsRSSIOSWCounter_A8995.DataTransferOrder = 22;
			trkWideRSSIThresholdsRSSIOSWCounter_A8995.ShowHexValue = false;

			// ExpertInternal view on this field and the next one sets them apart from the eight
			// Advanced fields above.
			trkWideRSSIBackupPTTFallbackThreshold_A43626 = new AcpSimpleRangeField(52, this, "TrkWideRSSIBackupPTTFallbackThreshold_A43626", AcgResources.ID_SMARTCONNECTRSSITHRESHOLDSRSSISMARTCONNECTFALLBACKTHRESHOLD, 0, 255, null, null, 0, 1);
			trkWideRSSIBackupPTTFallbackThreshold_A43626.DifferentiatedUserView = DifferentiatedUserViewType.ExpertInternal;
			trkWideRSSIBackupPTTFallbackThreshold_A43626.DataTransferOrder = 36;
			trkWideRSSIBackupPTTFallbackThreshold_A43626.ShowHexValue = true;

			// Transfer order 98 is the highest in the section, well above the next highest, 36.
			trkWideSmartConnectRSSIReturnThreshold_43723 = new AcpSimpleRangeField(65, this, "TrkWideSmartConnectRSSIReturnThreshold_43723", AcgResources.ID_SMARTCONNECTRSSITHRESHOLDSRETURNTOLMRRSSITHRESHOLD, 0, 255, null, null, 0, 1);
			trkWideSmartConnectRSSIReturnThreshold_43723.DifferentiatedUserView = DifferentiatedUserViewType.ExpertInternal;
			trkWideSmartConnectRSSIReturnThreshold_43723.DataTransferOrder = 98;
			trkWideSmartConnectRSSIReturnThreshold_43723.ShowHexValue = true;

			// Section metadata is written after the fields. Init(List<String>) repeats the same
			// four assignments, so both paths leave the name, Id, label and order identical.
			FeatureSectionName = "RSSI Thresholds";
			Id = 10061;
			UIName = AcgResources.ID_RSSITHRESHOLDS;
			// The section-level order of 4 is separate from the per-field DataTransferOrder values
			// set above.
			DataTransferOrder = 4;
		}

		/// <summary>
		/// Partial rebuild used while AppInfoManager.DropOperation is set. Each field whose key
		/// string appears in producerFields is replaced by a new instance; every other field keeps
		/// its existing object and value. A replaced field does not inherit the old object's value
		/// or any IsApplicable set by SetConstraints through this method.
		/// </summary>
		public override void Init(List<String> producerFields)
		{
			// When DropOperation is false, nothing is rebuilt and only the section metadata at the
			// end is written.
			if (AppInfoManager.DropOperation)
			{
				// A null list and an empty list both leave every field unchanged. Duplicate keys
				// in the list have no extra effect, because each key is tested once.
				if (producerFields != null)
				{
					// List<string>.Contains uses exact, case-sensitive string equality, so the key
					// must match the string passed to the field constructor. A lower-case leading
					// "trk" would not match.
					if (producerFields.Contains("TrkWideRSSIThresholdsDesenseTimer_A7828"))
					{
						// This overload omits the 0 and 30 bounds that Init() passes, so the
						// rebuilt field's range is whatever that constructor sets. The default 10,
						// view, order and decimal display are reapplied.
						trkWideRSSIThresholdsDesenseTimer_A7828 = new AcpSimpleRangeField(10, this, "TrkWideRSSIThresholdsDesenseTimer_A7828", AcgResources.ID_DESENSETIMERSEC, AcgResources.ID_DISABLED, null, 0, 1);
						trkWideRSSIThresholdsDesenseTimer_A7828.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
						trkWideRSSIThresholdsDesenseTimer_A7828.DataTransferOrder = 19;
						trkWideRSSIThresholdsDesenseTimer_A7828.ShowHexValue = false;
					}
					if (producerFields.Contains("TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989"))
					{
						// Rebuilt without the 0..255 bounds from Init(); default 52, Advanced
						// view, order 23 and hex display match Init().
						trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989 = new AcpSimpleRangeField(52, this, "TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989", AcgResources.ID_SMARTZONERSSITHRESHOLDSRSSIACCEPTABLETHRESHOLD, null, null, 0, 1);
						trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
						trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.DataTransferOrder = 23;
						trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.ShowHexValue = true;
					}
					if (producerFields.Contains("TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991"))
					{
						// Same pattern: default 77 and order 24, with no bounds arguments.
						trkWideRSSIThresholdsRSSIExcellentThreshold_A8991 = new AcpSimpleRangeField(77, this, "TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991", AcgResources.ID_SMARTZONERSSITHRESHOLDSRSSIEXCELLENTTHRESHOLD, null, null, 0, 1);
						trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
						trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.DataTransferOrder = 24;
						trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.ShowHexValue = true;
					}
					if (producerFields.Contains("TrkWideRSSIThresholdsRSSIGoodThreshold_A8992"))
					{
						// Default 64 and order 20 reapplied, with no bounds arguments.
						trkWideRSSIThresholdsRSSIGoodThreshold_A8992 = new AcpSimpleRangeField(64, this, "TrkWideRSSIThresholdsRSSIGoodThreshold_A8992", AcgResources.ID_SMARTZONERSSITHRESHOLDSRSSIGOODTHRESHOLD, null, null, 0, 1);
						trkWideRSSIThresholdsRSSIGoodThreshold_A8992.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
						trkWideRSSIThresholdsRSSIGoodThreshold_A8992.DataTransferOrder = 20;
						trkWideRSSIThresholdsRSSIGoodThreshold_A8992.ShowHexValue = true;
					}
					if (producerFields.Contains("TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996"))
					{
						// Default 70 and order 25 reapplied, with no bounds arguments.
						trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996 = new AcpSimpleRangeField(70, this, "TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996", AcgResources.ID_SMARTZONERSSITHRESHOLDSRSSIVERYGOODTHRESHOLD, null, null, 0, 1);
						trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
						trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.DataTransferOrder = 25;
						trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.ShowHexValue = true;
					}
					if (producerFields.Contains("TrkWideRSSIThresholdsStrongSignalRoaming_A24630"))
					{
						// The boolean field uses the same four-argument constructor as in Init(),
						// so it comes back identical apart from any state held by the old
						// instance.
						trkWideRSSIThresholdsStrongSignalRoaming_A24630 = new AcpField<bool>(false, this, "TrkWideRSSIThresholdsStrongSignalRoaming_A24630", AcgResources.ID_SMARTZONERSSITHRESHOLDSSTRONGSIGNALROAMING);
						trkWideRSSIThresholdsStrongSignalRoaming_A24630.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
						trkWideRSSIThresholdsStrongSignalRoaming_A24630.DataTransferOrder = 33;
					}
					if (producerFields.Contains("TrkWideRSSIThresholdsRSSIOSPCounter_A8994"))
					{
						// Rebuilt without the 40..255 bounds given in Init(); default 102 and
						// order 21 are kept.
						trkWideRSSIThresholdsRSSIOSPCounter_A8994 = new AcpSimpleRangeField(102, this, "TrkWideRSSIThresholdsRSSIOSPCounter_A8994", AcgResources.ID_RSSIOSPCOUNTER, null, null, 0, 1);
						trkWideRSSIThresholdsRSSIOSPCounter_A8994.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
						trkWideRSSIThresholdsRSSIOSPCounter_A8994.DataTransferOrder = 21;
						trkWideRSSIThresholdsRSSIOSPCounter_A8994.ShowHexValue = false;
					}
					if (producerFields.Contains("TrkWideRSSIThresholdsRSSIOSWCounter_A8995"))
					{
						// Rebuilt without the 60..255 bounds; default 80 and order 22 are kept.
						trkWideRSSIThresholdsRSSIOSWCounter_A8995 = new AcpSimpleRangeField(80, this, "TrkWideRSSIThresholdsRSSIOSWCounter_A8995", AcgResources.ID_RSSIOSWCOUNTER, null, null, 0, 1);
						trkWideRSSIThresholdsRSSIOSWCounter_A8995.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
						trkWideRSSIThresholdsRSSIOSWCounter_A8995.DataTransferOrder = 22;
						trkWideRSSIThresholdsRSSIOSWCounter_A8995.ShowHexValue = false;
					}
					if (producerFields.Contains("TrkWideRSSIBackupPTTFallbackThreshold_A43626"))
					{
						// Rebuilt with ExpertInternal view and order 36. The constraint from
						// SetConstraints belonged to the replaced object.
						trkWideRSSIBackupPTTFallbackThreshold_A43626 = new AcpSimpleRangeField(52, this, "TrkWideRSSIBackupPTTFallbackThreshold_A43626", AcgResources.ID_SMARTCONNECTRSSITHRESHOLDSRSSISMARTCONNECTFALLBACKTHRESHOLD, null, null, 0, 1);
						trkWideRSSIBackupPTTFallbackThreshold_A43626.DifferentiatedUserView = DifferentiatedUserViewType.ExpertInternal;
						trkWideRSSIBackupPTTFallbackThreshold_A43626.DataTransferOrder = 36;
						trkWideRSSIBackupPTTFallbackThreshold_A43626.ShowHexValue = true;
					}
					if (producerFields.Contains("TrkWideSmartConnectRSSIReturnThreshold_43723"))
					{
						// Looked up by the key ending _43723. Default 65, ExpertInternal view and
						// order 98 are reapplied.
						trkWideSmartConnectRSSIReturnThreshold_43723 = new AcpSimpleRangeField(65, this, "TrkWideSmartConnectRSSIReturnThreshold_43723", AcgResources.ID_SMARTCONNECTRSSITHRESHOLDSRETURNTOLMRRSSITHRESHOLD, null, null, 0, 1);
						trkWideSmartConnectRSSIReturnThreshold_43723.DifferentiatedUserView = DifferentiatedUserViewType.ExpertInternal;
						trkWideSmartConnectRSSIReturnThreshold_43723.DataTransferOrder = 98;
						trkWideSmartConnectRSSIReturnThreshold_43723.ShowHexValue = true;
					}
				}
			}
			// Runs on every path, including when DropOperation is false or producerFields is null.
			FeatureSectionName = "RSSI Thresholds";
			Id = 10061;
			UIName = AcgResources.ID_RSSITHRESHOLDS;
			DataTransferOrder = 4;
		}

		/// <summary>
		/// Use this method to populate references in the section with the instances of of required section references.
		/// NOTE: Cyclic dependency is usually a side-effect of populating these references
		/// </summary>
		public override void PopulateReferences()
		{
		}

		/// <summary>
		/// The method is invoked before a section is dropped from the AcpContainerDoc.
		/// Use this method to remove the corresponding section references from other sections
		/// </summary>
		public override void DropReferences()
		{
		}

		/// <summary>
		/// Optional method which enable applicability upon content of other sections
		/// Note:  When applicability depends upon section within the same node then dependency should be declared
		/// Invoke method SetConstraint for each constraint defined in XXX-Constraints.cs file
		/// </summary>
		public override void SetConstraints()
		{
			// Reads the field through its public property, so Init() must have created it first or
			// this line throws NullReferenceException. Only these two fields receive a constraint
			// in this class.
			TrkWideRSSIBackupPTTFallbackThreshold_A43626.IsApplicable = TrunkingWideConstraints.ConNotCloudServicesDisabled;
			// Gets the same TrunkingWideConstraints.ConNotCloudServicesDisabled constraint as the
			// fallback threshold, so both follow one condition.
			TrkWideSmartConnectRSSIReturnThreshold_43723.IsApplicable = TrunkingWideConstraints.ConNotCloudServicesDisabled;
		}

		/// <summary>
		/// This method will defined dependencie within section .
		/// Add the section parameter in the method parameter list
		/// </summary>
		public override void SetupDependencies()
		{
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Returns the section-level _HasDiffs, which is not declared in this class. The per-field
		/// HasDiffs properties below read the same-named member on each field object instead.
		/// </summary>
		public bool HasDiffs{

			get{

				return this._HasDiffs;

			}

		}
		/// <summary>
		/// Get and set go straight to the field's Value. Any enforcement of the 0..30 range happens
		/// in the field class, not in this property.
		/// </summary>
		public int TrkWideRSSIThresholdsDesenseTimer_A7828Value
		{
			get { return trkWideRSSIThresholdsDesenseTimer_A7828.Value; }
			set { trkWideRSSIThresholdsDesenseTimer_A7828.Value = value; }
		}
		/// <summary>
		/// Exposes the field object itself, so callers can reach members with no wrapper here, such
		/// as DifferentiatedUserView or DataTransferOrder.
		/// </summary>
		public AcpSimpleRangeField TrkWideRSSIThresholdsDesenseTimer_A7828
		{
			get { return trkWideRSSIThresholdsDesenseTimer_A7828; }
		}

		/// <summary>
		/// String form of the value, read and written through the field's UIValue. There is no
		/// HexUIValue wrapper because this field has hex display off.
		/// </summary>
		public string TrkWideRSSIThresholdsDesenseTimer_A7828_UIValue
		{
			get { return trkWideRSSIThresholdsDesenseTimer_A7828.UIValue; }
			set { trkWideRSSIThresholdsDesenseTimer_A7828.UIValue = value; }
		}
		/// <summary>
		/// Min, Max and Step are internal and settable, so code in the same assembly can change the
		/// 0..30 bounds at runtime. Step maps to the field's StepSize.
		/// </summary>
		internal int TrkWideRSSIThresholdsDesenseTimer_A7828Min
		{
			get { return trkWideRSSIThresholdsDesenseTimer_A7828.Min; }
			set { trkWideRSSIThresholdsDesenseTimer_A7828.Min = value; }
		}
		internal int TrkWideRSSIThresholdsDesenseTimer_A7828Max
		{
			get { return trkWideRSSIThresholdsDesenseTimer_A7828.Max; }
			set { trkWideRSSIThresholdsDesenseTimer_A7828.Max = value; }
		}
		internal int TrkWideRSSIThresholdsDesenseTimer_A7828Step
		{
			get { return trkWideRSSIThresholdsDesenseTimer_A7828.StepSize; }
			set { trkWideRSSIThresholdsDesenseTimer_A7828.StepSize = value; }
		}
		/// <summary>
		/// Plain read/write of the field's Applicable flag. SetConstraints assigns a constraint to
		/// IsApplicable on other fields; how the two relate is defined in the field class.
		/// </summary>
		public bool TrkWideRSSIThresholdsDesenseTimer_A7828_Applicable
		{
			get { return trkWideRSSIThresholdsDesenseTimer_A7828.Applicable; }
			set { trkWideRSSIThresholdsDesenseTimer_A7828.Applicable = value; }
		}

		/// <summary>
		/// Valid, Visible and Editable below are independent flags on the field, each forwarded
		/// without any logic here.
		/// </summary>
		public bool TrkWideRSSIThresholdsDesenseTimer_A7828_Valid
		{
			get { return trkWideRSSIThresholdsDesenseTimer_A7828.Valid; }
			set { trkWideRSSIThresholdsDesenseTimer_A7828.Valid = value; }
		}

		public bool TrkWideRSSIThresholdsDesenseTimer_A7828_Visible
		{
			get { return trkWideRSSIThresholdsDesenseTimer_A7828.Visible; }
			set { trkWideRSSIThresholdsDesenseTimer_A7828.Visible = value; }
		}

		public bool TrkWideRSSIThresholdsDesenseTimer_A7828_Editable
		{
			get { return trkWideRSSIThresholdsDesenseTimer_A7828.Editable; }
			set { trkWideRSSIThresholdsDesenseTimer_A7828.Editable = value; }
		}

		/// <summary>
		/// Get-only: the label comes from the UIName the field received as a resource in Init().
		/// </summary>
		internal string TrkWideRSSIThresholdsDesenseTimer_A7828_UILabel
		{
			get { return trkWideRSSIThresholdsDesenseTimer_A7828.UIName; }
		}

		/// <summary>
		/// Static and dynamic hidden states are separate flags on the field; this class sets
		/// neither of them itself.
		/// </summary>
		internal bool TrkWideRSSIThresholdsDesenseTimer_A7828_HiddenStatic
		{
			get { return trkWideRSSIThresholdsDesenseTimer_A7828.HiddenStatic; }
			set { trkWideRSSIThresholdsDesenseTimer_A7828.HiddenStatic = value; }
		}
		internal bool TrkWideRSSIThresholdsDesenseTimer_A7828_HiddenDynamic
		{
			get { return trkWideRSSIThresholdsDesenseTimer_A7828.HiddenDynamic; }
			set { trkWideRSSIThresholdsDesenseTimer_A7828.HiddenDynamic = value; }
		}

		/// <summary>
		/// Per-field diff flag read directly from the field's _HasDiffs member.
		/// </summary>
		public bool TrkWideRSSIThresholdsDesenseTimer_A7828_HasDiffs{

			get{

				return trkWideRSSIThresholdsDesenseTimer_A7828._HasDiffs;

			}

		}

		/// <summary>
		/// Acceptable threshold value, 52 by default after Init().
		/// </summary>
		public int TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989Value
		{
			get { return trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.Value; }
			set { trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.Value = value; }
		}
		/// <summary>
		/// Returns the field object; after Init(List&lt;String&gt;) it may be a different instance
		/// from the one Init() created.
		/// </summary>
		public AcpSimpleRangeField TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989
		{
			get { return trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989; }
		}

		/// <summary>
		/// Decimal string form. The next property gives the hex form, since this field has
		/// ShowHexValue on.
		/// </summary>
		public string TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989_UIValue
		{
			get { return trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.UIValue; }
			set { trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.UIValue = value; }
		}
		/// <summary>
		/// HexUIValue exists only for the six hex-enabled fields; the timer, both counters and the
		/// roaming flag have none.
		/// </summary>
		public string TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989_HexUIValue
		{
			get { return trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.HexUIValue; }
			set { trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.HexUIValue = value; }
		}
		/// <summary>
		/// Starts at 0 after Init(), with Max at 255; code in the same assembly can change either.
		/// </summary>
		internal int TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989Min
		{
			get { return trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.Min; }
			set { trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.Min = value; }
		}
		internal int TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989Max
		{
			get { return trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.Max; }
			set { trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.Max = value; }
		}
		internal int TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989Step
		{
			get { return trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.StepSize; }
			set { trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.StepSize = value; }
		}
		/// <summary>
		/// Not constrained in SetConstraints, so its Applicable flag changes only through this
		/// setter or the field itself.
		/// </summary>
		public bool TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989_Applicable
		{
			get { return trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.Applicable; }
			set { trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.Applicable = value; }
		}

		public bool TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989_Valid
		{
			get { return trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.Valid; }
			set { trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.Valid = value; }
		}

		public bool TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989_Visible
		{
			get { return trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.Visible; }
			set { trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.Visible = value; }
		}

		public bool TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989_Editable
		{
			get { return trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.Editable; }
			set { trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.Editable = value; }
		}

		internal string TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989_UILabel
		{
			get { return trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.UIName; }
		}

		internal bool TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989_HiddenStatic
		{
			get { return trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.HiddenStatic; }
			set { trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.HiddenStatic = value; }
		}
		internal bool TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989_HiddenDynamic
		{
			get { return trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.HiddenDynamic; }
			set { trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989.HiddenDynamic = value; }
		}

		/// <summary>
		/// Diff state for the Acceptable threshold alone, separate from the section-level HasDiffs.
		/// </summary>
		public bool TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989_HasDiffs{

			get{

				return trkWideRSSIThresholdsRSSIAcceptableThreshold_A8989._HasDiffs;

			}

		}

		/// <summary>
		/// Excellent threshold value, 77 by default.
		/// </summary>
		public int TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991Value
		{
			get { return trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.Value; }
			set { trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.Value = value; }
		}
		public AcpSimpleRangeField TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991
		{
			get { return trkWideRSSIThresholdsRSSIExcellentThreshold_A8991; }
		}

		public string TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991_UIValue
		{
			get { return trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.UIValue; }
			set { trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.UIValue = value; }
		}
		/// <summary>
		/// Hex string form; with the default 77 the underlying number is 0x4D.
		/// </summary>
		public string TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991_HexUIValue
		{
			get { return trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.HexUIValue; }
			set { trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.HexUIValue = value; }
		}
		/// <summary>
		/// Bounds start at 0..255 from Init(), unless the field was rebuilt by
		/// Init(List&lt;String&gt;) without bounds.
		/// </summary>
		internal int TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991Min
		{
			get { return trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.Min; }
			set { trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.Min = value; }
		}
		internal int TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991Max
		{
			get { return trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.Max; }
			set { trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.Max = value; }
		}
		internal int TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991Step
		{
			get { return trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.StepSize; }
			set { trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.StepSize = value; }
		}
		/// <summary>
		/// Applicability is forwarded as-is; no constraint is assigned to this field in this class.
		/// </summary>
		public bool TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991_Applicable
		{
			get { return trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.Applicable; }
			set { trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.Applicable = value; }
		}

		public bool TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991_Valid
		{
			get { return trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.Valid; }
			set { trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.Valid = value; }
		}

		public bool TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991_Visible
		{
			get { return trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.Visible; }
			set { trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.Visible = value; }
		}

		public bool TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991_Editable
		{
			get { return trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.Editable; }
			set { trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.Editable = value; }
		}

		internal string TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991_UILabel
		{
			get { return trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.UIName; }
		}

		internal bool TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991_HiddenStatic
		{
			get { return trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.HiddenStatic; }
			set { trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.HiddenStatic = value; }
		}
		internal bool TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991_HiddenDynamic
		{
			get { return trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.HiddenDynamic; }
			set { trkWideRSSIThresholdsRSSIExcellentThreshold_A8991.HiddenDynamic = value; }
		}

		/// <summary>
		/// Reads the Excellent field's own _HasDiffs.
		/// </summary>
		public bool TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991_HasDiffs{

			get{

				return trkWideRSSIThresholdsRSSIExcellentThreshold_A8991._HasDiffs;

			}

		}

		/// <summary>
		/// Good threshold value, 64 by default.
		/// </summary>
		public int TrkWideRSSIThresholdsRSSIGoodThreshold_A8992Value
		{
			get { return trkWideRSSIThresholdsRSSIGoodThreshold_A8992.Value; }
			set { trkWideRSSIThresholdsRSSIGoodThreshold_A8992.Value = value; }
		}
		public AcpSimpleRangeField TrkWideRSSIThresholdsRSSIGoodThreshold_A8992
		{
			get { return trkWideRSSIThresholdsRSSIGoodThreshold_A8992; }
		}

		public string TrkWideRSSIThresholdsRSSIGoodThreshold_A8992_UIValue
		{
			get { return trkWideRSSIThresholdsRSSIGoodThreshold_A8992.UIValue; }
			set { trkWideRSSIThresholdsRSSIGoodThreshold_A8992.UIValue = value; }
		}
		/// <summary>
		/// Hex string form; the default 64 is 0x40.
		/// </summary>
		public string TrkWideRSSIThresholdsRSSIGoodThreshold_A8992_HexUIValue
		{
			get { return trkWideRSSIThresholdsRSSIGoodThreshold_A8992.HexUIValue; }
			set { trkWideRSSIThresholdsRSSIGoodThreshold_A8992.HexUIValue = value; }
		}
		/// <summary>
		/// Bounds start at 0..255 when set by Init().
		/// </summary>
		internal int TrkWideRSSIThresholdsRSSIGoodThreshold_A8992Min
		{
			get { return trkWideRSSIThresholdsRSSIGoodThreshold_A8992.Min; }
			set { trkWideRSSIThresholdsRSSIGoodThreshold_A8992.Min = value; }
		}
		internal int TrkWideRSSIThresholdsRSSIGoodThreshold_A8992Max
		{
			get { return trkWideRSSIThresholdsRSSIGoodThreshold_A8992.Max; }
			set { trkWideRSSIThresholdsRSSIGoodThreshold_A8992.Max = value; }
		}
		internal int TrkWideRSSIThresholdsRSSIGoodThreshold_A8992Step
		{
			get { return trkWideRSSIThresholdsRSSIGoodThreshold_A8992.StepSize; }
			set { trkWideRSSIThresholdsRSSIGoodThreshold_A8992.StepSize = value; }
		}
		public bool TrkWideRSSIThresholdsRSSIGoodThreshold_A8992_Applicable
		{
			get { return trkWideRSSIThresholdsRSSIGoodThreshold_A8992.Applicable; }
			set { trkWideRSSIThresholdsRSSIGoodThreshold_A8992.Applicable = value; }
		}

		public bool TrkWideRSSIThresholdsRSSIGoodThreshold_A8992_Valid
		{
			get { return trkWideRSSIThresholdsRSSIGoodThreshold_A8992.Valid; }
			set { trkWideRSSIThresholdsRSSIGoodThreshold_A8992.Valid = value; }
		}

		public bool TrkWideRSSIThresholdsRSSIGoodThreshold_A8992_Visible
		{
			get { return trkWideRSSIThresholdsRSSIGoodThreshold_A8992.Visible; }
			set { trkWideRSSIThresholdsRSSIGoodThreshold_A8992.Visible = value; }
		}

		public bool TrkWideRSSIThresholdsRSSIGoodThreshold_A8992_Editable
		{
			get { return trkWideRSSIThresholdsRSSIGoodThreshold_A8992.Editable; }
			set { trkWideRSSIThresholdsRSSIGoodThreshold_A8992.Editable = value; }
		}

		internal string TrkWideRSSIThresholdsRSSIGoodThreshold_A8992_UILabel
		{
			get { return trkWideRSSIThresholdsRSSIGoodThreshold_A8992.UIName; }
		}

		internal bool TrkWideRSSIThresholdsRSSIGoodThreshold_A8992_HiddenStatic
		{
			get { return trkWideRSSIThresholdsRSSIGoodThreshold_A8992.HiddenStatic; }
			set { trkWideRSSIThresholdsRSSIGoodThreshold_A8992.HiddenStatic = value; }
		}
		internal bool TrkWideRSSIThresholdsRSSIGoodThreshold_A8992_HiddenDynamic
		{
			get { return trkWideRSSIThresholdsRSSIGoodThreshold_A8992.HiddenDynamic; }
			set { trkWideRSSIThresholdsRSSIGoodThreshold_A8992.HiddenDynamic = value; }
		}

		/// <summary>
		/// Reads the Good field's own _HasDiffs.
		/// </summary>
		public bool TrkWideRSSIThresholdsRSSIGoodThreshold_A8992_HasDiffs{

			get{

				return trkWideRSSIThresholdsRSSIGoodThreshold_A8992._HasDiffs;

			}

		}

		/// <summary>
		/// Very good threshold value, 70 by default.
		/// </summary>
		public int TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996Value
		{
			get { return trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.Value; }
			set { trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.Value = value; }
		}
		public AcpSimpleRangeField TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996
		{
			get { return trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996; }
		}

		public string TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996_UIValue
		{
			get { return trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.UIValue; }
			set { trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.UIValue = value; }
		}
		/// <summary>
		/// Hex string form; the default 70 is 0x46.
		/// </summary>
		public string TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996_HexUIValue
		{
			get { return trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.HexUIValue; }
			set { trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.HexUIValue = value; }
		}
		/// <summary>
		/// Bounds start at 0..255 when set by Init().
		/// </summary>
		internal int TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996Min
		{
			get { return trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.Min; }
			set { trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.Min = value; }
		}
		internal int TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996Max
		{
			get { return trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.Max; }
			set { trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.Max = value; }
		}
		internal int TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996Step
		{
			get { return trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.StepSize; }
			set { trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.StepSize = value; }
		}
		public bool TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996_Applicable
		{
			get { return trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.Applicable; }
			set { trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.Applicable = value; }
		}

		public bool TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996_Valid
		{
			get { return trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.Valid; }
			set { trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.Valid = value; }
		}

		public bool TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996_Visible
		{
			get { return trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.Visible; }
			set { trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.Visible = value; }
		}

		public bool TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996_Editable
		{
			get { return trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.Editable; }
			set { trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.Editable = value; }
		}

		internal string TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996_UILabel
		{
			get { return trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.UIName; }
		}

		internal bool TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996_HiddenStatic
		{
			get { return trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.HiddenStatic; }
			set { trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.HiddenStatic = value; }
		}
		internal bool TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996_HiddenDynamic
		{
			get { return trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.HiddenDynamic; }
			set { trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996.HiddenDynamic = value; }
		}

		/// <summary>
		/// Reads the Very good field's own _HasDiffs.
		/// </summary>
		public bool TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996_HasDiffs{

			get{

				return trkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996._HasDiffs;

			}

		}

		/// <summary>
		/// Boolean roaming value, false by default.
		/// </summary>
		public bool TrkWideRSSIThresholdsStrongSignalRoaming_A24630Value
		{
			get { return trkWideRSSIThresholdsStrongSignalRoaming_A24630.Value; }
			set { trkWideRSSIThresholdsStrongSignalRoaming_A24630.Value = value; }
		}
		/// <summary>
		/// Typed as AcpField&lt;bool&gt;, unlike the nine AcpSimpleRangeField accessors.
		/// </summary>
		public AcpField<bool> TrkWideRSSIThresholdsStrongSignalRoaming_A24630
		{
			get { return trkWideRSSIThresholdsStrongSignalRoaming_A24630; }
		}

		/// <summary>
		/// Unlike the integer fields, the _UIValue property is a bool here and forwards to the same
		/// Value as the property above, not to a string UIValue.
		/// </summary>
		public bool TrkWideRSSIThresholdsStrongSignalRoaming_A24630_UIValue
		{
			get { return trkWideRSSIThresholdsStrongSignalRoaming_A24630.Value; }
			set { trkWideRSSIThresholdsStrongSignalRoaming_A24630.Value = value; }
		}
		/// <summary>
		/// Applicable, Valid, Visible and Editable forward exactly as they do for the range fields.
		/// </summary>
		public bool TrkWideRSSIThresholdsStrongSignalRoaming_A24630_Applicable
		{
			get { return trkWideRSSIThresholdsStrongSignalRoaming_A24630.Applicable; }
			set { trkWideRSSIThresholdsStrongSignalRoaming_A24630.Applicable = value; }
		}

		public bool TrkWideRSSIThresholdsStrongSignalRoaming_A24630_Valid
		{
			get { return trkWideRSSIThresholdsStrongSignalRoaming_A24630.Valid; }
			set { trkWideRSSIThresholdsStrongSignalRoaming_A24630.Valid = value; }
		}

		public bool TrkWideRSSIThresholdsStrongSignalRoaming_A24630_Visible
		{
			get { return trkWideRSSIThresholdsStrongSignalRoaming_A24630.Visible; }
			set { trkWideRSSIThresholdsStrongSignalRoaming_A24630.Visible = value; }
		}

		public bool TrkWideRSSIThresholdsStrongSignalRoaming_A24630_Editable
		{
			get { return trkWideRSSIThresholdsStrongSignalRoaming_A24630.Editable; }
			set { trkWideRSSIThresholdsStrongSignalRoaming_A24630.Editable = value; }
		}

		/// <summary>
		/// Label taken from the field's UIName, which came from the SMARTZONE-prefixed resource in
		/// Init().
		/// </summary>
		internal string TrkWideRSSIThresholdsStrongSignalRoaming_A24630_UILabel
		{
			get { return trkWideRSSIThresholdsStrongSignalRoaming_A24630.UIName; }
		}

		internal bool TrkWideRSSIThresholdsStrongSignalRoaming_A24630_HiddenStatic
		{
			get { return trkWideRSSIThresholdsStrongSignalRoaming_A24630.HiddenStatic; }
			set { trkWideRSSIThresholdsStrongSignalRoaming_A24630.HiddenStatic = value; }
		}
		internal bool TrkWideRSSIThresholdsStrongSignalRoaming_A24630_HiddenDynamic
		{
			get { return trkWideRSSIThresholdsStrongSignalRoaming_A24630.HiddenDynamic; }
			set { trkWideRSSIThresholdsStrongSignalRoaming_A24630.HiddenDynamic = value; }
		}

		/// <summary>
		/// Reads the roaming field's own _HasDiffs.
		/// </summary>
		public bool TrkWideRSSIThresholdsStrongSignalRoaming_A24630_HasDiffs{

			get{

				return trkWideRSSIThresholdsStrongSignalRoaming_A24630._HasDiffs;

			}

		}

		/// <summary>
		/// OSP counter value, 102 by default.
		/// </summary>
		public int TrkWideRSSIThresholdsRSSIOSPCounter_A8994Value
		{
			get { return trkWideRSSIThresholdsRSSIOSPCounter_A8994.Value; }
			set { trkWideRSSIThresholdsRSSIOSPCounter_A8994.Value = value; }
		}
		public AcpSimpleRangeField TrkWideRSSIThresholdsRSSIOSPCounter_A8994
		{
			get { return trkWideRSSIThresholdsRSSIOSPCounter_A8994; }
		}

		/// <summary>
		/// Decimal string only; there is no hex wrapper because ShowHexValue is off.
		/// </summary>
		public string TrkWideRSSIThresholdsRSSIOSPCounter_A8994_UIValue
		{
			get { return trkWideRSSIThresholdsRSSIOSPCounter_A8994.UIValue; }
			set { trkWideRSSIThresholdsRSSIOSPCounter_A8994.UIValue = value; }
		}
		/// <summary>
		/// Starts at 40 after Init(), not 0, so the lowest allowed value begins higher than for the
		/// threshold fields.
		/// </summary>
		internal int TrkWideRSSIThresholdsRSSIOSPCounter_A8994Min
		{
			get { return trkWideRSSIThresholdsRSSIOSPCounter_A8994.Min; }
			set { trkWideRSSIThresholdsRSSIOSPCounter_A8994.Min = value; }
		}
		/// <summary>
		/// Starts at 255.
		/// </summary>
		internal int TrkWideRSSIThresholdsRSSIOSPCounter_A8994Max
		{
			get { return trkWideRSSIThresholdsRSSIOSPCounter_A8994.Max; }
			set { trkWideRSSIThresholdsRSSIOSPCounter_A8994.Max = value; }
		}
		internal int TrkWideRSSIThresholdsRSSIOSPCounter_A8994Step
		{
			get { return trkWideRSSIThresholdsRSSIOSPCounter_A8994.StepSize; }
			set { trkWideRSSIThresholdsRSSIOSPCounter_A8994.StepSize = value; }
		}
		public bool TrkWideRSSIThresholdsRSSIOSPCounter_A8994_Applicable
		{
			get { return trkWideRSSIThresholdsRSSIOSPCounter_A8994.Applicable; }
			set { trkWideRSSIThresholdsRSSIOSPCounter_A8994.Applicable = value; }
		}

		public bool TrkWideRSSIThresholdsRSSIOSPCounter_A8994_Valid
		{
			get { return trkWideRSSIThresholdsRSSIOSPCounter_A8994.Valid; }
			set { trkWideRSSIThresholdsRSSIOSPCounter_A8994.Valid = value; }
		}

		public bool TrkWideRSSIThresholdsRSSIOSPCounter_A8994_Visible
		{
			get { return trkWideRSSIThresholdsRSSIOSPCounter_A8994.Visible; }
			set { trkWideRSSIThresholdsRSSIOSPCounter_A8994.Visible = value; }
		}

		public bool TrkWideRSSIThresholdsRSSIOSPCounter_A8994_Editable
		{
			get { return trkWideRSSIThresholdsRSSIOSPCounter_A8994.Editable; }
			set { trkWideRSSIThresholdsRSSIOSPCounter_A8994.Editable = value; }
		}

		internal string TrkWideRSSIThresholdsRSSIOSPCounter_A8994_UILabel
		{
			get { return trkWideRSSIThresholdsRSSIOSPCounter_A8994.UIName; }
		}

		internal bool TrkWideRSSIThresholdsRSSIOSPCounter_A8994_HiddenStatic
		{
			get { return trkWideRSSIThresholdsRSSIOSPCounter_A8994.HiddenStatic; }
			set { trkWideRSSIThresholdsRSSIOSPCounter_A8994.HiddenStatic = value; }
		}
		internal bool TrkWideRSSIThresholdsRSSIOSPCounter_A8994_HiddenDynamic
		{
			get { return trkWideRSSIThresholdsRSSIOSPCounter_A8994.HiddenDynamic; }
			set { trkWideRSSIThresholdsRSSIOSPCounter_A8994.HiddenDynamic = value; }
		}

		/// <summary>
		/// Reads the OSP counter's own _HasDiffs.
		/// </summary>
		public bool TrkWideRSSIThresholdsRSSIOSPCounter_A8994_HasDiffs{

			get{

				return trkWideRSSIThresholdsRSSIOSPCounter_A8994._HasDiffs;

			}

		}

		/// <summary>
		/// OSW counter value, 80 by default.
		/// </summary>
		public int TrkWideRSSIThresholdsRSSIOSWCounter_A8995Value
		{
			get { return trkWideRSSIThresholdsRSSIOSWCounter_A8995.Value; }
			set { trkWideRSSIThresholdsRSSIOSWCounter_A8995.Value = value; }
		}
		public AcpSimpleRangeField TrkWideRSSIThresholdsRSSIOSWCounter_A8995
		{
			get { return trkWideRSSIThresholdsRSSIOSWCounter_A8995; }
		}

		/// <summary>
		/// Decimal string only, as with the OSP counter.
		/// </summary>
		public string TrkWideRSSIThresholdsRSSIOSWCounter_A8995_UIValue
		{
			get { return trkWideRSSIThresholdsRSSIOSWCounter_A8995.UIValue; }
			set { trkWideRSSIThresholdsRSSIOSWCounter_A8995.UIValue = value; }
		}
		/// <summary>
		/// Starts at 60 after Init(), 20 above the OSP counter's minimum of 40.
		/// </summary>
		internal int TrkWideRSSIThresholdsRSSIOSWCounter_A8995Min
		{
			get { return trkWideRSSIThresholdsRSSIOSWCounter_A8995.Min; }
			set { trkWideRSSIThresholdsRSSIOSWCounter_A8995.Min = value; }
		}
		internal int TrkWideRSSIThresholdsRSSIOSWCounter_A8995Max
		{
			get { return trkWideRSSIThresholdsRSSIOSWCounter_A8995.Max; }
			set { trkWideRSSIThresholdsRSSIOSWCounter_A8995.Max = value; }
		}
		internal int TrkWideRSSIThresholdsRSSIOSWCounter_A8995Step
		{
			get { return trkWideRSSIThresholdsRSSIOSWCounter_A8995.StepSize; }
			set { trkWideRSSIThresholdsRSSIOSWCounter_A8995.StepSize = value; }
		}
		public bool TrkWideRSSIThresholdsRSSIOSWCounter_A8995_Applicable
		{
			get { return trkWideRSSIThresholdsRSSIOSWCounter_A8995.Applicable; }
			set { trkWideRSSIThresholdsRSSIOSWCounter_A8995.Applicable = value; }
		}

		public bool TrkWideRSSIThresholdsRSSIOSWCounter_A8995_Valid
		{
			get { return trkWideRSSIThresholdsRSSIOSWCounter_A8995.Valid; }
			set { trkWideRSSIThresholdsRSSIOSWCounter_A8995.Valid = value; }
		}

		public bool TrkWideRSSIThresholdsRSSIOSWCounter_A8995_Visible
		{
			get { return trkWideRSSIThresholdsRSSIOSWCounter_A8995.Visible; }
			set { trkWideRSSIThresholdsRSSIOSWCounter_A8995.Visible = value; }
		}

		public bool TrkWideRSSIThresholdsRSSIOSWCounter_A8995_Editable
		{
			get { return trkWideRSSIThresholdsRSSIOSWCounter_A8995.Editable; }
			set { trkWideRSSIThresholdsRSSIOSWCounter_A8995.Editable = value; }
		}

		internal string TrkWideRSSIThresholdsRSSIOSWCounter_A8995_UILabel
		{
			get { return trkWideRSSIThresholdsRSSIOSWCounter_A8995.UIName; }
		}

		internal bool TrkWideRSSIThresholdsRSSIOSWCounter_A8995_HiddenStatic
		{
			get { return trkWideRSSIThresholdsRSSIOSWCounter_A8995.HiddenStatic; }
			set { trkWideRSSIThresholdsRSSIOSWCounter_A8995.HiddenStatic = value; }
		}
		internal bool TrkWideRSSIThresholdsRSSIOSWCounter_A8995_HiddenDynamic
		{
			get { return trkWideRSSIThresholdsRSSIOSWCounter_A8995.HiddenDynamic; }
			set { trkWideRSSIThresholdsRSSIOSWCounter_A8995.HiddenDynamic = value; }
		}

		/// <summary>
		/// Reads the OSW counter's own _HasDiffs.
		/// </summary>
		public bool TrkWideRSSIThresholdsRSSIOSWCounter_A8995_HasDiffs{

			get{

				return trkWideRSSIThresholdsRSSIOSWCounter_A8995._HasDiffs;

			}

		}

		/// <summary>
		/// Fallback threshold value, 52 by default, the same number as the Acceptable threshold's
		/// default.
		/// </summary>
		public int TrkWideRSSIBackupPTTFallbackThreshold_A43626Value
		{
			get { return trkWideRSSIBackupPTTFallbackThreshold_A43626.Value; }
			set { trkWideRSSIBackupPTTFallbackThreshold_A43626.Value = value; }
		}
		public AcpSimpleRangeField TrkWideRSSIBackupPTTFallbackThreshold_A43626
		{
			get { return trkWideRSSIBackupPTTFallbackThreshold_A43626; }
		}

		public string TrkWideRSSIBackupPTTFallbackThreshold_A43626_UIValue
		{
			get { return trkWideRSSIBackupPTTFallbackThreshold_A43626.UIValue; }
			set { trkWideRSSIBackupPTTFallbackThreshold_A43626.UIValue = value; }
		}
		/// <summary>
		/// Hex string form; the default 52 is 0x34.
		/// </summary>
		public string TrkWideRSSIBackupPTTFallbackThreshold_A43626_HexUIValue
		{
			get { return trkWideRSSIBackupPTTFallbackThreshold_A43626.HexUIValue; }
			set { trkWideRSSIBackupPTTFallbackThreshold_A43626.HexUIValue = value; }
		}
		/// <summary>
		/// Bounds start at 0..255 when set by Init().
		/// </summary>
		internal int TrkWideRSSIBackupPTTFallbackThreshold_A43626Min
		{
			get { return trkWideRSSIBackupPTTFallbackThreshold_A43626.Min; }
			set { trkWideRSSIBackupPTTFallbackThreshold_A43626.Min = value; }
		}
		internal int TrkWideRSSIBackupPTTFallbackThreshold_A43626Max
		{
			get { return trkWideRSSIBackupPTTFallbackThreshold_A43626.Max; }
			set { trkWideRSSIBackupPTTFallbackThreshold_A43626.Max = value; }
		}
		internal int TrkWideRSSIBackupPTTFallbackThreshold_A43626Step
		{
			get { return trkWideRSSIBackupPTTFallbackThreshold_A43626.StepSize; }
			set { trkWideRSSIBackupPTTFallbackThreshold_A43626.StepSize = value; }
		}
		/// <summary>
		/// SetConstraints assigns this field's IsApplicable to the shared
		/// ConNotCloudServicesDisabled constraint; this wrapper sets the separate Applicable flag
		/// directly.
		/// </summary>
		public bool TrkWideRSSIBackupPTTFallbackThreshold_A43626_Applicable
		{
			get { return trkWideRSSIBackupPTTFallbackThreshold_A43626.Applicable; }
			set { trkWideRSSIBackupPTTFallbackThreshold_A43626.Applicable = value; }
		}

		public bool TrkWideRSSIBackupPTTFallbackThreshold_A43626_Valid
		{
			get { return trkWideRSSIBackupPTTFallbackThreshold_A43626.Valid; }
			set { trkWideRSSIBackupPTTFallbackThreshold_A43626.Valid = value; }
		}

		public bool TrkWideRSSIBackupPTTFallbackThreshold_A43626_Visible
		{
			get { return trkWideRSSIBackupPTTFallbackThreshold_A43626.Visible; }
			set { trkWideRSSIBackupPTTFallbackThreshold_A43626.Visible = value; }
		}

		public bool TrkWideRSSIBackupPTTFallbackThreshold_A43626_Editable
		{
			get { return trkWideRSSIBackupPTTFallbackThreshold_A43626.Editable; }
			set { trkWideRSSIBackupPTTFallbackThreshold_A43626.Editable = value; }
		}

		internal string TrkWideRSSIBackupPTTFallbackThreshold_A43626_UILabel
		{
			get { return trkWideRSSIBackupPTTFallbackThreshold_A43626.UIName; }
		}

		internal bool TrkWideRSSIBackupPTTFallbackThreshold_A43626_HiddenStatic
		{
			get { return trkWideRSSIBackupPTTFallbackThreshold_A43626.HiddenStatic; }
			set { trkWideRSSIBackupPTTFallbackThreshold_A43626.HiddenStatic = value; }
		}
		internal bool TrkWideRSSIBackupPTTFallbackThreshold_A43626_HiddenDynamic
		{
			get { return trkWideRSSIBackupPTTFallbackThreshold_A43626.HiddenDynamic; }
			set { trkWideRSSIBackupPTTFallbackThreshold_A43626.HiddenDynamic = value; }
		}

		/// <summary>
		/// Reads the fallback field's own _HasDiffs.
		/// </summary>
		public bool TrkWideRSSIBackupPTTFallbackThreshold_A43626_HasDiffs{

			get{

				return trkWideRSSIBackupPTTFallbackThreshold_A43626._HasDiffs;

			}

		}

		/// <summary>
		/// Return threshold value, 65 by default.
		/// </summary>
		public int TrkWideSmartConnectRSSIReturnThreshold_43723Value
		{
			get { return trkWideSmartConnectRSSIReturnThreshold_43723.Value; }
			set { trkWideSmartConnectRSSIReturnThreshold_43723.Value = value; }
		}
		public AcpSimpleRangeField TrkWideSmartConnectRSSIReturnThreshold_43723
		{
			get { return trkWideSmartConnectRSSIReturnThreshold_43723; }
		}

		public string TrkWideSmartConnectRSSIReturnThreshold_43723_UIValue
		{
			get { return trkWideSmartConnectRSSIReturnThreshold_43723.UIValue; }
			set { trkWideSmartConnectRSSIReturnThreshold_43723.UIValue = value; }
		}
		/// <summary>
		/// Hex string form; the default 65 is 0x41.
		/// </summary>
		public string TrkWideSmartConnectRSSIReturnThreshold_43723_HexUIValue
		{
			get { return trkWideSmartConnectRSSIReturnThreshold_43723.HexUIValue; }
			set { trkWideSmartConnectRSSIReturnThreshold_43723.HexUIValue = value; }
		}
		/// <summary>
		/// Bounds start at 0..255 when set by Init().
		/// </summary>
		internal int TrkWideSmartConnectRSSIReturnThreshold_43723Min
		{
			get { return trkWideSmartConnectRSSIReturnThreshold_43723.Min; }
			set { trkWideSmartConnectRSSIReturnThreshold_43723.Min = value; }
		}
		internal int TrkWideSmartConnectRSSIReturnThreshold_43723Max
		{
			get { return trkWideSmartConnectRSSIReturnThreshold_43723.Max; }
			set { trkWideSmartConnectRSSIReturnThreshold_43723.Max = value; }
		}
		internal int TrkWideSmartConnectRSSIReturnThreshold_43723Step
		{
			get { return trkWideSmartConnectRSSIReturnThreshold_43723.StepSize; }
			set { trkWideSmartConnectRSSIReturnThreshold_43723.StepSize = value; }
		}
		/// <summary>
		/// Shares the ConNotCloudServicesDisabled constraint with the fallback threshold through
		/// SetConstraints; this wrapper forwards the field's Applicable flag.
		/// </summary>
		public bool TrkWideSmartConnectRSSIReturnThreshold_43723_Applicable
		{
			get { return trkWideSmartConnectRSSIReturnThreshold_43723.Applicable; }
			set { trkWideSmartConnectRSSIReturnThreshold_43723.Applicable = value; }
		}

		public bool TrkWideSmartConnectRSSIReturnThreshold_43723_Valid
		{
			get { return trkWideSmartConnectRSSIReturnThreshold_43723.Valid; }
			set { trkWideSmartConnectRSSIReturnThreshold_43723.Valid = value; }
		}

		public bool TrkWideSmartConnectRSSIReturnThreshold_43723_Visible
		{
			get { return trkWideSmartConnectRSSIReturnThreshold_43723.Visible; }
			set { trkWideSmartConnectRSSIReturnThreshold_43723.Visible = value; }
		}

		public bool TrkWideSmartConnectRSSIReturnThreshold_43723_Editable
		{
			get { return trkWideSmartConnectRSSIReturnThreshold_43723.Editable; }
			set { trkWideSmartConnectRSSIReturnThreshold_43723.Editable = value; }
		}

		internal string TrkWideSmartConnectRSSIReturnThreshold_43723_UILabel
		{
			get { return trkWideSmartConnectRSSIReturnThreshold_43723.UIName; }
		}

		internal bool TrkWideSmartConnectRSSIReturnThreshold_43723_HiddenStatic
		{
			get { return trkWideSmartConnectRSSIReturnThreshold_43723.HiddenStatic; }
			set { trkWideSmartConnectRSSIReturnThreshold_43723.HiddenStatic = value; }
		}
		internal bool TrkWideSmartConnectRSSIReturnThreshold_43723_HiddenDynamic
		{
			get { return trkWideSmartConnectRSSIReturnThreshold_43723.HiddenDynamic; }
			set { trkWideSmartConnectRSSIReturnThreshold_43723.HiddenDynamic = value; }
		}

		/// <summary>
		/// Reads the return field's own _HasDiffs.
		/// </summary>
		public bool TrkWideSmartConnectRSSIReturnThreshold_43723_HasDiffs{

			get{

				return trkWideSmartConnectRSSIReturnThreshold_43723._HasDiffs;

			}

		}
		#endregion

		#region Private Helper Methods

		/// <summary>
		/// Find and return recordset of specified feature id in local database
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		private IAcpRecordset GetFeature(int id)
		{
			// Stays null unless both the parent recordset and its container document exist.
			IAcpRecordset rs = null;
			// A section with no ParentRecset, or a recordset with no ContainerDoc, yields null
			// rather than throwing, so callers must check the result.
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				// Delegates the lookup by id to the container document; the recordset it returns
				// comes from there.
				rs = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return rs;
		}

		#endregion
	}

	#endregion
}
