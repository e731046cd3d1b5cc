namespace Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment
{
	using global::Common;
	using Pritatro.MackinawCPS.CoreFeatures;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using global::AcpBusinessLayer;
	using global::SeldeTro;
	using global::CommonResources;

	/// <summary>
	///  Section for Zone Channel Assignment RSI.
	/// </summary>
	[Serializable]
	public class RSI : FeatureSection
	{
		private AcpListField zoneChannelAssignmentRSIMode_A41831;
		private AcpField<bool> zoneChannelAssignmentRSIAutoDial_A41832;
		private AcpSimpleRangeField zoneChannelAssignmentRSISiteNumber_A41833;
		private AcpField<string> mainComparatorHostname_43796;
		private AcpField<string> alternateComparatorHostname_43797;
		private AcpSimpleRangeField mainComparatorDTLSPortNumber_43798;
		private AcpSimpleRangeField alternateComparatorDTLSPortNumber_43801;
		private global::AcpBusinessLayer.AcpSimpleRangeField comparatorChannelNumber_43800;
		private AcpField<bool> zoneChannelAssignmentRSITransmitIndication_A41834;
		private AcpSimpleRangeField zoneChannelAssignmentRSITimeDialAtt_A41835;
		private AcpSimpleRangeField zoneChannelAssignmentRSIDTRTogTime_A41836;

		/// <summary>
		/// Default constructor.
		/// <param name="parent">Parent of this FeatureSection.</param>
		/// </summary>
		public RSI(FeatureNode parent) : base(parent)
		{
			// Builds every field straight away. The serialization constructor skips this, because
			// field state arrives with the stream instead.
			Init();
		}

		// Needed for serialization.
		protected RSI(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Initialize all members.
		/// </summary>
		public override void Init()
		{
			// Index 0 is the default mode entry, taken from the list of values supplied for this
			// field. EvaluateRecRefs is turned on only for the mode, since it is the one field
			// other settings follow.
			this.zoneChannelAssignmentRSIMode_A41831 = new AcpListField(0, this, "ZoneChannelAssignmentRSIMode_A41831", AcgResources.ID_RSIMODE, LOVs.ZoneChannelAssignmentRSIMode_A41831LovStrs);
			this.zoneChannelAssignmentRSIMode_A41831.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
			// Transfer order for this section's fields runs from 30 to 80 in steps of 5: mode 30,
			// transmit indication 35, site number 40, auto-dial 45, dial attempt time 50, DTR
			// toggle time 55, main host 60, alternate host 65, main port 70, alternate port 75,
			// channel 80. The numbers set the sequence, not the order of the statements here.
			this.zoneChannelAssignmentRSIMode_A41831.DataTransferOrder = 30;
			this.zoneChannelAssignmentRSIMode_A41831.EvaluateRecRefs = true;

			this.zoneChannelAssignmentRSIAutoDial_A41832 = new AcpField<bool>(false, this, "ZoneChannelAssignmentRSIAutoDial_A41832", AcgResources.ID_AUTODIALENABLE);
			this.zoneChannelAssignmentRSIAutoDial_A41832.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
			this.zoneChannelAssignmentRSIAutoDial_A41832.DataTransferOrder = 45;

			// The site number defaults to 1 and is limited to 1..62 with a step of 1, and it is
			// shown in decimal.
			this.zoneChannelAssignmentRSISiteNumber_A41833 = new AcpSimpleRangeField(1, this, "ZoneChannelAssignmentRSISiteNumber_A41833", AcgResources.ID_SITENUMBER, 1, 62, null, null, 0, 1);
			this.zoneChannelAssignmentRSISiteNumber_A41833.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
			this.zoneChannelAssignmentRSISiteNumber_A41833.DataTransferOrder = 40;
			this.zoneChannelAssignmentRSISiteNumber_A41833.ShowHexValue = false;

			// Both host names start from the empty resource string and accept at most 63
			// characters.
			this.mainComparatorHostname_43796 = new AcpStringField(AcgResources.ID_EMPTY, this, "MainComparatorHostname_43796", AcgResources.ID_MAINCOMPARATORHOSTNAME, 63);
			this.mainComparatorHostname_43796.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
			this.mainComparatorHostname_43796.DataTransferOrder = 60;

			this.alternateComparatorHostname_43797 = new AcpStringField(AcgResources.ID_EMPTY, this, "AlternateComparatorHostname_43797", AcgResources.ID_ALTERNATECOMPARATORHOSTNAME, 63);
			this.alternateComparatorHostname_43797.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
			this.alternateComparatorHostname_43797.DataTransferOrder = 65;

			// The main port defaults to 49688 in the range 1..65535 and is shown in hex; 49688
			// appears as C218.
			this.mainComparatorDTLSPortNumber_43798 = new AcpSimpleRangeField(49688, this, "MainComparatorDTLSPortNumber_43798", AcgResources.ID_MAINCOMPARATORDTLSPORTNUMBER, 1, 65535, null, null, 0, 1);
			this.mainComparatorDTLSPortNumber_43798.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
			this.mainComparatorDTLSPortNumber_43798.DataTransferOrder = 70;
			this.mainComparatorDTLSPortNumber_43798.ShowHexValue = true;

			// The alternate port uses the same default, range and hex display as the main port, so
			// both start out pointing at the same port number.
			this.alternateComparatorDTLSPortNumber_43801 = new AcpSimpleRangeField(49688, this, "AlternateComparatorDTLSPortNumber_43801", AcgResources.ID_ALTERNATECOMPARATORDTLSPORTNUMBER, 1, 65535, null, null, 0, 1);
			this.alternateComparatorDTLSPortNumber_43801.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
			this.alternateComparatorDTLSPortNumber_43801.DataTransferOrder = 75;
			this.alternateComparatorDTLSPortNumber_43801.ShowHexValue = true;

			// The comparator channel is limited to 1..200 and defaults to the lowest value; like
			// the ports, it is shown in hex.
			this.comparatorChannelNumber_43800 = new global::AcpBusinessLayer.AcpSimpleRangeField(1, this, "ComparatorChannelNumber_43800", AcgResources.ID_COMPARATORCHANNELNUMBER, 1, 200, null, null, 0, 1);
			this.comparatorChannelNumber_43800.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
			this.comparatorChannelNumber_43800.DataTransferOrder = 80;
			this.comparatorChannelNumber_43800.ShowHexValue = true;

			// Transmit indication starts off, with order 35, which places it before the site
			// number even though it is declared later.
			this.zoneChannelAssignmentRSITransmitIndication_A41834 = new AcpField<bool>(false, this, "ZoneChannelAssignmentRSITransmitIndication_A41834", AcgResources.ID_TRANSMITINDICATION);
			this.zoneChannelAssignmentRSITransmitIndication_A41834.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
			this.zoneChannelAssignmentRSITransmitIndication_A41834.DataTransferOrder = 35;

			// Time between dial attempts, in seconds, defaults to 12 within 6..720, and its last
			// constructor argument sets a step of 5.
			this.zoneChannelAssignmentRSITimeDialAtt_A41835 = new AcpSimpleRangeField(12, this, "ZoneChannelAssignmentRSITimeDialAtt_A41835", AcgResources.ID_AUTODIALTIMEBETWEENDIALATTEMPTSSEC, 6, 720, null, null, 0, 5);
			this.zoneChannelAssignmentRSITimeDialAtt_A41835.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
			this.zoneChannelAssignmentRSITimeDialAtt_A41835.DataTransferOrder = 50;
			this.zoneChannelAssignmentRSITimeDialAtt_A41835.ShowHexValue = false;

			// DTR toggle time, in seconds, defaults to 3 within 1..30 with a step of 1.
			this.zoneChannelAssignmentRSIDTRTogTime_A41836 = new AcpSimpleRangeField(3, this, "ZoneChannelAssignmentRSIDTRTogTime_A41836", AcgResources.ID_AUTODIALDTRTOGGLETIMESEC, 1, 30, null, null, 0, 1);
			this.zoneChannelAssignmentRSIDTRTogTime_A41836.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
			this.zoneChannelAssignmentRSIDTRTogTime_A41836.DataTransferOrder = 55;
			this.zoneChannelAssignmentRSIDTRTogTime_A41836.ShowHexValue = false;

			// Section id 10760 and transfer order 5 are the same values the drop path sets, so
			// both ways of building the section identify it the same way.
			this.FeatureSectionName = "Remote Site Interface";
			this.Id = 10760;
			this.UIName = CommonResources.AcgResources.ID_REMOTESITEINTERFACE;
			this.DataTransferOrder = 5;
		}

		/// <summary>
		/// Rebuilds only the fields named in producerFields, and only during a drop operation.
		/// Fields not in the list keep whatever instance they already had. When the list is null,
		/// or no drop is running, only the section-level name, id, UI name and transfer order are
		/// set.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			// Needed for CPSW OSDF drop
			if (AppInfoManager.DropOperation && producerFields != null)
			{

				// Each block matches one field by its exact persisted name, so the string here
				// must stay identical to the name given to the field's constructor.
				if (producerFields.Contains("ZoneChannelAssignmentRSIMode_A41831"))
				{
					this.zoneChannelAssignmentRSIMode_A41831 = new AcpListField(0, this, "ZoneChannelAssignmentRSIMode_A41831", AcgResources.ID_RSIMODE, LOVs.ZoneChannelAssignmentRSIMode_A41831LovStrs);
					this.zoneChannelAssignmentRSIMode_A41831.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
					this.zoneChannelAssignmentRSIMode_A41831.DataTransferOrder = 30;
					this.zoneChannelAssignmentRSIMode_A41831.EvaluateRecRefs = true;
				}

				if (producerFields.Contains("ZoneChannelAssignmentRSIAutoDial_A41832"))
				{
					this.zoneChannelAssignmentRSIAutoDial_A41832 = new AcpField<bool>(false, this, "ZoneChannelAssignmentRSIAutoDial_A41832", AcgResources.ID_AUTODIALENABLE);
					this.zoneChannelAssignmentRSIAutoDial_A41832.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
					this.zoneChannelAssignmentRSIAutoDial_A41832.DataTransferOrder = 45;
				}

				if (producerFields.Contains("ZoneChannelAssignmentRSISiteNumber_A41833"))
				{
					this.zoneChannelAssignmentRSISiteNumber_A41833 = new AcpSimpleRangeField(1, this, "ZoneChannelAssignmentRSISiteNumber_A41833", AcgResources.ID_SITENUMBER, null, null, 0, 1);
					this.zoneChannelAssignmentRSISiteNumber_A41833.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
					this.zoneChannelAssignmentRSISiteNumber_A41833.DataTransferOrder = 40;
					this.zoneChannelAssignmentRSISiteNumber_A41833.ShowHexValue = false;
				}

				if (producerFields.Contains("MainComparatorHostname_43796"))
				{
					this.mainComparatorHostname_43796 = new AcpStringField(AcgResources.ID_NA, this, "MainComparatorHostname_43796", AcgResources.ID_MAINCOMPARATORHOSTNAME, 128);
					this.mainComparatorHostname_43796.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
					this.mainComparatorHostname_43796.DataTransferOrder = 60;
				}

				if (producerFields.Contains("AlternateComparatorHostname_43797"))
				{
					this.alternateComparatorHostname_43797 = new AcpStringField(AcgResources.ID_NA, this, "AlternateComparatorHostname_43797", AcgResources.ID_ALTERNATECOMPARATORHOSTNAME, 128);
					this.alternateComparatorHostname_43797.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
					this.alternateComparatorHostname_43797.DataTransferOrder = 65;
				}

				if (producerFields.Contains("MainComparatorDTLSPortNumber_43798"))
				{
					this.mainComparatorDTLSPortNumber_43798 = new AcpSimpleRangeField(1, this, "MainComparatorDTLSPortNumber_43798", AcgResources.ID_MAINCOMPARATORDTLSPORTNUMBER, null, null, 0, 1);
					this.mainComparatorDTLSPortNumber_43798.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
					this.mainComparatorDTLSPortNumber_43798.DataTransferOrder = 70;
					this.mainComparatorDTLSPortNumber_43798.ShowHexValue = true;
				}

				if (producerFields.Contains("AlternateComparatorDTLSPortNumber_43801"))
				{
					this.alternateComparatorDTLSPortNumber_43801 = new AcpSimpleRangeField(1, this, "AlternateComparatorDTLSPortNumber_43801", AcgResources.ID_ALTERNATECOMPARATORDTLSPORTNUMBER, null, null, 0, 1);
					this.alternateComparatorDTLSPortNumber_43801.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
					this.alternateComparatorDTLSPortNumber_43801.DataTransferOrder = 75;
					this.alternateComparatorDTLSPortNumber_43801.ShowHexValue = true;
				}

				if (producerFields.Contains("ComparatorChannelNumber_43800"))
				{
					this.comparatorChannelNumber_43800 = new global::AcpBusinessLayer.AcpSimpleRangeField(1, this, "ComparatorChannelNumber_43800", AcgResources.ID_COMPARATORCHANNELNUMBER, null, null, 0, 1);
					this.comparatorChannelNumber_43800.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
					this.comparatorChannelNumber_43800.DataTransferOrder = 80;
					this.comparatorChannelNumber_43800.ShowHexValue = true;
				}

				if (producerFields.Contains("ZoneChannelAssignmentRSITransmitIndication_A41834"))
				{
					this.zoneChannelAssignmentRSITransmitIndication_A41834 = new AcpField<bool>(false, this, "ZoneChannelAssignmentRSITransmitIndication_A41834", AcgResources.ID_TRANSMITINDICATION);
					this.zoneChannelAssignmentRSITransmitIndication_A41834.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
					this.zoneChannelAssignmentRSITransmitIndication_A41834.DataTransferOrder = 35;
				}

				if (producerFields.Contains("ZoneChannelAssignmentRSITimeDialAtt_A41835"))
				{
					this.zoneChannelAssignmentRSITimeDialAtt_A41835 = new AcpSimpleRangeField(12, this, "ZoneChannelAssignmentRSITimeDialAtt_A41835", AcgResources.ID_AUTODIALTIMEBETWEENDIALATTEMPTSSEC, null, null, 0, 5);
					this.zoneChannelAssignmentRSITimeDialAtt_A41835.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
					this.zoneChannelAssignmentRSITimeDialAtt_A41835.DataTransferOrder = 50;
					this.zoneChannelAssignmentRSITimeDialAtt_A41835.ShowHexValue = false;
				}

				if (producerFields.Contains("ZoneChannelAssignmentRSIDTRTogTime_A41836"))
				{
					this.zoneChannelAssignmentRSIDTRTogTime_A41836 = new AcpSimpleRangeField(3, this, "ZoneChannelAssignmentRSIDTRTogTime_A41836", AcgResources.ID_AUTODIALDTRTOGGLETIMESEC, null, null, 0, 1);
					this.zoneChannelAssignmentRSIDTRTogTime_A41836.DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.Common;
					this.zoneChannelAssignmentRSIDTRTogTime_A41836.DataTransferOrder = 55;
					this.zoneChannelAssignmentRSIDTRTogTime_A41836.ShowHexValue = false;
				}

			} // END needed for CPSW OSDF drop

			// The section identity is set on every path, including a non-drop call or a null list,
			// so the section always carries its id and name after this method runs.
			this.FeatureSectionName = "Remote Site Interface";
			this.Id = 10760;
			this.UIName = CommonResources.AcgResources.ID_REMOTESITEINTERFACE;
			this.DataTransferOrder = 5;
		}

		/// <summary>
		/// Populate the class references.
		/// </summary>
		public override void PopulateReferences()
		{
		}
		/// <summary>
		/// Drop the class references.
		/// </summary>
		public override void DropReferences()
		{
		}

		/// <summary>
		/// Set the constraints for all the fields and labels.
		/// </summary>
		public override void SetConstraints()
		{
			// Mode applicability follows the scan list zone check, and its index validity has its
			// own rule. The value setter lets the mode adjust its value when that value is set.
			this.zoneChannelAssignmentRSIMode_A41831.IsApplicable = ZoneChannelAssignmentConstraints.ConTriggerScanListZoneValidity;
			this.zoneChannelAssignmentRSIMode_A41831.IsIndexValid = ZoneChannelAssignmentConstraints.ConRSIModeIsValid;
			// The mode uses its own visibility rule, which also takes the interface into account,
			// while every other field shares the dynamic zone and FPP visibility rule.
			this.zoneChannelAssignmentRSIMode_A41831.IsVisible = ZoneChannelAssignmentConstraints.ConIsNotDZPAndFPPAndIRSI;
			this.zoneChannelAssignmentRSIMode_A41831.ValueSetter = ZoneChannelAssignmentConstraints.RSIModeValueSetter;
			// Auto-dial only applies when the mode is neither disabled nor IP, so it is off for
			// the IP settings path.
			this.zoneChannelAssignmentRSIAutoDial_A41832.IsApplicable = ZoneChannelAssignmentConstraints.ConRemoteSiteInterfaceModeIsNotDisabledAndNotIPMode;
			this.zoneChannelAssignmentRSIAutoDial_A41832.IsVisible = ZoneChannelAssignmentConstraints.ConIsNotDZPAndFPPEnabled;
			// The site number and transmit indication apply for any mode other than disabled, IP
			// included. The site number also has a value setter of its own.
			this.zoneChannelAssignmentRSISiteNumber_A41833.IsApplicable = ZoneChannelAssignmentConstraints.ConRemoteSiteInterfaceModeIsNotDisabled;
			this.zoneChannelAssignmentRSISiteNumber_A41833.IsVisible = ZoneChannelAssignmentConstraints.ConIsNotDZPAndFPPEnabled;
			this.zoneChannelAssignmentRSISiteNumber_A41833.ValueSetter = ZoneChannelAssignmentConstraints.RSISiteNumberValueSetter;
			// The host names, ports and channel only apply in IP mode. Only the main host name has
			// a validity check attached; the alternate host name has none.
			this.mainComparatorHostname_43796.IsApplicable = ZoneChannelAssignmentConstraints.ConRemoteSiteInterfaceModeIsIPMode;
			this.mainComparatorHostname_43796.IsVisible = ZoneChannelAssignmentConstraints.ConIsNotDZPAndFPPEnabled;
			this.mainComparatorHostname_43796.IsValid = ZoneChannelAssignmentConstraints.ConIsMainComparatorHostnameValid;
			this.alternateComparatorHostname_43797.IsApplicable = ZoneChannelAssignmentConstraints.ConRemoteSiteInterfaceModeIsIPMode;
			this.alternateComparatorHostname_43797.IsVisible = ZoneChannelAssignmentConstraints.ConIsNotDZPAndFPPEnabled;
			this.mainComparatorDTLSPortNumber_43798.IsApplicable = ZoneChannelAssignmentConstraints.ConRemoteSiteInterfaceModeIsIPMode;
			this.mainComparatorDTLSPortNumber_43798.IsVisible = ZoneChannelAssignmentConstraints.ConIsNotDZPAndFPPEnabled;
			this.alternateComparatorDTLSPortNumber_43801.IsApplicable = ZoneChannelAssignmentConstraints.ConRemoteSiteInterfaceModeIsIPMode;
			this.alternateComparatorDTLSPortNumber_43801.IsVisible = ZoneChannelAssignmentConstraints.ConIsNotDZPAndFPPEnabled;
			this.comparatorChannelNumber_43800.IsApplicable = ZoneChannelAssignmentConstraints.ConRemoteSiteInterfaceModeIsIPMode;
			this.comparatorChannelNumber_43800.IsVisible = ZoneChannelAssignmentConstraints.ConIsNotDZPAndFPPEnabled;
			this.zoneChannelAssignmentRSITransmitIndication_A41834.IsApplicable = ZoneChannelAssignmentConstraints.ConRemoteSiteInterfaceModeIsNotDisabled;
			this.zoneChannelAssignmentRSITransmitIndication_A41834.IsVisible = ZoneChannelAssignmentConstraints.ConIsNotDZPAndFPPEnabled;
			// Both timing fields need the mode to be neither disabled nor IP and auto-dial to be
			// on; all three conditions must hold.
			this.zoneChannelAssignmentRSITimeDialAtt_A41835.IsApplicable = ZoneChannelAssignmentConstraints.ConRSIModeIsNotDisabledOrIPAndAutoDialIsEn;
			this.zoneChannelAssignmentRSITimeDialAtt_A41835.IsVisible = ZoneChannelAssignmentConstraints.ConIsNotDZPAndFPPEnabled;
			this.zoneChannelAssignmentRSIDTRTogTime_A41836.IsApplicable = ZoneChannelAssignmentConstraints.ConRSIModeIsNotDisabledOrIPAndAutoDialIsEn;
			this.zoneChannelAssignmentRSIDTRTogTime_A41836.IsVisible = ZoneChannelAssignmentConstraints.ConIsNotDZPAndFPPEnabled;
		}

		/// <summary>
		/// Setup the dependencies_for all the fields and labels.
		/// </summary>
		public override void SetupDependencies()
		{
		// The parent must be a ZoneChannelAssignment whose Zone and FPPProtection sections are
		// already built, because every dependency below reaches into them through this one
		// reference.
		ZoneChannelAssignment ZoneChannelAssignment = (this.Parent as ZoneChannelAssignment);
			// Dynamic zone enable and FPP enable feed the mode's visibility rule, so both are
			// registered as sources for the mode field before anything hangs off the mode itself.
			ZoneChannelAssignment.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.AddDependentObject(zoneChannelAssignmentRSIMode_A41831);
			ZoneChannelAssignment.FPPProtection.ZnChanCfgFPPProtectionFPPEnable_A19562.AddDependentObject(zoneChannelAssignmentRSIMode_A41831);
			// Auto-dial applicability reads the mode, so a mode change has to re-evaluate
			// auto-dial as well as the fields that read auto-dial in turn.
			zoneChannelAssignmentRSIMode_A41831.AddDependentObject(zoneChannelAssignmentRSIAutoDial_A41832);
			ZoneChannelAssignment.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.AddDependentObject(zoneChannelAssignmentRSIAutoDial_A41832);
			ZoneChannelAssignment.FPPProtection.ZnChanCfgFPPProtectionFPPEnable_A19562.AddDependentObject(zoneChannelAssignmentRSIAutoDial_A41832);
			// The site number, both host names, both ports and the channel number all switch
			// applicability on the mode value, so each one is listed as a dependent of the mode.
			zoneChannelAssignmentRSIMode_A41831.AddDependentObject(zoneChannelAssignmentRSISiteNumber_A41833);
			zoneChannelAssignmentRSIMode_A41831.AddDependentObject(MainComparatorHostname_43796);
			zoneChannelAssignmentRSIMode_A41831.AddDependentObject(AlternateComparatorHostname_43797);
			zoneChannelAssignmentRSIMode_A41831.AddDependentObject(MainComparatorDTLSPortNumber_43798);
			zoneChannelAssignmentRSIMode_A41831.AddDependentObject(AlternateComparatorDTLSPortNumber_43801);
			zoneChannelAssignmentRSIMode_A41831.AddDependentObject(ComparatorChannelNumber_43800);
			ZoneChannelAssignment.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.AddDependentObject(mainComparatorHostname_43796);
			ZoneChannelAssignment.FPPProtection.ZnChanCfgFPPProtectionFPPEnable_A19562.AddDependentObject(mainComparatorHostname_43796);
			ZoneChannelAssignment.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.AddDependentObject(alternateComparatorHostname_43797);
			ZoneChannelAssignment.FPPProtection.ZnChanCfgFPPProtectionFPPEnable_A19562.AddDependentObject(alternateComparatorHostname_43797);
			ZoneChannelAssignment.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.AddDependentObject(mainComparatorDTLSPortNumber_43798);
			ZoneChannelAssignment.FPPProtection.ZnChanCfgFPPProtectionFPPEnable_A19562.AddDependentObject(mainComparatorDTLSPortNumber_43798);
			ZoneChannelAssignment.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.AddDependentObject(alternateComparatorDTLSPortNumber_43801);
			ZoneChannelAssignment.FPPProtection.ZnChanCfgFPPProtectionFPPEnable_A19562.AddDependentObject(alternateComparatorDTLSPortNumber_43801);
			ZoneChannelAssignment.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.AddDependentObject(comparatorChannelNumber_43800);
			ZoneChannelAssignment.FPPProtection.ZnChanCfgFPPProtectionFPPEnable_A19562.AddDependentObject(comparatorChannelNumber_43800);
			// The visibility of every field in this section reads the dynamic zone and FPP
			// settings, which is why each field gets its own pair of registrations for those two
			// sources.
			ZoneChannelAssignment.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.AddDependentObject(zoneChannelAssignmentRSISiteNumber_A41833);
			ZoneChannelAssignment.FPPProtection.ZnChanCfgFPPProtectionFPPEnable_A19562.AddDependentObject(zoneChannelAssignmentRSISiteNumber_A41833);
			zoneChannelAssignmentRSIMode_A41831.AddDependentObject(zoneChannelAssignmentRSITransmitIndication_A41834);
			ZoneChannelAssignment.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.AddDependentObject(zoneChannelAssignmentRSITransmitIndication_A41834);
			ZoneChannelAssignment.FPPProtection.ZnChanCfgFPPProtectionFPPEnable_A19562.AddDependentObject(zoneChannelAssignmentRSITransmitIndication_A41834);
			ZoneChannelAssignment.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.AddDependentObject(zoneChannelAssignmentRSITimeDialAtt_A41835);
			ZoneChannelAssignment.FPPProtection.ZnChanCfgFPPProtectionFPPEnable_A19562.AddDependentObject(zoneChannelAssignmentRSITimeDialAtt_A41835);
			// The two auto-dial timings depend on both the mode and auto-dial, since their
			// applicability rule combines the two; leaving out either link would let them go stale
			// when the other one changes.
			zoneChannelAssignmentRSIMode_A41831.AddDependentObject(zoneChannelAssignmentRSITimeDialAtt_A41835);
			zoneChannelAssignmentRSIAutoDial_A41832.AddDependentObject(zoneChannelAssignmentRSITimeDialAtt_A41835);
			ZoneChannelAssignment.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.AddDependentObject(zoneChannelAssignmentRSIDTRTogTime_A41836);
			ZoneChannelAssignment.FPPProtection.ZnChanCfgFPPProtectionFPPEnable_A19562.AddDependentObject(zoneChannelAssignmentRSIDTRTogTime_A41836);
			zoneChannelAssignmentRSIMode_A41831.AddDependentObject(zoneChannelAssignmentRSIDTRTogTime_A41836);
			zoneChannelAssignmentRSIAutoDial_A41832.AddDependentObject(zoneChannelAssignmentRSIDTRTogTime_A41836);
			// A field in another feature also reads this mode, so a mode change must reach it too.
			// This relies on feature 2033 holding record 10076 as a HomeMode; the cast yields null
			// for any other type.
			zoneChannelAssignmentRSIMode_A41831.AddDependentObject((FeatureManager.GetFeature(2033)[0][10076] as global::Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.HomeMode).RadErgoWideHomeModeZone_A9691);
		}

		/// <summary>
		/// Gets the HasDiffs attribute of this section.
		/// </summary>
		public bool HasDiffs
		{
			// Reports whether the section as a whole has differences; each field's own flag is
			// exposed further down.
			get { return this._HasDiffs; }
		}

		/******************** Local Getters And Settors ************************/
		/// <summary>
		/// Local getter and setter for zoneChannelAssignmentRSIMode_A41831 Value.
		/// </summary>
		public int ZoneChannelAssignmentRSIMode_A41831Value
		{
			// Value is the list index of the mode, and UIValue is its display string; both go
			// through the same field.
			get { return this.zoneChannelAssignmentRSIMode_A41831.Value; }
			set { this.zoneChannelAssignmentRSIMode_A41831.Value = value; }
		}
		/// <summary>
		/// Local getter and setter for zoneChannelAssignmentRSIMode_A41831 UI Value.
		/// </summary>
		public string ZoneChannelAssignmentRSIMode_A41831_UIValue
		{
			get { return this.zoneChannelAssignmentRSIMode_A41831.UIValue; }
			set { this.zoneChannelAssignmentRSIMode_A41831.UIValue = value; }
		}
		/// <summary>
		/// Local getter only for zoneChannelAssignmentRSIMode_A41831.
		/// </summary>
		public AcpListField ZoneChannelAssignmentRSIMode_A41831
		{
			get
			{
				return this.zoneChannelAssignmentRSIMode_A41831;
			}
		}
		/// <summary>
		/// Gets and sets the Applicable attribute of the zoneChannelAssignmentRSIMode_A41831 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSIMode_A41831_Applicable
		{
			get { return zoneChannelAssignmentRSIMode_A41831.Applicable; }
			set { zoneChannelAssignmentRSIMode_A41831.Applicable = value; }
		}
		/// <summary>
		/// Gets and sets the Valid attribute of the zoneChannelAssignmentRSIMode_A41831 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSIMode_A41831_Valid
		{
			get { return zoneChannelAssignmentRSIMode_A41831.Valid; }
			set { zoneChannelAssignmentRSIMode_A41831.Valid = value; }
		}
		/// <summary>
		/// Gets and sets the Visible attribute of the zoneChannelAssignmentRSIMode_A41831 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSIMode_A41831_Visible
		{
			get { return zoneChannelAssignmentRSIMode_A41831.Visible; }
			set { zoneChannelAssignmentRSIMode_A41831.Visible = value; }
		}
		/// <summary>
		/// Gets and sets the Editable attribute of the zoneChannelAssignmentRSIMode_A41831 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSIMode_A41831_Editable
		{
			get { return zoneChannelAssignmentRSIMode_A41831.Editable; }
			set { zoneChannelAssignmentRSIMode_A41831.Editable = value; }
		}
		/// <summary>
		/// Gets the UIName of zoneChannelAssignmentRSIMode_A41831.
		/// </summary>
		internal string ZoneChannelAssignmentRSIMode_A41831_UILabel
		{
			get { return this.zoneChannelAssignmentRSIMode_A41831.UIName; }
		}
		/// <summary>
		/// Gets and sets the HiddenStatic attribute of zoneChannelAssignmentRSIMode_A41831.
		/// </summary>
		internal bool ZoneChannelAssignmentRSIMode_A41831_HiddenStatic
		{
			get { return this.zoneChannelAssignmentRSIMode_A41831.HiddenStatic; }
			set { this.zoneChannelAssignmentRSIMode_A41831.HiddenStatic = value; }
		}
		/// <summary>
		/// Gets and sets the HiddenDynamic attribute of zoneChannelAssignmentRSIMode_A41831.
		/// </summary>
		internal bool ZoneChannelAssignmentRSIMode_A41831_HiddenDynamic
		{
			get { return this.zoneChannelAssignmentRSIMode_A41831.HiddenDynamic; }
			set { this.zoneChannelAssignmentRSIMode_A41831.HiddenDynamic = value; }
		}
		/// <summary>
		/// Gets and sets the HasDiffs attribute of zoneChannelAssignmentRSIMode_A41831.
		/// </summary>
		public bool ZoneChannelAssignmentRSIMode_A41831_HasDiffs
		{
			// Each HasDiffs getter reads the field's own flag and offers no setter.
			get { return this.zoneChannelAssignmentRSIMode_A41831._HasDiffs; }
		}
		/// <summary>
		/// Local getter and setter for zoneChannelAssignmentRSIAutoDial_A41832 Value.
		/// </summary>
		public bool ZoneChannelAssignmentRSIAutoDial_A41832Value
		{
			get { return this.zoneChannelAssignmentRSIAutoDial_A41832.Value; }
			set { this.zoneChannelAssignmentRSIAutoDial_A41832.Value = value; }
		}
		/// <summary>
		/// Local getter only for zoneChannelAssignmentRSIAutoDial_A41832.
		/// </summary>
		public AcpField<bool> ZoneChannelAssignmentRSIAutoDial_A41832
		{
			get
			{
				return this.zoneChannelAssignmentRSIAutoDial_A41832;
			}
		}
		/// <summary>
		/// Local getter and setter for zoneChannelAssignmentRSIAutoDial_A41832 UI Value.
		/// </summary>
		public bool ZoneChannelAssignmentRSIAutoDial_A41832_UIValue
		{
			// For boolean and string fields, the UI value and the stored value are the same
			// property, so setting either one changes both.
			get { return this.zoneChannelAssignmentRSIAutoDial_A41832.Value; }
			set { this.zoneChannelAssignmentRSIAutoDial_A41832.Value = value; }
		}
		/// <summary>
		/// Gets and sets the Applicable attribute of the zoneChannelAssignmentRSIAutoDial_A41832 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSIAutoDial_A41832_Applicable
		{
			get { return zoneChannelAssignmentRSIAutoDial_A41832.Applicable; }
			set { zoneChannelAssignmentRSIAutoDial_A41832.Applicable = value; }
		}
		/// <summary>
		/// Gets and sets the Valid attribute of the zoneChannelAssignmentRSIAutoDial_A41832 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSIAutoDial_A41832_Valid
		{
			get { return zoneChannelAssignmentRSIAutoDial_A41832.Valid; }
			set { zoneChannelAssignmentRSIAutoDial_A41832.Valid = value; }
		}
		/// <summary>
		/// Gets and sets the Visible attribute of the zoneChannelAssignmentRSIAutoDial_A41832 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSIAutoDial_A41832_Visible
		{
			get { return zoneChannelAssignmentRSIAutoDial_A41832.Visible; }
			set { zoneChannelAssignmentRSIAutoDial_A41832.Visible = value; }
		}
		/// <summary>
		/// Gets and sets the Editable attribute of the zoneChannelAssignmentRSIAutoDial_A41832 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSIAutoDial_A41832_Editable
		{
			get { return zoneChannelAssignmentRSIAutoDial_A41832.Editable; }
			set { zoneChannelAssignmentRSIAutoDial_A41832.Editable = value; }
		}
		/// <summary>
		/// Gets the UIName of zoneChannelAssignmentRSIAutoDial_A41832.
		/// </summary>
		internal string ZoneChannelAssignmentRSIAutoDial_A41832_UILabel
		{
			get { return this.zoneChannelAssignmentRSIAutoDial_A41832.UIName; }
		}
		/// <summary>
		/// Gets and sets the HiddenStatic attribute of zoneChannelAssignmentRSIAutoDial_A41832.
		/// </summary>
		internal bool ZoneChannelAssignmentRSIAutoDial_A41832_HiddenStatic
		{
			get { return this.zoneChannelAssignmentRSIAutoDial_A41832.HiddenStatic; }
			set { this.zoneChannelAssignmentRSIAutoDial_A41832.HiddenStatic = value; }
		}
		/// <summary>
		/// Gets and sets the HiddenDynamic attribute of zoneChannelAssignmentRSIAutoDial_A41832.
		/// </summary>
		internal bool ZoneChannelAssignmentRSIAutoDial_A41832_HiddenDynamic
		{
			get { return this.zoneChannelAssignmentRSIAutoDial_A41832.HiddenDynamic; }
			set { this.zoneChannelAssignmentRSIAutoDial_A41832.HiddenDynamic = value; }
		}
		/// <summary>
		/// Gets and sets the HasDiffs attribute of zoneChannelAssignmentRSIAutoDial_A41832.
		/// </summary>
		public bool ZoneChannelAssignmentRSIAutoDial_A41832_HasDiffs
		{
			get { return this.zoneChannelAssignmentRSIAutoDial_A41832._HasDiffs; }
		}
		/// <summary>
		/// Local getter and setter for zoneChannelAssignmentRSISiteNumber_A41833 Value.
		/// </summary>
		public int ZoneChannelAssignmentRSISiteNumber_A41833Value
		{
			get { return this.zoneChannelAssignmentRSISiteNumber_A41833.Value; }
			set { this.zoneChannelAssignmentRSISiteNumber_A41833.Value = value; }
		}
		/// <summary>
		/// Local getter only for zoneChannelAssignmentRSISiteNumber_A41833.
		/// </summary>
		public AcpSimpleRangeField ZoneChannelAssignmentRSISiteNumber_A41833
		{
			get
			{
				return this.zoneChannelAssignmentRSISiteNumber_A41833;
			}
		}
		/// <summary>
		/// Local getter and setter for zoneChannelAssignmentRSISiteNumber_A41833 UI Value.
		/// </summary>
		public string ZoneChannelAssignmentRSISiteNumber_A41833_UIValue
		{
			get { return this.zoneChannelAssignmentRSISiteNumber_A41833.UIValue; }
			set { this.zoneChannelAssignmentRSISiteNumber_A41833.UIValue = value; }
		}
		/// <summary>
		/// Gets and sets the Minimum attribute of the zoneChannelAssignmentRSISiteNumber_A41833 field.
		/// </summary>
		internal int ZoneChannelAssignmentRSISiteNumber_A41833Min
		{
			// Min, Max and Step write straight through to the field, so changing them at run time
			// moves the limits that the range checks use.
			get { return this.zoneChannelAssignmentRSISiteNumber_A41833.Min; }
			set { this.zoneChannelAssignmentRSISiteNumber_A41833.Min = value; }
		}
		/// <summary>
		/// Gets and sets the Maximum attribute of the zoneChannelAssignmentRSISiteNumber_A41833 object.
		/// </summary>
		public int ZoneChannelAssignmentRSISiteNumber_A41833Max
		{
			// Unlike the other range limits, which are internal, this maximum is public.
			get { return this.zoneChannelAssignmentRSISiteNumber_A41833.Max; }
			set { this.zoneChannelAssignmentRSISiteNumber_A41833.Max = value; }
		}
		/// <summary>
		/// Gets and sets the Step attribute of the zoneChannelAssignmentRSISiteNumber_A41833 object.
		/// </summary>
		internal int ZoneChannelAssignmentRSISiteNumber_A41833Step
		{
			get { return this.zoneChannelAssignmentRSISiteNumber_A41833.StepSize; }
			set { this.zoneChannelAssignmentRSISiteNumber_A41833.StepSize = value; }
		}
		/// <summary>
		/// Gets and sets the Applicable attribute of the zoneChannelAssignmentRSISiteNumber_A41833 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSISiteNumber_A41833_Applicable
		{
			get { return zoneChannelAssignmentRSISiteNumber_A41833.Applicable; }
			set { zoneChannelAssignmentRSISiteNumber_A41833.Applicable = value; }
		}
		/// <summary>
		/// Gets and sets the Valid attribute of the zoneChannelAssignmentRSISiteNumber_A41833 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSISiteNumber_A41833_Valid
		{
			get { return zoneChannelAssignmentRSISiteNumber_A41833.Valid; }
			set { zoneChannelAssignmentRSISiteNumber_A41833.Valid = value; }
		}
		/// <summary>
		/// Gets and sets the Visible attribute of the zoneChannelAssignmentRSISiteNumber_A41833 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSISiteNumber_A41833_Visible
		{
			get { return zoneChannelAssignmentRSISiteNumber_A41833.Visible; }
			set { zoneChannelAssignmentRSISiteNumber_A41833.Visible = value; }
		}
		/// <summary>
		/// Gets and sets the Editable attribute of the zoneChannelAssignmentRSISiteNumber_A41833 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSISiteNumber_A41833_Editable
		{
			get { return zoneChannelAssignmentRSISiteNumber_A41833.Editable; }
			set { zoneChannelAssignmentRSISiteNumber_A41833.Editable = value; }
		}
		/// <summary>
		/// Gets the UIName of zoneChannelAssignmentRSISiteNumber_A41833.
		/// </summary>
		internal string ZoneChannelAssignmentRSISiteNumber_A41833_UILabel
		{
			get { return this.zoneChannelAssignmentRSISiteNumber_A41833.UIName; }
		}
		/// <summary>
		/// Gets and sets the HiddenStatic attribute of zoneChannelAssignmentRSISiteNumber_A41833.
		/// </summary>
		internal bool ZoneChannelAssignmentRSISiteNumber_A41833_HiddenStatic
		{
			get { return this.zoneChannelAssignmentRSISiteNumber_A41833.HiddenStatic; }
			set { this.zoneChannelAssignmentRSISiteNumber_A41833.HiddenStatic = value; }
		}
		/// <summary>
		/// Gets and sets the HiddenDynamic attribute of zoneChannelAssignmentRSISiteNumber_A41833.
		/// </summary>
		internal bool ZoneChannelAssignmentRSISiteNumber_A41833_HiddenDynamic
		{
			get { return this.zoneChannelAssignmentRSISiteNumber_A41833.HiddenDynamic; }
			set { this.zoneChannelAssignmentRSISiteNumber_A41833.HiddenDynamic = value; }
		}
		/// <summary>
		/// Gets and sets the HasDiffs attribute of zoneChannelAssignmentRSISiteNumber_A41833.
		/// </summary>
		public bool ZoneChannelAssignmentRSISiteNumber_A41833_HasDiffs
		{
			get { return this.zoneChannelAssignmentRSISiteNumber_A41833._HasDiffs; }
		}
		/// <summary>
		/// Local getter and setter for mainComparatorHostname_43796 Value.
		/// </summary>
		public string MainComparatorHostname_43796Value
		{
			get { return this.mainComparatorHostname_43796.Value; }
			set { this.mainComparatorHostname_43796.Value = value; }
		}
		/// <summary>
		/// Local getter only for mainComparatorHostname_43796.
		/// </summary>
		public AcpField<string> MainComparatorHostname_43796
		{
			get
			{
				return this.mainComparatorHostname_43796;
			}
		}
		/// <summary>
		/// Local getter and setter for mainComparatorHostname_43796 UI Value.
		/// </summary>
		public string MainComparatorHostname_43796_UIValue
		{
			// The host name UI value reads and writes Value directly, with no separate display
			// conversion.
			get { return this.mainComparatorHostname_43796.Value; }
			set { this.mainComparatorHostname_43796.Value = value; }
		}
		/// <summary>
		/// Gets and sets the Applicable attribute of the mainComparatorHostname_43796 object.
		/// </summary>
		public bool MainComparatorHostname_43796_Applicable
		{
			get { return mainComparatorHostname_43796.Applicable; }
			set { mainComparatorHostname_43796.Applicable = value; }
		}
		/// <summary>
		/// Gets and sets the Valid attribute of the mainComparatorHostname_43796 object.
		/// </summary>
		public bool MainComparatorHostname_43796_Valid
		{
			get { return mainComparatorHostname_43796.Valid; }
			set { mainComparatorHostname_43796.Valid = value; }
		}
		/// <summary>
		/// Gets and sets the Visible attribute of the mainComparatorHostname_43796 object.
		/// </summary>
		public bool MainComparatorHostname_43796_Visible
		{
			get { return mainComparatorHostname_43796.Visible; }
			set { mainComparatorHostname_43796.Visible = value; }
		}
		/// <summary>
		/// Gets and sets the Editable attribute of the mainComparatorHostname_43796 object.
		/// </summary>
		public bool MainComparatorHostname_43796_Editable
		{
			get { return mainComparatorHostname_43796.Editable; }
			set { mainComparatorHostname_43796.Editable = value; }
		}
		/// <summary>
		/// Gets the UIName of mainComparatorHostname_43796.
		/// </summary>
		internal string MainComparatorHostname_43796_UILabel
		{
			get { return this.mainComparatorHostname_43796.UIName; }
		}
		/// <summary>
		/// Gets and sets the HiddenStatic attribute of mainComparatorHostname_43796.
		/// </summary>
		internal bool MainComparatorHostname_43796_HiddenStatic
		{
			get { return this.mainComparatorHostname_43796.HiddenStatic; }
			set { this.mainComparatorHostname_43796.HiddenStatic = value; }
		}
		/// <summary>
		/// Gets and sets the HiddenDynamic attribute of mainComparatorHostname_43796.
		/// </summary>
		internal bool MainComparatorHostname_43796_HiddenDynamic
		{
			get { return this.mainComparatorHostname_43796.HiddenDynamic; }
			set { this.mainComparatorHostname_43796.HiddenDynamic = value; }
		}
		/// <summary>
		/// Gets and sets the HasDiffs attribute of mainComparatorHostname_43796.
		/// </summary>
		public bool MainComparatorHostname_43796_HasDiffs
		{
			get { return this.mainComparatorHostname_43796._HasDiffs; }
		}
		/// <summary>
		/// Local getter and setter for alternateComparatorHostname_43797 Value.
		/// </summary>
		public string AlternateComparatorHostname_43797Value
		{
			get { return this.alternateComparatorHostname_43797.Value; }
			set { this.alternateComparatorHostname_43797.Value = value; }
		}
		/// <summary>
		/// Local getter only for alternateComparatorHostname_43797.
		/// </summary>
		public AcpField<string> AlternateComparatorHostname_43797
		{
			get
			{
				return this.alternateComparatorHostname_43797;
			}
		}
		/// <summary>
		/// Local getter and setter for alternateComparatorHostname_43797 UI Value.
		/// </summary>
		public string AlternateComparatorHostname_43797_UIValue
		{
			get { return this.alternateComparatorHostname_43797.Value; }
			set { this.alternateComparatorHostname_43797.Value = value; }
		}
		/// <summary>
		/// Gets and sets the Applicable attribute of the alternateComparatorHostname_43797 object.
		/// </summary>
		public bool AlternateComparatorHostname_43797_Applicable
		{
			get { return alternateComparatorHostname_43797.Applicable; }
			set { alternateComparatorHostname_43797.Applicable = value; }
		}
		/// <summary>
		/// Gets and sets the Valid attribute of the alternateComparatorHostname_43797 object.
		/// </summary>
		public bool AlternateComparatorHostname_43797_Valid
		{
			get { return alternateComparatorHostname_43797.Valid; }
			set { alternateComparatorHostname_43797.Valid = value; }
		}
		/// <summary>
		/// Gets and sets the Visible attribute of the alternateComparatorHostname_43797 object.
		/// </summary>
		public bool AlternateComparatorHostname_43797_Visible
		{
			get { return alternateComparatorHostname_43797.Visible; }
			set { alternateComparatorHostname_43797.Visible = value; }
		}
		/// <summary>
		/// Gets and sets the Editable attribute of the alternateComparatorHostname_43797 object.
		/// </summary>
		public bool AlternateComparatorHostname_43797_Editable
		{
			get { return alternateComparatorHostname_43797.Editable; }
			set { alternateComparatorHostname_43797.Editable = value; }
		}
		/// <summary>
		/// Gets the UIName of alternateComparatorHostname_43797.
		/// </summary>
		internal string AlternateComparatorHostname_43797_UILabel
		{
			get { return this.alternateComparatorHostname_43797.UIName; }
		}
		/// <summary>
		/// Gets and sets the HiddenStatic attribute of alternateComparatorHostname_43797.
		/// </summary>
		internal bool AlternateComparatorHostname_43797_HiddenStatic
		{
			get { return this.alternateComparatorHostname_43797.HiddenStatic; }
			set { this.alternateComparatorHostname_43797.HiddenStatic = value; }
		}
		/// <summary>
		/// Gets and sets the HiddenDynamic attribute of alternateComparatorHostname_43797.
		/// </summary>
		internal bool AlternateComparatorHostname_43797_HiddenDynamic
		{
			get { return this.alternateComparatorHostname_43797.HiddenDynamic; }
			set { this.alternateComparatorHostname_43797.HiddenDynamic = value; }
		}
		/// <summary>
		/// Gets and sets the HasDiffs attribute of alternateComparatorHostname_43797.
		/// </summary>
		public bool AlternateComparatorHostname_43797_HasDiffs
		{
			get { return this.alternateComparatorHostname_43797._HasDiffs; }
		}
		/// <summary>
		/// Local getter and setter for mainComparatorDTLSPortNumber_43798 Value.
		/// </summary>
		public int MainComparatorDTLSPortNumber_43798Value
		{
			get { return this.mainComparatorDTLSPortNumber_43798.Value; }
			set { this.mainComparatorDTLSPortNumber_43798.Value = value; }
		}
		/// <summary>
		/// Local getter only for mainComparatorDTLSPortNumber_43798.
		/// </summary>
		public AcpSimpleRangeField MainComparatorDTLSPortNumber_43798
		{
			get
			{
				return this.mainComparatorDTLSPortNumber_43798;
			}
		}
		/// <summary>
		/// Local getter and setter for mainComparatorDTLSPortNumber_43798 UI Value.
		/// </summary>
		public string MainComparatorDTLSPortNumber_43798_UIValue
		{
			// The port UI value goes through the field's UIValue, so the text follows the hex
			// display setting; 49688 reads as C218.
			get { return this.mainComparatorDTLSPortNumber_43798.UIValue; }
			set { this.mainComparatorDTLSPortNumber_43798.UIValue = value; }
		}
		/// <summary>
		/// Gets and sets the Minimum attribute of the mainComparatorDTLSPortNumber_43798 field.
		/// </summary>
		internal int MainComparatorDTLSPortNumber_43798Min
		{
			get { return this.mainComparatorDTLSPortNumber_43798.Min; }
			set { this.mainComparatorDTLSPortNumber_43798.Min = value; }
		}
		/// <summary>
		/// Gets and sets the Maximum attribute of the mainComparatorDTLSPortNumber_43798 object.
		/// </summary>
		internal int MainComparatorDTLSPortNumber_43798Max
		{
			get { return this.mainComparatorDTLSPortNumber_43798.Max; }
			set { this.mainComparatorDTLSPortNumber_43798.Max = value; }
		}
		/// <summary>
		/// Gets and sets the Step attribute of the mainComparatorDTLSPortNumber_43798 object.
		/// </summary>
		internal int MainComparatorDTLSPortNumber_43798Step
		{
			get { return this.mainComparatorDTLSPortNumber_43798.StepSize; }
			set { this.mainComparatorDTLSPortNumber_43798.StepSize = value; }
		}
		/// <summary>
		/// Gets and sets the Applicable attribute of the mainComparatorDTLSPortNumber_43798 object.
		/// </summary>
		public bool MainComparatorDTLSPortNumber_43798_Applicable
		{
			get { return mainComparatorDTLSPortNumber_43798.Applicable; }
			set { mainComparatorDTLSPortNumber_43798.Applicable = value; }
		}
		/// <summary>
		/// Gets and sets the Valid attribute of the mainComparatorDTLSPortNumber_43798 object.
		/// </summary>
		public bool MainComparatorDTLSPortNumber_43798_Valid
		{
			get { return mainComparatorDTLSPortNumber_43798.Valid; }
			set { mainComparatorDTLSPortNumber_43798.Valid = value; }
		}
		/// <summary>
		/// Gets and sets the Visible attribute of the mainComparatorDTLSPortNumber_43798 object.
		/// </summary>
		public bool MainComparatorDTLSPortNumber_43798_Visible
		{
			get { return mainComparatorDTLSPortNumber_43798.Visible; }
			set { mainComparatorDTLSPortNumber_43798.Visible = value; }
		}
		/// <summary>
		/// Gets and sets the Editable attribute of the mainComparatorDTLSPortNumber_43798 object.
		/// </summary>
		public bool MainComparatorDTLSPortNumber_43798_Editable
		{
			get { return mainComparatorDTLSPortNumber_43798.Editable; }
			set { mainComparatorDTLSPortNumber_43798.Editable = value; }
		}
		/// <summary>
		/// Gets the UIName of mainComparatorDTLSPortNumber_43798.
		/// </summary>
		internal string MainComparatorDTLSPortNumber_43798_UILabel
		{
			get { return this.mainComparatorDTLSPortNumber_43798.UIName; }
		}
		/// <summary>
		/// Gets and sets the HiddenStatic attribute of mainComparatorDTLSPortNumber_43798.
		/// </summary>
		internal bool MainComparatorDTLSPortNumber_43798_HiddenStatic
		{
			get { return this.mainComparatorDTLSPortNumber_43798.HiddenStatic; }
			set { this.mainComparatorDTLSPortNumber_43798.HiddenStatic = value; }
		}
		/// <summary>
		/// Gets and sets the HiddenDynamic attribute of mainComparatorDTLSPortNumber_43798.
		/// </summary>
		internal bool MainComparatorDTLSPortNumber_43798_HiddenDynamic
		{
			get { return this.mainComparatorDTLSPortNumber_43798.HiddenDynamic; }
			set { this.mainComparatorDTLSPortNumber_43798.HiddenDynamic = value; }
		}
		/// <summary>
		/// Gets and sets the HasDiffs attribute of mainComparatorDTLSPortNumber_43798.
		/// </summary>
		public bool MainComparatorDTLSPortNumber_43798_HasDiffs
		{
			get { return this.mainComparatorDTLSPortNumber_43798._HasDiffs; }
		}
		/// <summary>
		/// Local getter and setter for alternateComparatorDTLSPortNumber_43801 Value.
		/// </summary>
		public int AlternateComparatorDTLSPortNumber_43801Value
		{
			get { return this.alternateComparatorDTLSPortNumber_43801.Value; }
			set { this.alternateComparatorDTLSPortNumber_43801.Value = value; }
		}
		/// <summary>
		/// Local getter only for alternateComparatorDTLSPortNumber_43801.
		/// </summary>
		public AcpSimpleRangeField AlternateComparatorDTLSPortNumber_43801
		{
			get
			{
				return this.alternateComparatorDTLSPortNumber_43801;
			}
		}
		/// <summary>
		/// Local getter and setter for alternateComparatorDTLSPortNumber_43801 UI Value.
		/// </summary>
		public string AlternateComparatorDTLSPortNumber_43801_UIValue
		{
			get { return this.alternateComparatorDTLSPortNumber_43801.UIValue; }
			set { this.alternateComparatorDTLSPortNumber_43801.UIValue = value; }
		}
		/// <summary>
		/// Gets and sets the Minimum attribute of the alternateComparatorDTLSPortNumber_43801 field.
		/// </summary>
		internal int AlternateComparatorDTLSPortNumber_43801Min
		{
			get { return this.alternateComparatorDTLSPortNumber_43801.Min; }
			set { this.alternateComparatorDTLSPortNumber_43801.Min = value; }
		}
		/// <summary>
		/// Gets and sets the Maximum attribute of the alternateComparatorDTLSPortNumber_43801 object.
		/// </summary>
		internal int AlternateComparatorDTLSPortNumber_43801Max
		{
			get { return this.alternateComparatorDTLSPortNumber_43801.Max; }
			set { this.alternateComparatorDTLSPortNumber_43801.Max = value; }
		}
		/// <summary>
		/// Gets and sets the Step attribute of the alternateComparatorDTLSPortNumber_43801 object.
		/// </summary>
		internal int AlternateComparatorDTLSPortNumber_43801Step
		{
			get { return this.alternateComparatorDTLSPortNumber_43801.StepSize; }
			set { this.alternateComparatorDTLSPortNumber_43801.StepSize = value; }
		}
		/// <summary>
		/// Gets and sets the Applicable attribute of the alternateComparatorDTLSPortNumber_43801 object.
		/// </summary>
		public bool AlternateComparatorDTLSPortNumber_43801_Applicable
		{
			get { return alternateComparatorDTLSPortNumber_43801.Applicable; }
			set { alternateComparatorDTLSPortNumber_43801.Applicable = value; }
		}
		/// <summary>
		/// Gets and sets the Valid attribute of the alternateComparatorDTLSPortNumber_43801 object.
		/// </summary>
		public bool AlternateComparatorDTLSPortNumber_43801_Valid
		{
			get { return alternateComparatorDTLSPortNumber_43801.Valid; }
			set { alternateComparatorDTLSPortNumber_43801.Valid = value; }
		}
		/// <summary>
		/// Gets and sets the Visible attribute of the alternateComparatorDTLSPortNumber_43801 object.
		/// </summary>
		public bool AlternateComparatorDTLSPortNumber_43801_Visible
		{
			get { return alternateComparatorDTLSPortNumber_43801.Visible; }
			set { alternateComparatorDTLSPortNumber_43801.Visible = value; }
		}
		/// <summary>
		/// Gets and sets the Editable attribute of the alternateComparatorDTLSPortNumber_43801 object.
		/// </summary>
		public bool AlternateComparatorDTLSPortNumber_43801_Editable
		{
			get { return alternateComparatorDTLSPortNumber_43801.Editable; }
			set { alternateComparatorDTLSPortNumber_43801.Editable = value; }
		}
		/// <summary>
		/// Gets the UIName of alternateComparatorDTLSPortNumber_43801.
		/// </summary>
		internal string AlternateComparatorDTLSPortNumber_43801_UILabel
		{
			get { return this.alternateComparatorDTLSPortNumber_43801.UIName; }
		}
		/// <summary>
		/// Gets and sets the HiddenStatic attribute of alternateComparatorDTLSPortNumber_43801.
		/// </summary>
		internal bool AlternateComparatorDTLSPortNumber_43801_HiddenStatic
		{
			get { return this.alternateComparatorDTLSPortNumber_43801.HiddenStatic; }
			set { this.alternateComparatorDTLSPortNumber_43801.HiddenStatic = value; }
		}
		/// <summary>
		/// Gets and sets the HiddenDynamic attribute of alternateComparatorDTLSPortNumber_43801.
		/// </summary>
		internal bool AlternateComparatorDTLSPortNumber_43801_HiddenDynamic
		{
			get { return this.alternateComparatorDTLSPortNumber_43801.HiddenDynamic; }
			set { this.alternateComparatorDTLSPortNumber_43801.HiddenDynamic = value; }
		}
		/// <summary>
		/// Gets and sets the HasDiffs attribute of alternateComparatorDTLSPortNumber_43801.
		/// </summary>
		public bool AlternateComparatorDTLSPortNumber_43801_HasDiffs
		{
			get { return this.alternateComparatorDTLSPortNumber_43801._HasDiffs; }
		}
		/// <summary>
		/// Local getter and setter for comparatorChannelNumber_43800 Value.
		/// </summary>
		public int ComparatorChannelNumber_43800Value
		{
			get { return this.comparatorChannelNumber_43800.Value; }
			set { this.comparatorChannelNumber_43800.Value = value; }
		}
		/// <summary>
		/// Local getter only for comparatorChannelNumber_43800.
		/// </summary>
		public global::AcpBusinessLayer.AcpSimpleRangeField ComparatorChannelNumber_43800
		{
			get
			{
				return this.comparatorChannelNumber_43800;
			}
		}
		/// <summary>
		/// Local getter and setter for comparatorChannelNumber_43800 UI Value.
		/// </summary>
		public string ComparatorChannelNumber_43800_UIValue
		{
			// The channel UI value follows the hex display, so channel 200 shows as C8.
			get { return this.comparatorChannelNumber_43800.UIValue; }
			set { this.comparatorChannelNumber_43800.UIValue = value; }
		}
		/// <summary>
		/// Gets and sets the Minimum attribute of the comparatorChannelNumber_43800 field.
		/// </summary>
		internal int ComparatorChannelNumber_43800Min
		{
			get { return this.comparatorChannelNumber_43800.Min; }
			set { this.comparatorChannelNumber_43800.Min = value; }
		}
		/// <summary>
		/// Gets and sets the Maximum attribute of the comparatorChannelNumber_43800 object.
		/// </summary>
		internal int ComparatorChannelNumber_43800Max
		{
			get { return this.comparatorChannelNumber_43800.Max; }
			set { this.comparatorChannelNumber_43800.Max = value; }
		}
		/// <summary>
		/// Gets and sets the Step attribute of the comparatorChannelNumber_43800 object.
		/// </summary>
		internal int ComparatorChannelNumber_43800Step
		{
			get { return this.comparatorChannelNumber_43800.StepSize; }
			set { this.comparatorChannelNumber_43800.StepSize = value; }
		}
		/// <summary>
		/// Gets and sets the Applicable attribute of the comparatorChannelNumber_43800 object.
		/// </summary>
		public bool ComparatorChannelNumber_43800_Applicable
		{
			get { return comparatorChannelNumber_43800.Applicable; }
			set { comparatorChannelNumber_43800.Applicable = value; }
		}
		/// <summary>
		/// Gets and sets the Valid attribute of the comparatorChannelNumber_43800 object.
		/// </summary>
		public bool ComparatorChannelNumber_43800_Valid
		{
			get { return comparatorChannelNumber_43800.Valid; }
			set { comparatorChannelNumber_43800.Valid = value; }
		}
		/// <summary>
		/// Gets and sets the Visible attribute of the comparatorChannelNumber_43800 object.
		/// </summary>
		public bool ComparatorChannelNumber_43800_Visible
		{
			get { return comparatorChannelNumber_43800.Visible; }
			set { comparatorChannelNumber_43800.Visible = value; }
		}
		/// <summary>
		/// Gets and sets the Editable attribute of the comparatorChannelNumber_43800 object.
		/// </summary>
		public bool ComparatorChannelNumber_43800_Editable
		{
			get { return comparatorChannelNumber_43800.Editable; }
			set { comparatorChannelNumber_43800.Editable = value; }
		}
		/// <summary>
		/// Gets the UIName of comparatorChannelNumber_43800.
		/// </summary>
		internal string ComparatorChannelNumber_43800_UILabel
		{
			get { return this.comparatorChannelNumber_43800.UIName; }
		}
		/// <summary>
		/// Gets and sets the HiddenStatic attribute of comparatorChannelNumber_43800.
		/// </summary>
		internal bool ComparatorChannelNumber_43800_HiddenStatic
		{
			get { return this.comparatorChannelNumber_43800.HiddenStatic; }
			set { this.comparatorChannelNumber_43800.HiddenStatic = value; }
		}
		/// <summary>
		/// Gets and sets the HiddenDynamic attribute of comparatorChannelNumber_43800.
		/// </summary>
		internal bool ComparatorChannelNumber_43800_HiddenDynamic
		{
			get { return this.comparatorChannelNumber_43800.HiddenDynamic; }
			set { this.comparatorChannelNumber_43800.HiddenDynamic = value; }
		}
		/// <summary>
		/// Gets and sets the HasDiffs attribute of comparatorChannelNumber_43800.
		/// </summary>
		public bool ComparatorChannelNumber_43800_HasDiffs
		{
			get { return this.comparatorChannelNumber_43800._HasDiffs; }
		}
		/// <summary>
		/// Local getter and setter for zoneChannelAssignmentRSITransmitIndication_A41834 Value.
		/// </summary>
		public bool ZoneChannelAssignmentRSITransmitIndication_A41834Value
		{
			get { return this.zoneChannelAssignmentRSITransmitIndication_A41834.Value; }
			set { this.zoneChannelAssignmentRSITransmitIndication_A41834.Value = value; }
		}
		/// <summary>
		/// Local getter only for zoneChannelAssignmentRSITransmitIndication_A41834.
		/// </summary>
		public AcpField<bool> ZoneChannelAssignmentRSITransmitIndication_A41834
		{
			get
			{
				return this.zoneChannelAssignmentRSITransmitIndication_A41834;
			}
		}
		/// <summary>
		/// Local getter and setter for zoneChannelAssignmentRSITransmitIndication_A41834 UI Value.
		/// </summary>
		public bool ZoneChannelAssignmentRSITransmitIndication_A41834_UIValue
		{
			get { return this.zoneChannelAssignmentRSITransmitIndication_A41834.Value; }
			set { this.zoneChannelAssignmentRSITransmitIndication_A41834.Value = value; }
		}
		/// <summary>
		/// Gets and sets the Applicable attribute of the zoneChannelAssignmentRSITransmitIndication_A41834 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSITransmitIndication_A41834_Applicable
		{
			get { return zoneChannelAssignmentRSITransmitIndication_A41834.Applicable; }
			set { zoneChannelAssignmentRSITransmitIndication_A41834.Applicable = value; }
		}
		/// <summary>
		/// Gets and sets the Valid attribute of the zoneChannelAssignmentRSITransmitIndication_A41834 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSITransmitIndication_A41834_Valid
		{
			get { return zoneChannelAssignmentRSITransmitIndication_A41834.Valid; }
			set { zoneChannelAssignmentRSITransmitIndication_A41834.Valid = value; }
		}
		/// <summary>
		/// Gets and sets the Visible attribute of the zoneChannelAssignmentRSITransmitIndication_A41834 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSITransmitIndication_A41834_Visible
		{
			get { return zoneChannelAssignmentRSITransmitIndication_A41834.Visible; }
			set { zoneChannelAssignmentRSITransmitIndication_A41834.Visible = value; }
		}
		/// <summary>
		/// Gets and sets the Editable attribute of the zoneChannelAssignmentRSITransmitIndication_A41834 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSITransmitIndication_A41834_Editable
		{
			get { return zoneChannelAssignmentRSITransmitIndication_A41834.Editable; }
			set { zoneChannelAssignmentRSITransmitIndication_A41834.Editable = value; }
		}
		/// <summary>
		/// Gets the UIName of zoneChannelAssignmentRSITransmitIndication_A41834.
		/// </summary>
		internal string ZoneChannelAssignmentRSITransmitIndication_A41834_UILabel
		{
			get { return this.zoneChannelAssignmentRSITransmitIndication_A41834.UIName; }
		}
		/// <summary>
		/// Gets and sets the HiddenStatic attribute of zoneChannelAssignmentRSITransmitIndication_A41834.
		/// </summary>
		internal bool ZoneChannelAssignmentRSITransmitIndication_A41834_HiddenStatic
		{
			get { return this.zoneChannelAssignmentRSITransmitIndication_A41834.HiddenStatic; }
			set { this.zoneChannelAssignmentRSITransmitIndication_A41834.HiddenStatic = value; }
		}
		/// <summary>
		/// Gets and sets the HiddenDynamic attribute of zoneChannelAssignmentRSITransmitIndication_A41834.
		/// </summary>
		internal bool ZoneChannelAssignmentRSITransmitIndication_A41834_HiddenDynamic
		{
			get { return this.zoneChannelAssignmentRSITransmitIndication_A41834.HiddenDynamic; }
			set { this.zoneChannelAssignmentRSITransmitIndication_A41834.HiddenDynamic = value; }
		}
		/// <summary>
		/// Gets and sets the HasDiffs attribute of zoneChannelAssignmentRSITransmitIndication_A41834.
		/// </summary>
		public bool ZoneChannelAssignmentRSITransmitIndication_A41834_HasDiffs
		{
			get { return this.zoneChannelAssignmentRSITransmitIndication_A41834._HasDiffs; }
		}
		/// <summary>
		/// Local getter and setter for zoneChannelAssignmentRSITimeDialAtt_A41835 Value.
		/// </summary>
		public int ZoneChannelAssignmentRSITimeDialAtt_A41835Value
		{
			get { return this.zoneChannelAssignmentRSITimeDialAtt_A41835.Value; }
			set { this.zoneChannelAssignmentRSITimeDialAtt_A41835.Value = value; }
		}
		/// <summary>
		/// Local getter only for zoneChannelAssignmentRSITimeDialAtt_A41835.
		/// </summary>
		public AcpSimpleRangeField ZoneChannelAssignmentRSITimeDialAtt_A41835
		{
			get
			{
				return this.zoneChannelAssignmentRSITimeDialAtt_A41835;
			}
		}
		/// <summary>
		/// Local getter and setter for zoneChannelAssignmentRSITimeDialAtt_A41835 UI Value.
		/// </summary>
		public string ZoneChannelAssignmentRSITimeDialAtt_A41835_UIValue
		{
			// The dial attempt time UI value is decimal text, since hex display is off for this
			// field.
			get { return this.zoneChannelAssignmentRSITimeDialAtt_A41835.UIValue; }
			set { this.zoneChannelAssignmentRSITimeDialAtt_A41835.UIValue = value; }
		}
		/// <summary>
		/// Gets and sets the Minimum attribute of the zoneChannelAssignmentRSITimeDialAtt_A41835 field.
		/// </summary>
		internal int ZoneChannelAssignmentRSITimeDialAtt_A41835Min
		{
			get { return this.zoneChannelAssignmentRSITimeDialAtt_A41835.Min; }
			set { this.zoneChannelAssignmentRSITimeDialAtt_A41835.Min = value; }
		}
		/// <summary>
		/// Gets and sets the Maximum attribute of the zoneChannelAssignmentRSITimeDialAtt_A41835 object.
		/// </summary>
		internal int ZoneChannelAssignmentRSITimeDialAtt_A41835Max
		{
			get { return this.zoneChannelAssignmentRSITimeDialAtt_A41835.Max; }
			set { this.zoneChannelAssignmentRSITimeDialAtt_A41835.Max = value; }
		}
		/// <summary>
		/// Gets and sets the Step attribute of the zoneChannelAssignmentRSITimeDialAtt_A41835 object.
		/// </summary>
		internal int ZoneChannelAssignmentRSITimeDialAtt_A41835Step
		{
			get { return this.zoneChannelAssignmentRSITimeDialAtt_A41835.StepSize; }
			set { this.zoneChannelAssignmentRSITimeDialAtt_A41835.StepSize = value; }
		}
		/// <summary>
		/// Gets and sets the Applicable attribute of the zoneChannelAssignmentRSITimeDialAtt_A41835 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSITimeDialAtt_A41835_Applicable
		{
			get { return zoneChannelAssignmentRSITimeDialAtt_A41835.Applicable; }
			set { zoneChannelAssignmentRSITimeDialAtt_A41835.Applicable = value; }
		}
		/// <summary>
		/// Gets and sets the Valid attribute of the zoneChannelAssignmentRSITimeDialAtt_A41835 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSITimeDialAtt_A41835_Valid
		{
			get { return zoneChannelAssignmentRSITimeDialAtt_A41835.Valid; }
			set { zoneChannelAssignmentRSITimeDialAtt_A41835.Valid = value; }
		}
		/// <summary>
		/// Gets and sets the Visible attribute of the zoneChannelAssignmentRSITimeDialAtt_A41835 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSITimeDialAtt_A41835_Visible
		{
			get { return zoneChannelAssignmentRSITimeDialAtt_A41835.Visible; }
			set { zoneChannelAssignmentRSITimeDialAtt_A41835.Visible = value; }
		}
		/// <summary>
		/// Gets and sets the Editable attribute of the zoneChannelAssignmentRSITimeDialAtt_A41835 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSITimeDialAtt_A41835_Editable
		{
			get { return zoneChannelAssignmentRSITimeDialAtt_A41835.Editable; }
			set { zoneChannelAssignmentRSITimeDialAtt_A41835.Editable = value; }
		}
		/// <summary>
		/// Gets the UIName of zoneChannelAssignmentRSITimeDialAtt_A41835.
		/// </summary>
		internal string ZoneChannelAssignmentRSITimeDialAtt_A41835_UILabel
		{
			get { return this.zoneChannelAssignmentRSITimeDialAtt_A41835.UIName; }
		}
		/// <summary>
		/// Gets and sets the HiddenStatic attribute of zoneChannelAssignmentRSITimeDialAtt_A41835.
		/// </summary>
		internal bool ZoneChannelAssignmentRSITimeDialAtt_A41835_HiddenStatic
		{
			get { return this.zoneChannelAssignmentRSITimeDialAtt_A41835.HiddenStatic; }
			set { this.zoneChannelAssignmentRSITimeDialAtt_A41835.HiddenStatic = value; }
		}
		/// <summary>
		/// Gets and sets the HiddenDynamic attribute of zoneChannelAssignmentRSITimeDialAtt_A41835.
		/// </summary>
		internal bool ZoneChannelAssignmentRSITimeDialAtt_A41835_HiddenDynamic
		{
			get { return this.zoneChannelAssignmentRSITimeDialAtt_A41835.HiddenDynamic; }
			set { this.zoneChannelAssignmentRSITimeDialAtt_A41835.HiddenDynamic = value; }
		}
		/// <summary>
		/// Gets and sets the HasDiffs attribute of zoneChannelAssignmentRSITimeDialAtt_A41835.
		/// </summary>
		public bool ZoneChannelAssignmentRSITimeDialAtt_A41835_HasDiffs
		{
			get { return this.zoneChannelAssignmentRSITimeDialAtt_A41835._HasDiffs; }
		}
		/// <summary>
		/// Local getter and setter for zoneChannelAssignmentRSIDTRTogTime_A41836 Value.
		/// </summary>
		public int ZoneChannelAssignmentRSIDTRTogTime_A41836Value
		{
			get { return this.zoneChannelAssignmentRSIDTRTogTime_A41836.Value; }
			set { this.zoneChannelAssignmentRSIDTRTogTime_A41836.Value = value; }
		}
		/// <summary>
		/// Local getter only for zoneChannelAssignmentRSIDTRTogTime_A41836.
		/// </summary>
		public AcpSimpleRangeField ZoneChannelAssignmentRSIDTRTogTime_A41836
		{
			get
			{
				return this.zoneChannelAssignmentRSIDTRTogTime_A41836;
			}
		}
		/// <summary>
		/// Local getter and setter for zoneChannelAssignmentRSIDTRTogTime_A41836 UI Value.
		/// </summary>
		public string ZoneChannelAssignmentRSIDTRTogTime_A41836_UIValue
		{
			// The DTR toggle time UI value is likewise decimal text.
			get { return this.zoneChannelAssignmentRSIDTRTogTime_A41836.UIValue; }
			set { this.zoneChannelAssignmentRSIDTRTogTime_A41836.UIValue = value; }
		}
		/// <summary>
		/// Gets and sets the Minimum attribute of the zoneChannelAssignmentRSIDTRTogTime_A41836 field.
		/// </summary>
		internal int ZoneChannelAssignmentRSIDTRTogTime_A41836Min
		{
			get { return this.zoneChannelAssignmentRSIDTRTogTime_A41836.Min; }
			set { this.zoneChannelAssignmentRSIDTRTogTime_A41836.Min = value; }
		}
		/// <summary>
		/// Gets and sets the Maximum attribute of the zoneChannelAssignmentRSIDTRTogTime_A41836 object.
		/// </summary>
		internal int ZoneChannelAssignmentRSIDTRTogTime_A41836Max
		{
			get { return this.zoneChannelAssignmentRSIDTRTogTime_A41836.Max; }
			set { this.zoneChannelAssignmentRSIDTRTogTime_A41836.Max = value; }
		}
		/// <summary>
		/// Gets and sets the Step attribute of the zoneChannelAssignmentRSIDTRTogTime_A41836 object.
		/// </summary>
		internal int ZoneChannelAssignmentRSIDTRTogTime_A41836Step
		{
			get { return this.zoneChannelAssignmentRSIDTRTogTime_A41836.StepSize; }
			set { this.zoneChannelAssignmentRSIDTRTogTime_A41836.StepSize = value; }
		}
		/// <summary>
		/// Gets and sets the Applicable attribute of the zoneChannelAssignmentRSIDTRTogTime_A41836 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSIDTRTogTime_A41836_Applicable
		{
			get { return zoneChannelAssignmentRSIDTRTogTime_A41836.Applicable; }
			set { zoneChannelAssignmentRSIDTRTogTime_A41836.Applicable = value; }
		}
		/// <summary>
		/// Gets and sets the Valid attribute of the zoneChannelAssignmentRSIDTRTogTime_A41836 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSIDTRTogTime_A41836_Valid
		{
			get { return zoneChannelAssignmentRSIDTRTogTime_A41836.Valid; }
			set { zoneChannelAssignmentRSIDTRTogTime_A41836.Valid = value; }
		}
		/// <summary>
		/// Gets and sets the Visible attribute of the zoneChannelAssignmentRSIDTRTogTime_A41836 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSIDTRTogTime_A41836_Visible
		{
			get { return zoneChannelAssignmentRSIDTRTogTime_A41836.Visible; }
			set { zoneChannelAssignmentRSIDTRTogTime_A41836.Visible = value; }
		}
		/// <summary>
		/// Gets and sets the Editable attribute of the zoneChannelAssignmentRSIDTRTogTime_A41836 object.
		/// </summary>
		public bool ZoneChannelAssignmentRSIDTRTogTime_A41836_Editable
		{
			get { return zoneChannelAssignmentRSIDTRTogTime_A41836.Editable; }
			set { zoneChannelAssignmentRSIDTRTogTime_A41836.Editable = value; }
		}
		/// <summary>
		/// Gets the UIName of zoneChannelAssignmentRSIDTRTogTime_A41836.
		/// </summary>
		internal string ZoneChannelAssignmentRSIDTRTogTime_A41836_UILabel
		{
			get { return this.zoneChannelAssignmentRSIDTRTogTime_A41836.UIName; }
		}
		/// <summary>
		/// Gets and sets the HiddenStatic attribute of zoneChannelAssignmentRSIDTRTogTime_A41836.
		/// </summary>
		internal bool ZoneChannelAssignmentRSIDTRTogTime_A41836_HiddenStatic
		{
			get { return this.zoneChannelAssignmentRSIDTRTogTime_A41836.HiddenStatic; }
			set { this.zoneChannelAssignmentRSIDTRTogTime_A41836.HiddenStatic = value; }
		}
		/// <summary>
		/// Gets and sets the HiddenDynamic attribute of zoneChannelAssignmentRSIDTRTogTime_A41836.
		/// </summary>
		internal bool ZoneChannelAssignmentRSIDTRTogTime_A41836_HiddenDynamic
		{
			get { return this.zoneChannelAssignmentRSIDTRTogTime_A41836.HiddenDynamic; }
			set { this.zoneChannelAssignmentRSIDTRTogTime_A41836.HiddenDynamic = value; }
		}
		/// <summary>
		/// Gets and sets the HasDiffs attribute of zoneChannelAssignmentRSIDTRTogTime_A41836.
		/// </summary>
		public bool ZoneChannelAssignmentRSIDTRTogTime_A41836_HasDiffs
		{
			get { return this.zoneChannelAssignmentRSIDTRTogTime_A41836._HasDiffs; }
		}
		/********************* Local Getters/Setters ***************************/
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset aFeature = null;
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				aFeature = ParentRecset.ContainerDoc.GetFeature(id);
			}

			return aFeature;
		}
    }
}
