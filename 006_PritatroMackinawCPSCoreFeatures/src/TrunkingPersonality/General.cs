/*
 * Defines the General section of a trunking personality record as a collection of typed fields:
 * list, frequency, range, pointer, key, boolean and record-reference fields, each holding a value
 * plus applicable, valid, visible and editable state. The section follows a fixed series of
 * overrides. Init builds every field, PopulateReferences points the record-reference fields at
 * recordsets fetched from the containing document, SetConstraints attaches rule delegates from
 * TrunkingPersonalityConstraints, and SetupDependencies records which fields must be re-evaluated
 * when another field changes. Nearly all other members are pass-through properties that expose one
 * field's value or flags by name. A static PropertyChanging handler, subscribed during Init,
 * reacts to a change of the selected trunking system: it can invalidate that system's zone and
 * channel selection, and it raises a shared flag that dependent setters read.
 */
using System;
using System.Linq;
using System.IO.Compression;
using SeldeTro;
using AcpBusinessLayer;
using AcpSecurityLib;
using CommonResources;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
	/// <summary>
	/// Marked serializable. The protected constructor further down lets the serialization runtime
	/// rebuild an instance from SerializationInfo. That path hands everything to the base class
	/// and, unlike the public constructor, does not call Init, so it neither builds fields nor
	/// subscribes the PropertyChanging handler.
	/// </summary>
	[Serializable]
	public class General: FeatureSection
	{
		/// <summary>
		/// TrkPerGeneralAdvancedRFAGC_A7409
		/// </summary>
		private AcpListField trkPerGeneralAdvancedRFAGC_A7409;

		/// <summary>
		/// TrkEmerProfGeneralVoiceSignalType_A7500
		/// </summary>
		private AcpListField trkEmerProfGeneralVoiceSignalType_A7500;

		/// <summary>
		/// TrkPerGeneralConversationType_A7781
		/// </summary>
		private AcpListField trkPerGeneralConversationType_A7781;

		/// <summary>
		/// TrkPerGeneralFailsoftType_A8599
		/// </summary>
		private AcpListField trkPerGeneralFailsoftType_A8599;

		/// <summary>
		/// TrkPerGeneralSecondaryRxFrequencyMHz_A8904
		/// </summary>
		private AcpFrequencyField trkPerGeneralSecondaryRxFrequencyMHz_A8904;

		/// <summary>
		/// TrkPerGeneralRxFrequencyMHz_A8910
		/// </summary>
		private AcpFrequencyField trkPerGeneralRxFrequencyMHz_A8910;

		/// <summary>
		/// TrkEmerProfGeneralTalkgroup_A8969
		/// </summary>
		private AcpSimpleRangeField trkEmerProfGeneralTalkgroup_A8969;

		/// <summary>
		/// TrkEmerProfGeneralKeySelect_A8970
		/// </summary>
		private AcpRecRefField trkEmerProfGeneralKeySelect_A8970;

		/// <summary>
		/// TrkEmerProfGeneralSecureClearStrapping_A9092
		/// </summary>
		private AcpListField trkEmerProfGeneralSecureClearStrapping_A9092;

		/// <summary>
		/// TrkPerGeneralSystem_A9237
		/// </summary>
		private AcpRecRefField trkPerGeneralSystem_A9237;

		/// <summary>
		/// TrkPerGeneralSystemID_A9238
		/// </summary>
		private AcpPointerField<int> trkPerGeneralSystemID_A9238;

		/// <summary>
		/// TrkPerGeneralTimeOutTimersec_A9379
		/// </summary>
		private AcpSimpleRangeField trkPerGeneralTimeOutTimersec_A9379;

		/// <summary>
		/// TrkPerGeneralTxFrequencyMHz_A9413
		/// </summary>
		private AcpFrequencyField trkPerGeneralTxFrequencyMHz_A9413;

		/// <summary>
		/// TrkPerGeneralUnitID_A9593
		/// </summary>
		private AcpPointerField<int> trkPerGeneralUnitID_A9593;

		/// <summary>
		/// TrkPerGeneralTrunkingPersonalityName_A12659
		/// </summary>
		private AcpKeyField trkPerGeneralTrunkingPersonalityName_A12659;

		/// <summary>
		/// TrkPerGeneralSecondaryTxFrequencyMHz_A12902
		/// </summary>
		private AcpFrequencyField trkPerGeneralSecondaryTxFrequencyMHz_A12902;

		/// <summary>
		/// TrkPerGeneralSecondaryFailsoft_A19991
		/// </summary>
		private AcpField<bool> trkPerGeneralSecondaryFailsoft_A19991;

		/// <summary>
		/// TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980
		/// </summary>
		private AcpRecRefField trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980;

		/// <summary>
		/// TrkPerGeneralProtocolType_A8767
		/// </summary>
		private AcpListField trkPerGeneralProtocolType_A8767;

		/// <summary>
		/// TrkPerGeneralDisableTransmitMode_A41742
		/// </summary>
		private AcpListField trkPerGeneralDisableTransmitMode_A41742;

		/// <summary>
		/// TrkPerFeaturesDVRSProf_A41796
		/// </summary>
		private AcpRecRefField trkPerFeaturesDVRSProf_A41796;

		/// <summary>
		/// TrkPerGeneralEmergencyRevertType_A41914
		/// </summary>
		private AcpListField trkPerGeneralEmergencyRevertType_A41914;

		/// <summary>
		/// TrkPerGeneralRevertZone_A41916
		/// </summary>
		private AcpRecRefField trkPerGeneralRevertZone_A41916;

		/// <summary>
		/// TrkPerGeneralRevertChannel_A41917
		/// </summary>
		private AcpRecRefField trkPerGeneralRevertChannel_A41917;

		/// <summary>
		/// TrkPerGeneralStrictFailsoftbyTalkgroup_43782
		/// </summary>
		private AcpField<bool> trkPerGeneralStrictFailsoftbyTalkgroup_43782;

		/// <summary>
		/// TrkPerGeneralBroadbandProtection
		/// </summary>
		private AcpField<bool> trkPerGeneralBroadbandProtection;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">Feature Node Parent</param>
		public General(FeatureNode parent)
			:base(parent)
		{
			// Builds every field as soon as the section is created under its parent node. The
			// later steps (PopulateReferences, SetConstraints, SetupDependencies) all dereference
			// these fields, so they assume Init has already run on the instance.
			Init();
		}

		/// <summary>
		/// Constructor for deserialization
		/// </summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Serialization Context</param>
		protected General(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{}

		/// <summary>
		/// Initialization for the General
		/// </summary>
		public override void Init()
		{
			// Runs before any field is built, so the static PropertyChanging handler is attached
			// to this section first. Only this parameterless overload calls PreInit; the
			// producer-field overload of Init below never adds that subscription.
			PreInit();

			// Advanced RF AGC
			trkPerGeneralAdvancedRFAGC_A7409 = new AcpListField(0, this, "TrkPerGeneralAdvancedRFAGC_A7409", AcgResources.ID_ADVANCEDRFAGC, LOVs.TrkPerGeneralAdvancedRFAGC_A7409LovStrs);
			// Only this field and the time-out timer use the Service view in this section. Every
			// other field is marked Customer or Transparent, so changing this value moves the
			// field into a different view group from its neighbours.
			trkPerGeneralAdvancedRFAGC_A7409.DifferentiatedUserView = DifferentiatedUserViewType.Service;
			// No two fields in this section share a DataTransferOrder. The values set in this
			// method are 1, 2, 8, 10, 15, 17, 18, 21, 38, 46, 51, 59 to 61, 64, 66 to 69, 90, 92,
			// 99, 110, 112, 115 and 116, so a new field would need a number outside that set to
			// keep them distinct.
			trkPerGeneralAdvancedRFAGC_A7409.DataTransferOrder = 17;

			// Emergency Talkback Revert Voice Signal Type
			trkEmerProfGeneralVoiceSignalType_A7500 = new AcpListField(0, this, "TrkEmerProfGeneralVoiceSignalType_A7500", AcgResources.ID_EMERGENCYTALKBACKREVERTVOICESIGNALTYPE, LOVs.TrkEmerProfGeneralVoiceSignalType_A7500LovStrs);
			// Customer view. SetConstraints makes this field applicable through a Type II
			// delegate, and SetupDependencies re-evaluates it whenever the protocol type or the
			// selected system changes.
			trkEmerProfGeneralVoiceSignalType_A7500.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
			trkEmerProfGeneralVoiceSignalType_A7500.DataTransferOrder = 67;

			// _Conversation Type
			trkPerGeneralConversationType_A7781 = new AcpListField(2, this, "TrkPerGeneralConversationType_A7781", AcgResources.ID_CONVERSATIONTYPE, LOVs.TrkPerGeneralConversationType_A7781LovStrs);
			trkPerGeneralConversationType_A7781.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
			trkPerGeneralConversationType_A7781.DataTransferOrder = 18;

			// _Failsoft Type
			trkPerGeneralFailsoftType_A8599 = new AcpListField(0, this, "TrkPerGeneralFailsoftType_A8599", AcgResources.ID_FAILSOFTTYPE, LOVs.TrkPerGeneralFailsoftType_A8599LovStrs);
			trkPerGeneralFailsoftType_A8599.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
			trkPerGeneralFailsoftType_A8599.DataTransferOrder = 8;

			// Type II Failsoft Secondary Receive Frequency
			trkPerGeneralSecondaryRxFrequencyMHz_A8904 = new AcpFrequencyField(170202500, this, "TrkPerGeneralSecondaryRxFrequencyMHz_A8904", AcgResources.ID_TYPEIIFAILSOFTBYPERSONALITYSECONDARYRXFREQUENCYMHZ, 0, Int32.MaxValue, 1);
			trkPerGeneralSecondaryRxFrequencyMHz_A8904.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
			trkPerGeneralSecondaryRxFrequencyMHz_A8904.DataTransferOrder = 59;

			// Type II Failsoft Receive Frequency
			trkPerGeneralRxFrequencyMHz_A8910 = new AcpFrequencyField(170202500, this, "TrkPerGeneralRxFrequencyMHz_A8910", AcgResources.ID_TYPEIIFAILSOFTBYPERSONALITYRXFREQUENCYMHZ, 0, Int32.MaxValue, 1);
			trkPerGeneralRxFrequencyMHz_A8910.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
			trkPerGeneralRxFrequencyMHz_A8910.DataTransferOrder = 60;

			// Emergency Talkback Revert Talk Group ID
			trkEmerProfGeneralTalkgroup_A8969 = new AcpSimpleRangeField(1, this, "TrkEmerProfGeneralTalkgroup_A8969", AcgResources.ID_EMERGENCYTALKBACKREVERTTALKGROUPID, 1, 0xFFFF - 1, null, null, 0, 1);
			trkEmerProfGeneralTalkgroup_A8969.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
			trkEmerProfGeneralTalkgroup_A8969.DataTransferOrder = 66;
			// Turns on hex display for the talkgroup. The section exposes a matching HexUIValue
			// accessor for this field, as it does for the system ID and unit ID pointer fields.
			trkEmerProfGeneralTalkgroup_A8969.ShowHexValue = true;

			// Emergency Talkback Revert Key Select
			trkEmerProfGeneralKeySelect_A8970 = new AcpRecRefField(this, "TrkEmerProfGeneralKeySelect_A8970", AcgResources.ID_EMERGENCYTALKBACKREVERTKEYSELECT, null, null, true, false);
			trkEmerProfGeneralKeySelect_A8970.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
			trkEmerProfGeneralKeySelect_A8970.DataTransferOrder = 69;

			// Emergency Talkback Revert Secure Clear Strapping
			trkEmerProfGeneralSecureClearStrapping_A9092 = new AcpListField(0, this, "TrkEmerProfGeneralSecureClearStrapping_A9092", AcgResources.ID_EMERGENCYTALKBACKREVERTSECURECLEARSTRAPPING, LOVs.TrkEmerProfGeneralSecureClearStrapping_A9092LovStrs);
			trkEmerProfGeneralSecureClearStrapping_A9092.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
			trkEmerProfGeneralSecureClearStrapping_A9092.DataTransferOrder = 68;

			// System Info _System
			trkPerGeneralSystem_A9237 = new AcpRecRefField(this, "TrkPerGeneralSystem_A9237", AcgResources.ID_SYSTEMINFOSYSTEM, null, null, true, false);
			trkPerGeneralSystem_A9237.DifferentiatedUserView = DifferentiatedUserViewType.Transparent;
			trkPerGeneralSystem_A9237.DataTransferOrder = 1;
			// ValidateAcrossRecset is also set to true again in SetConstraints, and both Init
			// overloads set it when they build this field.
			trkPerGeneralSystem_A9237.ValidateAcrossRecset = true;
			// EvaluateRecRefs is set on only two fields in this section: this system reference and
			// the transmit-mode list field.
			trkPerGeneralSystem_A9237.EvaluateRecRefs = true;

			// System Info _System ID
			trkPerGeneralSystemID_A9238 = new AcpPointerField<Int32>(1, this, "TrkPerGeneralSystemID_A9238", AcgResources.ID_SYSTEMINFOSYSTEMID, "1");
			trkPerGeneralSystemID_A9238.DifferentiatedUserView = DifferentiatedUserViewType.Transparent;
			trkPerGeneralSystemID_A9238.DataTransferOrder = 46;

			// Time Out Timer _sec
			trkPerGeneralTimeOutTimersec_A9379 = new AcpSimpleRangeField(4, this, "TrkPerGeneralTimeOutTimersec_A9379", AcgResources.ID_TIMEOUTTIMERSEC, 0, 31, AcgResources.ID_INFINITE, null, 0, 15);
			trkPerGeneralTimeOutTimersec_A9379.DifferentiatedUserView = DifferentiatedUserViewType.Service;
			trkPerGeneralTimeOutTimersec_A9379.DataTransferOrder = 38;
			// Hex display is explicitly off here, in contrast with the talkgroup range field
			// above, which sets it on.
			trkPerGeneralTimeOutTimersec_A9379.ShowHexValue = false;

			// Type II Failsoft Transmit Frequency
			trkPerGeneralTxFrequencyMHz_A9413 = new AcpFrequencyField(161202500, this, "TrkPerGeneralTxFrequencyMHz_A9413", AcgResources.ID_TYPEIIFAILSOFTBYPERSONALITYTXFREQUENCYMHZ, 0, Int32.MaxValue, 1);
			trkPerGeneralTxFrequencyMHz_A9413.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
			trkPerGeneralTxFrequencyMHz_A9413.DataTransferOrder = 61;

			// System Info _Unit ID
			trkPerGeneralUnitID_A9593 = new AcpPointerField<Int32>(1, this, "TrkPerGeneralUnitID_A9593", AcgResources.ID_SYSTEMINFOUNITID, "1");
			trkPerGeneralUnitID_A9593.DifferentiatedUserView = DifferentiatedUserViewType.Transparent;
			trkPerGeneralUnitID_A9593.DataTransferOrder = 99;

			// Trunking Personality Name
			trkPerGeneralTrunkingPersonalityName_A12659 = new AcpKeyField(this, "TrkPerGeneralTrunkingPersonalityName_A12659", AcgResources.ID_TRUNKINGPERSONALITYNAME, 14);
			trkPerGeneralTrunkingPersonalityName_A12659.DifferentiatedUserView = DifferentiatedUserViewType.Transparent;
			trkPerGeneralTrunkingPersonalityName_A12659.DataTransferOrder = 21;

			// Type II Failsoft Secondary Transmit Frequency
			trkPerGeneralSecondaryTxFrequencyMHz_A12902 = new AcpFrequencyField(161202500, this, "TrkPerGeneralSecondaryTxFrequencyMHz_A12902", AcgResources.ID_TYPEIIFAILSOFTBYPERSONALITYSECONDARYTXFREQUENCYMHZ, 0, Int32.MaxValue, 1);
			trkPerGeneralSecondaryTxFrequencyMHz_A12902.DifferentiatedUserView = DifferentiatedUserViewType.Transparent;
			trkPerGeneralSecondaryTxFrequencyMHz_A12902.DataTransferOrder = 90;

			// Type II Failsoft Coverage By Personality Secondary Failsoft
			trkPerGeneralSecondaryFailsoft_A19991 = new AcpField<bool>(false, this, "TrkPerGeneralSecondaryFailsoft_A19991", AcgResources.ID_TYPEIIFAILSOFTBYPERSONALITYSECONDARYFAILSOFT);
			trkPerGeneralSecondaryFailsoft_A19991.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
			trkPerGeneralSecondaryFailsoft_A19991.DataTransferOrder = 10;

			// Trunking Emergency Profile A _Trunking Emergency Profile Selection
			trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980 = new AcpRecRefField(this, "TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980", AcgResources.ID_TRUNKINGEMERGENCYPROFILESELECTION, new string[]{AcgResources.ID_EMERGENCYTXDISABLED}, new int[]{0}, true, false);
			trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.DifferentiatedUserView = DifferentiatedUserViewType.Transparent;
			trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.DataTransferOrder = 64;

			// Protocol Type
			trkPerGeneralProtocolType_A8767 = new AcpSparseLOVField(2, new ConstraintHelper.SparseConverter(LOVs.indexTrkPerGeneralProtocolType_A8767LovStrs, LOVs.idTrkPerGeneralProtocolType_A8767LovStrs), this, "TrkPerGeneralProtocolType_A8767", AcgResources.ID_SYSTEMINFOPROTOCOLTYPE, LOVs.TrkPerGeneralProtocolType_A8767LovStrs);
			trkPerGeneralProtocolType_A8767.DifferentiatedUserView = DifferentiatedUserViewType.Transparent;
			trkPerGeneralProtocolType_A8767.DataTransferOrder = 2;

			// Transmit Mode
			trkPerGeneralDisableTransmitMode_A41742 = new AcpListField(0, this, "TrkPerGeneralDisableTransmitMode_A41742", AcgResources.ID_TRANSMITMODE, LOVs.TrkPerGeneralDisableTransmitMode_A41742LovStrs);
			trkPerGeneralDisableTransmitMode_A41742.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
			trkPerGeneralDisableTransmitMode_A41742.DataTransferOrder = 15;
			// The transmit mode list field also evaluates record references. It feeds the revert
			// channel reference in SetupDependencies.
			trkPerGeneralDisableTransmitMode_A41742.EvaluateRecRefs = true;

			// DVRS Profile Selection
			trkPerFeaturesDVRSProf_A41796 = new AcpRecRefField(this, "TrkPerFeaturesDVRSProf_A41796", AcgResources.ID_DVRSPROFILESELECTION, new string[]{AcgResources.ID_DVRSDISABLED}, new int[]{0}, true, false);
			trkPerFeaturesDVRSProf_A41796.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
			trkPerFeaturesDVRSProf_A41796.DataTransferOrder = 51;

			// Emergency Revert Type
			trkPerGeneralEmergencyRevertType_A41914 = new AcpListField(0, this, "TrkPerGeneralEmergencyRevertType_A41914", AcgResources.ID_EMERGENCYREVERTTYPE, LOVs.TrkPerGeneralEmergencyRevertType_A41914LovStrs);
			trkPerGeneralEmergencyRevertType_A41914.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
			trkPerGeneralEmergencyRevertType_A41914.DataTransferOrder = 110;

			// Emergency System Revert _Revert Zone
			trkPerGeneralRevertZone_A41916 = new AcpRecRefField(this, "TrkPerGeneralRevertZone_A41916", AcgResources.ID_EMERGENCYSYSTEMREVERTREVERTZONE, new string[]{AcgResources.ID_NONE}, new int[]{0}, true, false);
			trkPerGeneralRevertZone_A41916.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
			trkPerGeneralRevertZone_A41916.DataTransferOrder = 112;

			// Emergency System Revert _Revert Channel
			trkPerGeneralRevertChannel_A41917 = new AcpRecRefField(this, "TrkPerGeneralRevertChannel_A41917", AcgResources.ID_EMERGENCYSYSTEMREVERTREVERTCHANNEL, new string[]{AcgResources.ID_NONE}, new int[]{0}, true, false);
			trkPerGeneralRevertChannel_A41917.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
			trkPerGeneralRevertChannel_A41917.DataTransferOrder = 115;

			// Strict Failsoft by Talkgroup
			trkPerGeneralStrictFailsoftbyTalkgroup_43782 = new AcpField<bool>(false, this, "TrkPerGeneralStrictFailsoftbyTalkgroup_43782", AcgResources.ID_STRICTFAILSOFTBYTALKGROUP);
			trkPerGeneralStrictFailsoftbyTalkgroup_43782.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
			trkPerGeneralStrictFailsoftbyTalkgroup_43782.DataTransferOrder = 92;

			// Broadband Protection
			trkPerGeneralBroadbandProtection = new AcpField<bool>(false, this, "TrkPerGeneralBroadbandProtection", AcgResources.ID_BROADPROTECTION);
			trkPerGeneralBroadbandProtection.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
			trkPerGeneralBroadbandProtection.DataTransferOrder = 116;

			// Section-level identity is assigned after the fields. Both Init overloads set these
			// same four values, so a section built by either path reports the same name, id, label
			// and order.
			FeatureSectionName = "General";
			Id = 10178;
			UIName = AcgResources.ID_GENERAL;
			DataTransferOrder = 1;
		}

		/// <summary>
		/// Initialization for the General
		/// </summary>
		/// <param name="producerFields">List of Producer Field Names</param>
		public override void Init(List<String> producerFields)
		{
			// Fields are rebuilt only when a drop operation is in progress and a list was
			// supplied. In every other case, including a null list, the method sets only the four
			// section properties at the end. Matching uses List<string>.Contains, an exact
			// case-sensitive comparison. Any field whose name is missing from the list keeps its
			// current object.
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				// Each block replaces the field object with a new one built like its counterpart
				// in Init. Settings and delegates placed on the previous object are not carried
				// over by this assignment.
				if (producerFields.Contains("TrkPerGeneralAdvancedRFAGC_A7409"))
				{
					// Advanced RF AGC
					trkPerGeneralAdvancedRFAGC_A7409 = new AcpListField(0, this, "TrkPerGeneralAdvancedRFAGC_A7409", AcgResources.ID_ADVANCEDRFAGC, LOVs.TrkPerGeneralAdvancedRFAGC_A7409LovStrs);
					trkPerGeneralAdvancedRFAGC_A7409.DifferentiatedUserView = DifferentiatedUserViewType.Service;
					trkPerGeneralAdvancedRFAGC_A7409.DataTransferOrder = 17;
				}
				// Rebuilt only if the exact property name appears in the list. The construction
				// and view settings match those in Init.
				if (producerFields.Contains("TrkEmerProfGeneralVoiceSignalType_A7500"))
				{
					// Emergency Talkback Revert Voice Signal Type
					trkEmerProfGeneralVoiceSignalType_A7500 = new AcpListField(0, this, "TrkEmerProfGeneralVoiceSignalType_A7500", AcgResources.ID_EMERGENCYTALKBACKREVERTVOICESIGNALTYPE, LOVs.TrkEmerProfGeneralVoiceSignalType_A7500LovStrs);
					trkEmerProfGeneralVoiceSignalType_A7500.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
					trkEmerProfGeneralVoiceSignalType_A7500.DataTransferOrder = 67;
				}
				if (producerFields.Contains("TrkPerGeneralConversationType_A7781"))
				{
					// _Conversation Type
					trkPerGeneralConversationType_A7781 = new AcpListField(2, this, "TrkPerGeneralConversationType_A7781", AcgResources.ID_CONVERSATIONTYPE, LOVs.TrkPerGeneralConversationType_A7781LovStrs);
					trkPerGeneralConversationType_A7781.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
					trkPerGeneralConversationType_A7781.DataTransferOrder = 18;
				}
				if (producerFields.Contains("TrkPerGeneralFailsoftType_A8599"))
				{
					// _Failsoft Type
					trkPerGeneralFailsoftType_A8599 = new AcpListField(0, this, "TrkPerGeneralFailsoftType_A8599", AcgResources.ID_FAILSOFTTYPE, LOVs.TrkPerGeneralFailsoftType_A8599LovStrs);
					trkPerGeneralFailsoftType_A8599.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
					trkPerGeneralFailsoftType_A8599.DataTransferOrder = 8;
				}
				// Calls the shorter AcpFrequencyField constructor, without the 0, Int32.MaxValue,
				// 1 arguments that Init passes. A field rebuilt here therefore does not receive
				// those explicit bounds and step.
				if (producerFields.Contains("TrkPerGeneralSecondaryRxFrequencyMHz_A8904"))
				{
					// Type II Failsoft Secondary Receive Frequency
					trkPerGeneralSecondaryRxFrequencyMHz_A8904 = new AcpFrequencyField(170202500, this, "TrkPerGeneralSecondaryRxFrequencyMHz_A8904", AcgResources.ID_TYPEIIFAILSOFTBYPERSONALITYSECONDARYRXFREQUENCYMHZ);
					trkPerGeneralSecondaryRxFrequencyMHz_A8904.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
					trkPerGeneralSecondaryRxFrequencyMHz_A8904.DataTransferOrder = 59;
				}
				// Same shorter frequency constructor as the secondary receive field above. The
				// leading value is still 170202500.
				if (producerFields.Contains("TrkPerGeneralRxFrequencyMHz_A8910"))
				{
					// Type II Failsoft Receive Frequency
					trkPerGeneralRxFrequencyMHz_A8910 = new AcpFrequencyField(170202500, this, "TrkPerGeneralRxFrequencyMHz_A8910", AcgResources.ID_TYPEIIFAILSOFTBYPERSONALITYRXFREQUENCYMHZ);
					trkPerGeneralRxFrequencyMHz_A8910.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
					trkPerGeneralRxFrequencyMHz_A8910.DataTransferOrder = 60;
				}
				// Calls the range field constructor without the 1 and 65534 bounds that Init
				// supplies. The remaining arguments (null, null, 0, 1) and the hex display setting
				// are the same.
				if (producerFields.Contains("TrkEmerProfGeneralTalkgroup_A8969"))
				{
					// Emergency Talkback Revert Talk Group ID
					trkEmerProfGeneralTalkgroup_A8969 = new AcpSimpleRangeField(1, this, "TrkEmerProfGeneralTalkgroup_A8969", AcgResources.ID_EMERGENCYTALKBACKREVERTTALKGROUPID, null, null, 0, 1);
					trkEmerProfGeneralTalkgroup_A8969.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
					trkEmerProfGeneralTalkgroup_A8969.DataTransferOrder = 66;
					trkEmerProfGeneralTalkgroup_A8969.ShowHexValue = true;
				}
				if (producerFields.Contains("TrkEmerProfGeneralKeySelect_A8970"))
				{
					// Emergency Talkback Revert Key Select
					trkEmerProfGeneralKeySelect_A8970 = new AcpRecRefField(this, "TrkEmerProfGeneralKeySelect_A8970", AcgResources.ID_EMERGENCYTALKBACKREVERTKEYSELECT, null, null, true, false);
					trkEmerProfGeneralKeySelect_A8970.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
					trkEmerProfGeneralKeySelect_A8970.DataTransferOrder = 69;
				}
				if (producerFields.Contains("TrkEmerProfGeneralSecureClearStrapping_A9092"))
				{
					// Emergency Talkback Revert Secure Clear Strapping
					trkEmerProfGeneralSecureClearStrapping_A9092 = new AcpListField(0, this, "TrkEmerProfGeneralSecureClearStrapping_A9092", AcgResources.ID_EMERGENCYTALKBACKREVERTSECURECLEARSTRAPPING, LOVs.TrkEmerProfGeneralSecureClearStrapping_A9092LovStrs);
					trkEmerProfGeneralSecureClearStrapping_A9092.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
					trkEmerProfGeneralSecureClearStrapping_A9092.DataTransferOrder = 68;
				}
				// Rebuilds the system reference with both ValidateAcrossRecset and
				// EvaluateRecRefs, so a replaced field keeps those two flags.
				if (producerFields.Contains("TrkPerGeneralSystem_A9237"))
				{
					// System Info _System
					trkPerGeneralSystem_A9237 = new AcpRecRefField(this, "TrkPerGeneralSystem_A9237", AcgResources.ID_SYSTEMINFOSYSTEM, null, null, true, false);
					trkPerGeneralSystem_A9237.DifferentiatedUserView = DifferentiatedUserViewType.Transparent;
					trkPerGeneralSystem_A9237.DataTransferOrder = 1;
					trkPerGeneralSystem_A9237.ValidateAcrossRecset = true;
					trkPerGeneralSystem_A9237.EvaluateRecRefs = true;
				}
				if (producerFields.Contains("TrkPerGeneralSystemID_A9238"))
				{
					// System Info _System ID
					trkPerGeneralSystemID_A9238 = new AcpPointerField<Int32>(1, this, "TrkPerGeneralSystemID_A9238", AcgResources.ID_SYSTEMINFOSYSTEMID, "1");
					trkPerGeneralSystemID_A9238.DifferentiatedUserView = DifferentiatedUserViewType.Transparent;
					trkPerGeneralSystemID_A9238.DataTransferOrder = 46;
				}
				// Omits the 0 and 31 bounds passed in Init. The leading value 4, ID_INFINITE,
				// null, 0 and 15 are the same as in Init.
				if (producerFields.Contains("TrkPerGeneralTimeOutTimersec_A9379"))
				{
					// Time Out Timer _sec
					trkPerGeneralTimeOutTimersec_A9379 = new AcpSimpleRangeField(4, this, "TrkPerGeneralTimeOutTimersec_A9379", AcgResources.ID_TIMEOUTTIMERSEC, AcgResources.ID_INFINITE, null, 0, 15);
					trkPerGeneralTimeOutTimersec_A9379.DifferentiatedUserView = DifferentiatedUserViewType.Service;
					trkPerGeneralTimeOutTimersec_A9379.DataTransferOrder = 38;
					trkPerGeneralTimeOutTimersec_A9379.ShowHexValue = false;
				}
				// Shorter constructor again, with leading value 161202500 and no explicit bounds.
				if (producerFields.Contains("TrkPerGeneralTxFrequencyMHz_A9413"))
				{
					// Type II Failsoft Transmit Frequency
					trkPerGeneralTxFrequencyMHz_A9413 = new AcpFrequencyField(161202500, this, "TrkPerGeneralTxFrequencyMHz_A9413", AcgResources.ID_TYPEIIFAILSOFTBYPERSONALITYTXFREQUENCYMHZ);
					trkPerGeneralTxFrequencyMHz_A9413.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
					trkPerGeneralTxFrequencyMHz_A9413.DataTransferOrder = 61;
				}
				if (producerFields.Contains("TrkPerGeneralUnitID_A9593"))
				{
					// System Info _Unit ID
					trkPerGeneralUnitID_A9593 = new AcpPointerField<Int32>(1, this, "TrkPerGeneralUnitID_A9593", AcgResources.ID_SYSTEMINFOUNITID, "1");
					trkPerGeneralUnitID_A9593.DifferentiatedUserView = DifferentiatedUserViewType.Transparent;
					trkPerGeneralUnitID_A9593.DataTransferOrder = 99;
				}
				if (producerFields.Contains("TrkPerGeneralTrunkingPersonalityName_A12659"))
				{
					// Trunking Personality Name
					trkPerGeneralTrunkingPersonalityName_A12659 = new AcpKeyField(this, "TrkPerGeneralTrunkingPersonalityName_A12659", AcgResources.ID_TRUNKINGPERSONALITYNAME, 14);
					trkPerGeneralTrunkingPersonalityName_A12659.DifferentiatedUserView = DifferentiatedUserViewType.Transparent;
					trkPerGeneralTrunkingPersonalityName_A12659.DataTransferOrder = 21;
				}
				// Secondary transmit frequency rebuilt with the shorter constructor, keeping the
				// Transparent view and order 90.
				if (producerFields.Contains("TrkPerGeneralSecondaryTxFrequencyMHz_A12902"))
				{
					// Type II Failsoft Secondary Transmit Frequency
					trkPerGeneralSecondaryTxFrequencyMHz_A12902 = new AcpFrequencyField(161202500, this, "TrkPerGeneralSecondaryTxFrequencyMHz_A12902", AcgResources.ID_TYPEIIFAILSOFTBYPERSONALITYSECONDARYTXFREQUENCYMHZ);
					trkPerGeneralSecondaryTxFrequencyMHz_A12902.DifferentiatedUserView = DifferentiatedUserViewType.Transparent;
					trkPerGeneralSecondaryTxFrequencyMHz_A12902.DataTransferOrder = 90;
				}
				if (producerFields.Contains("TrkPerGeneralSecondaryFailsoft_A19991"))
				{
					// Type II Failsoft Coverage By Personality Secondary Failsoft
					trkPerGeneralSecondaryFailsoft_A19991 = new AcpField<bool>(false, this, "TrkPerGeneralSecondaryFailsoft_A19991", AcgResources.ID_TYPEIIFAILSOFTBYPERSONALITYSECONDARYFAILSOFT);
					trkPerGeneralSecondaryFailsoft_A19991.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
					trkPerGeneralSecondaryFailsoft_A19991.DataTransferOrder = 10;
				}
				if (producerFields.Contains("TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980"))
				{
					// Trunking Emergency Profile A _Trunking Emergency Profile Selection
					trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980 = new AcpRecRefField(this, "TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980", AcgResources.ID_TRUNKINGEMERGENCYPROFILESELECTION, new string[]{AcgResources.ID_EMERGENCYTXDISABLED}, new int[]{0}, true, false);
					trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.DifferentiatedUserView = DifferentiatedUserViewType.Transparent;
					trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.DataTransferOrder = 64;
				}
				// Builds the same sparse list field with its index-to-id converter as Init does,
				// so the stored value mapping is identical on both paths.
				if (producerFields.Contains("TrkPerGeneralProtocolType_A8767"))
				{
					// Protocol Type
					trkPerGeneralProtocolType_A8767 = new AcpSparseLOVField(2, new ConstraintHelper.SparseConverter(LOVs.indexTrkPerGeneralProtocolType_A8767LovStrs, LOVs.idTrkPerGeneralProtocolType_A8767LovStrs), this, "TrkPerGeneralProtocolType_A8767", AcgResources.ID_SYSTEMINFOPROTOCOLTYPE, LOVs.TrkPerGeneralProtocolType_A8767LovStrs);
					trkPerGeneralProtocolType_A8767.DifferentiatedUserView = DifferentiatedUserViewType.Transparent;
					trkPerGeneralProtocolType_A8767.DataTransferOrder = 2;
				}
				// EvaluateRecRefs is reapplied, matching Init, so the revert channel dependency
				// keeps working for a replaced field.
				if (producerFields.Contains("TrkPerGeneralDisableTransmitMode_A41742"))
				{
					// Transmit Mode
					trkPerGeneralDisableTransmitMode_A41742 = new AcpListField(0, this, "TrkPerGeneralDisableTransmitMode_A41742", AcgResources.ID_TRANSMITMODE, LOVs.TrkPerGeneralDisableTransmitMode_A41742LovStrs);
					trkPerGeneralDisableTransmitMode_A41742.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
					trkPerGeneralDisableTransmitMode_A41742.DataTransferOrder = 15;
					trkPerGeneralDisableTransmitMode_A41742.EvaluateRecRefs = true;
				}
				if (producerFields.Contains("TrkPerFeaturesDVRSProf_A41796"))
				{
					// DVRS Profile Selection
					trkPerFeaturesDVRSProf_A41796 = new AcpRecRefField(this, "TrkPerFeaturesDVRSProf_A41796", AcgResources.ID_DVRSPROFILESELECTION, new string[]{AcgResources.ID_DVRSDISABLED}, new int[]{0}, true, false);
					trkPerFeaturesDVRSProf_A41796.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
					trkPerFeaturesDVRSProf_A41796.DataTransferOrder = 51;
				}
				if (producerFields.Contains("TrkPerGeneralEmergencyRevertType_A41914"))
				{
					// Emergency Revert Type
					trkPerGeneralEmergencyRevertType_A41914 = new AcpListField(0, this, "TrkPerGeneralEmergencyRevertType_A41914", AcgResources.ID_EMERGENCYREVERTTYPE, LOVs.TrkPerGeneralEmergencyRevertType_A41914LovStrs);
					trkPerGeneralEmergencyRevertType_A41914.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
					trkPerGeneralEmergencyRevertType_A41914.DataTransferOrder = 110;
				}
				if (producerFields.Contains("TrkPerGeneralRevertZone_A41916"))
				{
					// Emergency System Revert _Revert Zone
					trkPerGeneralRevertZone_A41916 = new AcpRecRefField(this, "TrkPerGeneralRevertZone_A41916", AcgResources.ID_EMERGENCYSYSTEMREVERTREVERTZONE, new string[]{AcgResources.ID_NONE}, new int[]{0}, true, false);
					trkPerGeneralRevertZone_A41916.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
					trkPerGeneralRevertZone_A41916.DataTransferOrder = 112;
				}
				if (producerFields.Contains("TrkPerGeneralRevertChannel_A41917"))
				{
					// Emergency System Revert _Revert Channel
					trkPerGeneralRevertChannel_A41917 = new AcpRecRefField(this, "TrkPerGeneralRevertChannel_A41917", AcgResources.ID_EMERGENCYSYSTEMREVERTREVERTCHANNEL, new string[]{AcgResources.ID_NONE}, new int[]{0}, true, false);
					trkPerGeneralRevertChannel_A41917.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
					trkPerGeneralRevertChannel_A41917.DataTransferOrder = 115;
				}
				if (producerFields.Contains("TrkPerGeneralStrictFailsoftbyTalkgroup_43782"))
				{
					// Strict Failsoft by Talkgroup
					trkPerGeneralStrictFailsoftbyTalkgroup_43782 = new AcpField<bool>(false, this, "TrkPerGeneralStrictFailsoftbyTalkgroup_43782", AcgResources.ID_STRICTFAILSOFTBYTALKGROUP);
					trkPerGeneralStrictFailsoftbyTalkgroup_43782.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
					trkPerGeneralStrictFailsoftbyTalkgroup_43782.DataTransferOrder = 92;
				}
				if (producerFields.Contains("TrkPerGeneralBroadbandProtection"))
				{
					// Broadband Protection
					trkPerGeneralBroadbandProtection = new AcpField<bool>(false, this, "TrkPerGeneralBroadbandProtection", AcgResources.ID_BROADPROTECTION);
					trkPerGeneralBroadbandProtection.DifferentiatedUserView = DifferentiatedUserViewType.Customer;
					trkPerGeneralBroadbandProtection.DataTransferOrder = 116;
				}
			}
			// Runs whether or not any field was rebuilt, which guarantees the section name, id
			// 10178, label and order 1 are always set by this overload.
			FeatureSectionName = "General";
			Id = 10178;
			UIName = AcgResources.ID_GENERAL;
			DataTransferOrder = 1;
		}

		/// <summary>
		/// Populate RecordReferenceFields
		/// </summary>
		public override void PopulateReferences()
		{
			#region Populate AcpRecRefField and AcpListRecRefField
			{
				// The private GetFeature returns null when this section has no parent recordset or
				// container document, and that null is passed straight to SetRecset.
				trkPerGeneralSystem_A9237.SetRecset(this.GetFeature(2064));
      // GetSecureKeysRecset reads the system field's referenced node. It is therefore called after
      // the system field has received its recordset on the previous line, so the key list can
      // follow the system currently selected.
      IAcpRecordset trkEmerProfGeneralKeySelect_A8970_tmpRecrefRecset = this.GetSecureKeysRecset();
				trkEmerProfGeneralKeySelect_A8970.SetRecset(trkEmerProfGeneralKeySelect_A8970_tmpRecrefRecset);
				// Emergency profile, DVRS profile and revert zone references each take their
				// recordset from the container document by a fixed feature id.
				trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.SetRecset(this.GetFeature(2076));
				trkPerFeaturesDVRSProf_A41796.SetRecset(this.GetFeature(4143));
				trkPerGeneralRevertZone_A41916.SetRecset(this.GetFeature(2051));
				// Attaches the revert channel to the revert zone as a slave, with 10114 passed
				// through unchanged. The channel reference gets no SetRecset call of its own here.
				trkPerGeneralRevertZone_A41916.AddSlaveField(trkPerGeneralRevertChannel_A41917, 10114);
			}
	#endregion
			// The explicit return has no effect on control flow; the method would end here anyway.
			return;
		}

    /// <summary>
    /// Chooses the recordset of encryption keys that the emergency talkback key select should list.
    /// By default it is the embedded recordset of field 10040 on the first record of feature 2021,
    /// the same feature id RefSecureWide reads. It switches to a KMF profile's independent key list
    /// only when four conditions all hold: a system is referenced, that system's KMF profile
    /// reference is set, the profile index is above 0, and that profile's independent-key-list flag
    /// is true.
    /// </summary>
    internal IAcpRecordset GetSecureKeysRecset()
    {
    	// Reads the default first through the private GetFeature, which goes through the container
    	// document. Any indexing on its result therefore expects that document to be reachable.
    	IAcpRecordset secKeyRecset = this.GetFeature(2021)[0][10040].EmbeddedRecset;

      // With no system selected, the default key recordset is returned unchanged.
      if (this.trkPerGeneralSystem_A9237.ReferencedNode != null)
      {
      	// The as-cast gives null if the referenced node is not a TrunkingSystem.TrunkingSystem.
      	TrunkingSystem.TrunkingSystem trunkingSys = this.trkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;

        // Requires the system's KMF profile index field to reference a node before its value is
        // used to pick a profile.
        if ((this.trkPerGeneralSystem_A9237.ReferencedNode != null)&&(trunkingSys.SecureMultikey.TrkSysSecureMultikeyKMFProfileIndex_A8382.ReferencedNode != null))
        {
      		// An index of 0 or less leaves the default recordset in place. Only positive values
      		// select a profile.
      		if (trunkingSys.SecureMultikey.TrkSysSecureMultikeyKMFProfileIndex_A8382.Value > 0)
      		{
        		// The stored index is one-based, so a value of 3 selects element 2 of feature
        		// 2055. Unlike the default lookup above, this goes through the static feature
        		// manager rather than the container document.
        		SecureKMFProfile.SecureKMFProfile secureKmf = SeldeTro.FeatureManager.GetFeature(2055)[trunkingSys.SecureMultikey.TrkSysSecureMultikeyKMFProfileIndex_A8382.Value - 1] as SecureKMFProfile.SecureKMFProfile;

        		// A null here, whether from a missing element or a different type, keeps the
        		// default recordset.
        		if (secureKmf != null)
        		{
		          // The null-conditional read makes a missing General section compare as null ==
		          // true, which is false, so the default is kept. Only an explicit true switches
		          // the key list.
		          if (secureKmf.General?.SecKmfProfGenIndependentKeyList_43597.Value == true)
		          {
		            // Switches the key list to the profile's hardware-encryption independent key
		            // list.
		            secKeyRecset = secureKmf.SecureHardwareEncryptionIndependentKeyList.EmbeddedRecset;
		          }
        		}
        	}
        }
      }

      // Returns either the default key recordset or the profile's independent list.
      return secKeyRecset;
    }

		/// <summary>
		/// Drops the References for the Feature Section
		/// </summary>
		public override void DropReferences()
		{
		}

		/// <summary>
		/// SetConstraints
		/// </summary>
		public override void SetConstraints()
		{
			// Emergency Talkback Revert Voice Signal Type //
			{
				// List and record-reference fields in this section get IsIndexValid delegates,
				// while the frequency, range and boolean fields get IsValid. Pick the property
				// that matches a field's type when adding a rule.
				trkEmerProfGeneralVoiceSignalType_A7500.IsApplicable = TrunkingPersonalityConstraints.ConTrkPerIsTypeII;
				// Index validation for the voice signal type comes from a separate delegate from
				// its applicability check.
				trkEmerProfGeneralVoiceSignalType_A7500.IsIndexValid = TrunkingPersonalityConstraints.ConTrkPerIsTypeIINot900MDigital;
			}

			// Type II Failsoft Secondary Receive Frequency //
			{
				// The secondary receive frequency carries four delegates: applicability, validity,
				// visibility and a value setter. Its applicability delegate differs from the
				// primary receive field's.
				trkPerGeneralSecondaryRxFrequencyMHz_A8904.IsApplicable = TrunkingPersonalityConstraints.Con2ndFsEnableAndTypeIIAndFsTypeIsPersonalityAndCoverageTypeNotSmartZone;
				trkPerGeneralSecondaryRxFrequencyMHz_A8904.IsValid = TrunkingPersonalityConstraints.conTypeIIFailsoftSecRxFreqIsValid;
				// ConTrkPerIsTypeII drives visibility for all four frequency fields and the
				// secondary failsoft flag, and it also decides applicability of the voice signal
				// type.
				trkPerGeneralSecondaryRxFrequencyMHz_A8904.IsVisible = TrunkingPersonalityConstraints.ConTrkPerIsTypeII;
				// Both receive frequency fields get ValueSetter delegates, while both transmit
				// frequency fields get IsEditable delegates instead.
				trkPerGeneralSecondaryRxFrequencyMHz_A8904.ValueSetter = TrunkingPersonalityConstraints.conSetValueTypeIIFailsoftbyPerSecondaryTxFrequency;
			}

			// Type II Failsoft Receive Frequency //
			{
				// Applicability of the primary receive frequency comes from its own delegate, not
				// the one used by the secondary receive field.
				trkPerGeneralRxFrequencyMHz_A8910.IsApplicable = TrunkingPersonalityConstraints.ConTrkPerFailsoftTypeIsPersonalityAndTrkPerTypeIsTypeIIAndTrkSysAmssSelIsNotSmartZone;
				trkPerGeneralRxFrequencyMHz_A8910.IsValid = TrunkingPersonalityConstraints.conTypeIIFailsoftRxFreqIsValid;
				trkPerGeneralRxFrequencyMHz_A8910.IsVisible = TrunkingPersonalityConstraints.ConTrkPerIsTypeII;
				trkPerGeneralRxFrequencyMHz_A8910.ValueSetter = TrunkingPersonalityConstraints.conSetValueTypeIIFailsoftbyPerTxFrequency;
			}

			// Emergency Talkback Revert Talk Group ID //
			{
				// The talkgroup receives only a validity rule. It has no applicability or
				// visibility delegate in this method.
				trkEmerProfGeneralTalkgroup_A8969.IsValid = TrunkingPersonalityConstraints.conValidateTalkgroupRangeForTypeII;
			}

			// Emergency Talkback Revert Key Select //
			{
				// Key select applicability and index validity come from two separate delegates.
				// SetupDependencies re-runs them when secure-wide settings, strapping or protocol
				// type change.
				trkEmerProfGeneralKeySelect_A8970.IsApplicable = TrunkingPersonalityConstraints.conTgKeyApplicable;
				trkEmerProfGeneralKeySelect_A8970.IsIndexValid = TrunkingPersonalityConstraints.ConKeySelect8970IsValid;
			}

			// Emergency Talkback Revert Secure Clear Strapping //
			{
				// Strapping applicability and the index check each come from their own delegate.
				trkEmerProfGeneralSecureClearStrapping_A9092.IsApplicable = TrunkingPersonalityConstraints.ConSecOpHwOrSecOpAdpAndASTRO25;
				trkEmerProfGeneralSecureClearStrapping_A9092.IsIndexValid = TrunkingPersonalityConstraints.conValidateRevertSecureStrapping;
			}

			// System Info _System //
			{
				// Repeats the flag set when the field is built. It is the only assignment in this
				// method that is a plain value rather than a delegate.
				trkPerGeneralSystem_A9237.ValidateAcrossRecset = true;
				trkPerGeneralSystem_A9237.IsIndexValid = TrunkingPersonalityConstraints.conTrkPerGeneralSystemValid;
				// A value setter on the system reference. Together with the static
				// PropertyChanging handler, changing the system can trigger work beyond this
				// field.
				trkPerGeneralSystem_A9237.ValueSetter = TrunkingPersonalityConstraints.SetEmergencyTalkbackRevertOtarKeys;
			}

			// System Info _System ID //
			{
				// The system ID gets an applicability delegate and an editability delegate from
				// TrunkingPersonalityConstraints; nothing here validates its value.
				trkPerGeneralSystemID_A9238.IsApplicable = TrunkingPersonalityConstraints.conSetTrkPerSysIdPointerToTrkSysSysID;
				trkPerGeneralSystemID_A9238.IsEditable = TrunkingPersonalityConstraints.SetEditabilityAlwaysFalse;
			}

			// Time Out Timer _sec //
			{
				// Validity of the time-out timer comes from a delegate, on top of the field's own
				// 0 to 31 bounds.
				trkPerGeneralTimeOutTimersec_A9379.IsValid = TrunkingPersonalityConstraints.ConTrkTimeOutTimerValid;
			}

			// Type II Failsoft Transmit Frequency //
			{
				// The primary transmit frequency has applicability, validity, visibility and
				// editability delegates, but no ValueSetter.
				trkPerGeneralTxFrequencyMHz_A9413.IsApplicable = TrunkingPersonalityConstraints.conTypeIITxFreqApplicability;
				trkPerGeneralTxFrequencyMHz_A9413.IsValid = TrunkingPersonalityConstraints.conTypeIIFailsoftTxFreqIsValid;
				trkPerGeneralTxFrequencyMHz_A9413.IsVisible = TrunkingPersonalityConstraints.ConTrkPerIsTypeII;
				trkPerGeneralTxFrequencyMHz_A9413.IsEditable = TrunkingPersonalityConstraints.conTypeIITxFreqApplicabilityEditbl;
			}

			// System Info _Unit ID //
			{
				// The unit ID is given only an editability delegate.
				trkPerGeneralUnitID_A9593.IsEditable = TrunkingPersonalityConstraints.conSetTrkPerUntIdPointerToTrkSysUntIDAndSetEditabilityFalse;
			}

			// Type II Failsoft Secondary Transmit Frequency //
			{
				// The secondary transmit frequency mirrors the primary one with its own four
				// delegates.
				trkPerGeneralSecondaryTxFrequencyMHz_A12902.IsApplicable = TrunkingPersonalityConstraints.conTypeIISecondaryTxApplicability;
				trkPerGeneralSecondaryTxFrequencyMHz_A12902.IsValid = TrunkingPersonalityConstraints.conTypeIIFailsoftSecTxFreqIsValid;
				trkPerGeneralSecondaryTxFrequencyMHz_A12902.IsVisible = TrunkingPersonalityConstraints.ConTrkPerIsTypeII;
				trkPerGeneralSecondaryTxFrequencyMHz_A12902.IsEditable = TrunkingPersonalityConstraints.conTypeIISecondaryTxApplicabilityEditabl;
			}

			// Type II Failsoft Coverage By Personality Secondary Failsoft //
			{
				// Applicability and visibility of the secondary failsoft flag are set here; there
				// is no validity rule for it.
				trkPerGeneralSecondaryFailsoft_A19991.IsApplicable = TrunkingPersonalityConstraints.ConTrkPerTypeIIAndFsTypeIsPersonalityAndCoverageTypeNotSmartZone;
				trkPerGeneralSecondaryFailsoft_A19991.IsVisible = TrunkingPersonalityConstraints.ConTrkPerIsTypeII;
			}

			// Trunking Emergency Profile A _Trunking Emergency Profile Selection //
			{
				// Only index validity is set for the emergency profile reference.
				trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.IsIndexValid = TrunkingPersonalityConstraints.conValidateEmergencyProfile;
			}

			// Protocol Type //
			{
				// The protocol type carries an index check and a value setter drawn from the
				// frequency-related delegates. SetupDependencies also re-evaluates it when any
				// frequency field changes.
				trkPerGeneralProtocolType_A8767.IsIndexValid = TrunkingPersonalityConstraints.conEnsureTrkPerProtoTypeMatchesTrkSysSysType;
				trkPerGeneralProtocolType_A8767.ValueSetter = TrunkingPersonalityConstraints.conSetValueTypeIIFailsoftbyPerAllTxFrequency;
			}

			// Transmit Mode //
			{
				// Transmit mode applicability is the only delegate attached to that list field.
				trkPerGeneralDisableTransmitMode_A41742.IsApplicable = TrunkingPersonalityConstraints.ConTiggerRevertChannelApplicableForTrk;
			}

			// DVRS Profile Selection //
			{
				// The DVRS profile reference becomes applicable through a delegate keyed on DVRS
				// hardware, matching its dependency on the DVRS-wide enable field.
				trkPerFeaturesDVRSProf_A41796.IsApplicable = TrunkingPersonalityConstraints.ConDVRSHardWareIsEnabled;
			}

			// Emergency Revert Type //
			{
				// Emergency revert type gets applicability and editability delegates, but no
				// validity check.
				trkPerGeneralEmergencyRevertType_A41914.IsApplicable = TrunkingPersonalityConstraints.ConTrkEmergencyTypeApplcaible;
				trkPerGeneralEmergencyRevertType_A41914.IsEditable = TrunkingPersonalityConstraints.ConTrkEmergencyTypeEditable;
			}

			// Emergency System Revert _Revert Zone //
			{
				// The revert zone and revert channel each get applicability, index validity and
				// editability delegates.
				trkPerGeneralRevertZone_A41916.IsApplicable = TrunkingPersonalityConstraints.ConTrkEmergencyRevertZoneApplicable;
				trkPerGeneralRevertZone_A41916.IsIndexValid = TrunkingPersonalityConstraints.ConTrkEmergencyRevertZoneValid;
				trkPerGeneralRevertZone_A41916.IsEditable = TrunkingPersonalityConstraints.ConTrkEmergencyRevertZoneEditable;
			}

			// Emergency System Revert _Revert Channel //
			{
				trkPerGeneralRevertChannel_A41917.IsApplicable = TrunkingPersonalityConstraints.ConTrkEmergencyRevertChannelApplicable;
				trkPerGeneralRevertChannel_A41917.IsIndexValid = TrunkingPersonalityConstraints.ConTrkEmergencyRevertChannelValid;
				trkPerGeneralRevertChannel_A41917.IsEditable = TrunkingPersonalityConstraints.ConTrkEmergencyRevertChannelEditable;
			}

			// Strict Failsoft by Talkgroup //
			{
				// Strict failsoft gets only an applicability delegate.
				trkPerGeneralStrictFailsoftbyTalkgroup_43782.IsApplicable = TrunkingPersonalityConstraints.ConFailsoftIsTalkGrp;
			}

			// Advanced RF AGC //
			{
				// Advanced RF AGC gets only an index-validity delegate. Its applicability is
				// governed elsewhere, if anywhere.
				trkPerGeneralAdvancedRFAGC_A7409.IsIndexValid = TrunkingPersonalityConstraints.ConAdvancedRFAGCSmartOptionValid;
			}

			// Broadband Protection //
			{
				// Broadband protection gets applicability and validity delegates.
				trkPerGeneralBroadbandProtection.IsApplicable = TrunkingPersonalityConstraints.TrkGeneralSmartRFAGCOptionApplicable;
				trkPerGeneralBroadbandProtection.IsValid = TrunkingPersonalityConstraints.TrkGeneralBroadbandProtectionValid;
			}
		}

		/// <summary>
		/// SetupDependencies
		/// </summary>
		public override void SetupDependencies()
		{
			// Emergency Talkback Revert Voice Signal Type
			{
				// Each call registers the argument as a dependent of the receiver, so a change to
				// the receiver prompts re-evaluation of the argument. Here the voice signal type
				// follows both protocol type and the selected system.
				trkPerGeneralProtocolType_A8767.AddDependentObject(trkEmerProfGeneralVoiceSignalType_A7500);
				trkPerGeneralSystem_A9237.AddDependentObject(trkEmerProfGeneralVoiceSignalType_A7500);
			}

			// Type II Failsoft Secondary Receive Frequency
			{
				trkPerGeneralProtocolType_A8767.AddDependentObject(trkPerGeneralSecondaryRxFrequencyMHz_A8904);
				trkPerGeneralFailsoftType_A8599.AddDependentObject(trkPerGeneralSecondaryRxFrequencyMHz_A8904);
				trkPerGeneralSystem_A9237.AddDependentObject(trkPerGeneralSecondaryRxFrequencyMHz_A8904);
				trkPerGeneralSecondaryFailsoft_A19991.AddDependentObject(trkPerGeneralSecondaryRxFrequencyMHz_A8904);
				// Each RefRadioInformation access goes through the static feature manager again.
				// These registrations therefore bind to whatever record that lookup returns when
				// SetupDependencies runs.
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.AddDependentObject(trkPerGeneralSecondaryRxFrequencyMHz_A8904);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493.AddDependentObject(trkPerGeneralSecondaryRxFrequencyMHz_A8904);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesVHFUsedinCodeplug_A8481.AddDependentObject(trkPerGeneralSecondaryRxFrequencyMHz_A8904);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504.AddDependentObject(trkPerGeneralSecondaryRxFrequencyMHz_A8904);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507.AddDependentObject(trkPerGeneralSecondaryRxFrequencyMHz_A8904);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.AddDependentObject(trkPerGeneralSecondaryRxFrequencyMHz_A8904);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516.AddDependentObject(trkPerGeneralSecondaryRxFrequencyMHz_A8904);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551.AddDependentObject(trkPerGeneralSecondaryRxFrequencyMHz_A8904);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552.AddDependentObject(trkPerGeneralSecondaryRxFrequencyMHz_A8904);
				// The secondary transmit field is registered as a source for the secondary receive
				// field here, and the reverse registration appears in the secondary transmit
				// block, so each depends on the other.
				trkPerGeneralSecondaryTxFrequencyMHz_A12902.AddDependentObject(trkPerGeneralSecondaryRxFrequencyMHz_A8904);
			}

			// Type II Failsoft Receive Frequency
			{
				trkPerGeneralProtocolType_A8767.AddDependentObject(trkPerGeneralRxFrequencyMHz_A8910);
				trkPerGeneralSystem_A9237.AddDependentObject(trkPerGeneralRxFrequencyMHz_A8910);
				trkPerGeneralFailsoftType_A8599.AddDependentObject(trkPerGeneralRxFrequencyMHz_A8910);
				// The primary receive frequency watches the open-frequency flag and only the 700
				// and 800 band flags, a shorter list than the secondary receive and primary
				// transmit fields watch.
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.AddDependentObject(trkPerGeneralRxFrequencyMHz_A8910);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551.AddDependentObject(trkPerGeneralRxFrequencyMHz_A8910);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552.AddDependentObject(trkPerGeneralRxFrequencyMHz_A8910);
				// Paired with the registration of the receive field as a source for the transmit
				// field below, this makes the primary receive and transmit frequencies depend on
				// each other.
				trkPerGeneralTxFrequencyMHz_A9413.AddDependentObject(trkPerGeneralRxFrequencyMHz_A8910);
			}

			// Emergency Talkback Revert Talk Group ID
			{
				trkPerGeneralProtocolType_A8767.AddDependentObject(trkEmerProfGeneralTalkgroup_A8969);
			}

			// Emergency Talkback Revert Key Select
			{
				// Key select follows five secure-wide fields plus the strapping and protocol type
				// in this section. A change to any of them re-evaluates it.
				RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkEmerProfGeneralKeySelect_A8970);
				trkEmerProfGeneralSecureClearStrapping_A9092.AddDependentObject(trkEmerProfGeneralKeySelect_A8970);
				trkPerGeneralProtocolType_A8767.AddDependentObject(trkEmerProfGeneralKeySelect_A8970);
				RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(trkEmerProfGeneralKeySelect_A8970);
				RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(trkEmerProfGeneralKeySelect_A8970);
				RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(trkEmerProfGeneralKeySelect_A8970);
				RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(trkEmerProfGeneralKeySelect_A8970);
			}

			// Emergency Talkback Revert Secure Clear Strapping
			{
				trkPerGeneralProtocolType_A8767.AddDependentObject(trkEmerProfGeneralSecureClearStrapping_A9092);
				// Builds a chain from voice signal type to strapping to key select, since
				// strapping is itself a source for key select above.
				trkEmerProfGeneralVoiceSignalType_A7500.AddDependentObject(trkEmerProfGeneralSecureClearStrapping_A9092);
				trkPerGeneralSystem_A9237.AddDependentObject(trkEmerProfGeneralSecureClearStrapping_A9092);
				RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkEmerProfGeneralSecureClearStrapping_A9092);
			}

			// System Info _System ID
			{
				// The system ID and unit ID each depend only on the selected system.
				trkPerGeneralSystem_A9237.AddDependentObject(trkPerGeneralSystemID_A9238);
			}

			// Type II Failsoft Transmit Frequency
			{
				trkPerGeneralProtocolType_A8767.AddDependentObject(trkPerGeneralTxFrequencyMHz_A9413);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.AddDependentObject(trkPerGeneralTxFrequencyMHz_A9413);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493.AddDependentObject(trkPerGeneralTxFrequencyMHz_A9413);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesVHFUsedinCodeplug_A8481.AddDependentObject(trkPerGeneralTxFrequencyMHz_A9413);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504.AddDependentObject(trkPerGeneralTxFrequencyMHz_A9413);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507.AddDependentObject(trkPerGeneralTxFrequencyMHz_A9413);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.AddDependentObject(trkPerGeneralTxFrequencyMHz_A9413);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516.AddDependentObject(trkPerGeneralTxFrequencyMHz_A9413);
				// The reverse link of the receive and transmit pair registered above.
				trkPerGeneralRxFrequencyMHz_A8910.AddDependentObject(trkPerGeneralTxFrequencyMHz_A9413);
				trkPerGeneralSystem_A9237.AddDependentObject(trkPerGeneralTxFrequencyMHz_A9413);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551.AddDependentObject(trkPerGeneralTxFrequencyMHz_A9413);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552.AddDependentObject(trkPerGeneralTxFrequencyMHz_A9413);
				trkPerGeneralFailsoftType_A8599.AddDependentObject(trkPerGeneralTxFrequencyMHz_A9413);
			}

			// System Info _Unit ID
			{
				trkPerGeneralSystem_A9237.AddDependentObject(trkPerGeneralUnitID_A9593);
			}

			// Type II Failsoft Secondary Transmit Frequency
			{
				trkPerGeneralProtocolType_A8767.AddDependentObject(trkPerGeneralSecondaryTxFrequencyMHz_A12902);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.AddDependentObject(trkPerGeneralSecondaryTxFrequencyMHz_A12902);
				// The reverse link of the secondary receive and transmit pair.
				trkPerGeneralSecondaryRxFrequencyMHz_A8904.AddDependentObject(trkPerGeneralSecondaryTxFrequencyMHz_A12902);
				trkPerGeneralSystem_A9237.AddDependentObject(trkPerGeneralSecondaryTxFrequencyMHz_A12902);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551.AddDependentObject(trkPerGeneralSecondaryTxFrequencyMHz_A12902);
				RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552.AddDependentObject(trkPerGeneralSecondaryTxFrequencyMHz_A12902);
				trkPerGeneralFailsoftType_A8599.AddDependentObject(trkPerGeneralSecondaryTxFrequencyMHz_A12902);
				trkPerGeneralSecondaryFailsoft_A19991.AddDependentObject(trkPerGeneralSecondaryTxFrequencyMHz_A12902);
			}

			// Type II Failsoft Coverage By Personality Secondary Failsoft
			{
				trkPerGeneralProtocolType_A8767.AddDependentObject(trkPerGeneralSecondaryFailsoft_A19991);
				trkPerGeneralFailsoftType_A8599.AddDependentObject(trkPerGeneralSecondaryFailsoft_A19991);
				trkPerGeneralSystem_A9237.AddDependentObject(trkPerGeneralSecondaryFailsoft_A19991);
			}

			// Trunking Emergency Profile A _Trunking Emergency Profile Selection
			{
				trkPerGeneralProtocolType_A8767.AddDependentObject(trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980);
			}

			// Protocol Type
			{
				// The protocol type depends on the system and on all four frequency fields, while
				// each frequency field also lists the protocol type as a source. Edits in either
				// direction therefore re-evaluate the other side.
				trkPerGeneralSystem_A9237.AddDependentObject(trkPerGeneralProtocolType_A8767);
				trkPerGeneralRxFrequencyMHz_A8910.AddDependentObject(trkPerGeneralProtocolType_A8767);
				trkPerGeneralTxFrequencyMHz_A9413.AddDependentObject(trkPerGeneralProtocolType_A8767);
				trkPerGeneralSecondaryRxFrequencyMHz_A8904.AddDependentObject(trkPerGeneralProtocolType_A8767);
				trkPerGeneralSecondaryTxFrequencyMHz_A12902.AddDependentObject(trkPerGeneralProtocolType_A8767);
			}

			// DVRS Profile Selection
			{
				// The DVRS profile follows the hardware enable field in the DVRS-wide section.
				RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(trkPerFeaturesDVRSProf_A41796);
			}

			// Emergency Revert Type
			{
				// The emergency profile and the radio-wide emergency-revert capability both feed
				// the revert type, zone and channel. Together with the registrations below this
				// forms the chain revert type to zone to channel.
				trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.AddDependentObject(trkPerGeneralEmergencyRevertType_A41914);
				RefRadioWide.Labtool.RadWideLabtoolEmergencyRevertCapable_A41918.AddDependentObject(trkPerGeneralEmergencyRevertType_A41914);
			}

			// Emergency System Revert _Revert Zone
			{
				trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.AddDependentObject(trkPerGeneralRevertZone_A41916);
				RefRadioWide.Labtool.RadWideLabtoolEmergencyRevertCapable_A41918.AddDependentObject(trkPerGeneralRevertZone_A41916);
				trkPerGeneralEmergencyRevertType_A41914.AddDependentObject(trkPerGeneralRevertZone_A41916);
			}

			// Emergency System Revert _Revert Channel
			{
				// The revert channel has five sources: transmit mode, emergency profile,
				// radio-wide capability, revert type and revert zone. The zone is also linked to
				// it as a slave field in PopulateReferences.
				trkPerGeneralDisableTransmitMode_A41742.AddDependentObject(trkPerGeneralRevertChannel_A41917);
				trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.AddDependentObject(trkPerGeneralRevertChannel_A41917);
				RefRadioWide.Labtool.RadWideLabtoolEmergencyRevertCapable_A41918.AddDependentObject(trkPerGeneralRevertChannel_A41917);
				trkPerGeneralEmergencyRevertType_A41914.AddDependentObject(trkPerGeneralRevertChannel_A41917);
				trkPerGeneralRevertZone_A41916.AddDependentObject(trkPerGeneralRevertChannel_A41917);
			}
		}

		#region Secure Keys Record Reference Section Property
		/// <summary>
		/// EncryptionKeyListInnerSection for TrkEmerProfGeneralKeySelect
		/// </summary>
		public SecureWide.EncryptionKeyListInner EncryptionKeyListInnerSectionForTrkEmerProfGeneralKeySelect_A8970
		{
			// Returns null when the key select references nothing or references a node that is not
			// an EncryptionKeyListInner.
			get
			{
				return trkEmerProfGeneralKeySelect_A8970.ReferencedNode as SecureWide.EncryptionKeyListInner;
			}
		}
		#endregion

		#region TrunkingSystem Record Reference Section Property
		/// <summary>
		/// TrunkingSystem Section for TrkPerGeneralSystem
		/// </summary>
		public TrunkingSystem.TrunkingSystem TrunkingSystemForTrkPerGeneralSystem_A9237
		{
			get
			{
				// The same as-cast pattern gives null when no system is selected. Callers such as
				// GetSecureKeysRecset check for null before going further.
				return trkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;
			}
		}
		#endregion

		#region Trunking Emergency Profile Refernec Record Reference Section Property
		/// <summary>
		/// TrunkingEmergencyProfilesSection for the TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID
		/// </summary>
		public TrunkingEmergencyProfiles.TrunkingEmergencyProfiles TrunkingEmergencyProfilesForTrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980
		{
			get
			{
				// Null if the emergency profile reference is empty or points to another node type.
				return trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.ReferencedNode as TrunkingEmergencyProfiles.TrunkingEmergencyProfiles;
			}
		}
		#endregion

		#region DVRS Profiles
		/// <summary>
		/// DVRSProfilesSection for the TrkPerFeaturesDVRSProf
		/// </summary>
		public DVRSProfiles.DVRSProfiles DVRSProfilesForTrkPerFeaturesDVRSProf_A41796
		{
			get
			{
				// Null when no DVRS profile is referenced or the node is of another type.
				return trkPerFeaturesDVRSProf_A41796.ReferencedNode as DVRSProfiles.DVRSProfiles;
			}
		}
		#endregion

		#region ZoneChannelAssignment Record Reference Section Property
		/// <summary>
		/// ZoneChannelAssignmentSection for the TrkPerGeneralRevertZone
		/// </summary>
		public ZoneChannelAssignment.ZoneChannelAssignment ZoneChannelAssignmentForTrkPerGeneralRevertZone_A41916
		{
			get
			{
				// Null when the revert zone references nothing or a node of another type.
				return trkPerGeneralRevertZone_A41916.ReferencedNode as ZoneChannelAssignment.ZoneChannelAssignment;
			}
		}

		/// <summary>
		/// ChannelAssignmentListInner Section for TrkPerGeneralRevertChannel
		/// </summary>
		public ZoneChannelAssignment.ChannelAssignmentListInner ChannelAssignmentListInnerSectionForTrkPerGeneralRevertChannel_A41917
		{
			get
			{
				// Null unless the revert channel references a ChannelAssignmentListInner.
				return trkPerGeneralRevertChannel_A41917.ReferencedNode as ZoneChannelAssignment.ChannelAssignmentListInner;
			}
		}
		#endregion

		/// <summary>
		/// Exposes the base section's _HasDiffs flag. Each field region ends with a matching
		/// accessor that reads the field's own _HasDiffs.
		/// </summary>
		public bool HasDiffs
		{   
  		get { return _HasDiffs; }
		}
        
		#region TrkPerGeneralAdvancedRFAGC_A7409
		/// <summary>
		/// TrkPerGeneralAdvancedRFAGC_A7409Value
		/// </summary>
		public int TrkPerGeneralAdvancedRFAGC_A7409Value
		{
			// For a list field, Value is the int stored by the field, and UIValue below is its
			// string form.
			get { return trkPerGeneralAdvancedRFAGC_A7409.Value; }
			set { trkPerGeneralAdvancedRFAGC_A7409.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralAdvancedRFAGC_A7409_UIValue
		/// </summary>
		public string TrkPerGeneralAdvancedRFAGC_A7409_UIValue
		{
			// String view of the same list field. Setting it goes through the field's own UIValue
			// setter rather than Value.
			get { return trkPerGeneralAdvancedRFAGC_A7409.UIValue; }
			set { trkPerGeneralAdvancedRFAGC_A7409.UIValue = value; }
		}

		/// <summary>
		/// TrkPerGeneralAdvancedRFAGC_A7409 ListField
		/// </summary>
		public AcpListField TrkPerGeneralAdvancedRFAGC_A7409
		{
		  // Gives callers the field object itself, which is what SetConstraints and
		  // SetupDependencies operate on.
		  get { return trkPerGeneralAdvancedRFAGC_A7409; }
		}

		/// <summary>
		/// TrkPerGeneralAdvancedRFAGC_A7409 Applicable
		/// </summary>
		public bool TrkPerGeneralAdvancedRFAGC_A7409_Applicable
		{
			// Reads and writes the field's Applicable flag directly. The delegate attached in
			// SetConstraints lives on the field alongside this flag.
			get { return trkPerGeneralAdvancedRFAGC_A7409.Applicable; }
			set { trkPerGeneralAdvancedRFAGC_A7409.Applicable = value; }
		}

		/// <summary>
		/// TrkPerGeneralAdvancedRFAGC_A7409 Valid
		/// </summary>
		public bool TrkPerGeneralAdvancedRFAGC_A7409_Valid
		{
			get { return trkPerGeneralAdvancedRFAGC_A7409.Valid; }
			set { trkPerGeneralAdvancedRFAGC_A7409.Valid = value; }
		}

		/// <summary>
		/// TrkPerGeneralAdvancedRFAGC_A7409 Visible
		/// </summary>
		public bool TrkPerGeneralAdvancedRFAGC_A7409_Visible
		{
			get { return trkPerGeneralAdvancedRFAGC_A7409.Visible; }
			set { trkPerGeneralAdvancedRFAGC_A7409.Visible = value; }
		}

		/// <summary>
		/// TrkPerGeneralAdvancedRFAGC_A7409 Editable
		/// </summary>
		public bool TrkPerGeneralAdvancedRFAGC_A7409_Editable
		{
			get { return trkPerGeneralAdvancedRFAGC_A7409.Editable; }
			set { trkPerGeneralAdvancedRFAGC_A7409.Editable = value; }
		}

		/// <summary>
		/// TrkPerGeneralAdvancedRFAGC_A7409 UILabel
		/// </summary>
		internal string TrkPerGeneralAdvancedRFAGC_A7409_UILabel
		{
			// Get-only. It returns the UIName given to the field at construction.
			get { return trkPerGeneralAdvancedRFAGC_A7409.UIName; }
		}

		/// <summary>
		/// TrkPerGeneralAdvancedRFAGC_A7409 HiddenStatic
		/// </summary>
		internal bool TrkPerGeneralAdvancedRFAGC_A7409_HiddenStatic
		{
			// The Hidden flags are internal, unlike the public Applicable, Valid, Visible and
			// Editable accessors.
			get { return trkPerGeneralAdvancedRFAGC_A7409.HiddenStatic; }
			set { trkPerGeneralAdvancedRFAGC_A7409.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerGeneralAdvancedRFAGC_A7409 HiddenDynamic
		/// </summary>
		internal bool TrkPerGeneralAdvancedRFAGC_A7409_HiddenDynamic
		{
			get { return trkPerGeneralAdvancedRFAGC_A7409.HiddenDynamic; }
			set { trkPerGeneralAdvancedRFAGC_A7409.HiddenDynamic = value; }
		}
		
		public bool TrkPerGeneralAdvancedRFAGC_A7409_HasDiffs
		{   
  		// Per-field difference flag, read from the field's _HasDiffs.
  		get { return trkPerGeneralAdvancedRFAGC_A7409._HasDiffs; }
		}
		#endregion

		#region TrkEmerProfGeneralVoiceSignalType_A7500
		/// <summary>
		/// TrkEmerProfGeneralVoiceSignalType_A7500Value
		/// </summary>
		public int TrkEmerProfGeneralVoiceSignalType_A7500Value
		{
			// The int value of the emergency talkback voice signal type list field.
			get { return trkEmerProfGeneralVoiceSignalType_A7500.Value; }
			set { trkEmerProfGeneralVoiceSignalType_A7500.Value = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralVoiceSignalType_A7500_UIValue
		/// </summary>
		public string TrkEmerProfGeneralVoiceSignalType_A7500_UIValue
		{
			get { return trkEmerProfGeneralVoiceSignalType_A7500.UIValue; }
			set { trkEmerProfGeneralVoiceSignalType_A7500.UIValue = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralVoiceSignalType_A7500 ListField
		/// </summary>
		public AcpListField TrkEmerProfGeneralVoiceSignalType_A7500
		{
		  get { return trkEmerProfGeneralVoiceSignalType_A7500; }
		}

		/// <summary>
		/// TrkEmerProfGeneralVoiceSignalType_A7500 Applicable
		/// </summary>
		public bool TrkEmerProfGeneralVoiceSignalType_A7500_Applicable
		{
			get { return trkEmerProfGeneralVoiceSignalType_A7500.Applicable; }
			set { trkEmerProfGeneralVoiceSignalType_A7500.Applicable = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralVoiceSignalType_A7500 Valid
		/// </summary>
		public bool TrkEmerProfGeneralVoiceSignalType_A7500_Valid
		{
			get { return trkEmerProfGeneralVoiceSignalType_A7500.Valid; }
			set { trkEmerProfGeneralVoiceSignalType_A7500.Valid = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralVoiceSignalType_A7500 Visible
		/// </summary>
		public bool TrkEmerProfGeneralVoiceSignalType_A7500_Visible
		{
			get { return trkEmerProfGeneralVoiceSignalType_A7500.Visible; }
			set { trkEmerProfGeneralVoiceSignalType_A7500.Visible = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralVoiceSignalType_A7500 Editable
		/// </summary>
		public bool TrkEmerProfGeneralVoiceSignalType_A7500_Editable
		{
			get { return trkEmerProfGeneralVoiceSignalType_A7500.Editable; }
			set { trkEmerProfGeneralVoiceSignalType_A7500.Editable = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralVoiceSignalType_A7500 UILabel
		/// </summary>
		internal string TrkEmerProfGeneralVoiceSignalType_A7500_UILabel
		{
			get { return trkEmerProfGeneralVoiceSignalType_A7500.UIName; }
		}

		/// <summary>
		/// TrkEmerProfGeneralVoiceSignalType_A7500 HiddenStatic
		/// </summary>
		internal bool TrkEmerProfGeneralVoiceSignalType_A7500_HiddenStatic
		{
			get { return trkEmerProfGeneralVoiceSignalType_A7500.HiddenStatic; }
			set { trkEmerProfGeneralVoiceSignalType_A7500.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralVoiceSignalType_A7500 HiddenDynamic
		/// </summary>
		internal bool TrkEmerProfGeneralVoiceSignalType_A7500_HiddenDynamic
		{
			get { return trkEmerProfGeneralVoiceSignalType_A7500.HiddenDynamic; }
			set { trkEmerProfGeneralVoiceSignalType_A7500.HiddenDynamic = value; }
		}
		
		public bool TrkEmerProfGeneralVoiceSignalType_A7500_HasDiffs
		{   
  		get { return trkEmerProfGeneralVoiceSignalType_A7500._HasDiffs; }
		}
		#endregion

		#region TrkPerGeneralConversationType_A7781
		/// <summary>
		/// TrkPerGeneralConversationType_A7781Value
		/// </summary>
		public int TrkPerGeneralConversationType_A7781Value
		{
			// Conversation type value, built with leading argument 2 in both Init overloads.
			get { return trkPerGeneralConversationType_A7781.Value; }
			set { trkPerGeneralConversationType_A7781.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralConversationType_A7781_UIValue
		/// </summary>
		public string TrkPerGeneralConversationType_A7781_UIValue
		{
			get { return trkPerGeneralConversationType_A7781.UIValue; }
			set { trkPerGeneralConversationType_A7781.UIValue = value; }
		}

		/// <summary>
		/// TrkPerGeneralConversationType_A7781 ListField
		/// </summary>
		public AcpListField TrkPerGeneralConversationType_A7781
		{
		  get { return trkPerGeneralConversationType_A7781; }
		}

		/// <summary>
		/// TrkPerGeneralConversationType_A7781 Applicable
		/// </summary>
		public bool TrkPerGeneralConversationType_A7781_Applicable
		{
			get { return trkPerGeneralConversationType_A7781.Applicable; }
			set { trkPerGeneralConversationType_A7781.Applicable = value; }
		}

		/// <summary>
		/// TrkPerGeneralConversationType_A7781 Valid
		/// </summary>
		public bool TrkPerGeneralConversationType_A7781_Valid
		{
			get { return trkPerGeneralConversationType_A7781.Valid; }
			set { trkPerGeneralConversationType_A7781.Valid = value; }
		}

		/// <summary>
		/// TrkPerGeneralConversationType_A7781 Visible
		/// </summary>
		public bool TrkPerGeneralConversationType_A7781_Visible
		{
			get { return trkPerGeneralConversationType_A7781.Visible; }
			set { trkPerGeneralConversationType_A7781.Visible = value; }
		}

		/// <summary>
		/// TrkPerGeneralConversationType_A7781 Editable
		/// </summary>
		public bool TrkPerGeneralConversationType_A7781_Editable
		{
			get { return trkPerGeneralConversationType_A7781.Editable; }
			set { trkPerGeneralConversationType_A7781.Editable = value; }
		}

		/// <summary>
		/// TrkPerGeneralConversationType_A7781 UILabel
		/// </summary>
		internal string TrkPerGeneralConversationType_A7781_UILabel
		{
			get { return trkPerGeneralConversationType_A7781.UIName; }
		}

		/// <summary>
		/// TrkPerGeneralConversationType_A7781 HiddenStatic
		/// </summary>
		internal bool TrkPerGeneralConversationType_A7781_HiddenStatic
		{
			get { return trkPerGeneralConversationType_A7781.HiddenStatic; }
			set { trkPerGeneralConversationType_A7781.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerGeneralConversationType_A7781 HiddenDynamic
		/// </summary>
		internal bool TrkPerGeneralConversationType_A7781_HiddenDynamic
		{
			get { return trkPerGeneralConversationType_A7781.HiddenDynamic; }
			set { trkPerGeneralConversationType_A7781.HiddenDynamic = value; }
		}
		
		public bool TrkPerGeneralConversationType_A7781_HasDiffs
		{   
  		get { return trkPerGeneralConversationType_A7781._HasDiffs; }
		}
		#endregion

		#region TrkPerGeneralFailsoftType_A8599
		/// <summary>
		/// TrkPerGeneralFailsoftType_A8599Value
		/// </summary>
		public int TrkPerGeneralFailsoftType_A8599Value
		{
			// Failsoft type value. Three frequency fields and the secondary failsoft flag depend
			// on it.
			get { return trkPerGeneralFailsoftType_A8599.Value; }
			set { trkPerGeneralFailsoftType_A8599.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralFailsoftType_A8599_UIValue
		/// </summary>
		public string TrkPerGeneralFailsoftType_A8599_UIValue
		{
			get { return trkPerGeneralFailsoftType_A8599.UIValue; }
			set { trkPerGeneralFailsoftType_A8599.UIValue = value; }
		}

		/// <summary>
		/// TrkPerGeneralFailsoftType_A8599 ListField
		/// </summary>
		public AcpListField TrkPerGeneralFailsoftType_A8599
		{
		  get { return trkPerGeneralFailsoftType_A8599; }
		}

		/// <summary>
		/// TrkPerGeneralFailsoftType_A8599 Applicable
		/// </summary>
		public bool TrkPerGeneralFailsoftType_A8599_Applicable
		{
			get { return trkPerGeneralFailsoftType_A8599.Applicable; }
			set { trkPerGeneralFailsoftType_A8599.Applicable = value; }
		}

		/// <summary>
		/// TrkPerGeneralFailsoftType_A8599 Valid
		/// </summary>
		public bool TrkPerGeneralFailsoftType_A8599_Valid
		{
			get { return trkPerGeneralFailsoftType_A8599.Valid; }
			set { trkPerGeneralFailsoftType_A8599.Valid = value; }
		}

		/// <summary>
		/// TrkPerGeneralFailsoftType_A8599 Visible
		/// </summary>
		public bool TrkPerGeneralFailsoftType_A8599_Visible
		{
			get { return trkPerGeneralFailsoftType_A8599.Visible; }
			set { trkPerGeneralFailsoftType_A8599.Visible = value; }
		}

		/// <summary>
		/// TrkPerGeneralFailsoftType_A8599 Editable
		/// </summary>
		public bool TrkPerGeneralFailsoftType_A8599_Editable
		{
			get { return trkPerGeneralFailsoftType_A8599.Editable; }
			set { trkPerGeneralFailsoftType_A8599.Editable = value; }
		}

		/// <summary>
		/// TrkPerGeneralFailsoftType_A8599 UILabel
		/// </summary>
		internal string TrkPerGeneralFailsoftType_A8599_UILabel
		{
			get { return trkPerGeneralFailsoftType_A8599.UIName; }
		}

		/// <summary>
		/// TrkPerGeneralFailsoftType_A8599 HiddenStatic
		/// </summary>
		internal bool TrkPerGeneralFailsoftType_A8599_HiddenStatic
		{
			get { return trkPerGeneralFailsoftType_A8599.HiddenStatic; }
			set { trkPerGeneralFailsoftType_A8599.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerGeneralFailsoftType_A8599 HiddenDynamic
		/// </summary>
		internal bool TrkPerGeneralFailsoftType_A8599_HiddenDynamic
		{
			get { return trkPerGeneralFailsoftType_A8599.HiddenDynamic; }
			set { trkPerGeneralFailsoftType_A8599.HiddenDynamic = value; }
		}
		
		public bool TrkPerGeneralFailsoftType_A8599_HasDiffs
		{   
  		get { return trkPerGeneralFailsoftType_A8599._HasDiffs; }
		}
		#endregion

		#region TrkPerGeneralSecondaryRxFrequencyMHz_A8904
		/// <summary>
		/// TrkPerGeneralSecondaryRxFrequencyMHz_A8904Value
		/// </summary>
		public int TrkPerGeneralSecondaryRxFrequencyMHz_A8904Value
		{
			// The int stored by the secondary receive frequency field.
			get { return trkPerGeneralSecondaryRxFrequencyMHz_A8904.Value; }
			set { trkPerGeneralSecondaryRxFrequencyMHz_A8904.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryRxFrequencyMHz_A8904_UIValue
		/// </summary>
		public string TrkPerGeneralSecondaryRxFrequencyMHz_A8904_UIValue
		{
			get { return trkPerGeneralSecondaryRxFrequencyMHz_A8904.UIValue; }
			set { trkPerGeneralSecondaryRxFrequencyMHz_A8904.UIValue = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryRxFrequencyMHz_A8904 FrequencyField
		/// </summary>
		public AcpFrequencyField TrkPerGeneralSecondaryRxFrequencyMHz_A8904
		{
		  get { return trkPerGeneralSecondaryRxFrequencyMHz_A8904; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryRxFrequencyMHz_A8904 Minimum
		/// </summary>
		internal int TrkPerGeneralSecondaryRxFrequencyMHz_A8904Min
		{
			// Min, Max and StepSize are exposed internally and writable. Init sets them to 0,
			// Int32.MaxValue and 1 through the constructor.
			get { return trkPerGeneralSecondaryRxFrequencyMHz_A8904.Min; }
			set { trkPerGeneralSecondaryRxFrequencyMHz_A8904.Min = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryRxFrequencyMHz_A8904 Maximum
		/// </summary>
		internal int TrkPerGeneralSecondaryRxFrequencyMHz_A8904Max
		{
			get { return trkPerGeneralSecondaryRxFrequencyMHz_A8904.Max; }
			set { trkPerGeneralSecondaryRxFrequencyMHz_A8904.Max = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryRxFrequencyMHz_A8904 Step
		/// </summary>
		internal int TrkPerGeneralSecondaryRxFrequencyMHz_A8904Step
		{
			// Exposes the field's StepSize, which is 1 when the field is built by the
			// parameterless Init.
			get { return trkPerGeneralSecondaryRxFrequencyMHz_A8904.StepSize; }
			set { trkPerGeneralSecondaryRxFrequencyMHz_A8904.StepSize = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryRxFrequencyMHz_A8904 Applicable
		/// </summary>
		public bool TrkPerGeneralSecondaryRxFrequencyMHz_A8904_Applicable
		{
			get { return trkPerGeneralSecondaryRxFrequencyMHz_A8904.Applicable; }
			set { trkPerGeneralSecondaryRxFrequencyMHz_A8904.Applicable = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryRxFrequencyMHz_A8904 Valid
		/// </summary>
		public bool TrkPerGeneralSecondaryRxFrequencyMHz_A8904_Valid
		{
			get { return trkPerGeneralSecondaryRxFrequencyMHz_A8904.Valid; }
			set { trkPerGeneralSecondaryRxFrequencyMHz_A8904.Valid = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryRxFrequencyMHz_A8904 Visible
		/// </summary>
		public bool TrkPerGeneralSecondaryRxFrequencyMHz_A8904_Visible
		{
			get { return trkPerGeneralSecondaryRxFrequencyMHz_A8904.Visible; }
			set { trkPerGeneralSecondaryRxFrequencyMHz_A8904.Visible = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryRxFrequencyMHz_A8904 Editable
		/// </summary>
		public bool TrkPerGeneralSecondaryRxFrequencyMHz_A8904_Editable
		{
			get { return trkPerGeneralSecondaryRxFrequencyMHz_A8904.Editable; }
			set { trkPerGeneralSecondaryRxFrequencyMHz_A8904.Editable = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryRxFrequencyMHz_A8904 UILabel
		/// </summary>
		internal string TrkPerGeneralSecondaryRxFrequencyMHz_A8904_UILabel
		{
			get { return trkPerGeneralSecondaryRxFrequencyMHz_A8904.UIName; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryRxFrequencyMHz_A8904 HiddenStatic
		/// </summary>
		internal bool TrkPerGeneralSecondaryRxFrequencyMHz_A8904_HiddenStatic
		{
			get { return trkPerGeneralSecondaryRxFrequencyMHz_A8904.HiddenStatic; }
			set { trkPerGeneralSecondaryRxFrequencyMHz_A8904.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryRxFrequencyMHz_A8904 HiddenDynamic
		/// </summary>
		internal bool TrkPerGeneralSecondaryRxFrequencyMHz_A8904_HiddenDynamic
		{
			get { return trkPerGeneralSecondaryRxFrequencyMHz_A8904.HiddenDynamic; }
			set { trkPerGeneralSecondaryRxFrequencyMHz_A8904.HiddenDynamic = value; }
		}
		
		public bool TrkPerGeneralSecondaryRxFrequencyMHz_A8904_HasDiffs
		{   
  		get { return trkPerGeneralSecondaryRxFrequencyMHz_A8904._HasDiffs; }
		}
		#endregion

		#region TrkPerGeneralRxFrequencyMHz_A8910
		/// <summary>
		/// TrkPerGeneralRxFrequencyMHz_A8910Value
		/// </summary>
		public int TrkPerGeneralRxFrequencyMHz_A8910Value
		{
			// Primary receive frequency value. Writing it re-evaluates the transmit frequency and
			// protocol type through the dependencies set up earlier.
			get { return trkPerGeneralRxFrequencyMHz_A8910.Value; }
			set { trkPerGeneralRxFrequencyMHz_A8910.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralRxFrequencyMHz_A8910_UIValue
		/// </summary>
		public string TrkPerGeneralRxFrequencyMHz_A8910_UIValue
		{
			get { return trkPerGeneralRxFrequencyMHz_A8910.UIValue; }
			set { trkPerGeneralRxFrequencyMHz_A8910.UIValue = value; }
		}

		/// <summary>
		/// TrkPerGeneralRxFrequencyMHz_A8910 FrequencyField
		/// </summary>
		public AcpFrequencyField TrkPerGeneralRxFrequencyMHz_A8910
		{
		  get { return trkPerGeneralRxFrequencyMHz_A8910; }
		}

		/// <summary>
		/// TrkPerGeneralRxFrequencyMHz_A8910 Minimum
		/// </summary>
		internal int TrkPerGeneralRxFrequencyMHz_A8910Min
		{
			get { return trkPerGeneralRxFrequencyMHz_A8910.Min; }
			set { trkPerGeneralRxFrequencyMHz_A8910.Min = value; }
		}

		/// <summary>
		/// TrkPerGeneralRxFrequencyMHz_A8910 Maximum
		/// </summary>
		internal int TrkPerGeneralRxFrequencyMHz_A8910Max
		{
			get { return trkPerGeneralRxFrequencyMHz_A8910.Max; }
			set { trkPerGeneralRxFrequencyMHz_A8910.Max = value; }
		}

		/// <summary>
		/// TrkPerGeneralRxFrequencyMHz_A8910 Step
		/// </summary>
		internal int TrkPerGeneralRxFrequencyMHz_A8910Step
		{
			get { return trkPerGeneralRxFrequencyMHz_A8910.StepSize; }
			set { trkPerGeneralRxFrequencyMHz_A8910.StepSize = value; }
		}

		/// <summary>
		/// TrkPerGeneralRxFrequencyMHz_A8910 Applicable
		/// </summary>
		public bool TrkPerGeneralRxFrequencyMHz_A8910_Applicable
		{
			get { return trkPerGeneralRxFrequencyMHz_A8910.Applicable; }
			set { trkPerGeneralRxFrequencyMHz_A8910.Applicable = value; }
		}

		/// <summary>
		/// TrkPerGeneralRxFrequencyMHz_A8910 Valid
		/// </summary>
		public bool TrkPerGeneralRxFrequencyMHz_A8910_Valid
		{
			get { return trkPerGeneralRxFrequencyMHz_A8910.Valid; }
			set { trkPerGeneralRxFrequencyMHz_A8910.Valid = value; }
		}

		/// <summary>
		/// TrkPerGeneralRxFrequencyMHz_A8910 Visible
		/// </summary>
		public bool TrkPerGeneralRxFrequencyMHz_A8910_Visible
		{
			get { return trkPerGeneralRxFrequencyMHz_A8910.Visible; }
			set { trkPerGeneralRxFrequencyMHz_A8910.Visible = value; }
		}

		/// <summary>
		/// TrkPerGeneralRxFrequencyMHz_A8910 Editable
		/// </summary>
		public bool TrkPerGeneralRxFrequencyMHz_A8910_Editable
		{
			get { return trkPerGeneralRxFrequencyMHz_A8910.Editable; }
			set { trkPerGeneralRxFrequencyMHz_A8910.Editable = value; }
		}

		/// <summary>
		/// TrkPerGeneralRxFrequencyMHz_A8910 UILabel
		/// </summary>
		internal string TrkPerGeneralRxFrequencyMHz_A8910_UILabel
		{
			get { return trkPerGeneralRxFrequencyMHz_A8910.UIName; }
		}

		/// <summary>
		/// TrkPerGeneralRxFrequencyMHz_A8910 HiddenStatic
		/// </summary>
		internal bool TrkPerGeneralRxFrequencyMHz_A8910_HiddenStatic
		{
			get { return trkPerGeneralRxFrequencyMHz_A8910.HiddenStatic; }
			set { trkPerGeneralRxFrequencyMHz_A8910.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerGeneralRxFrequencyMHz_A8910 HiddenDynamic
		/// </summary>
		internal bool TrkPerGeneralRxFrequencyMHz_A8910_HiddenDynamic
		{
			get { return trkPerGeneralRxFrequencyMHz_A8910.HiddenDynamic; }
			set { trkPerGeneralRxFrequencyMHz_A8910.HiddenDynamic = value; }
		}
		
		public bool TrkPerGeneralRxFrequencyMHz_A8910_HasDiffs
		{   
  		get { return trkPerGeneralRxFrequencyMHz_A8910._HasDiffs; }
		}
		#endregion

		#region TrkEmerProfGeneralTalkgroup_A8969
		/// <summary>
		/// TrkEmerProfGeneralTalkgroup_A8969Value
		/// </summary>
		public int TrkEmerProfGeneralTalkgroup_A8969Value
		{
			// The talkgroup as an int. When the field is built by the parameterless Init, its
			// bounds are 1 to 65534.
			get { return trkEmerProfGeneralTalkgroup_A8969.Value; }
			set { trkEmerProfGeneralTalkgroup_A8969.Value = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralTalkgroup_A8969 SimpleRangeField
		/// </summary>
		public AcpSimpleRangeField TrkEmerProfGeneralTalkgroup_A8969
		{
		  get { return trkEmerProfGeneralTalkgroup_A8969; }
		}

		/// <summary>
		/// TrkEmerProfGeneralTalkgroup_A8969_UIValue
		/// </summary>
		public string TrkEmerProfGeneralTalkgroup_A8969_UIValue
		{
			get { return trkEmerProfGeneralTalkgroup_A8969.UIValue; }
			set { trkEmerProfGeneralTalkgroup_A8969.UIValue = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralTalkgroup_A8969_HexUIValue
		/// </summary>
		public string TrkEmerProfGeneralTalkgroup_A8969_HexUIValue
		{
			// Hex form of the same talkgroup value, matching the ShowHexValue setting made in
			// Init.
			get { return trkEmerProfGeneralTalkgroup_A8969.HexUIValue; }
			set { trkEmerProfGeneralTalkgroup_A8969.HexUIValue = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralTalkgroup_A8969 Minimum
		/// </summary>
		internal int TrkEmerProfGeneralTalkgroup_A8969Min
		{
			// Internal access to the talkgroup bounds. Min is 1 and Max is 65534 after the
			// parameterless Init.
			get { return trkEmerProfGeneralTalkgroup_A8969.Min; }
			set { trkEmerProfGeneralTalkgroup_A8969.Min = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralTalkgroup_A8969 Maximum
		/// </summary>
		internal int TrkEmerProfGeneralTalkgroup_A8969Max
		{
			get { return trkEmerProfGeneralTalkgroup_A8969.Max; }
			set { trkEmerProfGeneralTalkgroup_A8969.Max = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralTalkgroup_A8969 Step
		/// </summary>
		internal int TrkEmerProfGeneralTalkgroup_A8969Step
		{
			get { return trkEmerProfGeneralTalkgroup_A8969.StepSize; }
			set { trkEmerProfGeneralTalkgroup_A8969.StepSize = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralTalkgroup_A8969 Applicable
		/// </summary>
		public bool TrkEmerProfGeneralTalkgroup_A8969_Applicable
		{
			get { return trkEmerProfGeneralTalkgroup_A8969.Applicable; }
			set { trkEmerProfGeneralTalkgroup_A8969.Applicable = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralTalkgroup_A8969 Valid
		/// </summary>
		public bool TrkEmerProfGeneralTalkgroup_A8969_Valid
		{
			get { return trkEmerProfGeneralTalkgroup_A8969.Valid; }
			set { trkEmerProfGeneralTalkgroup_A8969.Valid = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralTalkgroup_A8969 Visible
		/// </summary>
		public bool TrkEmerProfGeneralTalkgroup_A8969_Visible
		{
			get { return trkEmerProfGeneralTalkgroup_A8969.Visible; }
			set { trkEmerProfGeneralTalkgroup_A8969.Visible = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralTalkgroup_A8969 Editable
		/// </summary>
		public bool TrkEmerProfGeneralTalkgroup_A8969_Editable
		{
			get { return trkEmerProfGeneralTalkgroup_A8969.Editable; }
			set { trkEmerProfGeneralTalkgroup_A8969.Editable = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralTalkgroup_A8969 UILabel
		/// </summary>
		internal string TrkEmerProfGeneralTalkgroup_A8969_UILabel
		{
			get { return trkEmerProfGeneralTalkgroup_A8969.UIName; }
		}

		/// <summary>
		/// TrkEmerProfGeneralTalkgroup_A8969 HiddenStatic
		/// </summary>
		internal bool TrkEmerProfGeneralTalkgroup_A8969_HiddenStatic
		{
			get { return trkEmerProfGeneralTalkgroup_A8969.HiddenStatic; }
			set { trkEmerProfGeneralTalkgroup_A8969.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralTalkgroup_A8969 HiddenDynamic
		/// </summary>
		internal bool TrkEmerProfGeneralTalkgroup_A8969_HiddenDynamic
		{
			get { return trkEmerProfGeneralTalkgroup_A8969.HiddenDynamic; }
			set { trkEmerProfGeneralTalkgroup_A8969.HiddenDynamic = value; }
		}
		
		public bool TrkEmerProfGeneralTalkgroup_A8969_HasDiffs
		{   
  		get { return trkEmerProfGeneralTalkgroup_A8969._HasDiffs; }
		}
		#endregion

		#region TrkEmerProfGeneralKeySelect_A8970
		/// <summary>
		/// TrkEmerProfGeneralKeySelect_A8970Value
		/// </summary>
		public int TrkEmerProfGeneralKeySelect_A8970Value
		{
			// Value of the key select reference. The keys it can point to come from
			// GetSecureKeysRecset.
			get { return trkEmerProfGeneralKeySelect_A8970.Value; }
			set { trkEmerProfGeneralKeySelect_A8970.Value = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralKeySelect_A8970_UIValue
		/// </summary>
		public string TrkEmerProfGeneralKeySelect_A8970_UIValue
		{
			get { return trkEmerProfGeneralKeySelect_A8970.UIValue; }
			set { trkEmerProfGeneralKeySelect_A8970.UIValue = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralKeySelect_A8970 RecRefField
		/// </summary>
		public AcpRecRefField TrkEmerProfGeneralKeySelect_A8970
		{
		  get { return trkEmerProfGeneralKeySelect_A8970; }
		}

		/// <summary>
		/// TrkEmerProfGeneralKeySelect_A8970 Applicable
		/// </summary>
		public bool TrkEmerProfGeneralKeySelect_A8970_Applicable
		{
			get { return trkEmerProfGeneralKeySelect_A8970.Applicable; }
			set { trkEmerProfGeneralKeySelect_A8970.Applicable = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralKeySelect_A8970 Valid
		/// </summary>
		public bool TrkEmerProfGeneralKeySelect_A8970_Valid
		{
			get { return trkEmerProfGeneralKeySelect_A8970.Valid; }
			set { trkEmerProfGeneralKeySelect_A8970.Valid = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralKeySelect_A8970 Visible
		/// </summary>
		public bool TrkEmerProfGeneralKeySelect_A8970_Visible
		{
			get { return trkEmerProfGeneralKeySelect_A8970.Visible; }
			set { trkEmerProfGeneralKeySelect_A8970.Visible = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralKeySelect_A8970 Editable
		/// </summary>
		public bool TrkEmerProfGeneralKeySelect_A8970_Editable
		{
			get { return trkEmerProfGeneralKeySelect_A8970.Editable; }
			set { trkEmerProfGeneralKeySelect_A8970.Editable = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralKeySelect_A8970 UILabel
		/// </summary>
		internal string TrkEmerProfGeneralKeySelect_A8970_UILabel
		{
			get { return trkEmerProfGeneralKeySelect_A8970.UIName; }
		}

		/// <summary>
		/// TrkEmerProfGeneralKeySelect_A8970 HiddenStatic
		/// </summary>
		internal bool TrkEmerProfGeneralKeySelect_A8970_HiddenStatic
		{
			get { return trkEmerProfGeneralKeySelect_A8970.HiddenStatic; }
			set { trkEmerProfGeneralKeySelect_A8970.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralKeySelect_A8970 HiddenDynamic
		/// </summary>
		internal bool TrkEmerProfGeneralKeySelect_A8970_HiddenDynamic
		{
			get { return trkEmerProfGeneralKeySelect_A8970.HiddenDynamic; }
			set { trkEmerProfGeneralKeySelect_A8970.HiddenDynamic = value; }
		}
		
		public bool TrkEmerProfGeneralKeySelect_A8970_HasDiffs
		{   
  		get { return trkEmerProfGeneralKeySelect_A8970._HasDiffs; }
		}
		#endregion

		#region TrkEmerProfGeneralSecureClearStrapping_A9092
		/// <summary>
		/// TrkEmerProfGeneralSecureClearStrapping_A9092Value
		/// </summary>
		public int TrkEmerProfGeneralSecureClearStrapping_A9092Value
		{
			// Secure clear strapping value; key select depends on it.
			get { return trkEmerProfGeneralSecureClearStrapping_A9092.Value; }
			set { trkEmerProfGeneralSecureClearStrapping_A9092.Value = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralSecureClearStrapping_A9092_UIValue
		/// </summary>
		public string TrkEmerProfGeneralSecureClearStrapping_A9092_UIValue
		{
			get { return trkEmerProfGeneralSecureClearStrapping_A9092.UIValue; }
			set { trkEmerProfGeneralSecureClearStrapping_A9092.UIValue = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralSecureClearStrapping_A9092 ListField
		/// </summary>
		public AcpListField TrkEmerProfGeneralSecureClearStrapping_A9092
		{
		  get { return trkEmerProfGeneralSecureClearStrapping_A9092; }
		}

		/// <summary>
		/// TrkEmerProfGeneralSecureClearStrapping_A9092 Applicable
		/// </summary>
		public bool TrkEmerProfGeneralSecureClearStrapping_A9092_Applicable
		{
			get { return trkEmerProfGeneralSecureClearStrapping_A9092.Applicable; }
			set { trkEmerProfGeneralSecureClearStrapping_A9092.Applicable = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralSecureClearStrapping_A9092 Valid
		/// </summary>
		public bool TrkEmerProfGeneralSecureClearStrapping_A9092_Valid
		{
			get { return trkEmerProfGeneralSecureClearStrapping_A9092.Valid; }
			set { trkEmerProfGeneralSecureClearStrapping_A9092.Valid = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralSecureClearStrapping_A9092 Visible
		/// </summary>
		public bool TrkEmerProfGeneralSecureClearStrapping_A9092_Visible
		{
			get { return trkEmerProfGeneralSecureClearStrapping_A9092.Visible; }
			set { trkEmerProfGeneralSecureClearStrapping_A9092.Visible = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralSecureClearStrapping_A9092 Editable
		/// </summary>
		public bool TrkEmerProfGeneralSecureClearStrapping_A9092_Editable
		{
			get { return trkEmerProfGeneralSecureClearStrapping_A9092.Editable; }
			set { trkEmerProfGeneralSecureClearStrapping_A9092.Editable = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralSecureClearStrapping_A9092 UILabel
		/// </summary>
		internal string TrkEmerProfGeneralSecureClearStrapping_A9092_UILabel
		{
			get { return trkEmerProfGeneralSecureClearStrapping_A9092.UIName; }
		}

		/// <summary>
		/// TrkEmerProfGeneralSecureClearStrapping_A9092 HiddenStatic
		/// </summary>
		internal bool TrkEmerProfGeneralSecureClearStrapping_A9092_HiddenStatic
		{
			get { return trkEmerProfGeneralSecureClearStrapping_A9092.HiddenStatic; }
			set { trkEmerProfGeneralSecureClearStrapping_A9092.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkEmerProfGeneralSecureClearStrapping_A9092 HiddenDynamic
		/// </summary>
		internal bool TrkEmerProfGeneralSecureClearStrapping_A9092_HiddenDynamic
		{
			get { return trkEmerProfGeneralSecureClearStrapping_A9092.HiddenDynamic; }
			set { trkEmerProfGeneralSecureClearStrapping_A9092.HiddenDynamic = value; }
		}
		
		public bool TrkEmerProfGeneralSecureClearStrapping_A9092_HasDiffs
		{   
  		get { return trkEmerProfGeneralSecureClearStrapping_A9092._HasDiffs; }
		}
		#endregion

		#region TrkPerGeneralSystem_A9237
		/// <summary>
		/// TrkPerGeneralSystem_A9237Value
		/// </summary>
		public int TrkPerGeneralSystem_A9237Value
		{
			// Int value of the system reference. Many fields in this section re-evaluate when it
			// changes.
			get { return trkPerGeneralSystem_A9237.Value; }
			set { trkPerGeneralSystem_A9237.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralSystem_A9237_UIValue
		/// </summary>
		public string TrkPerGeneralSystem_A9237_UIValue
		{
			// Its property name, "TrkPerGeneralSystem_A9237_UIValue", is the string the static
			// PropertyChanging handler matches. Renaming this property would stop that handler
			// from reacting.
			get { return trkPerGeneralSystem_A9237.UIValue; }
			set { trkPerGeneralSystem_A9237.UIValue = value; }
		}

		/// <summary>
		/// TrkPerGeneralSystem_A9237 RecRefField
		/// </summary>
		public AcpRecRefField TrkPerGeneralSystem_A9237
		{
		  get { return trkPerGeneralSystem_A9237; }
		}

		/// <summary>
		/// TrkPerGeneralSystem_A9237 Applicable
		/// </summary>
		public bool TrkPerGeneralSystem_A9237_Applicable
		{
			get { return trkPerGeneralSystem_A9237.Applicable; }
			set { trkPerGeneralSystem_A9237.Applicable = value; }
		}

		/// <summary>
		/// TrkPerGeneralSystem_A9237 Valid
		/// </summary>
		public bool TrkPerGeneralSystem_A9237_Valid
		{
			get { return trkPerGeneralSystem_A9237.Valid; }
			set { trkPerGeneralSystem_A9237.Valid = value; }
		}

		/// <summary>
		/// TrkPerGeneralSystem_A9237 Visible
		/// </summary>
		public bool TrkPerGeneralSystem_A9237_Visible
		{
			get { return trkPerGeneralSystem_A9237.Visible; }
			set { trkPerGeneralSystem_A9237.Visible = value; }
		}

		/// <summary>
		/// TrkPerGeneralSystem_A9237 Editable
		/// </summary>
		public bool TrkPerGeneralSystem_A9237_Editable
		{
			get { return trkPerGeneralSystem_A9237.Editable; }
			set { trkPerGeneralSystem_A9237.Editable = value; }
		}

		/// <summary>
		/// TrkPerGeneralSystem_A9237 UILabel
		/// </summary>
		internal string TrkPerGeneralSystem_A9237_UILabel
		{
			get { return trkPerGeneralSystem_A9237.UIName; }
		}

		/// <summary>
		/// TrkPerGeneralSystem_A9237 HiddenStatic
		/// </summary>
		internal bool TrkPerGeneralSystem_A9237_HiddenStatic
		{
			get { return trkPerGeneralSystem_A9237.HiddenStatic; }
			set { trkPerGeneralSystem_A9237.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerGeneralSystem_A9237 HiddenDynamic
		/// </summary>
		internal bool TrkPerGeneralSystem_A9237_HiddenDynamic
		{
			get { return trkPerGeneralSystem_A9237.HiddenDynamic; }
			set { trkPerGeneralSystem_A9237.HiddenDynamic = value; }
		}
		
		public bool TrkPerGeneralSystem_A9237_HasDiffs
		{   
  		get { return trkPerGeneralSystem_A9237._HasDiffs; }
		}
		#endregion

		#region TrkPerGeneralSystemID_A9238
		/// <summary>
		/// TrkPerGeneralSystemID_A9238Value
		/// </summary>
		public int TrkPerGeneralSystemID_A9238Value
		{
			// The system ID pointer value as an int.
			get { return trkPerGeneralSystemID_A9238.Value; }
			set { trkPerGeneralSystemID_A9238.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralSystemID_A9238 PointerField
		/// </summary>
		public AcpPointerField<Int32> TrkPerGeneralSystemID_A9238
		{
			get { return trkPerGeneralSystemID_A9238; }
		}

		/// <summary>
		/// TrkPerGeneralSystemID_A9238_UIValue
		/// </summary>
		public string TrkPerGeneralSystemID_A9238_UIValue
		{
			get { return trkPerGeneralSystemID_A9238.UIValue; }
			set { trkPerGeneralSystemID_A9238.UIValue = value; }
		}
		/// <summary>
		/// TrkPerGeneralSystemID_A9238_HexUIValue
		/// </summary>
		public string TrkPerGeneralSystemID_A9238_HexUIValue
		{
			// Hex form of the system ID, alongside the decimal UIValue above.
			get { return trkPerGeneralSystemID_A9238.HexUIValue; }
			set { trkPerGeneralSystemID_A9238.HexUIValue = value; }
		}

		/// <summary>
		/// TrkPerGeneralSystemID_A9238 Applicable
		/// </summary>
		public bool TrkPerGeneralSystemID_A9238_Applicable
		{
			get { return trkPerGeneralSystemID_A9238.Applicable; }
			set { trkPerGeneralSystemID_A9238.Applicable = value; }
		}

		/// <summary>
		/// TrkPerGeneralSystemID_A9238 Valid
		/// </summary>
		public bool TrkPerGeneralSystemID_A9238_Valid
		{
			get { return trkPerGeneralSystemID_A9238.Valid; }
			set { trkPerGeneralSystemID_A9238.Valid = value; }
		}

		/// <summary>
		/// TrkPerGeneralSystemID_A9238 Visible
		/// </summary>
		public bool TrkPerGeneralSystemID_A9238_Visible
		{
			get { return trkPerGeneralSystemID_A9238.Visible; }
			set { trkPerGeneralSystemID_A9238.Visible = value; }
		}

		/// <summary>
		/// TrkPerGeneralSystemID_A9238 Editable
		/// </summary>
		public bool TrkPerGeneralSystemID_A9238_Editable
		{
			get { return trkPerGeneralSystemID_A9238.Editable; }
			set { trkPerGeneralSystemID_A9238.Editable = value; }
		}

		/// <summary>
		/// TrkPerGeneralSystemID_A9238 UILabel
		/// </summary>
		internal string TrkPerGeneralSystemID_A9238_UILabel
		{
			get { return trkPerGeneralSystemID_A9238.UIName; }
		}

		/// <summary>
		/// TrkPerGeneralSystemID_A9238 HiddenStatic
		/// </summary>
		internal bool TrkPerGeneralSystemID_A9238_HiddenStatic
		{
			get { return trkPerGeneralSystemID_A9238.HiddenStatic; }
			set { trkPerGeneralSystemID_A9238.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerGeneralSystemID_A9238 HiddenDynamic
		/// </summary>
		internal bool TrkPerGeneralSystemID_A9238_HiddenDynamic
		{
			get { return trkPerGeneralSystemID_A9238.HiddenDynamic; }
			set { trkPerGeneralSystemID_A9238.HiddenDynamic = value; }
		}
		
		public bool TrkPerGeneralSystemID_A9238_HasDiffs
		{   
  		get { return trkPerGeneralSystemID_A9238._HasDiffs; }
		}
		#endregion

		#region TrkPerGeneralTimeOutTimersec_A9379
		/// <summary>
		/// TrkPerGeneralTimeOutTimersec_A9379Value
		/// </summary>
		public int TrkPerGeneralTimeOutTimersec_A9379Value
		{
			// Time-out timer value. The parameterless Init limits it to 0 through 31 and sets it
			// to 4.
			get { return trkPerGeneralTimeOutTimersec_A9379.Value; }
			set { trkPerGeneralTimeOutTimersec_A9379.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralTimeOutTimersec_A9379 SimpleRangeField
		/// </summary>
		public AcpSimpleRangeField TrkPerGeneralTimeOutTimersec_A9379
		{
		  get { return trkPerGeneralTimeOutTimersec_A9379; }
		}

		/// <summary>
		/// TrkPerGeneralTimeOutTimersec_A9379_UIValue
		/// </summary>
		public string TrkPerGeneralTimeOutTimersec_A9379_UIValue
		{
			get { return trkPerGeneralTimeOutTimersec_A9379.UIValue; }
			set { trkPerGeneralTimeOutTimersec_A9379.UIValue = value; }
		}

		/// <summary>
		/// TrkPerGeneralTimeOutTimersec_A9379 Minimum
		/// </summary>
		internal int TrkPerGeneralTimeOutTimersec_A9379Min
		{
			// Internal bounds of the timer: Min 0 and Max 31 from the parameterless Init.
			get { return trkPerGeneralTimeOutTimersec_A9379.Min; }
			set { trkPerGeneralTimeOutTimersec_A9379.Min = value; }
		}

		/// <summary>
		/// TrkPerGeneralTimeOutTimersec_A9379 Maximum
		/// </summary>
		internal int TrkPerGeneralTimeOutTimersec_A9379Max
		{
			get { return trkPerGeneralTimeOutTimersec_A9379.Max; }
			set { trkPerGeneralTimeOutTimersec_A9379.Max = value; }
		}

		/// <summary>
		/// TrkPerGeneralTimeOutTimersec_A9379 Step
		/// </summary>
		internal int TrkPerGeneralTimeOutTimersec_A9379Step
		{
			get { return trkPerGeneralTimeOutTimersec_A9379.StepSize; }
			set { trkPerGeneralTimeOutTimersec_A9379.StepSize = value; }
		}

		/// <summary>
		/// TrkPerGeneralTimeOutTimersec_A9379 Applicable
		/// </summary>
		public bool TrkPerGeneralTimeOutTimersec_A9379_Applicable
		{
			get { return trkPerGeneralTimeOutTimersec_A9379.Applicable; }
			set { trkPerGeneralTimeOutTimersec_A9379.Applicable = value; }
		}

		/// <summary>
		/// TrkPerGeneralTimeOutTimersec_A9379 Valid
		/// </summary>
		public bool TrkPerGeneralTimeOutTimersec_A9379_Valid
		{
			get { return trkPerGeneralTimeOutTimersec_A9379.Valid; }
			set { trkPerGeneralTimeOutTimersec_A9379.Valid = value; }
		}

		/// <summary>
		/// TrkPerGeneralTimeOutTimersec_A9379 Visible
		/// </summary>
		public bool TrkPerGeneralTimeOutTimersec_A9379_Visible
		{
			get { return trkPerGeneralTimeOutTimersec_A9379.Visible; }
			set { trkPerGeneralTimeOutTimersec_A9379.Visible = value; }
		}

		/// <summary>
		/// TrkPerGeneralTimeOutTimersec_A9379 Editable
		/// </summary>
		public bool TrkPerGeneralTimeOutTimersec_A9379_Editable
		{
			get { return trkPerGeneralTimeOutTimersec_A9379.Editable; }
			set { trkPerGeneralTimeOutTimersec_A9379.Editable = value; }
		}

		/// <summary>
		/// TrkPerGeneralTimeOutTimersec_A9379 UILabel
		/// </summary>
		internal string TrkPerGeneralTimeOutTimersec_A9379_UILabel
		{
			get { return trkPerGeneralTimeOutTimersec_A9379.UIName; }
		}

		/// <summary>
		/// TrkPerGeneralTimeOutTimersec_A9379 HiddenStatic
		/// </summary>
		internal bool TrkPerGeneralTimeOutTimersec_A9379_HiddenStatic
		{
			get { return trkPerGeneralTimeOutTimersec_A9379.HiddenStatic; }
			set { trkPerGeneralTimeOutTimersec_A9379.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerGeneralTimeOutTimersec_A9379 HiddenDynamic
		/// </summary>
		internal bool TrkPerGeneralTimeOutTimersec_A9379_HiddenDynamic
		{
			get { return trkPerGeneralTimeOutTimersec_A9379.HiddenDynamic; }
			set { trkPerGeneralTimeOutTimersec_A9379.HiddenDynamic = value; }
		}
		
		public bool TrkPerGeneralTimeOutTimersec_A9379_HasDiffs
		{   
  		get { return trkPerGeneralTimeOutTimersec_A9379._HasDiffs; }
		}
		#endregion

		#region TrkPerGeneralTxFrequencyMHz_A9413
		/// <summary>
		/// TrkPerGeneralTxFrequencyMHz_A9413Value
		/// </summary>
		public int TrkPerGeneralTxFrequencyMHz_A9413Value
		{
			// Primary transmit frequency value. Its leading value at construction is 161202500.
			get { return trkPerGeneralTxFrequencyMHz_A9413.Value; }
			set { trkPerGeneralTxFrequencyMHz_A9413.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralTxFrequencyMHz_A9413_UIValue
		/// </summary>
		public string TrkPerGeneralTxFrequencyMHz_A9413_UIValue
		{
			get { return trkPerGeneralTxFrequencyMHz_A9413.UIValue; }
			set { trkPerGeneralTxFrequencyMHz_A9413.UIValue = value; }
		}

		/// <summary>
		/// TrkPerGeneralTxFrequencyMHz_A9413 FrequencyField
		/// </summary>
		public AcpFrequencyField TrkPerGeneralTxFrequencyMHz_A9413
		{
		  get { return trkPerGeneralTxFrequencyMHz_A9413; }
		}

		/// <summary>
		/// TrkPerGeneralTxFrequencyMHz_A9413 Minimum
		/// </summary>
		internal int TrkPerGeneralTxFrequencyMHz_A9413Min
		{
			get { return trkPerGeneralTxFrequencyMHz_A9413.Min; }
			set { trkPerGeneralTxFrequencyMHz_A9413.Min = value; }
		}

		/// <summary>
		/// TrkPerGeneralTxFrequencyMHz_A9413 Maximum
		/// </summary>
		internal int TrkPerGeneralTxFrequencyMHz_A9413Max
		{
			get { return trkPerGeneralTxFrequencyMHz_A9413.Max; }
			set { trkPerGeneralTxFrequencyMHz_A9413.Max = value; }
		}

		/// <summary>
		/// TrkPerGeneralTxFrequencyMHz_A9413 Step
		/// </summary>
		internal int TrkPerGeneralTxFrequencyMHz_A9413Step
		{
			get { return trkPerGeneralTxFrequencyMHz_A9413.StepSize; }
			set { trkPerGeneralTxFrequencyMHz_A9413.StepSize = value; }
		}

		/// <summary>
		/// TrkPerGeneralTxFrequencyMHz_A9413 Applicable
		/// </summary>
		public bool TrkPerGeneralTxFrequencyMHz_A9413_Applicable
		{
			get { return trkPerGeneralTxFrequencyMHz_A9413.Applicable; }
			set { trkPerGeneralTxFrequencyMHz_A9413.Applicable = value; }
		}

		/// <summary>
		/// TrkPerGeneralTxFrequencyMHz_A9413 Valid
		/// </summary>
		public bool TrkPerGeneralTxFrequencyMHz_A9413_Valid
		{
			get { return trkPerGeneralTxFrequencyMHz_A9413.Valid; }
			set { trkPerGeneralTxFrequencyMHz_A9413.Valid = value; }
		}

		/// <summary>
		/// TrkPerGeneralTxFrequencyMHz_A9413 Visible
		/// </summary>
		public bool TrkPerGeneralTxFrequencyMHz_A9413_Visible
		{
			get { return trkPerGeneralTxFrequencyMHz_A9413.Visible; }
			set { trkPerGeneralTxFrequencyMHz_A9413.Visible = value; }
		}

		/// <summary>
		/// TrkPerGeneralTxFrequencyMHz_A9413 Editable
		/// </summary>
		public bool TrkPerGeneralTxFrequencyMHz_A9413_Editable
		{
			get { return trkPerGeneralTxFrequencyMHz_A9413.Editable; }
			set { trkPerGeneralTxFrequencyMHz_A9413.Editable = value; }
		}

		/// <summary>
		/// TrkPerGeneralTxFrequencyMHz_A9413 UILabel
		/// </summary>
		internal string TrkPerGeneralTxFrequencyMHz_A9413_UILabel
		{
			get { return trkPerGeneralTxFrequencyMHz_A9413.UIName; }
		}

		/// <summary>
		/// TrkPerGeneralTxFrequencyMHz_A9413 HiddenStatic
		/// </summary>
		internal bool TrkPerGeneralTxFrequencyMHz_A9413_HiddenStatic
		{
			get { return trkPerGeneralTxFrequencyMHz_A9413.HiddenStatic; }
			set { trkPerGeneralTxFrequencyMHz_A9413.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerGeneralTxFrequencyMHz_A9413 HiddenDynamic
		/// </summary>
		internal bool TrkPerGeneralTxFrequencyMHz_A9413_HiddenDynamic
		{
			get { return trkPerGeneralTxFrequencyMHz_A9413.HiddenDynamic; }
			set { trkPerGeneralTxFrequencyMHz_A9413.HiddenDynamic = value; }
		}
		
		public bool TrkPerGeneralTxFrequencyMHz_A9413_HasDiffs
		{   
  		get { return trkPerGeneralTxFrequencyMHz_A9413._HasDiffs; }
		}
		#endregion

		#region TrkPerGeneralUnitID_A9593
		/// <summary>
		/// TrkPerGeneralUnitID_A9593Value
		/// </summary>
		public int TrkPerGeneralUnitID_A9593Value
		{
			// Unit ID pointer value as an int.
			get { return trkPerGeneralUnitID_A9593.Value; }
			set { trkPerGeneralUnitID_A9593.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralUnitID_A9593 PointerField
		/// </summary>
		public AcpPointerField<Int32> TrkPerGeneralUnitID_A9593
		{
			get { return trkPerGeneralUnitID_A9593; }
		}

		/// <summary>
		/// TrkPerGeneralUnitID_A9593_UIValue
		/// </summary>
		public string TrkPerGeneralUnitID_A9593_UIValue
		{
			get { return trkPerGeneralUnitID_A9593.UIValue; }
			set { trkPerGeneralUnitID_A9593.UIValue = value; }
		}
		/// <summary>
		/// TrkPerGeneralUnitID_A9593_HexUIValue
		/// </summary>
		public string TrkPerGeneralUnitID_A9593_HexUIValue
		{
			// Hex form of the unit ID.
			get { return trkPerGeneralUnitID_A9593.HexUIValue; }
			set { trkPerGeneralUnitID_A9593.HexUIValue = value; }
		}

		/// <summary>
		/// TrkPerGeneralUnitID_A9593 Applicable
		/// </summary>
		public bool TrkPerGeneralUnitID_A9593_Applicable
		{
			get { return trkPerGeneralUnitID_A9593.Applicable; }
			set { trkPerGeneralUnitID_A9593.Applicable = value; }
		}

		/// <summary>
		/// TrkPerGeneralUnitID_A9593 Valid
		/// </summary>
		public bool TrkPerGeneralUnitID_A9593_Valid
		{
			get { return trkPerGeneralUnitID_A9593.Valid; }
			set { trkPerGeneralUnitID_A9593.Valid = value; }
		}

		/// <summary>
		/// TrkPerGeneralUnitID_A9593 Visible
		/// </summary>
		public bool TrkPerGeneralUnitID_A9593_Visible
		{
			get { return trkPerGeneralUnitID_A9593.Visible; }
			set { trkPerGeneralUnitID_A9593.Visible = value; }
		}

		/// <summary>
		/// TrkPerGeneralUnitID_A9593 Editable
		/// </summary>
		public bool TrkPerGeneralUnitID_A9593_Editable
		{
			get { return trkPerGeneralUnitID_A9593.Editable; }
			set { trkPerGeneralUnitID_A9593.Editable = value; }
		}

		/// <summary>
		/// TrkPerGeneralUnitID_A9593 UILabel
		/// </summary>
		internal string TrkPerGeneralUnitID_A9593_UILabel
		{
			get { return trkPerGeneralUnitID_A9593.UIName; }
		}

		/// <summary>
		/// TrkPerGeneralUnitID_A9593 HiddenStatic
		/// </summary>
		internal bool TrkPerGeneralUnitID_A9593_HiddenStatic
		{
			get { return trkPerGeneralUnitID_A9593.HiddenStatic; }
			set { trkPerGeneralUnitID_A9593.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerGeneralUnitID_A9593 HiddenDynamic
		/// </summary>
		internal bool TrkPerGeneralUnitID_A9593_HiddenDynamic
		{
			get { return trkPerGeneralUnitID_A9593.HiddenDynamic; }
			set { trkPerGeneralUnitID_A9593.HiddenDynamic = value; }
		}
		
		public bool TrkPerGeneralUnitID_A9593_HasDiffs
		{   
  		get { return trkPerGeneralUnitID_A9593._HasDiffs; }
		}
		#endregion

		#region TrkPerGeneralTrunkingPersonalityName_A12659
		/// <summary>
		/// TrkPerGeneralTrunkingPersonalityName_A12659Value
		/// </summary>
		public string TrkPerGeneralTrunkingPersonalityName_A12659Value
		{
			// The name as stored in the key field.
			get { return trkPerGeneralTrunkingPersonalityName_A12659.Value; }
			// Trims the input before storing it. For example, "  ABC  " is stored as "ABC". A
			// null, empty or whitespace-only input leaves the current name unchanged.
			set { string tmpBuf = value?.Trim(); if (!String.IsNullOrEmpty(tmpBuf)) { trkPerGeneralTrunkingPersonalityName_A12659.Value = tmpBuf; } }
		}

		/// <summary>
		/// TrkPerGeneralTrunkingPersonalityName_A12659_UIValue
		/// </summary>
		public string TrkPerGeneralTrunkingPersonalityName_A12659_UIValue
		{
			// Reads Value rather than a separate UIValue, so both accessors return the same
			// string.
			get { return trkPerGeneralTrunkingPersonalityName_A12659.Value; }
			// Writes straight to Value without trimming, so this path can store leading or
			// trailing spaces, and an empty string, which the setter above would ignore.
			set { trkPerGeneralTrunkingPersonalityName_A12659.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralTrunkingPersonalityName_A12659 KeyField
		/// </summary>
		public AcpKeyField TrkPerGeneralTrunkingPersonalityName_A12659
		{
		  get { return trkPerGeneralTrunkingPersonalityName_A12659; }
		}

		/// <summary>
		/// TrkPerGeneralTrunkingPersonalityName_A12659 Applicable
		/// </summary>
		public bool TrkPerGeneralTrunkingPersonalityName_A12659_Applicable
		{
			get { return trkPerGeneralTrunkingPersonalityName_A12659.Applicable; }
			set { trkPerGeneralTrunkingPersonalityName_A12659.Applicable = value; }
		}

		/// <summary>
		/// TrkPerGeneralTrunkingPersonalityName_A12659 Valid
		/// </summary>
		public bool TrkPerGeneralTrunkingPersonalityName_A12659_Valid
		{
			get { return trkPerGeneralTrunkingPersonalityName_A12659.Valid; }
			set { trkPerGeneralTrunkingPersonalityName_A12659.Valid = value; }
		}

		/// <summary>
		/// TrkPerGeneralTrunkingPersonalityName_A12659 Visible
		/// </summary>
		public bool TrkPerGeneralTrunkingPersonalityName_A12659_Visible
		{
			get { return trkPerGeneralTrunkingPersonalityName_A12659.Visible; }
			set { trkPerGeneralTrunkingPersonalityName_A12659.Visible = value; }
		}

		/// <summary>
		/// TrkPerGeneralTrunkingPersonalityName_A12659 Editable
		/// </summary>
		public bool TrkPerGeneralTrunkingPersonalityName_A12659_Editable
		{
			get { return trkPerGeneralTrunkingPersonalityName_A12659.Editable; }
			set { trkPerGeneralTrunkingPersonalityName_A12659.Editable = value; }
		}

		/// <summary>
		/// TrkPerGeneralTrunkingPersonalityName_A12659 UILabel
		/// </summary>
		internal string TrkPerGeneralTrunkingPersonalityName_A12659_UILabel
		{
			get { return trkPerGeneralTrunkingPersonalityName_A12659.UIName; }
		}

		/// <summary>
		/// TrkPerGeneralTrunkingPersonalityName_A12659 HiddenStatic
		/// </summary>
		internal bool TrkPerGeneralTrunkingPersonalityName_A12659_HiddenStatic
		{
			get { return trkPerGeneralTrunkingPersonalityName_A12659.HiddenStatic; }
			set { trkPerGeneralTrunkingPersonalityName_A12659.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerGeneralTrunkingPersonalityName_A12659 HiddenDynamic
		/// </summary>
		internal bool TrkPerGeneralTrunkingPersonalityName_A12659_HiddenDynamic
		{
			get { return trkPerGeneralTrunkingPersonalityName_A12659.HiddenDynamic; }
			set { trkPerGeneralTrunkingPersonalityName_A12659.HiddenDynamic = value; }
		}
		
		public bool TrkPerGeneralTrunkingPersonalityName_A12659_HasDiffs
		{   
  		get { return trkPerGeneralTrunkingPersonalityName_A12659._HasDiffs; }
		}
		#endregion

		#region TrkPerGeneralSecondaryTxFrequencyMHz_A12902
		/// <summary>
		/// TrkPerGeneralSecondaryTxFrequencyMHz_A12902Value
		/// </summary>
		public int TrkPerGeneralSecondaryTxFrequencyMHz_A12902Value
		{
			// Secondary transmit frequency value, linked both ways with the secondary receive
			// frequency.
			get { return trkPerGeneralSecondaryTxFrequencyMHz_A12902.Value; }
			set { trkPerGeneralSecondaryTxFrequencyMHz_A12902.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryTxFrequencyMHz_A12902_UIValue
		/// </summary>
		public string TrkPerGeneralSecondaryTxFrequencyMHz_A12902_UIValue
		{
			get { return trkPerGeneralSecondaryTxFrequencyMHz_A12902.UIValue; }
			set { trkPerGeneralSecondaryTxFrequencyMHz_A12902.UIValue = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryTxFrequencyMHz_A12902 FrequencyField
		/// </summary>
		public AcpFrequencyField TrkPerGeneralSecondaryTxFrequencyMHz_A12902
		{
		  get { return trkPerGeneralSecondaryTxFrequencyMHz_A12902; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryTxFrequencyMHz_A12902 Minimum
		/// </summary>
		internal int TrkPerGeneralSecondaryTxFrequencyMHz_A12902Min
		{
			get { return trkPerGeneralSecondaryTxFrequencyMHz_A12902.Min; }
			set { trkPerGeneralSecondaryTxFrequencyMHz_A12902.Min = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryTxFrequencyMHz_A12902 Maximum
		/// </summary>
		internal int TrkPerGeneralSecondaryTxFrequencyMHz_A12902Max
		{
			get { return trkPerGeneralSecondaryTxFrequencyMHz_A12902.Max; }
			set { trkPerGeneralSecondaryTxFrequencyMHz_A12902.Max = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryTxFrequencyMHz_A12902 Step
		/// </summary>
		internal int TrkPerGeneralSecondaryTxFrequencyMHz_A12902Step
		{
			get { return trkPerGeneralSecondaryTxFrequencyMHz_A12902.StepSize; }
			set { trkPerGeneralSecondaryTxFrequencyMHz_A12902.StepSize = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryTxFrequencyMHz_A12902 Applicable
		/// </summary>
		public bool TrkPerGeneralSecondaryTxFrequencyMHz_A12902_Applicable
		{
			get { return trkPerGeneralSecondaryTxFrequencyMHz_A12902.Applicable; }
			set { trkPerGeneralSecondaryTxFrequencyMHz_A12902.Applicable = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryTxFrequencyMHz_A12902 Valid
		/// </summary>
		public bool TrkPerGeneralSecondaryTxFrequencyMHz_A12902_Valid
		{
			get { return trkPerGeneralSecondaryTxFrequencyMHz_A12902.Valid; }
			set { trkPerGeneralSecondaryTxFrequencyMHz_A12902.Valid = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryTxFrequencyMHz_A12902 Visible
		/// </summary>
		public bool TrkPerGeneralSecondaryTxFrequencyMHz_A12902_Visible
		{
			get { return trkPerGeneralSecondaryTxFrequencyMHz_A12902.Visible; }
			set { trkPerGeneralSecondaryTxFrequencyMHz_A12902.Visible = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryTxFrequencyMHz_A12902 Editable
		/// </summary>
		public bool TrkPerGeneralSecondaryTxFrequencyMHz_A12902_Editable
		{
			get { return trkPerGeneralSecondaryTxFrequencyMHz_A12902.Editable; }
			set { trkPerGeneralSecondaryTxFrequencyMHz_A12902.Editable = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryTxFrequencyMHz_A12902 UILabel
		/// </summary>
		internal string TrkPerGeneralSecondaryTxFrequencyMHz_A12902_UILabel
		{
			get { return trkPerGeneralSecondaryTxFrequencyMHz_A12902.UIName; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryTxFrequencyMHz_A12902 HiddenStatic
		/// </summary>
		internal bool TrkPerGeneralSecondaryTxFrequencyMHz_A12902_HiddenStatic
		{
			get { return trkPerGeneralSecondaryTxFrequencyMHz_A12902.HiddenStatic; }
			set { trkPerGeneralSecondaryTxFrequencyMHz_A12902.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryTxFrequencyMHz_A12902 HiddenDynamic
		/// </summary>
		internal bool TrkPerGeneralSecondaryTxFrequencyMHz_A12902_HiddenDynamic
		{
			get { return trkPerGeneralSecondaryTxFrequencyMHz_A12902.HiddenDynamic; }
			set { trkPerGeneralSecondaryTxFrequencyMHz_A12902.HiddenDynamic = value; }
		}
		
		public bool TrkPerGeneralSecondaryTxFrequencyMHz_A12902_HasDiffs
		{   
  		get { return trkPerGeneralSecondaryTxFrequencyMHz_A12902._HasDiffs; }
		}
		#endregion

		#region TrkPerGeneralSecondaryFailsoft_A19991
		/// <summary>
		/// TrkPerGeneralSecondaryFailsoft_A19991Value
		/// </summary>
		public bool TrkPerGeneralSecondaryFailsoft_A19991Value
		{
			// Boolean value of the secondary failsoft flag.
			get { return trkPerGeneralSecondaryFailsoft_A19991.Value; }
			set { trkPerGeneralSecondaryFailsoft_A19991.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryFailsoft_A19991 Field
		/// </summary>
		public AcpField<bool> TrkPerGeneralSecondaryFailsoft_A19991
		{
		  get { return trkPerGeneralSecondaryFailsoft_A19991; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryFailsoft_A19991_UIValue
		/// </summary>
		public bool TrkPerGeneralSecondaryFailsoft_A19991_UIValue
		{
			// For boolean fields the UIValue accessor is also a bool, and it reads and writes the
			// same Value as the accessor above.
			get { return trkPerGeneralSecondaryFailsoft_A19991.Value; }
			set { trkPerGeneralSecondaryFailsoft_A19991.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryFailsoft_A19991 Applicable
		/// </summary>
		public bool TrkPerGeneralSecondaryFailsoft_A19991_Applicable
		{
			get { return trkPerGeneralSecondaryFailsoft_A19991.Applicable; }
			set { trkPerGeneralSecondaryFailsoft_A19991.Applicable = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryFailsoft_A19991 Valid
		/// </summary>
		public bool TrkPerGeneralSecondaryFailsoft_A19991_Valid
		{
			get { return trkPerGeneralSecondaryFailsoft_A19991.Valid; }
			set { trkPerGeneralSecondaryFailsoft_A19991.Valid = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryFailsoft_A19991 Visible
		/// </summary>
		public bool TrkPerGeneralSecondaryFailsoft_A19991_Visible
		{
			get { return trkPerGeneralSecondaryFailsoft_A19991.Visible; }
			set { trkPerGeneralSecondaryFailsoft_A19991.Visible = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryFailsoft_A19991 Editable
		/// </summary>
		public bool TrkPerGeneralSecondaryFailsoft_A19991_Editable
		{
			get { return trkPerGeneralSecondaryFailsoft_A19991.Editable; }
			set { trkPerGeneralSecondaryFailsoft_A19991.Editable = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryFailsoft_A19991 UILabel
		/// </summary>
		internal string TrkPerGeneralSecondaryFailsoft_A19991_UILabel
		{
			get { return trkPerGeneralSecondaryFailsoft_A19991.UIName; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryFailsoft_A19991 HiddenStatic
		/// </summary>
		internal bool TrkPerGeneralSecondaryFailsoft_A19991_HiddenStatic
		{
			get { return trkPerGeneralSecondaryFailsoft_A19991.HiddenStatic; }
			set { trkPerGeneralSecondaryFailsoft_A19991.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerGeneralSecondaryFailsoft_A19991 HiddenDynamic
		/// </summary>
		internal bool TrkPerGeneralSecondaryFailsoft_A19991_HiddenDynamic
		{
			get { return trkPerGeneralSecondaryFailsoft_A19991.HiddenDynamic; }
			set { trkPerGeneralSecondaryFailsoft_A19991.HiddenDynamic = value; }
		}
		
		public bool TrkPerGeneralSecondaryFailsoft_A19991_HasDiffs
		{   
  		get { return trkPerGeneralSecondaryFailsoft_A19991._HasDiffs; }
		}
		#endregion

		#region TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980
		/// <summary>
		/// TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980Value
		/// </summary>
		public int TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980Value
		{
			// Int value of the emergency profile reference. The revert type, zone and channel
			// depend on it.
			get { return trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.Value; }
			set { trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.Value = value; }
		}

		/// <summary>
		/// TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980_UIValue
		/// </summary>
		public string TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980_UIValue
		{
			get { return trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.UIValue; }
			set { trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.UIValue = value; }
		}

		/// <summary>
		/// TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980 RecRefField
		/// </summary>
		public AcpRecRefField TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980
		{
		  get { return trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980; }
		}

		/// <summary>
		/// TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980 Applicable
		/// </summary>
		public bool TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980_Applicable
		{
			get { return trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.Applicable; }
			set { trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.Applicable = value; }
		}

		/// <summary>
		/// TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980 Valid
		/// </summary>
		public bool TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980_Valid
		{
			get { return trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.Valid; }
			set { trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.Valid = value; }
		}

		/// <summary>
		/// TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980 Visible
		/// </summary>
		public bool TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980_Visible
		{
			get { return trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.Visible; }
			set { trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.Visible = value; }
		}

		/// <summary>
		/// TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980 Editable
		/// </summary>
		public bool TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980_Editable
		{
			get { return trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.Editable; }
			set { trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.Editable = value; }
		}

		/// <summary>
		/// TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980 UILabel
		/// </summary>
		internal string TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980_UILabel
		{
			get { return trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.UIName; }
		}

		/// <summary>
		/// TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980 HiddenStatic
		/// </summary>
		internal bool TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980_HiddenStatic
		{
			get { return trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.HiddenStatic; }
			set { trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980 HiddenDynamic
		/// </summary>
		internal bool TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980_HiddenDynamic
		{
			get { return trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.HiddenDynamic; }
			set { trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.HiddenDynamic = value; }
		}
		
		public bool TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980_HasDiffs
		{   
  		get { return trkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980._HasDiffs; }
		}
		#endregion

		#region TrkPerGeneralProtocolType_A8767
		/// <summary>
		/// TrkPerGeneralProtocolType_A8767Value
		/// </summary>
		public int TrkPerGeneralProtocolType_A8767Value
		{
			// The protocol type value passes through the sparse LOV field, which maps between list
			// positions and ids with the converter set in Init.
			get { return trkPerGeneralProtocolType_A8767.Value; }
			set { trkPerGeneralProtocolType_A8767.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralProtocolType_A8767_UIValue
		/// </summary>
		public string TrkPerGeneralProtocolType_A8767_UIValue
		{
			// String view of the protocol type list field.
			get { return trkPerGeneralProtocolType_A8767.UIValue; }
			set { trkPerGeneralProtocolType_A8767.UIValue = value; }
		}

		/// <summary>
		/// TrkPerGeneralProtocolType_A8767 ListField
		/// </summary>
		public AcpListField TrkPerGeneralProtocolType_A8767
		{
		  get { return trkPerGeneralProtocolType_A8767; }
		}

		/// <summary>
		/// TrkPerGeneralProtocolType_A8767 Applicable
		/// </summary>
		public bool TrkPerGeneralProtocolType_A8767_Applicable
		{
			get { return trkPerGeneralProtocolType_A8767.Applicable; }
			set { trkPerGeneralProtocolType_A8767.Applicable = value; }
		}

		/// <summary>
		/// TrkPerGeneralProtocolType_A8767 Valid
		/// </summary>
		public bool TrkPerGeneralProtocolType_A8767_Valid
		{
			get { return trkPerGeneralProtocolType_A8767.Valid; }
			set { trkPerGeneralProtocolType_A8767.Valid = value; }
		}

		/// <summary>
		/// TrkPerGeneralProtocolType_A8767 Visible
		/// </summary>
		public bool TrkPerGeneralProtocolType_A8767_Visible
		{
			get { return trkPerGeneralProtocolType_A8767.Visible; }
			set { trkPerGeneralProtocolType_A8767.Visible = value; }
		}

		/// <summary>
		/// TrkPerGeneralProtocolType_A8767 Editable
		/// </summary>
		public bool TrkPerGeneralProtocolType_A8767_Editable
		{
			get { return trkPerGeneralProtocolType_A8767.Editable; }
			set { trkPerGeneralProtocolType_A8767.Editable = value; }
		}

		/// <summary>
		/// TrkPerGeneralProtocolType_A8767 UILabel
		/// </summary>
		internal string TrkPerGeneralProtocolType_A8767_UILabel
		{
			get { return trkPerGeneralProtocolType_A8767.UIName; }
		}

		/// <summary>
		/// TrkPerGeneralProtocolType_A8767 HiddenStatic
		/// </summary>
		internal bool TrkPerGeneralProtocolType_A8767_HiddenStatic
		{
			get { return trkPerGeneralProtocolType_A8767.HiddenStatic; }
			set { trkPerGeneralProtocolType_A8767.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerGeneralProtocolType_A8767 HiddenDynamic
		/// </summary>
		internal bool TrkPerGeneralProtocolType_A8767_HiddenDynamic
		{
			get { return trkPerGeneralProtocolType_A8767.HiddenDynamic; }
			set { trkPerGeneralProtocolType_A8767.HiddenDynamic = value; }
		}
		
		public bool TrkPerGeneralProtocolType_A8767_HasDiffs
		{   
  		get { return trkPerGeneralProtocolType_A8767._HasDiffs; }
		}
		#endregion

		#region TrkPerGeneralDisableTransmitMode_A41742
		/// <summary>
		/// TrkPerGeneralDisableTransmitMode_A41742Value
		/// </summary>
		public int TrkPerGeneralDisableTransmitMode_A41742Value
		{
			// Transmit mode value; the revert channel depends on it.
			get { return trkPerGeneralDisableTransmitMode_A41742.Value; }
			set { trkPerGeneralDisableTransmitMode_A41742.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralDisableTransmitMode_A41742_UIValue
		/// </summary>
		public string TrkPerGeneralDisableTransmitMode_A41742_UIValue
		{
			get { return trkPerGeneralDisableTransmitMode_A41742.UIValue; }
			set { trkPerGeneralDisableTransmitMode_A41742.UIValue = value; }
		}

		/// <summary>
		/// TrkPerGeneralDisableTransmitMode_A41742 ListField
		/// </summary>
		public AcpListField TrkPerGeneralDisableTransmitMode_A41742
		{
		  get { return trkPerGeneralDisableTransmitMode_A41742; }
		}

		/// <summary>
		/// TrkPerGeneralDisableTransmitMode_A41742 Applicable
		/// </summary>
		public bool TrkPerGeneralDisableTransmitMode_A41742_Applicable
		{
			get { return trkPerGeneralDisableTransmitMode_A41742.Applicable; }
			set { trkPerGeneralDisableTransmitMode_A41742.Applicable = value; }
		}

		/// <summary>
		/// TrkPerGeneralDisableTransmitMode_A41742 Valid
		/// </summary>
		public bool TrkPerGeneralDisableTransmitMode_A41742_Valid
		{
			get { return trkPerGeneralDisableTransmitMode_A41742.Valid; }
			set { trkPerGeneralDisableTransmitMode_A41742.Valid = value; }
		}

		/// <summary>
		/// TrkPerGeneralDisableTransmitMode_A41742 Visible
		/// </summary>
		public bool TrkPerGeneralDisableTransmitMode_A41742_Visible
		{
			get { return trkPerGeneralDisableTransmitMode_A41742.Visible; }
			set { trkPerGeneralDisableTransmitMode_A41742.Visible = value; }
		}

		/// <summary>
		/// TrkPerGeneralDisableTransmitMode_A41742 Editable
		/// </summary>
		public bool TrkPerGeneralDisableTransmitMode_A41742_Editable
		{
			get { return trkPerGeneralDisableTransmitMode_A41742.Editable; }
			set { trkPerGeneralDisableTransmitMode_A41742.Editable = value; }
		}

		/// <summary>
		/// TrkPerGeneralDisableTransmitMode_A41742 UILabel
		/// </summary>
		internal string TrkPerGeneralDisableTransmitMode_A41742_UILabel
		{
			get { return trkPerGeneralDisableTransmitMode_A41742.UIName; }
		}

		/// <summary>
		/// TrkPerGeneralDisableTransmitMode_A41742 HiddenStatic
		/// </summary>
		internal bool TrkPerGeneralDisableTransmitMode_A41742_HiddenStatic
		{
			get { return trkPerGeneralDisableTransmitMode_A41742.HiddenStatic; }
			set { trkPerGeneralDisableTransmitMode_A41742.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerGeneralDisableTransmitMode_A41742 HiddenDynamic
		/// </summary>
		internal bool TrkPerGeneralDisableTransmitMode_A41742_HiddenDynamic
		{
			get { return trkPerGeneralDisableTransmitMode_A41742.HiddenDynamic; }
			set { trkPerGeneralDisableTransmitMode_A41742.HiddenDynamic = value; }
		}
		
		public bool TrkPerGeneralDisableTransmitMode_A41742_HasDiffs
		{   
  		get { return trkPerGeneralDisableTransmitMode_A41742._HasDiffs; }
		}
		#endregion

		#region TrkPerFeaturesDVRSProf_A41796
		/// <summary>
		/// TrkPerFeaturesDVRSProf_A41796Value
		/// </summary>
		public int TrkPerFeaturesDVRSProf_A41796Value
		{
			// DVRS profile reference value.
			get { return trkPerFeaturesDVRSProf_A41796.Value; }
			set { trkPerFeaturesDVRSProf_A41796.Value = value; }
		}

		/// <summary>
		/// TrkPerFeaturesDVRSProf_A41796_UIValue
		/// </summary>
		public string TrkPerFeaturesDVRSProf_A41796_UIValue
		{
			get { return trkPerFeaturesDVRSProf_A41796.UIValue; }
			set { trkPerFeaturesDVRSProf_A41796.UIValue = value; }
		}

		/// <summary>
		/// TrkPerFeaturesDVRSProf_A41796 RecRefField
		/// </summary>
		public AcpRecRefField TrkPerFeaturesDVRSProf_A41796
		{
		  get { return trkPerFeaturesDVRSProf_A41796; }
		}

		/// <summary>
		/// TrkPerFeaturesDVRSProf_A41796 Applicable
		/// </summary>
		public bool TrkPerFeaturesDVRSProf_A41796_Applicable
		{
			get { return trkPerFeaturesDVRSProf_A41796.Applicable; }
			set { trkPerFeaturesDVRSProf_A41796.Applicable = value; }
		}

		/// <summary>
		/// TrkPerFeaturesDVRSProf_A41796 Valid
		/// </summary>
		public bool TrkPerFeaturesDVRSProf_A41796_Valid
		{
			get { return trkPerFeaturesDVRSProf_A41796.Valid; }
			set { trkPerFeaturesDVRSProf_A41796.Valid = value; }
		}

		/// <summary>
		/// TrkPerFeaturesDVRSProf_A41796 Visible
		/// </summary>
		public bool TrkPerFeaturesDVRSProf_A41796_Visible
		{
			get { return trkPerFeaturesDVRSProf_A41796.Visible; }
			set { trkPerFeaturesDVRSProf_A41796.Visible = value; }
		}

		/// <summary>
		/// TrkPerFeaturesDVRSProf_A41796 Editable
		/// </summary>
		public bool TrkPerFeaturesDVRSProf_A41796_Editable
		{
			get { return trkPerFeaturesDVRSProf_A41796.Editable; }
			set { trkPerFeaturesDVRSProf_A41796.Editable = value; }
		}

		/// <summary>
		/// TrkPerFeaturesDVRSProf_A41796 UILabel
		/// </summary>
		internal string TrkPerFeaturesDVRSProf_A41796_UILabel
		{
			get { return trkPerFeaturesDVRSProf_A41796.UIName; }
		}

		/// <summary>
		/// TrkPerFeaturesDVRSProf_A41796 HiddenStatic
		/// </summary>
		internal bool TrkPerFeaturesDVRSProf_A41796_HiddenStatic
		{
			get { return trkPerFeaturesDVRSProf_A41796.HiddenStatic; }
			set { trkPerFeaturesDVRSProf_A41796.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerFeaturesDVRSProf_A41796 HiddenDynamic
		/// </summary>
		internal bool TrkPerFeaturesDVRSProf_A41796_HiddenDynamic
		{
			get { return trkPerFeaturesDVRSProf_A41796.HiddenDynamic; }
			set { trkPerFeaturesDVRSProf_A41796.HiddenDynamic = value; }
		}
		
		public bool TrkPerFeaturesDVRSProf_A41796_HasDiffs
		{   
  		get { return trkPerFeaturesDVRSProf_A41796._HasDiffs; }
		}
		#endregion

		#region TrkPerGeneralEmergencyRevertType_A41914
		/// <summary>
		/// TrkPerGeneralEmergencyRevertType_A41914Value
		/// </summary>
		public int TrkPerGeneralEmergencyRevertType_A41914Value
		{
			// Emergency revert type value. The revert zone and channel depend on it.
			get { return trkPerGeneralEmergencyRevertType_A41914.Value; }
			set { trkPerGeneralEmergencyRevertType_A41914.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralEmergencyRevertType_A41914_UIValue
		/// </summary>
		public string TrkPerGeneralEmergencyRevertType_A41914_UIValue
		{
			get { return trkPerGeneralEmergencyRevertType_A41914.UIValue; }
			set { trkPerGeneralEmergencyRevertType_A41914.UIValue = value; }
		}

		/// <summary>
		/// TrkPerGeneralEmergencyRevertType_A41914 ListField
		/// </summary>
		public AcpListField TrkPerGeneralEmergencyRevertType_A41914
		{
		  get { return trkPerGeneralEmergencyRevertType_A41914; }
		}

		/// <summary>
		/// TrkPerGeneralEmergencyRevertType_A41914 Applicable
		/// </summary>
		public bool TrkPerGeneralEmergencyRevertType_A41914_Applicable
		{
			get { return trkPerGeneralEmergencyRevertType_A41914.Applicable; }
			set { trkPerGeneralEmergencyRevertType_A41914.Applicable = value; }
		}

		/// <summary>
		/// TrkPerGeneralEmergencyRevertType_A41914 Valid
		/// </summary>
		public bool TrkPerGeneralEmergencyRevertType_A41914_Valid
		{
			get { return trkPerGeneralEmergencyRevertType_A41914.Valid; }
			set { trkPerGeneralEmergencyRevertType_A41914.Valid = value; }
		}

		/// <summary>
		/// TrkPerGeneralEmergencyRevertType_A41914 Visible
		/// </summary>
		public bool TrkPerGeneralEmergencyRevertType_A41914_Visible
		{
			get { return trkPerGeneralEmergencyRevertType_A41914.Visible; }
			set { trkPerGeneralEmergencyRevertType_A41914.Visible = value; }
		}

		/// <summary>
		/// TrkPerGeneralEmergencyRevertType_A41914 Editable
		/// </summary>
		public bool TrkPerGeneralEmergencyRevertType_A41914_Editable
		{
			get { return trkPerGeneralEmergencyRevertType_A41914.Editable; }
			set { trkPerGeneralEmergencyRevertType_A41914.Editable = value; }
		}

		/// <summary>
		/// TrkPerGeneralEmergencyRevertType_A41914 UILabel
		/// </summary>
		internal string TrkPerGeneralEmergencyRevertType_A41914_UILabel
		{
			get { return trkPerGeneralEmergencyRevertType_A41914.UIName; }
		}

		/// <summary>
		/// TrkPerGeneralEmergencyRevertType_A41914 HiddenStatic
		/// </summary>
		internal bool TrkPerGeneralEmergencyRevertType_A41914_HiddenStatic
		{
			get { return trkPerGeneralEmergencyRevertType_A41914.HiddenStatic; }
			set { trkPerGeneralEmergencyRevertType_A41914.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerGeneralEmergencyRevertType_A41914 HiddenDynamic
		/// </summary>
		internal bool TrkPerGeneralEmergencyRevertType_A41914_HiddenDynamic
		{
			get { return trkPerGeneralEmergencyRevertType_A41914.HiddenDynamic; }
			set { trkPerGeneralEmergencyRevertType_A41914.HiddenDynamic = value; }
		}
		
		public bool TrkPerGeneralEmergencyRevertType_A41914_HasDiffs
		{   
  		get { return trkPerGeneralEmergencyRevertType_A41914._HasDiffs; }
		}
		#endregion

		#region TrkPerGeneralRevertZone_A41916
		/// <summary>
		/// TrkPerGeneralRevertZone_A41916Value
		/// </summary>
		public int TrkPerGeneralRevertZone_A41916Value
		{
			// Revert zone reference value. The revert channel is attached to this field as a
			// slave.
			get { return trkPerGeneralRevertZone_A41916.Value; }
			set { trkPerGeneralRevertZone_A41916.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralRevertZone_A41916_UIValue
		/// </summary>
		public string TrkPerGeneralRevertZone_A41916_UIValue
		{
			get { return trkPerGeneralRevertZone_A41916.UIValue; }
			set { trkPerGeneralRevertZone_A41916.UIValue = value; }
		}

		/// <summary>
		/// TrkPerGeneralRevertZone_A41916 RecRefField
		/// </summary>
		public AcpRecRefField TrkPerGeneralRevertZone_A41916
		{
		  get { return trkPerGeneralRevertZone_A41916; }
		}

		/// <summary>
		/// TrkPerGeneralRevertZone_A41916 Applicable
		/// </summary>
		public bool TrkPerGeneralRevertZone_A41916_Applicable
		{
			get { return trkPerGeneralRevertZone_A41916.Applicable; }
			set { trkPerGeneralRevertZone_A41916.Applicable = value; }
		}

		/// <summary>
		/// TrkPerGeneralRevertZone_A41916 Valid
		/// </summary>
		public bool TrkPerGeneralRevertZone_A41916_Valid
		{
			get { return trkPerGeneralRevertZone_A41916.Valid; }
			set { trkPerGeneralRevertZone_A41916.Valid = value; }
		}

		/// <summary>
		/// TrkPerGeneralRevertZone_A41916 Visible
		/// </summary>
		public bool TrkPerGeneralRevertZone_A41916_Visible
		{
			get { return trkPerGeneralRevertZone_A41916.Visible; }
			set { trkPerGeneralRevertZone_A41916.Visible = value; }
		}

		/// <summary>
		/// TrkPerGeneralRevertZone_A41916 Editable
		/// </summary>
		public bool TrkPerGeneralRevertZone_A41916_Editable
		{
			get { return trkPerGeneralRevertZone_A41916.Editable; }
			set { trkPerGeneralRevertZone_A41916.Editable = value; }
		}

		/// <summary>
		/// TrkPerGeneralRevertZone_A41916 UILabel
		/// </summary>
		internal string TrkPerGeneralRevertZone_A41916_UILabel
		{
			get { return trkPerGeneralRevertZone_A41916.UIName; }
		}

		/// <summary>
		/// TrkPerGeneralRevertZone_A41916 HiddenStatic
		/// </summary>
		internal bool TrkPerGeneralRevertZone_A41916_HiddenStatic
		{
			get { return trkPerGeneralRevertZone_A41916.HiddenStatic; }
			set { trkPerGeneralRevertZone_A41916.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerGeneralRevertZone_A41916 HiddenDynamic
		/// </summary>
		internal bool TrkPerGeneralRevertZone_A41916_HiddenDynamic
		{
			get { return trkPerGeneralRevertZone_A41916.HiddenDynamic; }
			set { trkPerGeneralRevertZone_A41916.HiddenDynamic = value; }
		}
		
		public bool TrkPerGeneralRevertZone_A41916_HasDiffs
		{   
  		get { return trkPerGeneralRevertZone_A41916._HasDiffs; }
		}
		#endregion

		#region TrkPerGeneralRevertChannel_A41917
		/// <summary>
		/// TrkPerGeneralRevertChannel_A41917Value
		/// </summary>
		public int TrkPerGeneralRevertChannel_A41917Value
		{
			// Revert channel reference value. It has no recordset of its own set in
			// PopulateReferences.
			get { return trkPerGeneralRevertChannel_A41917.Value; }
			set { trkPerGeneralRevertChannel_A41917.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralRevertChannel_A41917_UIValue
		/// </summary>
		public string TrkPerGeneralRevertChannel_A41917_UIValue
		{
			get { return trkPerGeneralRevertChannel_A41917.UIValue; }
			set { trkPerGeneralRevertChannel_A41917.UIValue = value; }
		}

		/// <summary>
		/// TrkPerGeneralRevertChannel_A41917 RecRefField
		/// </summary>
		public AcpRecRefField TrkPerGeneralRevertChannel_A41917
		{
		  get { return trkPerGeneralRevertChannel_A41917; }
		}

		/// <summary>
		/// TrkPerGeneralRevertChannel_A41917 Applicable
		/// </summary>
		public bool TrkPerGeneralRevertChannel_A41917_Applicable
		{
			get { return trkPerGeneralRevertChannel_A41917.Applicable; }
			set { trkPerGeneralRevertChannel_A41917.Applicable = value; }
		}

		/// <summary>
		/// TrkPerGeneralRevertChannel_A41917 Valid
		/// </summary>
		public bool TrkPerGeneralRevertChannel_A41917_Valid
		{
			get { return trkPerGeneralRevertChannel_A41917.Valid; }
			set { trkPerGeneralRevertChannel_A41917.Valid = value; }
		}

		/// <summary>
		/// TrkPerGeneralRevertChannel_A41917 Visible
		/// </summary>
		public bool TrkPerGeneralRevertChannel_A41917_Visible
		{
			get { return trkPerGeneralRevertChannel_A41917.Visible; }
			set { trkPerGeneralRevertChannel_A41917.Visible = value; }
		}

		/// <summary>
		/// TrkPerGeneralRevertChannel_A41917 Editable
		/// </summary>
		public bool TrkPerGeneralRevertChannel_A41917_Editable
		{
			get { return trkPerGeneralRevertChannel_A41917.Editable; }
			set { trkPerGeneralRevertChannel_A41917.Editable = value; }
		}

		/// <summary>
		/// TrkPerGeneralRevertChannel_A41917 UILabel
		/// </summary>
		internal string TrkPerGeneralRevertChannel_A41917_UILabel
		{
			get { return trkPerGeneralRevertChannel_A41917.UIName; }
		}

		/// <summary>
		/// TrkPerGeneralRevertChannel_A41917 HiddenStatic
		/// </summary>
		internal bool TrkPerGeneralRevertChannel_A41917_HiddenStatic
		{
			get { return trkPerGeneralRevertChannel_A41917.HiddenStatic; }
			set { trkPerGeneralRevertChannel_A41917.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerGeneralRevertChannel_A41917 HiddenDynamic
		/// </summary>
		internal bool TrkPerGeneralRevertChannel_A41917_HiddenDynamic
		{
			get { return trkPerGeneralRevertChannel_A41917.HiddenDynamic; }
			set { trkPerGeneralRevertChannel_A41917.HiddenDynamic = value; }
		}
		
		public bool TrkPerGeneralRevertChannel_A41917_HasDiffs
		{   
  		get { return trkPerGeneralRevertChannel_A41917._HasDiffs; }
		}
		#endregion

		#region TrkPerGeneralStrictFailsoftbyTalkgroup_43782
		/// <summary>
		/// TrkPerGeneralStrictFailsoftbyTalkgroup_43782Value
		/// </summary>
		public bool TrkPerGeneralStrictFailsoftbyTalkgroup_43782Value
		{
			// Boolean value of strict failsoft by talkgroup.
			get { return trkPerGeneralStrictFailsoftbyTalkgroup_43782.Value; }
			set { trkPerGeneralStrictFailsoftbyTalkgroup_43782.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralStrictFailsoftbyTalkgroup_43782 Field
		/// </summary>
		public AcpField<bool> TrkPerGeneralStrictFailsoftbyTalkgroup_43782
		{
		  get { return trkPerGeneralStrictFailsoftbyTalkgroup_43782; }
		}

		/// <summary>
		/// TrkPerGeneralStrictFailsoftbyTalkgroup_43782_UIValue
		/// </summary>
		public bool TrkPerGeneralStrictFailsoftbyTalkgroup_43782_UIValue
		{
			// Boolean UIValue, the same storage as the value accessor above.
			get { return trkPerGeneralStrictFailsoftbyTalkgroup_43782.Value; }
			set { trkPerGeneralStrictFailsoftbyTalkgroup_43782.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralStrictFailsoftbyTalkgroup_43782 Applicable
		/// </summary>
		public bool TrkPerGeneralStrictFailsoftbyTalkgroup_43782_Applicable
		{
			get { return trkPerGeneralStrictFailsoftbyTalkgroup_43782.Applicable; }
			set { trkPerGeneralStrictFailsoftbyTalkgroup_43782.Applicable = value; }
		}

		/// <summary>
		/// TrkPerGeneralStrictFailsoftbyTalkgroup_43782 Valid
		/// </summary>
		public bool TrkPerGeneralStrictFailsoftbyTalkgroup_43782_Valid
		{
			get { return trkPerGeneralStrictFailsoftbyTalkgroup_43782.Valid; }
			set { trkPerGeneralStrictFailsoftbyTalkgroup_43782.Valid = value; }
		}

		/// <summary>
		/// TrkPerGeneralStrictFailsoftbyTalkgroup_43782 Visible
		/// </summary>
		public bool TrkPerGeneralStrictFailsoftbyTalkgroup_43782_Visible
		{
			get { return trkPerGeneralStrictFailsoftbyTalkgroup_43782.Visible; }
			set { trkPerGeneralStrictFailsoftbyTalkgroup_43782.Visible = value; }
		}

		/// <summary>
		/// TrkPerGeneralStrictFailsoftbyTalkgroup_43782 Editable
		/// </summary>
		public bool TrkPerGeneralStrictFailsoftbyTalkgroup_43782_Editable
		{
			get { return trkPerGeneralStrictFailsoftbyTalkgroup_43782.Editable; }
			set { trkPerGeneralStrictFailsoftbyTalkgroup_43782.Editable = value; }
		}

		/// <summary>
		/// TrkPerGeneralStrictFailsoftbyTalkgroup_43782 UILabel
		/// </summary>
		internal string TrkPerGeneralStrictFailsoftbyTalkgroup_43782_UILabel
		{
			get { return trkPerGeneralStrictFailsoftbyTalkgroup_43782.UIName; }
		}

		/// <summary>
		/// TrkPerGeneralStrictFailsoftbyTalkgroup_43782 HiddenStatic
		/// </summary>
		internal bool TrkPerGeneralStrictFailsoftbyTalkgroup_43782_HiddenStatic
		{
			get { return trkPerGeneralStrictFailsoftbyTalkgroup_43782.HiddenStatic; }
			set { trkPerGeneralStrictFailsoftbyTalkgroup_43782.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerGeneralStrictFailsoftbyTalkgroup_43782 HiddenDynamic
		/// </summary>
		internal bool TrkPerGeneralStrictFailsoftbyTalkgroup_43782_HiddenDynamic
		{
			get { return trkPerGeneralStrictFailsoftbyTalkgroup_43782.HiddenDynamic; }
			set { trkPerGeneralStrictFailsoftbyTalkgroup_43782.HiddenDynamic = value; }
		}
		
		public bool TrkPerGeneralStrictFailsoftbyTalkgroup_43782_HasDiffs
		{   
  		get { return trkPerGeneralStrictFailsoftbyTalkgroup_43782._HasDiffs; }
		}
		#endregion

		#region TrkPerGeneralBroadbandProtection
		/// <summary>
		/// TrkPerGeneralBroadbandProtectionValue
		/// </summary>
		public bool TrkPerGeneralBroadbandProtectionValue
		{
			// Broadband protection boolean value.
			get { return trkPerGeneralBroadbandProtection.Value; }
			set { trkPerGeneralBroadbandProtection.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralBroadbandProtection Field
		/// </summary>
		public AcpField<bool> TrkPerGeneralBroadbandProtection
		{
		  get { return trkPerGeneralBroadbandProtection; }
		}

		/// <summary>
		/// TrkPerGeneralBroadbandProtection_UIValue
		/// </summary>
		public bool TrkPerGeneralBroadbandProtection_UIValue
		{
			// Same storage as the value accessor, exposed under the UIValue name.
			get { return trkPerGeneralBroadbandProtection.Value; }
			set { trkPerGeneralBroadbandProtection.Value = value; }
		}

		/// <summary>
		/// TrkPerGeneralBroadbandProtection Applicable
		/// </summary>
		public bool TrkPerGeneralBroadbandProtection_Applicable
		{
			get { return trkPerGeneralBroadbandProtection.Applicable; }
			set { trkPerGeneralBroadbandProtection.Applicable = value; }
		}

		/// <summary>
		/// TrkPerGeneralBroadbandProtection Valid
		/// </summary>
		public bool TrkPerGeneralBroadbandProtection_Valid
		{
			get { return trkPerGeneralBroadbandProtection.Valid; }
			set { trkPerGeneralBroadbandProtection.Valid = value; }
		}

		/// <summary>
		/// TrkPerGeneralBroadbandProtection Visible
		/// </summary>
		public bool TrkPerGeneralBroadbandProtection_Visible
		{
			get { return trkPerGeneralBroadbandProtection.Visible; }
			set { trkPerGeneralBroadbandProtection.Visible = value; }
		}

		/// <summary>
		/// TrkPerGeneralBroadbandProtection Editable
		/// </summary>
		public bool TrkPerGeneralBroadbandProtection_Editable
		{
			get { return trkPerGeneralBroadbandProtection.Editable; }
			set { trkPerGeneralBroadbandProtection.Editable = value; }
		}

		/// <summary>
		/// TrkPerGeneralBroadbandProtection UILabel
		/// </summary>
		internal string TrkPerGeneralBroadbandProtection_UILabel
		{
			get { return trkPerGeneralBroadbandProtection.UIName; }
		}

		/// <summary>
		/// TrkPerGeneralBroadbandProtection HiddenStatic
		/// </summary>
		internal bool TrkPerGeneralBroadbandProtection_HiddenStatic
		{
			get { return trkPerGeneralBroadbandProtection.HiddenStatic; }
			set { trkPerGeneralBroadbandProtection.HiddenStatic = value; }
		}

		/// <summary>
		/// TrkPerGeneralBroadbandProtection HiddenDynamic
		/// </summary>
		internal bool TrkPerGeneralBroadbandProtection_HiddenDynamic
		{
			get { return trkPerGeneralBroadbandProtection.HiddenDynamic; }
			set { trkPerGeneralBroadbandProtection.HiddenDynamic = value; }
		}
		
		public bool TrkPerGeneralBroadbandProtection_HasDiffs
		{   
  		// Difference flag of the broadband protection field.
  		get { return trkPerGeneralBroadbandProtection._HasDiffs; }
		}
		#endregion

		#region RefRadioInformation Property
		/// <summary>
		/// _Radio Information Section
		/// </summary>
		public RadioInformation.RadioInformation RefRadioInformation
		{
			// Looks up the first record of feature 2049 through the static feature manager on
			// every read, with no caching. The result is null if that record is not a
			// RadioInformation.
			get { return SeldeTro.FeatureManager.GetFeature(2049)[0] as RadioInformation.RadioInformation; }
		}
		#endregion

		#region RefSecureWide Property
		/// <summary>
		/// _Secure Wide Section
		/// </summary>
		public SecureWide.SecureWide RefSecureWide
		{
			// First record of feature 2021 from the static feature manager, cast to SecureWide.
			// GetSecureKeysRecset reads the same feature id through the container document
			// instead.
			get { return SeldeTro.FeatureManager.GetFeature(2021)[0] as SecureWide.SecureWide; }
		}
		#endregion

		#region RefDVRSWide Property
		/// <summary>
		/// _DVRS Wide Section
		/// </summary>
		public DVRSWide.DVRSWide RefDVRSWide
		{
			// First record of feature 4142, cast to DVRSWide. SetupDependencies reads its hardware
			// enable field.
			get { return SeldeTro.FeatureManager.GetFeature(4142)[0] as DVRSWide.DVRSWide; }
		}
		#endregion

		#region RefRadioWide Property
		/// <summary>
		/// _Radio Wide Section
		/// </summary>
		public RadioWide.RadioWide RefRadioWide
		{
			// First record of feature 2045, cast to RadioWide, whose revert capability field feeds
			// the emergency revert chain.
			get { return SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide; }
		}
		#endregion

		/// <summary>
		/// GetFeature using the Feature ID.
		/// </summary>
		/// <param name="id">Feature ID</param>
		/// <returns>Returns the Feature referenced by the feature id.</returns>
		private IAcpRecordset GetFeature(int id)
		{
			// Starts as null so the method can return without touching the document.
			IAcpRecordset rs = null;

			// Both the parent recordset and its container document must exist before the lookup is
			// attempted.
			if ((ParentRecset != null) && (ParentRecset.ContainerDoc != null))
			{
				// Looks up the feature through this section's own document, unlike the Ref
				// properties, which go through the static feature manager.
				rs = ParentRecset.ContainerDoc.GetFeature(id);
			}

			// Null when the section is not yet attached to a document.
			return rs;
		}

    /// <summary>
		/// Execute custom initialization before Init.
    /// </summary>
    private void PreInit()
    {
      // Runs at the start of the parameterless Init.
      GeneralEventBinding();
    }

    /// <summary>
    /// Bind events used to react to a change of the Trunking Personality's Trunking System.
    /// </summary>
    private void GeneralEventBinding()
    {
      // Attaches the static handler to this instance's PropertyChanging event. Because the handler
      // is static, it receives the section only through the sender argument.
      PropertyChanging += OnTrkPerSysName_PropertyChangingHandle;
    }

		/// <summary>
		/// Handles the OnPropertyChanging event
		/// </summary>
		/// <param name="section">This section</param>
		/// <param name="label">Label attached to the Property being selected</param>
    public static void OnTrkPerSysName_PropertyChangingHandle(object section, System.ComponentModel.PropertyChangingEventArgs label)
    {
			// Reacts only to a change of the system reference's UIValue, and only when a sender is
			// present.
			if (label.PropertyName == "TrkPerGeneralSystem_A9237_UIValue" && section != null)
			{
				// The sender is treated as a FeatureSection, and its parent is expected to be the
				// TrunkingPersonality that owns it.
				var tsSection = section as FeatureSection;
				var personality = tsSection.Parent as TrunkingPersonality;

				if (personality != null)
				{
					// Reads the system through the personality's General section, which normally
					// is the sender itself. It gets whatever system the field references at the
					// moment the event fires.
					var trkSys = personality.General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;

					if (trkSys != null)
					{
						// Resolves the system's channel reference to a channel list section. When
						// it cannot be resolved, the loop is skipped and control passes to the
						// zone and channel check.
						var chansRecsetSection = trkSys.Features.TrkSysFeaturesChannel_A7647.ReferencedNode as ZoneChannelAssignment.ChannelAssignmentListInner;

						if (chansRecsetSection != null)
						{
							// Leaves the handler as soon as any record reference in the channel
							// list points to a TrunkingPersonality other than the sender's parent.
							// References to this same personality, or to other node types, do not
							// stop the scan.
							foreach (AcpRecRefField recRef in chansRecsetSection.RecRefFields)
							{
								// Is there a personality referenced in this channel list?
								if ( recRef.ReferencedNode is TrunkingPersonality)
								{
									// Yes !  Step out here.
									if ( recRef.ReferencedNode != tsSection.Parent)
										return;
								}		
							}
						}
							// There isn't a Channel reference to this trunking system, or that channel does not contain a personality reference.  Invalidate the zone and channel selection
							if (0 != trkSys.Features.TrkSysFeaturesChannel_A7647Value)
							{
								// Reached only when the scan found no other personality and the
								// system's channel value is not 0. Both the zone and channel
								// validity flags on that system are then set to false.
								trkSys.Features.TrkSysFeaturesZone_A9717_Valid = false;
								trkSys.Features.TrkSysFeaturesChannel_A7647_Valid = false;
							}
					}
				}
			}

			// Set flag used in dependent setters to determine when the trunking system is changed and auto select it's channel's talkgroup
			if ( section != null )
			{
				// This part runs for any property change with a sender, not only the system change
				// handled above.
				string propertyName = label.PropertyName;
				if ( propertyName == "ZnChanCfgChannelsTalkgroup_A9276_UIValue" ||
					 propertyName == "TrkPerGeneralSystem_A9237_UIValue"   ) 
				{
					// Raised for a system change or a channel talkgroup change. This method only
					// ever sets the flag to true; it never clears it.
					ConstraintHelper.UtilityMack.PropertyChanging = true;
				}
			}
    }
	}
}
