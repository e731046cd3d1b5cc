/*
 * Holds one section of conventional-system feature settings as a set of typed field objects, each
 * with a default, a label, a view type and a transfer order. Init builds every field. Init with a
 * name list rebuilds only the listed fields, and only during a drop operation. SetConstraints
 * attaches rule delegates to the fields, SetupDependencies registers which fields depend on which,
 * and PopulateReferences binds the one record-reference field to a recordset. The fields must
 * exist before SetConstraints, SetupDependencies or PopulateReferences runs, because each of them
 * dereferences the fields without null checks. The long run of properties forwards to the fields
 * so callers need not touch them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using AcpSecurityLib;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using Pritatro.MackinawCPS.CoreFeatures.PersonnelAccountability;
using Pritatro.MackinawCPS.CoreFeatures.EmergencyWide;
using Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu;
using Pritatro.MackinawCPS.CoreFeatures.DVRSWide;
using Features.Converters;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;




namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
	#region Class Features

	/// <summary>
	/// Section node for conventional-system features, built on FeatureSection. It owns 23 private
	/// field objects and exposes each through a group of forwarding properties. It reaches other
	/// feature sections in two ways: through the static SeldeTro.FeatureManager in the Ref
	/// properties, and through the parent recordset's container document in the private GetFeature.
	/// </summary>
	[Serializable]
	public class Features : FeatureSection
	{
		/// <summary>
		/// The 23 fields stay null until Init or Init(List) assigns them. Every forwarding property
		/// and every override below reads them directly, so a field that was never built throws
		/// NullReferenceException when it is first used.
		/// </summary>
		AcpSimpleRangeField cnvSysFeaturesAutoResetTimesec_A7511;
		AcpField<bool> cnvSysFeaturesCAIDataRegistration_A7585;
		AcpField<bool> cnvSysFeaturesDataOperatedSquelchDOS_A7796;
		AcpSimpleRangeField cnvSysFeaturesDOSCoastTimems_A7890;
		/// <summary>
		/// List field whose choices come from a LOVs string table; its Value is an int, as the
		/// matching Value property below shows.
		/// </summary>
		AcpListField cnvSysFeaturesDOSOperation_A7891;
		AcpField<bool> cnvSysFeaturesEmergencyAlarmRxIndicator_A7930;
		AcpField<bool> cnvSysFeaturesQualifyEmergencyAlarmRx_A7931;
		AcpField<bool> cnvSysFeaturesMessage_A8497;
		AcpField<bool> cnvSysFeaturesRadioCheck_A8826;
		AcpField<bool> cnvSysFeaturesRadioInhibit_A8831;
		/// <summary>
		/// Declared as AcpListField but assigned an AcpSparseLOVField in Init, so callers see the
		/// list-field members while the sparse converter given at construction stays attached to
		/// it.
		/// </summary>
		AcpListField cnvSysFeaturesRemoteRadioMode_A8935;
		AcpListField cnvSysFeaturesSelectCallInCallReset_A9102;
		AcpField<bool> cnvSysFeaturesStatus_A9186;
		AcpField<bool> cnvSysFeaturesStatusRequest_A9198;
		AcpListField dataProfFeaturesTextMessagingService_A9372;
		AcpField<bool> cnvSysFeaturesExtendedDispatchEn_A37220;
		/// <summary>
		/// The only field built with the generic AcpRangeField&lt;int, string&gt; and a separate
		/// pack and unpack helper, not with AcpSimpleRangeField.
		/// </summary>
		AcpRangeField<int, string> cnvSysFeaturesTxBaseTimeSec_A9513;
		AcpField<bool> cnvSysFeaturesDynamicIDEnable_A40100;
		AcpField<bool> cnvSysDVRSPOP25Enable_A40126;
		AcpField<bool> cnvSysFeaturesEmergencyAckEn_A41546;
		AcpField<bool> cnvSysFeaturesSendLocationToPeer_42427;
		AcpListField cnvSysFeaturesGroupTMSEable_42809;
		/// <summary>
		/// Record-reference field: its choices come from a recordset bound in PopulateReferences,
		/// and the PersonnelAccountability property below reads the node it points at.
		/// </summary>
		AcpRecRefField cnvSysFeaturesPASelection_A42880;

		/// <summary>
		/// Normal constructor. It calls Init at once, so a section built this way has every field
		/// in place before the framework calls SetConstraints, SetupDependencies or
		/// PopulateReferences.
		/// </summary>
		public Features(FeatureNode parent)
			: base(parent)
		{
			// Without this call all 23 fields stay null, and the first forwarding property or
			// constraint assignment would throw.
			Init();
		}

		/// <summary>
		/// Deserialization constructor. It passes the stream to the base class and calls no Init,
		/// so this class builds no field objects on this path.
		/// </summary>
		protected Features(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}//F0601

		/// <summary>
		/// Builds every field with its default value, its name string, its resource label and its
		/// per-field settings, then sets the section's own identity. Each name string is the field
		/// name with a capital first letter, and Init(List) matches on exactly these strings, so a
		/// rename has to be made in both methods.
		/// </summary>
		public override void Init()
		{
			// Range field with default 5 and raw bounds 0 to 255. It passes null for both text
			// bounds and ends with 0 and 1, so the shown number is not rescaled the way the
			// coast-time field's is. It is one of the three fields that set ShowHexValue to false.
			cnvSysFeaturesAutoResetTimesec_A7511  = new AcpSimpleRangeField(5, this, "CnvSysFeaturesAutoResetTimesec_A7511", CommonResources.AcgResources.ID_AUTORESETTIMESEC, 0, 255, null, null, 0, 1);
			cnvSysFeaturesAutoResetTimesec_A7511.DifferentiatedUserView = DifferentiatedUserViewType.Private;
			// Each field gets its own DataTransferOrder number, and all 23 numbers in this section
			// are distinct. Reusing a number when adding a field would give two fields the same
			// order.
			cnvSysFeaturesAutoResetTimesec_A7511.DataTransferOrder = 24;
			cnvSysFeaturesAutoResetTimesec_A7511.ShowHexValue = false;

			// Defaults to true, one of only three boolean fields here that do. EvaluateRecRefs is
			// set to true on this field and on three others: Message, Status and
			// SendLocationToPeer.
			cnvSysFeaturesCAIDataRegistration_A7585  = new AcpField<bool>(true, this, "CnvSysFeaturesCAIDataRegistration_A7585", CommonResources.AcgResources.ID_CAIDATAREGISTRATION);
			cnvSysFeaturesCAIDataRegistration_A7585.DifferentiatedUserView = DifferentiatedUserViewType.Private;
			cnvSysFeaturesCAIDataRegistration_A7585.DataTransferOrder = 40;
			cnvSysFeaturesCAIDataRegistration_A7585.EvaluateRecRefs = true;

			// Defaults to true. SetConstraints gives it only a visibility rule, and it is the
			// source of the dependency links for the two DOS fields below.
			cnvSysFeaturesDataOperatedSquelchDOS_A7796  = new AcpField<bool>(true, this, "CnvSysFeaturesDataOperatedSquelchDOS_A7796", CommonResources.AcgResources.ID_DATAOPERATEDSQUELCHENABLEDATAOPERATEDSQUELCHDOS);
			cnvSysFeaturesDataOperatedSquelchDOS_A7796.DifferentiatedUserView = DifferentiatedUserViewType.Private;
			cnvSysFeaturesDataOperatedSquelchDOS_A7796.DataTransferOrder = 8;

			// Default raw value 11 with raw bounds 0 to 255 and text bounds "0" and "6375". The
			// text bounds line up with the last two arguments as an offset and a factor: 0 + 0 ×
			// 25 = 0 and 0 + 255 × 25 = 6375. Read that way, the default raw 11 would appear as
			// 275. One of the three fields made Public.
			cnvSysFeaturesDOSCoastTimems_A7890  = new AcpSimpleRangeField(11, this, "CnvSysFeaturesDOSCoastTimems_A7890", CommonResources.AcgResources.ID_DATAOPERATEDSQUELCHENABLEDOSCOASTTIMEMS, 0, 255, "0", "6375", 0, 25);
			cnvSysFeaturesDOSCoastTimems_A7890.DifferentiatedUserView = DifferentiatedUserViewType.Public;
			cnvSysFeaturesDOSCoastTimems_A7890.DataTransferOrder = 41;
			cnvSysFeaturesDOSCoastTimems_A7890.ShowHexValue = false;

			// List field that starts at index 0 and takes its entry strings from LOVs. It is made
			// Public, like the coast-time field it is grouped with.
			cnvSysFeaturesDOSOperation_A7891  = new AcpListField(0, this, "CnvSysFeaturesDOSOperation_A7891", CommonResources.AcgResources.ID_DATAOPERATEDSQUELCHENABLEDOSOPERATION, LOVs.CnvSysFeaturesDOSOperation_A7891LovStrs);
			cnvSysFeaturesDOSOperation_A7891.DifferentiatedUserView = DifferentiatedUserViewType.Public;
			cnvSysFeaturesDOSOperation_A7891.DataTransferOrder = 25;

			// Defaults to true. Its applicability rule also depends on the EmergencyWide section,
			// through the dependency added in SetupDependencies.
			cnvSysFeaturesEmergencyAlarmRxIndicator_A7930  = new AcpField<bool>(true, this, "CnvSysFeaturesEmergencyAlarmRxIndicator_A7930", CommonResources.AcgResources.ID_EMERGENCYALARMRXINDICATOR);
			cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.DifferentiatedUserView = DifferentiatedUserViewType.Private;
			cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.DataTransferOrder = 27;

			// Defaults to false and has the highest transfer order in the section, 111. Its
			// constraints are assigned last in SetConstraints.
			cnvSysFeaturesQualifyEmergencyAlarmRx_A7931  = new AcpField<bool>(false, this, "CnvSysFeaturesQualifyEmergencyAlarmRx_A7931", CommonResources.AcgResources.ID_QUALIFYEMERGENCYALARMRX);
			cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.DifferentiatedUserView = DifferentiatedUserViewType.Private;
			cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.DataTransferOrder = 111;

			cnvSysFeaturesMessage_A8497  = new AcpField<bool>(false, this, "CnvSysFeaturesMessage_A8497", CommonResources.AcgResources.ID_MESSAGE);
			cnvSysFeaturesMessage_A8497.DifferentiatedUserView = DifferentiatedUserViewType.Private;
			cnvSysFeaturesMessage_A8497.DataTransferOrder = 45;
			cnvSysFeaturesMessage_A8497.EvaluateRecRefs = true;

			// RadioCheck and RadioInhibit take adjacent transfer orders, 22 and 23, and share the
			// same applicability and visibility rules.
			cnvSysFeaturesRadioCheck_A8826  = new AcpField<bool>(false, this, "CnvSysFeaturesRadioCheck_A8826", CommonResources.AcgResources.ID_RADIOCHECK);
			cnvSysFeaturesRadioCheck_A8826.DifferentiatedUserView = DifferentiatedUserViewType.Private;
			cnvSysFeaturesRadioCheck_A8826.DataTransferOrder = 22;

			cnvSysFeaturesRadioInhibit_A8831  = new AcpField<bool>(false, this, "CnvSysFeaturesRadioInhibit_A8831", CommonResources.AcgResources.ID_RADIOINHIBIT);
			cnvSysFeaturesRadioInhibit_A8831.DifferentiatedUserView = DifferentiatedUserViewType.Private;
			cnvSysFeaturesRadioInhibit_A8831.DataTransferOrder = 23;

			// Built as a sparse list: the SparseConverter pairs an index table with an id table
			// from LOVs, and the third LOVs table supplies the shown strings. The default is 0, so
			// which entry starts selected depends on how the converter maps 0.
			cnvSysFeaturesRemoteRadioMode_A8935  = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexCnvSysFeaturesRemoteRadioMode_A8935LovStrs, LOVs.idCnvSysFeaturesRemoteRadioMode_A8935LovStrs), this, "CnvSysFeaturesRemoteRadioMode_A8935",
				CommonResources.AcgResources.ID_REMOTEMONITORRADIOTRACEREMOTERADIOMODE, LOVs.CnvSysFeaturesRemoteRadioMode_A8935LovStrs);
			cnvSysFeaturesRemoteRadioMode_A8935.DifferentiatedUserView = DifferentiatedUserViewType.Private;
			cnvSysFeaturesRemoteRadioMode_A8935.DataTransferOrder = 12;

			// Sparse list like the one above, but with default 3. It is the source that
			// AutoResetTimesec depends on, and it has the lowest transfer order in the section, 5.
			cnvSysFeaturesSelectCallInCallReset_A9102  = new AcpSparseLOVField(3, new ConstraintHelper.SparseConverter(LOVs.indexCnvSysFeaturesSelectCallInCallReset_A9102LovStrs, LOVs.idCnvSysFeaturesSelectCallInCallReset_A9102LovStrs), this, "CnvSysFeaturesSelectCallInCallReset_A9102",
				CommonResources.AcgResources.ID_SELECTCALLINCALLRESET, LOVs.CnvSysFeaturesSelectCallInCallReset_A9102LovStrs);
			cnvSysFeaturesSelectCallInCallReset_A9102.DifferentiatedUserView = DifferentiatedUserViewType.Private;
			cnvSysFeaturesSelectCallInCallReset_A9102.DataTransferOrder = 5;

			// Defaults to false with EvaluateRecRefs set. StatusRequest is registered as its
			// dependent, and StatusRequest's applicability rule is named after conventional status
			// being enabled.
			cnvSysFeaturesStatus_A9186  = new AcpField<bool>(false, this, "CnvSysFeaturesStatus_A9186", CommonResources.AcgResources.ID_STATUS);
			cnvSysFeaturesStatus_A9186.DifferentiatedUserView = DifferentiatedUserViewType.Private;
			cnvSysFeaturesStatus_A9186.DataTransferOrder = 13;
			cnvSysFeaturesStatus_A9186.EvaluateRecRefs = true;

			cnvSysFeaturesStatusRequest_A9198  = new AcpField<bool>(false, this, "CnvSysFeaturesStatusRequest_A9198", CommonResources.AcgResources.ID_STATUSREQUEST);
			cnvSysFeaturesStatusRequest_A9198.DifferentiatedUserView = DifferentiatedUserViewType.Private;
			cnvSysFeaturesStatusRequest_A9198.DataTransferOrder = 54;

			// The only field whose name starts with DataProf. It still belongs to this section and
			// takes transfer order 71.
			dataProfFeaturesTextMessagingService_A9372  = new AcpListField(0, this, "DataProfFeaturesTextMessagingService_A9372", CommonResources.AcgResources.ID_TEXTMESSAGINGSERVICE, LOVs.DataProfFeaturesTextMessagingService_A9372LovStrs);
			dataProfFeaturesTextMessagingService_A9372.DifferentiatedUserView = DifferentiatedUserViewType.Private;
			dataProfFeaturesTextMessagingService_A9372.DataTransferOrder = 71;

			// Defaults to false. In SetConstraints it is the only field given a ValueSetter, and
			// that setter is named after setting the emergency ACK, which ties it to
			// EmergencyAckEn.
			cnvSysFeaturesExtendedDispatchEn_A37220  = new AcpField<bool>(false, this, "CnvSysFeaturesExtendedDispatchEn_A37220", CommonResources.AcgResources.ID_EXTENDEDDISPATCHENABLE);
			cnvSysFeaturesExtendedDispatchEn_A37220.DifferentiatedUserView = DifferentiatedUserViewType.Private;
			cnvSysFeaturesExtendedDispatchEn_A37220.DataTransferOrder = 72;

			// Default 10, with the pack and unpack helper, then 10, 120 and 10. If these are the
			// minimum, maximum and step that the Min, Max and Step properties expose, the valid
			// settings are 10, 20, … 120, which is twelve values, and the default sits at the
			// minimum.
			cnvSysFeaturesTxBaseTimeSec_A9513  = new AcpRangeField<int, string>(10, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "CnvSysFeaturesTxBaseTimeSec_A9513",
				CommonResources.AcgResources.ID_REMOTEMONITORRADIOTRACETXBASETIMESEC_1, 10, 120, 10);
			cnvSysFeaturesTxBaseTimeSec_A9513.DifferentiatedUserView = DifferentiatedUserViewType.Public;
			cnvSysFeaturesTxBaseTimeSec_A9513.DataTransferOrder = 61;
			cnvSysFeaturesTxBaseTimeSec_A9513.ShowHexValue = false;

			// Defaults to false. SetupDependencies makes a RadioWide password field depend on it,
			// so a change here reaches outside this section.
			cnvSysFeaturesDynamicIDEnable_A40100  = new AcpField<bool>(false, this, "CnvSysFeaturesDynamicIDEnable_A40100", CommonResources.AcgResources.ID_DYNAMICIDENABLE);
			cnvSysFeaturesDynamicIDEnable_A40100.DifferentiatedUserView = DifferentiatedUserViewType.Private;
			cnvSysFeaturesDynamicIDEnable_A40100.DataTransferOrder = 64;

			// Defaults to false. It depends on four sources, more than most fields here: the
			// system type, SecureWide's secure operation, the data profile selection and the RSI
			// system field.
			cnvSysDVRSPOP25Enable_A40126  = new AcpField<bool>(false, this, "CnvSysDVRSPOP25Enable_A40126", CommonResources.AcgResources.ID_POP25ENABLE);
			cnvSysDVRSPOP25Enable_A40126.DifferentiatedUserView = DifferentiatedUserViewType.Private;
			cnvSysDVRSPOP25Enable_A40126.DataTransferOrder = 73;

			// Defaults to false. Its editability rule is named after extended dispatch being off,
			// and the two fields are registered as dependents of each other.
			cnvSysFeaturesEmergencyAckEn_A41546  = new AcpField<bool>(false, this, "CnvSysFeaturesEmergencyAckEn_A41546", CommonResources.AcgResources.ID_EMERGENCYACKENABLE);
			cnvSysFeaturesEmergencyAckEn_A41546.DifferentiatedUserView = DifferentiatedUserViewType.Private;
			cnvSysFeaturesEmergencyAckEn_A41546.DataTransferOrder = 80;

			// The only field built with a LegacyTitles table and the only one with view type None.
			// Its name lacks the A prefix that most other fields here carry, and both Init methods
			// use that exact spelling.
			cnvSysFeaturesSendLocationToPeer_42427  = new AcpField<bool>(false, this, "CnvSysFeaturesSendLocationToPeer_42427", CommonResources.AcgResources.ID_SENDLOCATIONTOPEERONPTT, LegacyTitles.CnvSysFeaturesSendLocationToPeer_42427LegacyTitles);
			cnvSysFeaturesSendLocationToPeer_42427.DifferentiatedUserView = DifferentiatedUserViewType.None;
			cnvSysFeaturesSendLocationToPeer_42427.DataTransferOrder = 51;
			cnvSysFeaturesSendLocationToPeer_42427.EvaluateRecRefs = true;

			// List field whose visibility rule, not an applicability rule, is tied to group TMS
			// being enabled. It also depends on RadioWide's smart message mode.
			cnvSysFeaturesGroupTMSEable_42809  = new AcpListField(0, this, "CnvSysFeaturesGroupTMSEable_42809", CommonResources.AcgResources.ID_GROUPTEXTMESSAGINGSERVICE, LOVs.CnvSysFeaturesGroupTMSEable_42809LovStrs);
			cnvSysFeaturesGroupTMSEable_42809.DifferentiatedUserView = DifferentiatedUserViewType.Private;
			cnvSysFeaturesGroupTMSEable_42809.DataTransferOrder = 76;

			// Reference field built with one fixed label, ID_DISABLED, paired with the number 0,
			// and with two flags, true and false. It has no recordset until PopulateReferences
			// calls SetRecset.
			cnvSysFeaturesPASelection_A42880  = new AcpRecRefField(this, "CnvSysFeaturesPASelection_A42880", CommonResources.AcgResources.ID_PERSONNELACCOUNTABILITYLISTSELECTION, new string [] {CommonResources.AcgResources.ID_DISABLED}, new int [] { 0 }, true, false);
			cnvSysFeaturesPASelection_A42880.DifferentiatedUserView = DifferentiatedUserViewType.Private;
			cnvSysFeaturesPASelection_A42880.DataTransferOrder = 110;

			// Section-level identity. The name "Features", Id 10119 and the label are set the same
			// way in both Init methods, so callers that look the section up by these values find
			// it whichever path built it.
			FeatureSectionName = "Features";
			Id = 10119;
			UIName = CommonResources.AcgResources.ID_FEATURES;
			// The section's own transfer order, separate from the per-field numbers above.
			DataTransferOrder = 3;
		}//F0030D

		/// <summary>
		/// Partial rebuild. Only when AppInfoManager.DropOperation is true and the list is not
		/// null, it recreates each field whose exact name string appears in producerFields. Fields
		/// not named keep whatever object they already held. The section identity is set in every
		/// case, including when the guard fails.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			// A null list or a false DropOperation skips every rebuild, leaving all fields
			// untouched while the section identity below is still reassigned.
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				// List<string>.Contains uses ordinal, case-sensitive string equality, so a name
				// has to match the Init string exactly, capital first letter included. Names
				// listed twice still rebuild the field only once.
				if (producerFields.Contains("CnvSysFeaturesAutoResetTimesec_A7511"))
				{
					// This path calls the range constructor without the 0 and 255 raw bounds that
					// Init passes. The field built here therefore does not carry the same
					// arguments as the one Init builds, and any code that compares the two should
					// take that into account.
					cnvSysFeaturesAutoResetTimesec_A7511  = new AcpSimpleRangeField(5, this, "CnvSysFeaturesAutoResetTimesec_A7511", CommonResources.AcgResources.ID_AUTORESETTIMESEC, null, null, 0, 1);
					cnvSysFeaturesAutoResetTimesec_A7511.DifferentiatedUserView = DifferentiatedUserViewType.Private;
					cnvSysFeaturesAutoResetTimesec_A7511.DataTransferOrder = 24;
					cnvSysFeaturesAutoResetTimesec_A7511.ShowHexValue = false;
				}
				if (producerFields.Contains("CnvSysFeaturesCAIDataRegistration_A7585"))
				{
					cnvSysFeaturesCAIDataRegistration_A7585  = new AcpField<bool>(true, this, "CnvSysFeaturesCAIDataRegistration_A7585", CommonResources.AcgResources.ID_CAIDATAREGISTRATION);
					cnvSysFeaturesCAIDataRegistration_A7585.DifferentiatedUserView = DifferentiatedUserViewType.Private;
					cnvSysFeaturesCAIDataRegistration_A7585.DataTransferOrder = 40;
					cnvSysFeaturesCAIDataRegistration_A7585.EvaluateRecRefs = true;
				}
				if (producerFields.Contains("CnvSysFeaturesDataOperatedSquelchDOS_A7796"))
				{
					cnvSysFeaturesDataOperatedSquelchDOS_A7796  = new AcpField<bool>(true, this, "CnvSysFeaturesDataOperatedSquelchDOS_A7796", CommonResources.AcgResources.ID_DATAOPERATEDSQUELCHENABLEDATAOPERATEDSQUELCHDOS);
					cnvSysFeaturesDataOperatedSquelchDOS_A7796.DifferentiatedUserView = DifferentiatedUserViewType.Private;
					cnvSysFeaturesDataOperatedSquelchDOS_A7796.DataTransferOrder = 8;
				}
				if (producerFields.Contains("CnvSysFeaturesDOSCoastTimems_A7890"))
				{
					// Keeps the "0" and "6375" text bounds and the 0 and 25 pair, but like
					// AutoResetTimesec it omits the 0 to 255 raw bounds given in Init.
					cnvSysFeaturesDOSCoastTimems_A7890  = new AcpSimpleRangeField(11, this, "CnvSysFeaturesDOSCoastTimems_A7890", CommonResources.AcgResources.ID_DATAOPERATEDSQUELCHENABLEDOSCOASTTIMEMS, "0", "6375", 0, 25);
					cnvSysFeaturesDOSCoastTimems_A7890.DifferentiatedUserView = DifferentiatedUserViewType.Public;
					cnvSysFeaturesDOSCoastTimems_A7890.DataTransferOrder = 41;
					cnvSysFeaturesDOSCoastTimems_A7890.ShowHexValue = false;
				}
				if (producerFields.Contains("CnvSysFeaturesDOSOperation_A7891"))
				{
					cnvSysFeaturesDOSOperation_A7891  = new AcpListField(0, this, "CnvSysFeaturesDOSOperation_A7891", CommonResources.AcgResources.ID_DATAOPERATEDSQUELCHENABLEDOSOPERATION, LOVs.CnvSysFeaturesDOSOperation_A7891LovStrs);
					cnvSysFeaturesDOSOperation_A7891.DifferentiatedUserView = DifferentiatedUserViewType.Public;
					cnvSysFeaturesDOSOperation_A7891.DataTransferOrder = 25;
				}
				if (producerFields.Contains("CnvSysFeaturesEmergencyAlarmRxIndicator_A7930"))
				{
					cnvSysFeaturesEmergencyAlarmRxIndicator_A7930  = new AcpField<bool>(true, this, "CnvSysFeaturesEmergencyAlarmRxIndicator_A7930", CommonResources.AcgResources.ID_EMERGENCYALARMRXINDICATOR);
					cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.DifferentiatedUserView = DifferentiatedUserViewType.Private;
					cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.DataTransferOrder = 27;
				}
				if (producerFields.Contains("CnvSysFeaturesQualifyEmergencyAlarmRx_A7931"))
				{
					cnvSysFeaturesQualifyEmergencyAlarmRx_A7931  = new AcpField<bool>(false, this, "CnvSysFeaturesQualifyEmergencyAlarmRx_A7931", CommonResources.AcgResources.ID_QUALIFYEMERGENCYALARMRX);
					cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.DifferentiatedUserView = DifferentiatedUserViewType.Private;
					cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.DataTransferOrder = 111;
				}
				if (producerFields.Contains("CnvSysFeaturesMessage_A8497"))
				{
					cnvSysFeaturesMessage_A8497  = new AcpField<bool>(false, this, "CnvSysFeaturesMessage_A8497", CommonResources.AcgResources.ID_MESSAGE);
					cnvSysFeaturesMessage_A8497.DifferentiatedUserView = DifferentiatedUserViewType.Private;
					cnvSysFeaturesMessage_A8497.DataTransferOrder = 45;
					cnvSysFeaturesMessage_A8497.EvaluateRecRefs = true;
				}
				if (producerFields.Contains("CnvSysFeaturesRadioCheck_A8826"))
				{
					cnvSysFeaturesRadioCheck_A8826  = new AcpField<bool>(false, this, "CnvSysFeaturesRadioCheck_A8826", CommonResources.AcgResources.ID_RADIOCHECK);
					cnvSysFeaturesRadioCheck_A8826.DifferentiatedUserView = DifferentiatedUserViewType.Private;
					cnvSysFeaturesRadioCheck_A8826.DataTransferOrder = 22;
				}
				if (producerFields.Contains("CnvSysFeaturesRadioInhibit_A8831"))
				{
					cnvSysFeaturesRadioInhibit_A8831  = new AcpField<bool>(false, this, "CnvSysFeaturesRadioInhibit_A8831", CommonResources.AcgResources.ID_RADIOINHIBIT);
					cnvSysFeaturesRadioInhibit_A8831.DifferentiatedUserView = DifferentiatedUserViewType.Private;
					cnvSysFeaturesRadioInhibit_A8831.DataTransferOrder = 23;
				}
				if (producerFields.Contains("CnvSysFeaturesRemoteRadioMode_A8935"))
				{
					// Rebuilds the sparse field with a new SparseConverter over the same LOVs
					// tables, so the result matches what Init produces.
					cnvSysFeaturesRemoteRadioMode_A8935  = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexCnvSysFeaturesRemoteRadioMode_A8935LovStrs, LOVs.idCnvSysFeaturesRemoteRadioMode_A8935LovStrs), this, "CnvSysFeaturesRemoteRadioMode_A8935",
						CommonResources.AcgResources.ID_REMOTEMONITORRADIOTRACEREMOTERADIOMODE, LOVs.CnvSysFeaturesRemoteRadioMode_A8935LovStrs);
					cnvSysFeaturesRemoteRadioMode_A8935.DifferentiatedUserView = DifferentiatedUserViewType.Private;
					cnvSysFeaturesRemoteRadioMode_A8935.DataTransferOrder = 12;
				}
				if (producerFields.Contains("CnvSysFeaturesSelectCallInCallReset_A9102"))
				{
					cnvSysFeaturesSelectCallInCallReset_A9102  = new AcpSparseLOVField(3, new ConstraintHelper.SparseConverter(LOVs.indexCnvSysFeaturesSelectCallInCallReset_A9102LovStrs, LOVs.idCnvSysFeaturesSelectCallInCallReset_A9102LovStrs), this, "CnvSysFeaturesSelectCallInCallReset_A9102",
						CommonResources.AcgResources.ID_SELECTCALLINCALLRESET, LOVs.CnvSysFeaturesSelectCallInCallReset_A9102LovStrs);
					cnvSysFeaturesSelectCallInCallReset_A9102.DifferentiatedUserView = DifferentiatedUserViewType.Private;
					cnvSysFeaturesSelectCallInCallReset_A9102.DataTransferOrder = 5;
				}
				if (producerFields.Contains("CnvSysFeaturesStatus_A9186"))
				{
					cnvSysFeaturesStatus_A9186  = new AcpField<bool>(false, this, "CnvSysFeaturesStatus_A9186", CommonResources.AcgResources.ID_STATUS);
					cnvSysFeaturesStatus_A9186.DifferentiatedUserView = DifferentiatedUserViewType.Private;
					cnvSysFeaturesStatus_A9186.DataTransferOrder = 13;
					cnvSysFeaturesStatus_A9186.EvaluateRecRefs = true;
				}
				if (producerFields.Contains("CnvSysFeaturesStatusRequest_A9198"))
				{
					cnvSysFeaturesStatusRequest_A9198  = new AcpField<bool>(false, this, "CnvSysFeaturesStatusRequest_A9198", CommonResources.AcgResources.ID_STATUSREQUEST);
					cnvSysFeaturesStatusRequest_A9198.DifferentiatedUserView = DifferentiatedUserViewType.Private;
					cnvSysFeaturesStatusRequest_A9198.DataTransferOrder = 54;
				}
				if (producerFields.Contains("DataProfFeaturesTextMessagingService_A9372"))
				{
					dataProfFeaturesTextMessagingService_A9372  = new AcpListField(0, this, "DataProfFeaturesTextMessagingService_A9372", CommonResources.AcgResources.ID_TEXTMESSAGINGSERVICE, LOVs.DataProfFeaturesTextMessagingService_A9372LovStrs);
					dataProfFeaturesTextMessagingService_A9372.DifferentiatedUserView = DifferentiatedUserViewType.Private;
					dataProfFeaturesTextMessagingService_A9372.DataTransferOrder = 71;
				}
				if (producerFields.Contains("CnvSysFeaturesExtendedDispatchEn_A37220"))
				{
					cnvSysFeaturesExtendedDispatchEn_A37220  = new AcpField<bool>(false, this, "CnvSysFeaturesExtendedDispatchEn_A37220", CommonResources.AcgResources.ID_EXTENDEDDISPATCHENABLE);
					cnvSysFeaturesExtendedDispatchEn_A37220.DifferentiatedUserView = DifferentiatedUserViewType.Private;
					cnvSysFeaturesExtendedDispatchEn_A37220.DataTransferOrder = 72;
				}
				if (producerFields.Contains("CnvSysFeaturesTxBaseTimeSec_A9513"))
				{
					// Calls the range constructor without the 10, 120, 10 arguments that Init
					// passes. Whatever bounds the field then carries come from that constructor
					// and not from this class.
					cnvSysFeaturesTxBaseTimeSec_A9513  = new AcpRangeField<int, string>(10, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "CnvSysFeaturesTxBaseTimeSec_A9513",
						CommonResources.AcgResources.ID_REMOTEMONITORRADIOTRACETXBASETIMESEC_1);
					cnvSysFeaturesTxBaseTimeSec_A9513.DifferentiatedUserView = DifferentiatedUserViewType.Public;
					cnvSysFeaturesTxBaseTimeSec_A9513.DataTransferOrder = 61;
					cnvSysFeaturesTxBaseTimeSec_A9513.ShowHexValue = false;
				}
				if (producerFields.Contains("CnvSysFeaturesDynamicIDEnable_A40100"))
				{
					cnvSysFeaturesDynamicIDEnable_A40100  = new AcpField<bool>(false, this, "CnvSysFeaturesDynamicIDEnable_A40100", CommonResources.AcgResources.ID_DYNAMICIDENABLE);
					cnvSysFeaturesDynamicIDEnable_A40100.DifferentiatedUserView = DifferentiatedUserViewType.Private;
					cnvSysFeaturesDynamicIDEnable_A40100.DataTransferOrder = 64;
				}
				if (producerFields.Contains("CnvSysDVRSPOP25Enable_A40126"))
				{
					cnvSysDVRSPOP25Enable_A40126  = new AcpField<bool>(false, this, "CnvSysDVRSPOP25Enable_A40126", CommonResources.AcgResources.ID_POP25ENABLE);
					cnvSysDVRSPOP25Enable_A40126.DifferentiatedUserView = DifferentiatedUserViewType.Private;
					cnvSysDVRSPOP25Enable_A40126.DataTransferOrder = 73;
				}
				if (producerFields.Contains("CnvSysFeaturesEmergencyAckEn_A41546"))
				{
					cnvSysFeaturesEmergencyAckEn_A41546  = new AcpField<bool>(false, this, "CnvSysFeaturesEmergencyAckEn_A41546", CommonResources.AcgResources.ID_EMERGENCYACKENABLE);
					cnvSysFeaturesEmergencyAckEn_A41546.DifferentiatedUserView = DifferentiatedUserViewType.Private;
					cnvSysFeaturesEmergencyAckEn_A41546.DataTransferOrder = 80;
				}
				if (producerFields.Contains("CnvSysFeaturesSendLocationToPeer_42427"))
				{
					// Each rebuilt field is a new object. Constraint delegates from
					// SetConstraints, dependents from SetupDependencies and any recordset from
					// PopulateReferences were attached to the old object, and this method does not
					// reattach them.
					cnvSysFeaturesSendLocationToPeer_42427  = new AcpField<bool>(false, this, "CnvSysFeaturesSendLocationToPeer_42427", CommonResources.AcgResources.ID_SENDLOCATIONTOPEERONPTT, LegacyTitles.CnvSysFeaturesSendLocationToPeer_42427LegacyTitles);
					cnvSysFeaturesSendLocationToPeer_42427.DifferentiatedUserView = DifferentiatedUserViewType.None;
					cnvSysFeaturesSendLocationToPeer_42427.DataTransferOrder = 51;
					cnvSysFeaturesSendLocationToPeer_42427.EvaluateRecRefs = true;
				}
				if (producerFields.Contains("CnvSysFeaturesGroupTMSEable_42809"))
				{
					cnvSysFeaturesGroupTMSEable_42809  = new AcpListField(0, this, "CnvSysFeaturesGroupTMSEable_42809", CommonResources.AcgResources.ID_GROUPTEXTMESSAGINGSERVICE, LOVs.CnvSysFeaturesGroupTMSEable_42809LovStrs);
					cnvSysFeaturesGroupTMSEable_42809.DifferentiatedUserView = DifferentiatedUserViewType.Private;
					cnvSysFeaturesGroupTMSEable_42809.DataTransferOrder = 76;
				}
				if (producerFields.Contains("CnvSysFeaturesPASelection_A42880"))
				{
					// A rebuilt reference field starts with no recordset, so PopulateReferences
					// must run again before its choices or its referenced node mean anything.
					cnvSysFeaturesPASelection_A42880  = new AcpRecRefField(this, "CnvSysFeaturesPASelection_A42880", CommonResources.AcgResources.ID_PERSONNELACCOUNTABILITYLISTSELECTION, new string [] {CommonResources.AcgResources.ID_DISABLED}, new int [] { 0 }, true, false);
					cnvSysFeaturesPASelection_A42880.DifferentiatedUserView = DifferentiatedUserViewType.Private;
					cnvSysFeaturesPASelection_A42880.DataTransferOrder = 110;
				}
			}
			// Reached on both branches of the guard, so a section that skipped every rebuild still
			// gets its name, Id, label and transfer order reset.
			FeatureSectionName = "Features";
			Id = 10119;
			UIName = CommonResources.AcgResources.ID_FEATURES;
			DataTransferOrder = 3;
		}//F0030D

		/// <summary>
		/// Binds the reference field to the recordset that the private GetFeature finds for feature
		/// id 4176 through the parent's container document. When there is no parent recordset or no
		/// container document, GetFeature returns null and that null is what SetRecset receives.
		/// </summary>
		public override void PopulateReferences()
		{
			// Only the one reference field needs binding. Every other field is a plain value or
			// list field with no recordset.
			cnvSysFeaturesPASelection_A42880.SetRecset(GetFeature(4176));
		}//F0030D

		/// <summary>
		/// Empty: this section releases nothing, so the reference field keeps the recordset set by
		/// PopulateReferences.
		/// </summary>
		public override void DropReferences()
		{
		}//F0030D

		/// <summary>
		/// Attaches rule delegates from ConventionalSystemConstraints to the fields. IsApplicable,
		/// IsValid, IsVisible and IsEditable are used on most fields, IsIndexValid on list fields
		/// and ValueSetter on one field. A field left without a rule keeps whatever default the
		/// field class gives it. All fields must exist first, because none of these assignments
		/// checks for null.
		/// </summary>
		public override void SetConstraints()
		{
			// AutoResetTimesec gets only an applicability rule, named after select-call reset not
			// being manual, and that matches its dependency on SelectCallInCallReset.
			cnvSysFeaturesAutoResetTimesec_A7511.IsApplicable = ConventionalSystemConstraints.conSelCallResetIsNotManual;

			// CAIDataRegistration is one of the few fields given all four of IsApplicable,
			// IsValid, IsVisible and IsEditable. Its editability rule comes from a delegate named
			// for read-only, so the name and the property differ in sense.
			cnvSysFeaturesCAIDataRegistration_A7585.IsApplicable = ConventionalSystemConstraints.ConCAIDataRegApplicable;
			cnvSysFeaturesCAIDataRegistration_A7585.IsValid = ConventionalSystemConstraints.ConCAIDataRegValid;
			cnvSysFeaturesCAIDataRegistration_A7585.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsAstro;
			cnvSysFeaturesCAIDataRegistration_A7585.IsEditable = ConventionalSystemConstraints.ConCAIDataReadOnly;

			// The DOS enable field gets a visibility rule only. It is always applicable as far as
			// this method goes, while the two DOS fields after it are gated on it being enabled.
			cnvSysFeaturesDataOperatedSquelchDOS_A7796.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsMDC;

			// Coast time and operation share both rules: they apply only when the MDC DOS enable
			// rule holds, and they are shown only for the MDC system type.
			cnvSysFeaturesDOSCoastTimems_A7890.IsApplicable = ConventionalSystemConstraints.ConMdcSysDosEnIsEnabled;
			cnvSysFeaturesDOSCoastTimems_A7890.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsMDC;


			cnvSysFeaturesDOSOperation_A7891.IsApplicable = ConventionalSystemConstraints.ConMdcSysDosEnIsEnabled;
			cnvSysFeaturesDOSOperation_A7891.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsMDC;

			// The applicability rule is named for an indicator type that is neither none nor ASTRO
			// RSI. The indicator type lives in EmergencyWide, which is why SetupDependencies links
			// that field here.
			cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.IsApplicable = ConventionalSystemConstraints.ConEmerAlrmRxIndicTypeNotNoIndicAndNotAstroRSI;
			cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsAstroOrMdcOrDVRS;

			cnvSysFeaturesMessage_A8497.IsApplicable = ConventionalSystemConstraints.ConCnvFeatureMsgApplicable;
			cnvSysFeaturesMessage_A8497.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsNotQC2;

			// Five fields share ConCnvSysTypeIsAstroAndRSISysEnabled for applicability:
			// RadioCheck, RadioInhibit, RemoteRadioMode, SelectCallInCallReset and Status. Each of
			// them is registered as a dependent of both the system type and the RSI system field.
			cnvSysFeaturesRadioCheck_A8826.IsApplicable = ConventionalSystemConstraints.ConCnvSysTypeIsAstroAndRSISysEnabled;
			cnvSysFeaturesRadioCheck_A8826.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsAstroOrMdcOrDVRS;

			cnvSysFeaturesRadioInhibit_A8831.IsApplicable = ConventionalSystemConstraints.ConCnvSysTypeIsAstroAndRSISysEnabled;
			cnvSysFeaturesRadioInhibit_A8831.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsAstroOrMdcOrDVRS;

			cnvSysFeaturesRemoteRadioMode_A8935.IsApplicable = ConventionalSystemConstraints.ConCnvSysTypeIsAstroAndRSISysEnabled;
			// IsIndexValid is a per-entry rule for list fields. For RemoteRadioMode its name
			// points at the radio-trace mode, and TxBaseTimeSec depends on this field.
			cnvSysFeaturesRemoteRadioMode_A8935.IsIndexValid = ConventionalSystemConstraints.ConCnvSysRemRadioModeIsRadioTrace;
			cnvSysFeaturesRemoteRadioMode_A8935.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsAstroOrIsMDC;

			cnvSysFeaturesSelectCallInCallReset_A9102.IsApplicable = ConventionalSystemConstraints.ConCnvSysTypeIsAstroAndRSISysEnabled;
			// SelectCallInCallReset gets applicability and index validity but no visibility rule,
			// unlike most fields in this group.
			cnvSysFeaturesSelectCallInCallReset_A9102.IsIndexValid = ConventionalSystemConstraints.ConValidateSelCallInCallReset;

			cnvSysFeaturesStatus_A9186.IsApplicable = ConventionalSystemConstraints.ConCnvSysTypeIsAstroAndRSISysEnabled;
			cnvSysFeaturesStatus_A9186.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsAstroOrMdcOrDVRS;

			// StatusRequest's applicability uses a rule named after conventional status being
			// enabled, so it depends on the Status field in addition to the system type and the
			// RSI system field.
			cnvSysFeaturesStatusRequest_A9198.IsApplicable = ConventionalSystemConstraints.conConventionalStatusIsEnabled;
			cnvSysFeaturesStatusRequest_A9198.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsAstroOrMdcOrDVRS;

			// The text-messaging list is applicable when conventional data is enabled, checks each
			// entry with conCnvTxtMsgValueValid and is shown only for the ASTRO system type. Five
			// sources are registered for it in SetupDependencies.
			dataProfFeaturesTextMessagingService_A9372.IsApplicable = ConventionalSystemConstraints.conCnvDataEnabled;
			dataProfFeaturesTextMessagingService_A9372.IsIndexValid = ConventionalSystemConstraints.conCnvTxtMsgValueValid;
			dataProfFeaturesTextMessagingService_A9372.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsAstro;

			// ExtendedDispatch gets visibility and a ValueSetter but no applicability rule. It is
			// the only field in this method given a ValueSetter, and that setter is named for
			// adjusting emergency ACK.
			cnvSysFeaturesExtendedDispatchEn_A37220.IsVisible = ConventionalSystemConstraints.conCnvSysIsMDCorASTRO;
			cnvSysFeaturesExtendedDispatchEn_A37220.ValueSetter = ConventionalSystemConstraints.conSetEmergencyACKPerExtendedDispatch;

			// TxBaseTimeSec applies only when the remote-monitor radio-trace rule holds and DVRS
			// is disabled, so both RemoteRadioMode and the DVRS side can change its state.
			cnvSysFeaturesTxBaseTimeSec_A9513.IsApplicable = ConventionalSystemConstraints.conConventionalRemMonRadTraceIsEnabledAndDvrsIsDisabled;
			cnvSysFeaturesTxBaseTimeSec_A9513.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsAstroOrIsMDC;
			
			// DynamicIDEnable has separate applicability and validity rules, both named for DVRS
			// being enabled, and is shown for MDC or ASTRO.
			cnvSysFeaturesDynamicIDEnable_A40100.IsApplicable = ConventionalSystemConstraints.ConDVRSIsEnAndDynamicIDApp;
			cnvSysFeaturesDynamicIDEnable_A40100.IsValid = ConventionalSystemConstraints.ConDVRSIsEnAndDynamicIDValid;
			cnvSysFeaturesDynamicIDEnable_A40100.IsVisible = ConventionalSystemConstraints.conCnvSysIsMDCorASTRO;

			// POP25 uses ConSystemTypeIsNotQC2 for visibility, the same rule as Message.
			cnvSysDVRSPOP25Enable_A40126.IsApplicable = ConventionalSystemConstraints.ConDVRSPop25App;
			cnvSysDVRSPOP25Enable_A40126.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsNotQC2;

			cnvSysFeaturesEmergencyAckEn_A41546.IsVisible = ConventionalSystemConstraints.conCnvSysIsMDCorASTRO;
			// EmergencyAck is editable only when conExtendedDispatchNotEnable holds. That is the
			// other half of the pairing with ExtendedDispatch's ValueSetter above.
			cnvSysFeaturesEmergencyAckEn_A41546.IsEditable = ConventionalSystemConstraints.conExtendedDispatchNotEnable;

			// SendLocationToPeer is applicable when location is enabled and the system is ASTRO,
			// is checked by its own validity rule, and is shown for ASTRO or DVRS.
			cnvSysFeaturesSendLocationToPeer_42427.IsApplicable = ConventionalSystemConstraints.ConLocationEnableIsEnabledAndConSysIsASTRO;
			cnvSysFeaturesSendLocationToPeer_42427.IsValid = ConventionalSystemConstraints.conSendLocationToPeeronPTTValid;
			cnvSysFeaturesSendLocationToPeer_42427.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsAstroOrDVRS;

			// GroupTMS uses a visibility rule named for group TMS being enabled, plus an index
			// check. It has no applicability rule in this method.
			cnvSysFeaturesGroupTMSEable_42809.IsVisible = ConventionalSystemConstraints.ConCnvSysGroupTMSIsEnabled;
			cnvSysFeaturesGroupTMSEable_42809.IsIndexValid = ConventionalSystemConstraints.ConIsGroupTextMessagingServiceIndexValid;

			// The reference field gets index validity and visibility only. Entries are checked
			// against the recordset bound in PopulateReferences.
			cnvSysFeaturesPASelection_A42880.IsIndexValid = ConventionalSystemConstraints.ConCnvPerAccSelectionIsValid;
			cnvSysFeaturesPASelection_A42880.IsVisible = ConventionalSystemConstraints.ConCnvPerAccSelectionIsVisible;

			// QualifyEmergencyAlarmRx's rules are set last. Its visibility delegate uses the
			// spelling ConQualifyEmergencyAlarmRxIsVisiblity, which has to be kept as it stands.
			cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.IsApplicable = ConventionalSystemConstraints.ConQualifyEmergencyAlarmRxIsApplicable;
			cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.IsVisible = ConventionalSystemConstraints.ConQualifyEmergencyAlarmRxIsVisiblity;

		}//F0030D

		/// <summary>
		/// Registers dependents. Each call makes the argument a dependent object of the field the
		/// call is made on. Sources come from this section, from the parent ConventionalSystem's
		/// General section, and from other feature sections reached through the Ref properties and
		/// FeatureManager.
		/// </summary>
		public override void SetupDependencies()
		{
			// The as cast yields null when Parent is not a ConventionalSystem. In that case the
			// first thisParent.General access below throws NullReferenceException, so this method
			// requires a ConventionalSystem parent.
			ConventionalSystem thisParent = Parent as ConventionalSystem;

			// AutoResetTimesec depends on SelectCallInCallReset within this section, matching its
			// applicability rule about the reset not being manual.
			cnvSysFeaturesSelectCallInCallReset_A9102.AddDependentObject(cnvSysFeaturesAutoResetTimesec_A7511);

			// The parent's system-type field is registered as a source for every field in this
			// section, one call per field, so a change of system type reaches all 23.
			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysFeaturesAutoResetTimesec_A7511);

			// The RSI system field from the parent's General section is a source for most fields
			// in this section, though not for every one of them.
			thisParent.General.ConvConfigConvSystemFeatRSISys_A41838.AddDependentObject(cnvSysFeaturesAutoResetTimesec_A7511);
			 
			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysFeaturesCAIDataRegistration_A7585);

			thisParent.General.ConvConfigConvSystemFeatRSISys_A41838.AddDependentObject(cnvSysFeaturesCAIDataRegistration_A7585);

			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysFeaturesDataOperatedSquelchDOS_A7796);

			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysFeaturesDOSCoastTimems_A7890);
			// The DOS enable field is the in-section source for coast time and for DOS operation,
			// matching their ConMdcSysDosEnIsEnabled applicability rule.
			cnvSysFeaturesDataOperatedSquelchDOS_A7796.AddDependentObject(cnvSysFeaturesDOSCoastTimems_A7890);

			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysFeaturesDOSOperation_A7891);
			cnvSysFeaturesDataOperatedSquelchDOS_A7796.AddDependentObject(cnvSysFeaturesDOSOperation_A7891);

			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysFeaturesEmergencyAlarmRxIndicator_A7930);
			// A cross-section link: the emergency alarm indicator type field in EmergencyWide's
			// General section feeds this section's indicator field. RefEmergencyWide fetches that
			// section afresh from FeatureManager each time.
			RefEmergencyWide.General.EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933.AddDependentObject(cnvSysFeaturesEmergencyAlarmRxIndicator_A7930);
			thisParent.General.ConvConfigConvSystemFeatRSISys_A41838.AddDependentObject(cnvSysFeaturesEmergencyAlarmRxIndicator_A7930);

			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysFeaturesMessage_A8497);
			thisParent.General.ConvConfigConvSystemFeatRSISys_A41838.AddDependentObject(cnvSysFeaturesMessage_A8497);
			
			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysFeaturesRadioCheck_A8826);
			thisParent.General.ConvConfigConvSystemFeatRSISys_A41838.AddDependentObject(cnvSysFeaturesRadioCheck_A8826);
			
			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysFeaturesRadioInhibit_A8831);
			thisParent.General.ConvConfigConvSystemFeatRSISys_A41838.AddDependentObject(cnvSysFeaturesRadioInhibit_A8831);
		
			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysFeaturesRemoteRadioMode_A8935);
			thisParent.General.ConvConfigConvSystemFeatRSISys_A41838.AddDependentObject(cnvSysFeaturesRemoteRadioMode_A8935);
		
			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysFeaturesSelectCallInCallReset_A9102);
			thisParent.General.ConvConfigConvSystemFeatRSISys_A41838.AddDependentObject(cnvSysFeaturesSelectCallInCallReset_A9102);
		
			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysFeaturesStatus_A9186);
			thisParent.General.ConvConfigConvSystemFeatRSISys_A41838.AddDependentObject(cnvSysFeaturesStatus_A9186);
		
			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysFeaturesStatusRequest_A9198);
			// Status is the in-section source for StatusRequest, alongside the system type and the
			// RSI system field.
			cnvSysFeaturesStatus_A9186.AddDependentObject(cnvSysFeaturesStatusRequest_A9198);
			thisParent.General.ConvConfigConvSystemFeatRSISys_A41838.AddDependentObject(cnvSysFeaturesStatusRequest_A9198);
		
			// The text-messaging list has five sources: system type, data profile selection,
			// DisplayAndMenu's language selection, RadioWide's keypad type and RadioWide's smart
			// message mode. RefRadioWide is called twice here and fetches feature 2045 each time.
			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(dataProfFeaturesTextMessagingService_A9372);
			thisParent.General.CnvSysGeneralDataProfileSelection_A13266.AddDependentObject(dataProfFeaturesTextMessagingService_A9372);
			RefDisplayAndMenu.Advanced.DispMenuAdvancedLanguageSelection_A8386.AddDependentObject(dataProfFeaturesTextMessagingService_A9372);
			RefRadioWide.Labtool.RadWideLabtoolKeypadType_A8372.AddDependentObject(dataProfFeaturesTextMessagingService_A9372);
			RefRadioWide.Features.RadWideFeaturesSmartMessagingSmartMessageMode.AddDependentObject(dataProfFeaturesTextMessagingService_A9372);



			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysFeaturesExtendedDispatchEn_A37220);
			// EmergencyAck is a source for ExtendedDispatch, and further down ExtendedDispatch is
			// a source for EmergencyAck, so the two fields are registered as dependents of each
			// other.
			cnvSysFeaturesEmergencyAckEn_A41546.AddDependentObject(cnvSysFeaturesExtendedDispatchEn_A37220);

			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysFeaturesTxBaseTimeSec_A9513);
			// RemoteRadioMode is the in-section source for TxBaseTimeSec, which matches the
			// radio-trace part of TxBaseTimeSec's applicability rule.
			cnvSysFeaturesRemoteRadioMode_A8935.AddDependentObject(cnvSysFeaturesTxBaseTimeSec_A9513);
			thisParent.General.ConvConfigConvSystemFeatRSISys_A41838.AddDependentObject(cnvSysFeaturesTxBaseTimeSec_A9513);


			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysFeaturesDynamicIDEnable_A40100);
			// DynamicIDEnable also depends on the DVRS hardware enable field in DVRSWide's General
			// section, which is reached through feature id 4142.
			RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(cnvSysFeaturesDynamicIDEnable_A40100);
			thisParent.General.ConvConfigConvSystemFeatRSISys_A41838.AddDependentObject(cnvSysFeaturesDynamicIDEnable_A40100);
			
			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysDVRSPOP25Enable_A40126);
			// POP25 depends on SecureWide's secure operation field and on the parent's data
			// profile selection, as well as on the system type and the RSI system field.
			RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(cnvSysDVRSPOP25Enable_A40126);
			thisParent.General.CnvSysGeneralDataProfileSelection_A13266.AddDependentObject(cnvSysDVRSPOP25Enable_A40126);
			thisParent.General.ConvConfigConvSystemFeatRSISys_A41838.AddDependentObject(cnvSysDVRSPOP25Enable_A40126);
			
			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysFeaturesEmergencyAckEn_A41546);
			cnvSysFeaturesExtendedDispatchEn_A37220.AddDependentObject(cnvSysFeaturesEmergencyAckEn_A41546);

			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysFeaturesSendLocationToPeer_42427);
			// SendLocationToPeer depends on RadioWide's location enable field and on the data
			// profile selection. It is not registered with the RSI system field.
			RefRadioWide.Location.RadWideLocationLocationEnable_A8448.AddDependentObject(cnvSysFeaturesSendLocationToPeer_42427);
			thisParent.General.CnvSysGeneralDataProfileSelection_A13266.AddDependentObject(cnvSysFeaturesSendLocationToPeer_42427);

			// GroupTMS and the reference field each get only the system type as a source here.
			// GroupTMS gains a second source, smart message mode, on the last line of this method.
			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysFeaturesGroupTMSEable_42809);

			thisParent.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysFeaturesPASelection_A42880);

			// This reverses the direction used elsewhere: a RadioWide field becomes a dependent of
			// this section's DynamicIDEnable. It indexes the first record of feature 2045 with
			// 10102 and casts the result. If that cast fails, the member access throws
			// NullReferenceException.
			cnvSysFeaturesDynamicIDEnable_A40100.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2045)[0][10102] as RadioWide.UserInformationAndPasswords).RadWideConventionalDynamicIDWithPassword_A43705);
			RefRadioWide.Features.RadWideFeaturesSmartMessagingSmartMessageMode.AddDependentObject(cnvSysFeaturesGroupTMSEable_42809);
		}//F0030D

		/// <summary>
		/// The node the reference field currently points at, cast with as. It is null when nothing
		/// is referenced or when the node is not a PersonnelAccountability.
		/// </summary>
		public PersonnelAccountability.PersonnelAccountability PersonnelAccountabilityForCnvSysFeaturesPASelection_A42880
		{
			get{ return (cnvSysFeaturesPASelection_A42880.ReferencedNode as PersonnelAccountability.PersonnelAccountability); }
		}

		#region CnvSysFeaturesAutoResetTimesec_A7511
		/// <summary>
		/// Section-level difference flag read from the inherited _HasDiffs. It sits inside the
		/// AutoResetTimesec region but reports on the whole section, not on that one field.
		/// </summary>
		public bool HasDiffs 
		{ 
			get { return _HasDiffs; }
		}

		/// <summary>
		/// Raw int value of the auto-reset range field. UIValue below is the text form of the same
		/// setting.
		/// </summary>
		public int CnvSysFeaturesAutoResetTimesec_A7511Value 
		{ 
			get { return cnvSysFeaturesAutoResetTimesec_A7511.Value; }
			set { cnvSysFeaturesAutoResetTimesec_A7511.Value = value; }
		}

		public AcpSimpleRangeField CnvSysFeaturesAutoResetTimesec_A7511
		{
			get { return cnvSysFeaturesAutoResetTimesec_A7511; }
		}

		/// <summary>
		/// Text form of the range value. For fields built with text bounds and a factor, such as
		/// coast time, this text can differ from the raw Value.
		/// </summary>
		public string CnvSysFeaturesAutoResetTimesec_A7511_UIValue 
		{
			get { return cnvSysFeaturesAutoResetTimesec_A7511.UIValue; }
			set { cnvSysFeaturesAutoResetTimesec_A7511.UIValue = value; }
		}

		/// <summary>
		/// The internal Min, Max and Step properties read and write the field's bounds directly. A
		/// caller can therefore change the range after Init, and a rebuild in Init(List) does not
		/// keep such changes.
		/// </summary>
		internal int CnvSysFeaturesAutoResetTimesec_A7511Min
		{
			get { return cnvSysFeaturesAutoResetTimesec_A7511.Min; }
			set { cnvSysFeaturesAutoResetTimesec_A7511.Min = value; }
		}

		internal int CnvSysFeaturesAutoResetTimesec_A7511Max
		{
			get { return cnvSysFeaturesAutoResetTimesec_A7511.Max; }
			set { cnvSysFeaturesAutoResetTimesec_A7511.Max = value; }
		}

		internal int CnvSysFeaturesAutoResetTimesec_A7511Step
		{
			get { return cnvSysFeaturesAutoResetTimesec_A7511.StepSize; }
			set { cnvSysFeaturesAutoResetTimesec_A7511.StepSize = value; }
		}

		/// <summary>
		/// Applicable, Valid, Visible and Editable forward to the field's state flags. The
		/// delegates attached in SetConstraints are the rules for these flags, while these setters
		/// write the flags directly.
		/// </summary>
		public bool CnvSysFeaturesAutoResetTimesec_A7511_Applicable 
		{ 
			get { return cnvSysFeaturesAutoResetTimesec_A7511.Applicable; }
			set { cnvSysFeaturesAutoResetTimesec_A7511.Applicable = value; }
		}
		public bool CnvSysFeaturesAutoResetTimesec_A7511_Valid 
		{ 
			get { return cnvSysFeaturesAutoResetTimesec_A7511.Valid; }
			set { cnvSysFeaturesAutoResetTimesec_A7511.Valid = value; }
		}

		public bool CnvSysFeaturesAutoResetTimesec_A7511_Visible 
		{ 
			get { return cnvSysFeaturesAutoResetTimesec_A7511.Visible; }
			set { cnvSysFeaturesAutoResetTimesec_A7511.Visible = value; }
		}
		
		public bool CnvSysFeaturesAutoResetTimesec_A7511_Editable 
		{ 
			get { return cnvSysFeaturesAutoResetTimesec_A7511.Editable; }
			set { cnvSysFeaturesAutoResetTimesec_A7511.Editable = value; }
		}

		/// <summary>
		/// Read-only access to the label the field was built with, the resource string passed in
		/// Init.
		/// </summary>
		internal string CnvSysFeaturesAutoResetTimesec_A7511_UILabel 
		{ 
			get { return cnvSysFeaturesAutoResetTimesec_A7511.UIName; }
		}

		/// <summary>
		/// HiddenStatic and HiddenDynamic are two separate flags on the field, and each is
		/// forwarded unchanged with its own getter and setter.
		/// </summary>
		internal bool CnvSysFeaturesAutoResetTimesec_A7511_HiddenStatic 
		{ 
			get { return cnvSysFeaturesAutoResetTimesec_A7511.HiddenStatic; }
			set { cnvSysFeaturesAutoResetTimesec_A7511.HiddenStatic = value; }
		}

		internal bool CnvSysFeaturesAutoResetTimesec_A7511_HiddenDynamic 
		{ 
			get { return cnvSysFeaturesAutoResetTimesec_A7511.HiddenDynamic; }
			set { cnvSysFeaturesAutoResetTimesec_A7511.HiddenDynamic = value; }
		}

		/// <summary>
		/// Per-field difference flag, read from the field's own _HasDiffs rather than from the
		/// section's flag above.
		/// </summary>
		public bool CnvSysFeaturesAutoResetTimesec_A7511_HasDiffs 
		{ 
			get { return cnvSysFeaturesAutoResetTimesec_A7511._HasDiffs; }
		}
		#endregion

		#region CnvSysFeaturesCAIDataRegistration_A7585
		/// <summary>
		/// Boolean fields expose Value and UIValue as the same bool, with no text conversion,
		/// unlike the range and list fields in this class.
		/// </summary>
		public bool CnvSysFeaturesCAIDataRegistration_A7585Value 
		{ 
			get { return cnvSysFeaturesCAIDataRegistration_A7585.Value; }
			set { cnvSysFeaturesCAIDataRegistration_A7585.Value = value; }
		}

		public AcpField<bool> CnvSysFeaturesCAIDataRegistration_A7585
		{
			get { return cnvSysFeaturesCAIDataRegistration_A7585; }
		}

		/// <summary>
		/// Reads and writes Value, the same member as the Value property above, so both properties
		/// always agree for this field.
		/// </summary>
		public bool CnvSysFeaturesCAIDataRegistration_A7585_UIValue 
		{
			get { return cnvSysFeaturesCAIDataRegistration_A7585.Value; }
			set { cnvSysFeaturesCAIDataRegistration_A7585.Value = value; }
		}

		public bool CnvSysFeaturesCAIDataRegistration_A7585_Applicable 
		{ 
			get { return cnvSysFeaturesCAIDataRegistration_A7585.Applicable; }
			set { cnvSysFeaturesCAIDataRegistration_A7585.Applicable = value; }
		}
		public bool CnvSysFeaturesCAIDataRegistration_A7585_Valid 
		{ 
			get { return cnvSysFeaturesCAIDataRegistration_A7585.Valid; }
			set { cnvSysFeaturesCAIDataRegistration_A7585.Valid = value; }
		}

		public bool CnvSysFeaturesCAIDataRegistration_A7585_Visible 
		{ 
			get { return cnvSysFeaturesCAIDataRegistration_A7585.Visible; }
			set { cnvSysFeaturesCAIDataRegistration_A7585.Visible = value; }
		}
		
		public bool CnvSysFeaturesCAIDataRegistration_A7585_Editable 
		{ 
			get { return cnvSysFeaturesCAIDataRegistration_A7585.Editable; }
			set { cnvSysFeaturesCAIDataRegistration_A7585.Editable = value; }
		}

		internal string CnvSysFeaturesCAIDataRegistration_A7585_UILabel 
		{ 
			get { return cnvSysFeaturesCAIDataRegistration_A7585.UIName; }
		}

		internal bool CnvSysFeaturesCAIDataRegistration_A7585_HiddenStatic 
		{ 
			get { return cnvSysFeaturesCAIDataRegistration_A7585.HiddenStatic; }
			set { cnvSysFeaturesCAIDataRegistration_A7585.HiddenStatic = value; }
		}

		internal bool CnvSysFeaturesCAIDataRegistration_A7585_HiddenDynamic 
		{ 
			get { return cnvSysFeaturesCAIDataRegistration_A7585.HiddenDynamic; }
			set { cnvSysFeaturesCAIDataRegistration_A7585.HiddenDynamic = value; }
		}

		public bool CnvSysFeaturesCAIDataRegistration_A7585_HasDiffs 
		{ 
			get { return cnvSysFeaturesCAIDataRegistration_A7585._HasDiffs; }
		}
		#endregion

		#region CnvSysFeaturesDataOperatedSquelchDOS_A7796
		/// <summary>
		/// The DOS enable value that the coast-time and DOS-operation rules are gated on, through
		/// the dependencies set up in SetupDependencies.
		/// </summary>
		public bool CnvSysFeaturesDataOperatedSquelchDOS_A7796Value 
		{ 
			get { return cnvSysFeaturesDataOperatedSquelchDOS_A7796.Value; }
			set { cnvSysFeaturesDataOperatedSquelchDOS_A7796.Value = value; }
		}

		public AcpField<bool> CnvSysFeaturesDataOperatedSquelchDOS_A7796
		{
			get { return cnvSysFeaturesDataOperatedSquelchDOS_A7796; }
		}

		public bool CnvSysFeaturesDataOperatedSquelchDOS_A7796_UIValue 
		{
			get { return cnvSysFeaturesDataOperatedSquelchDOS_A7796.Value; }
			set { cnvSysFeaturesDataOperatedSquelchDOS_A7796.Value = value; }
		}

		public bool CnvSysFeaturesDataOperatedSquelchDOS_A7796_Applicable 
		{ 
			get { return cnvSysFeaturesDataOperatedSquelchDOS_A7796.Applicable; }
			set { cnvSysFeaturesDataOperatedSquelchDOS_A7796.Applicable = value; }
		}
		public bool CnvSysFeaturesDataOperatedSquelchDOS_A7796_Valid 
		{ 
			get { return cnvSysFeaturesDataOperatedSquelchDOS_A7796.Valid; }
			set { cnvSysFeaturesDataOperatedSquelchDOS_A7796.Valid = value; }
		}

		public bool CnvSysFeaturesDataOperatedSquelchDOS_A7796_Visible 
		{ 
			get { return cnvSysFeaturesDataOperatedSquelchDOS_A7796.Visible; }
			set { cnvSysFeaturesDataOperatedSquelchDOS_A7796.Visible = value; }
		}
		
		public bool CnvSysFeaturesDataOperatedSquelchDOS_A7796_Editable 
		{ 
			get { return cnvSysFeaturesDataOperatedSquelchDOS_A7796.Editable; }
			set { cnvSysFeaturesDataOperatedSquelchDOS_A7796.Editable = value; }
		}

		internal string CnvSysFeaturesDataOperatedSquelchDOS_A7796_UILabel 
		{ 
			get { return cnvSysFeaturesDataOperatedSquelchDOS_A7796.UIName; }
		}

		internal bool CnvSysFeaturesDataOperatedSquelchDOS_A7796_HiddenStatic 
		{ 
			get { return cnvSysFeaturesDataOperatedSquelchDOS_A7796.HiddenStatic; }
			set { cnvSysFeaturesDataOperatedSquelchDOS_A7796.HiddenStatic = value; }
		}

		internal bool CnvSysFeaturesDataOperatedSquelchDOS_A7796_HiddenDynamic 
		{ 
			get { return cnvSysFeaturesDataOperatedSquelchDOS_A7796.HiddenDynamic; }
			set { cnvSysFeaturesDataOperatedSquelchDOS_A7796.HiddenDynamic = value; }
		}

		public bool CnvSysFeaturesDataOperatedSquelchDOS_A7796_HasDiffs 
		{ 
			get { return cnvSysFeaturesDataOperatedSquelchDOS_A7796._HasDiffs; }
		}
		#endregion

		#region CnvSysFeaturesDOSCoastTimems_A7890
		/// <summary>
		/// Raw int for coast time, on the 0 to 255 scale given in Init. The text form comes from
		/// UIValue.
		/// </summary>
		public int CnvSysFeaturesDOSCoastTimems_A7890Value 
		{ 
			get { return cnvSysFeaturesDOSCoastTimems_A7890.Value; }
			set { cnvSysFeaturesDOSCoastTimems_A7890.Value = value; }
		}

		public AcpSimpleRangeField CnvSysFeaturesDOSCoastTimems_A7890
		{
			get { return cnvSysFeaturesDOSCoastTimems_A7890; }
		}

		/// <summary>
		/// Text form of coast time. Under the 0 and 25 pair from Init, a raw 4 would read as 100.
		/// </summary>
		public string CnvSysFeaturesDOSCoastTimems_A7890_UIValue 
		{
			get { return cnvSysFeaturesDOSCoastTimems_A7890.UIValue; }
			set { cnvSysFeaturesDOSCoastTimems_A7890.UIValue = value; }
		}

		internal int CnvSysFeaturesDOSCoastTimems_A7890Min
		{
			get { return cnvSysFeaturesDOSCoastTimems_A7890.Min; }
			set { cnvSysFeaturesDOSCoastTimems_A7890.Min = value; }
		}

		internal int CnvSysFeaturesDOSCoastTimems_A7890Max
		{
			get { return cnvSysFeaturesDOSCoastTimems_A7890.Max; }
			set { cnvSysFeaturesDOSCoastTimems_A7890.Max = value; }
		}

		internal int CnvSysFeaturesDOSCoastTimems_A7890Step
		{
			get { return cnvSysFeaturesDOSCoastTimems_A7890.StepSize; }
			set { cnvSysFeaturesDOSCoastTimems_A7890.StepSize = value; }
		}

		public bool CnvSysFeaturesDOSCoastTimems_A7890_Applicable 
		{ 
			get { return cnvSysFeaturesDOSCoastTimems_A7890.Applicable; }
			set { cnvSysFeaturesDOSCoastTimems_A7890.Applicable = value; }
		}
		public bool CnvSysFeaturesDOSCoastTimems_A7890_Valid 
		{ 
			get { return cnvSysFeaturesDOSCoastTimems_A7890.Valid; }
			set { cnvSysFeaturesDOSCoastTimems_A7890.Valid = value; }
		}

		public bool CnvSysFeaturesDOSCoastTimems_A7890_Visible 
		{ 
			get { return cnvSysFeaturesDOSCoastTimems_A7890.Visible; }
			set { cnvSysFeaturesDOSCoastTimems_A7890.Visible = value; }
		}
		
		public bool CnvSysFeaturesDOSCoastTimems_A7890_Editable 
		{ 
			get { return cnvSysFeaturesDOSCoastTimems_A7890.Editable; }
			set { cnvSysFeaturesDOSCoastTimems_A7890.Editable = value; }
		}

		internal string CnvSysFeaturesDOSCoastTimems_A7890_UILabel 
		{ 
			get { return cnvSysFeaturesDOSCoastTimems_A7890.UIName; }
		}

		internal bool CnvSysFeaturesDOSCoastTimems_A7890_HiddenStatic 
		{ 
			get { return cnvSysFeaturesDOSCoastTimems_A7890.HiddenStatic; }
			set { cnvSysFeaturesDOSCoastTimems_A7890.HiddenStatic = value; }
		}

		internal bool CnvSysFeaturesDOSCoastTimems_A7890_HiddenDynamic 
		{ 
			get { return cnvSysFeaturesDOSCoastTimems_A7890.HiddenDynamic; }
			set { cnvSysFeaturesDOSCoastTimems_A7890.HiddenDynamic = value; }
		}

		public bool CnvSysFeaturesDOSCoastTimems_A7890_HasDiffs 
		{ 
			get { return cnvSysFeaturesDOSCoastTimems_A7890._HasDiffs; }
		}
		#endregion

		#region CnvSysFeaturesDOSOperation_A7891
		/// <summary>
		/// Int selection of the DOS operation list, which starts at 0 as Init sets it.
		/// </summary>
		public int CnvSysFeaturesDOSOperation_A7891Value 
		{ 
			get { return cnvSysFeaturesDOSOperation_A7891.Value; }
			set { cnvSysFeaturesDOSOperation_A7891.Value = value; }
		}

		/// <summary>
		/// Text of the selected list entry, taken from the LOVs strings passed at construction.
		/// </summary>
		public string CnvSysFeaturesDOSOperation_A7891_UIValue 
		{
			get { return cnvSysFeaturesDOSOperation_A7891.UIValue; }
			set { cnvSysFeaturesDOSOperation_A7891.UIValue = value; }
		}

		public AcpListField CnvSysFeaturesDOSOperation_A7891
		{
			get { return cnvSysFeaturesDOSOperation_A7891; }
		}

		public bool CnvSysFeaturesDOSOperation_A7891_Applicable 
		{ 
			get { return cnvSysFeaturesDOSOperation_A7891.Applicable; }
			set { cnvSysFeaturesDOSOperation_A7891.Applicable = value; }
		}
		public bool CnvSysFeaturesDOSOperation_A7891_Valid 
		{ 
			get { return cnvSysFeaturesDOSOperation_A7891.Valid; }
			set { cnvSysFeaturesDOSOperation_A7891.Valid = value; }
		}

		public bool CnvSysFeaturesDOSOperation_A7891_Visible 
		{ 
			get { return cnvSysFeaturesDOSOperation_A7891.Visible; }
			set { cnvSysFeaturesDOSOperation_A7891.Visible = value; }
		}
		
		public bool CnvSysFeaturesDOSOperation_A7891_Editable 
		{ 
			get { return cnvSysFeaturesDOSOperation_A7891.Editable; }
			set { cnvSysFeaturesDOSOperation_A7891.Editable = value; }
		}

		internal string CnvSysFeaturesDOSOperation_A7891_UILabel 
		{ 
			get { return cnvSysFeaturesDOSOperation_A7891.UIName; }
		}

		internal bool CnvSysFeaturesDOSOperation_A7891_HiddenStatic 
		{ 
			get { return cnvSysFeaturesDOSOperation_A7891.HiddenStatic; }
			set { cnvSysFeaturesDOSOperation_A7891.HiddenStatic = value; }
		}

		internal bool CnvSysFeaturesDOSOperation_A7891_HiddenDynamic 
		{ 
			get { return cnvSysFeaturesDOSOperation_A7891.HiddenDynamic; }
			set { cnvSysFeaturesDOSOperation_A7891.HiddenDynamic = value; }
		}

		public bool CnvSysFeaturesDOSOperation_A7891_HasDiffs 
		{ 
			get { return cnvSysFeaturesDOSOperation_A7891._HasDiffs; }
		}
		#endregion

		#region CnvSysFeaturesEmergencyAlarmRxIndicator_A7930
		/// <summary>
		/// Value of the emergency alarm indicator, true by default in both Init methods.
		/// </summary>
		public bool CnvSysFeaturesEmergencyAlarmRxIndicator_A7930Value 
		{ 
			get { return cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.Value; }
			set { cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.Value = value; }
		}

		public AcpField<bool> CnvSysFeaturesEmergencyAlarmRxIndicator_A7930
		{
			get { return cnvSysFeaturesEmergencyAlarmRxIndicator_A7930; }
		}

		public bool CnvSysFeaturesEmergencyAlarmRxIndicator_A7930_UIValue 
		{
			get { return cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.Value; }
			set { cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.Value = value; }
		}

		public bool CnvSysFeaturesEmergencyAlarmRxIndicator_A7930_Applicable 
		{ 
			get { return cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.Applicable; }
			set { cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.Applicable = value; }
		}
		public bool CnvSysFeaturesEmergencyAlarmRxIndicator_A7930_Valid 
		{ 
			get { return cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.Valid; }
			set { cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.Valid = value; }
		}

		public bool CnvSysFeaturesEmergencyAlarmRxIndicator_A7930_Visible 
		{ 
			get { return cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.Visible; }
			set { cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.Visible = value; }
		}
		
		public bool CnvSysFeaturesEmergencyAlarmRxIndicator_A7930_Editable 
		{ 
			get { return cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.Editable; }
			set { cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.Editable = value; }
		}

		internal string CnvSysFeaturesEmergencyAlarmRxIndicator_A7930_UILabel 
		{ 
			get { return cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.UIName; }
		}

		internal bool CnvSysFeaturesEmergencyAlarmRxIndicator_A7930_HiddenStatic 
		{ 
			get { return cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.HiddenStatic; }
			set { cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.HiddenStatic = value; }
		}

		internal bool CnvSysFeaturesEmergencyAlarmRxIndicator_A7930_HiddenDynamic 
		{ 
			get { return cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.HiddenDynamic; }
			set { cnvSysFeaturesEmergencyAlarmRxIndicator_A7930.HiddenDynamic = value; }
		}

		public bool CnvSysFeaturesEmergencyAlarmRxIndicator_A7930_HasDiffs 
		{ 
			get { return cnvSysFeaturesEmergencyAlarmRxIndicator_A7930._HasDiffs; }
		}
		#endregion

		#region CnvSysFeaturesQualifyEmergencyAlarmRx_A7931
		/// <summary>
		/// QualifyEmergencyAlarmRx value, false by default and with the highest transfer order in
		/// the section.
		/// </summary>
		public bool CnvSysFeaturesQualifyEmergencyAlarmRx_A7931Value 
		{ 
			get { return cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.Value; }
			set { cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.Value = value; }
		}

		public AcpField<bool> CnvSysFeaturesQualifyEmergencyAlarmRx_A7931
		{
			get { return cnvSysFeaturesQualifyEmergencyAlarmRx_A7931; }
		}

		public bool CnvSysFeaturesQualifyEmergencyAlarmRx_A7931_UIValue 
		{
			get { return cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.Value; }
			set { cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.Value = value; }
		}

		public bool CnvSysFeaturesQualifyEmergencyAlarmRx_A7931_Applicable 
		{ 
			get { return cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.Applicable; }
			set { cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.Applicable = value; }
		}
		public bool CnvSysFeaturesQualifyEmergencyAlarmRx_A7931_Valid 
		{ 
			get { return cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.Valid; }
			set { cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.Valid = value; }
		}

		public bool CnvSysFeaturesQualifyEmergencyAlarmRx_A7931_Visible 
		{ 
			get { return cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.Visible; }
			set { cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.Visible = value; }
		}
		
		public bool CnvSysFeaturesQualifyEmergencyAlarmRx_A7931_Editable 
		{ 
			get { return cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.Editable; }
			set { cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.Editable = value; }
		}

		internal string CnvSysFeaturesQualifyEmergencyAlarmRx_A7931_UILabel 
		{ 
			get { return cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.UIName; }
		}

		internal bool CnvSysFeaturesQualifyEmergencyAlarmRx_A7931_HiddenStatic 
		{ 
			get { return cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.HiddenStatic; }
			set { cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.HiddenStatic = value; }
		}

		internal bool CnvSysFeaturesQualifyEmergencyAlarmRx_A7931_HiddenDynamic 
		{ 
			get { return cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.HiddenDynamic; }
			set { cnvSysFeaturesQualifyEmergencyAlarmRx_A7931.HiddenDynamic = value; }
		}

		public bool CnvSysFeaturesQualifyEmergencyAlarmRx_A7931_HasDiffs 
		{ 
			get { return cnvSysFeaturesQualifyEmergencyAlarmRx_A7931._HasDiffs; }
		}
		#endregion

		#region CnvSysFeaturesMessage_A8497
		/// <summary>
		/// Message field value. It is one of the four fields with EvaluateRecRefs set.
		/// </summary>
		public bool CnvSysFeaturesMessage_A8497Value 
		{ 
			get { return cnvSysFeaturesMessage_A8497.Value; }
			set { cnvSysFeaturesMessage_A8497.Value = value; }
		}

		public AcpField<bool> CnvSysFeaturesMessage_A8497
		{
			get { return cnvSysFeaturesMessage_A8497; }
		}

		public bool CnvSysFeaturesMessage_A8497_UIValue 
		{
			get { return cnvSysFeaturesMessage_A8497.Value; }
			set { cnvSysFeaturesMessage_A8497.Value = value; }
		}

		public bool CnvSysFeaturesMessage_A8497_Applicable 
		{ 
			get { return cnvSysFeaturesMessage_A8497.Applicable; }
			set { cnvSysFeaturesMessage_A8497.Applicable = value; }
		}
		public bool CnvSysFeaturesMessage_A8497_Valid 
		{ 
			get { return cnvSysFeaturesMessage_A8497.Valid; }
			set { cnvSysFeaturesMessage_A8497.Valid = value; }
		}

		public bool CnvSysFeaturesMessage_A8497_Visible 
		{ 
			get { return cnvSysFeaturesMessage_A8497.Visible; }
			set { cnvSysFeaturesMessage_A8497.Visible = value; }
		}
		
		public bool CnvSysFeaturesMessage_A8497_Editable 
		{ 
			get { return cnvSysFeaturesMessage_A8497.Editable; }
			set { cnvSysFeaturesMessage_A8497.Editable = value; }
		}

		internal string CnvSysFeaturesMessage_A8497_UILabel 
		{ 
			get { return cnvSysFeaturesMessage_A8497.UIName; }
		}

		internal bool CnvSysFeaturesMessage_A8497_HiddenStatic 
		{ 
			get { return cnvSysFeaturesMessage_A8497.HiddenStatic; }
			set { cnvSysFeaturesMessage_A8497.HiddenStatic = value; }
		}

		internal bool CnvSysFeaturesMessage_A8497_HiddenDynamic 
		{ 
			get { return cnvSysFeaturesMessage_A8497.HiddenDynamic; }
			set { cnvSysFeaturesMessage_A8497.HiddenDynamic = value; }
		}

		public bool CnvSysFeaturesMessage_A8497_HasDiffs 
		{ 
			get { return cnvSysFeaturesMessage_A8497._HasDiffs; }
		}
		#endregion

		#region CnvSysFeaturesRadioCheck_A8826
		/// <summary>
		/// RadioCheck value, gated by the shared ASTRO-and-RSI applicability rule.
		/// </summary>
		public bool CnvSysFeaturesRadioCheck_A8826Value 
		{ 
			get { return cnvSysFeaturesRadioCheck_A8826.Value; }
			set { cnvSysFeaturesRadioCheck_A8826.Value = value; }
		}

		public AcpField<bool> CnvSysFeaturesRadioCheck_A8826
		{
			get { return cnvSysFeaturesRadioCheck_A8826; }
		}

		public bool CnvSysFeaturesRadioCheck_A8826_UIValue 
		{
			get { return cnvSysFeaturesRadioCheck_A8826.Value; }
			set { cnvSysFeaturesRadioCheck_A8826.Value = value; }
		}

		public bool CnvSysFeaturesRadioCheck_A8826_Applicable 
		{ 
			get { return cnvSysFeaturesRadioCheck_A8826.Applicable; }
			set { cnvSysFeaturesRadioCheck_A8826.Applicable = value; }
		}
		public bool CnvSysFeaturesRadioCheck_A8826_Valid 
		{ 
			get { return cnvSysFeaturesRadioCheck_A8826.Valid; }
			set { cnvSysFeaturesRadioCheck_A8826.Valid = value; }
		}

		public bool CnvSysFeaturesRadioCheck_A8826_Visible 
		{ 
			get { return cnvSysFeaturesRadioCheck_A8826.Visible; }
			set { cnvSysFeaturesRadioCheck_A8826.Visible = value; }
		}
		
		public bool CnvSysFeaturesRadioCheck_A8826_Editable 
		{ 
			get { return cnvSysFeaturesRadioCheck_A8826.Editable; }
			set { cnvSysFeaturesRadioCheck_A8826.Editable = value; }
		}

		internal string CnvSysFeaturesRadioCheck_A8826_UILabel 
		{ 
			get { return cnvSysFeaturesRadioCheck_A8826.UIName; }
		}

		internal bool CnvSysFeaturesRadioCheck_A8826_HiddenStatic 
		{ 
			get { return cnvSysFeaturesRadioCheck_A8826.HiddenStatic; }
			set { cnvSysFeaturesRadioCheck_A8826.HiddenStatic = value; }
		}

		internal bool CnvSysFeaturesRadioCheck_A8826_HiddenDynamic 
		{ 
			get { return cnvSysFeaturesRadioCheck_A8826.HiddenDynamic; }
			set { cnvSysFeaturesRadioCheck_A8826.HiddenDynamic = value; }
		}

		public bool CnvSysFeaturesRadioCheck_A8826_HasDiffs 
		{ 
			get { return cnvSysFeaturesRadioCheck_A8826._HasDiffs; }
		}
		#endregion

		#region CnvSysFeaturesRadioInhibit_A8831
		/// <summary>
		/// RadioInhibit value, gated by the same rule as RadioCheck.
		/// </summary>
		public bool CnvSysFeaturesRadioInhibit_A8831Value 
		{ 
			get { return cnvSysFeaturesRadioInhibit_A8831.Value; }
			set { cnvSysFeaturesRadioInhibit_A8831.Value = value; }
		}

		public AcpField<bool> CnvSysFeaturesRadioInhibit_A8831
		{
			get { return cnvSysFeaturesRadioInhibit_A8831; }
		}

		public bool CnvSysFeaturesRadioInhibit_A8831_UIValue 
		{
			get { return cnvSysFeaturesRadioInhibit_A8831.Value; }
			set { cnvSysFeaturesRadioInhibit_A8831.Value = value; }
		}

		public bool CnvSysFeaturesRadioInhibit_A8831_Applicable 
		{ 
			get { return cnvSysFeaturesRadioInhibit_A8831.Applicable; }
			set { cnvSysFeaturesRadioInhibit_A8831.Applicable = value; }
		}
		public bool CnvSysFeaturesRadioInhibit_A8831_Valid 
		{ 
			get { return cnvSysFeaturesRadioInhibit_A8831.Valid; }
			set { cnvSysFeaturesRadioInhibit_A8831.Valid = value; }
		}

		public bool CnvSysFeaturesRadioInhibit_A8831_Visible 
		{ 
			get { return cnvSysFeaturesRadioInhibit_A8831.Visible; }
			set { cnvSysFeaturesRadioInhibit_A8831.Visible = value; }
		}
		
		public bool CnvSysFeaturesRadioInhibit_A8831_Editable 
		{ 
			get { return cnvSysFeaturesRadioInhibit_A8831.Editable; }
			set { cnvSysFeaturesRadioInhibit_A8831.Editable = value; }
		}

		internal string CnvSysFeaturesRadioInhibit_A8831_UILabel 
		{ 
			get { return cnvSysFeaturesRadioInhibit_A8831.UIName; }
		}

		internal bool CnvSysFeaturesRadioInhibit_A8831_HiddenStatic 
		{ 
			get { return cnvSysFeaturesRadioInhibit_A8831.HiddenStatic; }
			set { cnvSysFeaturesRadioInhibit_A8831.HiddenStatic = value; }
		}

		internal bool CnvSysFeaturesRadioInhibit_A8831_HiddenDynamic 
		{ 
			get { return cnvSysFeaturesRadioInhibit_A8831.HiddenDynamic; }
			set { cnvSysFeaturesRadioInhibit_A8831.HiddenDynamic = value; }
		}

		public bool CnvSysFeaturesRadioInhibit_A8831_HasDiffs 
		{ 
			get { return cnvSysFeaturesRadioInhibit_A8831._HasDiffs; }
		}
		#endregion

		#region CnvSysFeaturesRemoteRadioMode_A8935
		/// <summary>
		/// Int value of a field built as AcpSparseLOVField. Its converter pairs an index table with
		/// an id table, so check which of the two numbers a caller needs before treating this value
		/// as a list position.
		/// </summary>
		public int CnvSysFeaturesRemoteRadioMode_A8935Value 
		{ 
			get { return cnvSysFeaturesRemoteRadioMode_A8935.Value; }
			set { cnvSysFeaturesRemoteRadioMode_A8935.Value = value; }
		}

		public string CnvSysFeaturesRemoteRadioMode_A8935_UIValue 
		{
			get { return cnvSysFeaturesRemoteRadioMode_A8935.UIValue; }
			set { cnvSysFeaturesRemoteRadioMode_A8935.UIValue = value; }
		}

		/// <summary>
		/// Returns the field as AcpListField even though the object is an AcpSparseLOVField, so
		/// members specific to the sparse type need a cast.
		/// </summary>
		public AcpListField CnvSysFeaturesRemoteRadioMode_A8935
		{
			get { return cnvSysFeaturesRemoteRadioMode_A8935; }
		}

		public bool CnvSysFeaturesRemoteRadioMode_A8935_Applicable 
		{ 
			get { return cnvSysFeaturesRemoteRadioMode_A8935.Applicable; }
			set { cnvSysFeaturesRemoteRadioMode_A8935.Applicable = value; }
		}
		public bool CnvSysFeaturesRemoteRadioMode_A8935_Valid 
		{ 
			get { return cnvSysFeaturesRemoteRadioMode_A8935.Valid; }
			set { cnvSysFeaturesRemoteRadioMode_A8935.Valid = value; }
		}

		public bool CnvSysFeaturesRemoteRadioMode_A8935_Visible 
		{ 
			get { return cnvSysFeaturesRemoteRadioMode_A8935.Visible; }
			set { cnvSysFeaturesRemoteRadioMode_A8935.Visible = value; }
		}
		
		public bool CnvSysFeaturesRemoteRadioMode_A8935_Editable 
		{ 
			get { return cnvSysFeaturesRemoteRadioMode_A8935.Editable; }
			set { cnvSysFeaturesRemoteRadioMode_A8935.Editable = value; }
		}

		internal string CnvSysFeaturesRemoteRadioMode_A8935_UILabel 
		{ 
			get { return cnvSysFeaturesRemoteRadioMode_A8935.UIName; }
		}

		internal bool CnvSysFeaturesRemoteRadioMode_A8935_HiddenStatic 
		{ 
			get { return cnvSysFeaturesRemoteRadioMode_A8935.HiddenStatic; }
			set { cnvSysFeaturesRemoteRadioMode_A8935.HiddenStatic = value; }
		}

		internal bool CnvSysFeaturesRemoteRadioMode_A8935_HiddenDynamic 
		{ 
			get { return cnvSysFeaturesRemoteRadioMode_A8935.HiddenDynamic; }
			set { cnvSysFeaturesRemoteRadioMode_A8935.HiddenDynamic = value; }
		}

		public bool CnvSysFeaturesRemoteRadioMode_A8935_HasDiffs 
		{ 
			get { return cnvSysFeaturesRemoteRadioMode_A8935._HasDiffs; }
		}
		#endregion

		#region CnvSysFeaturesSelectCallInCallReset_A9102
		/// <summary>
		/// Int value of the second sparse list, whose default is 3, with the same index-versus-id
		/// caution as RemoteRadioMode.
		/// </summary>
		public int CnvSysFeaturesSelectCallInCallReset_A9102Value 
		{ 
			get { return cnvSysFeaturesSelectCallInCallReset_A9102.Value; }
			set { cnvSysFeaturesSelectCallInCallReset_A9102.Value = value; }
		}

		public string CnvSysFeaturesSelectCallInCallReset_A9102_UIValue 
		{
			get { return cnvSysFeaturesSelectCallInCallReset_A9102.UIValue; }
			set { cnvSysFeaturesSelectCallInCallReset_A9102.UIValue = value; }
		}

		public AcpListField CnvSysFeaturesSelectCallInCallReset_A9102
		{
			get { return cnvSysFeaturesSelectCallInCallReset_A9102; }
		}

		public bool CnvSysFeaturesSelectCallInCallReset_A9102_Applicable 
		{ 
			get { return cnvSysFeaturesSelectCallInCallReset_A9102.Applicable; }
			set { cnvSysFeaturesSelectCallInCallReset_A9102.Applicable = value; }
		}
		public bool CnvSysFeaturesSelectCallInCallReset_A9102_Valid 
		{ 
			get { return cnvSysFeaturesSelectCallInCallReset_A9102.Valid; }
			set { cnvSysFeaturesSelectCallInCallReset_A9102.Valid = value; }
		}

		public bool CnvSysFeaturesSelectCallInCallReset_A9102_Visible 
		{ 
			get { return cnvSysFeaturesSelectCallInCallReset_A9102.Visible; }
			set { cnvSysFeaturesSelectCallInCallReset_A9102.Visible = value; }
		}
		
		public bool CnvSysFeaturesSelectCallInCallReset_A9102_Editable 
		{ 
			get { return cnvSysFeaturesSelectCallInCallReset_A9102.Editable; }
			set { cnvSysFeaturesSelectCallInCallReset_A9102.Editable = value; }
		}

		internal string CnvSysFeaturesSelectCallInCallReset_A9102_UILabel 
		{ 
			get { return cnvSysFeaturesSelectCallInCallReset_A9102.UIName; }
		}

		internal bool CnvSysFeaturesSelectCallInCallReset_A9102_HiddenStatic 
		{ 
			get { return cnvSysFeaturesSelectCallInCallReset_A9102.HiddenStatic; }
			set { cnvSysFeaturesSelectCallInCallReset_A9102.HiddenStatic = value; }
		}

		internal bool CnvSysFeaturesSelectCallInCallReset_A9102_HiddenDynamic 
		{ 
			get { return cnvSysFeaturesSelectCallInCallReset_A9102.HiddenDynamic; }
			set { cnvSysFeaturesSelectCallInCallReset_A9102.HiddenDynamic = value; }
		}

		public bool CnvSysFeaturesSelectCallInCallReset_A9102_HasDiffs 
		{ 
			get { return cnvSysFeaturesSelectCallInCallReset_A9102._HasDiffs; }
		}
		#endregion

		#region CnvSysFeaturesStatus_A9186
		/// <summary>
		/// Status value. StatusRequest is registered as its dependent.
		/// </summary>
		public bool CnvSysFeaturesStatus_A9186Value 
		{ 
			get { return cnvSysFeaturesStatus_A9186.Value; }
			set { cnvSysFeaturesStatus_A9186.Value = value; }
		}

		public AcpField<bool> CnvSysFeaturesStatus_A9186
		{
			get { return cnvSysFeaturesStatus_A9186; }
		}

		public bool CnvSysFeaturesStatus_A9186_UIValue 
		{
			get { return cnvSysFeaturesStatus_A9186.Value; }
			set { cnvSysFeaturesStatus_A9186.Value = value; }
		}

		public bool CnvSysFeaturesStatus_A9186_Applicable 
		{ 
			get { return cnvSysFeaturesStatus_A9186.Applicable; }
			set { cnvSysFeaturesStatus_A9186.Applicable = value; }
		}
		public bool CnvSysFeaturesStatus_A9186_Valid 
		{ 
			get { return cnvSysFeaturesStatus_A9186.Valid; }
			set { cnvSysFeaturesStatus_A9186.Valid = value; }
		}

		public bool CnvSysFeaturesStatus_A9186_Visible 
		{ 
			get { return cnvSysFeaturesStatus_A9186.Visible; }
			set { cnvSysFeaturesStatus_A9186.Visible = value; }
		}
		
		public bool CnvSysFeaturesStatus_A9186_Editable 
		{ 
			get { return cnvSysFeaturesStatus_A9186.Editable; }
			set { cnvSysFeaturesStatus_A9186.Editable = value; }
		}

		internal string CnvSysFeaturesStatus_A9186_UILabel 
		{ 
			get { return cnvSysFeaturesStatus_A9186.UIName; }
		}

		internal bool CnvSysFeaturesStatus_A9186_HiddenStatic 
		{ 
			get { return cnvSysFeaturesStatus_A9186.HiddenStatic; }
			set { cnvSysFeaturesStatus_A9186.HiddenStatic = value; }
		}

		internal bool CnvSysFeaturesStatus_A9186_HiddenDynamic 
		{ 
			get { return cnvSysFeaturesStatus_A9186.HiddenDynamic; }
			set { cnvSysFeaturesStatus_A9186.HiddenDynamic = value; }
		}

		public bool CnvSysFeaturesStatus_A9186_HasDiffs 
		{ 
			get { return cnvSysFeaturesStatus_A9186._HasDiffs; }
		}
		#endregion

		#region CnvSysFeaturesStatusRequest_A9198
		/// <summary>
		/// StatusRequest value, gated by the rule named after conventional status being enabled.
		/// </summary>
		public bool CnvSysFeaturesStatusRequest_A9198Value 
		{ 
			get { return cnvSysFeaturesStatusRequest_A9198.Value; }
			set { cnvSysFeaturesStatusRequest_A9198.Value = value; }
		}

		public AcpField<bool> CnvSysFeaturesStatusRequest_A9198
		{
			get { return cnvSysFeaturesStatusRequest_A9198; }
		}

		public bool CnvSysFeaturesStatusRequest_A9198_UIValue 
		{
			get { return cnvSysFeaturesStatusRequest_A9198.Value; }
			set { cnvSysFeaturesStatusRequest_A9198.Value = value; }
		}

		public bool CnvSysFeaturesStatusRequest_A9198_Applicable 
		{ 
			get { return cnvSysFeaturesStatusRequest_A9198.Applicable; }
			set { cnvSysFeaturesStatusRequest_A9198.Applicable = value; }
		}
		public bool CnvSysFeaturesStatusRequest_A9198_Valid 
		{ 
			get { return cnvSysFeaturesStatusRequest_A9198.Valid; }
			set { cnvSysFeaturesStatusRequest_A9198.Valid = value; }
		}

		public bool CnvSysFeaturesStatusRequest_A9198_Visible 
		{ 
			get { return cnvSysFeaturesStatusRequest_A9198.Visible; }
			set { cnvSysFeaturesStatusRequest_A9198.Visible = value; }
		}
		
		public bool CnvSysFeaturesStatusRequest_A9198_Editable 
		{ 
			get { return cnvSysFeaturesStatusRequest_A9198.Editable; }
			set { cnvSysFeaturesStatusRequest_A9198.Editable = value; }
		}

		internal string CnvSysFeaturesStatusRequest_A9198_UILabel 
		{ 
			get { return cnvSysFeaturesStatusRequest_A9198.UIName; }
		}

		internal bool CnvSysFeaturesStatusRequest_A9198_HiddenStatic 
		{ 
			get { return cnvSysFeaturesStatusRequest_A9198.HiddenStatic; }
			set { cnvSysFeaturesStatusRequest_A9198.HiddenStatic = value; }
		}

		internal bool CnvSysFeaturesStatusRequest_A9198_HiddenDynamic 
		{ 
			get { return cnvSysFeaturesStatusRequest_A9198.HiddenDynamic; }
			set { cnvSysFeaturesStatusRequest_A9198.HiddenDynamic = value; }
		}

		public bool CnvSysFeaturesStatusRequest_A9198_HasDiffs 
		{ 
			get { return cnvSysFeaturesStatusRequest_A9198._HasDiffs; }
		}
		#endregion

		#region DataProfFeaturesTextMessagingService_A9372
		/// <summary>
		/// Int selection of the text-messaging list. It has five sources of change registered in
		/// SetupDependencies.
		/// </summary>
		public int DataProfFeaturesTextMessagingService_A9372Value 
		{ 
			get { return dataProfFeaturesTextMessagingService_A9372.Value; }
			set { dataProfFeaturesTextMessagingService_A9372.Value = value; }
		}

		public string DataProfFeaturesTextMessagingService_A9372_UIValue 
		{
			get { return dataProfFeaturesTextMessagingService_A9372.UIValue; }
			set { dataProfFeaturesTextMessagingService_A9372.UIValue = value; }
		}

		public AcpListField DataProfFeaturesTextMessagingService_A9372
		{
			get { return dataProfFeaturesTextMessagingService_A9372; }
		}

		public bool DataProfFeaturesTextMessagingService_A9372_Applicable 
		{ 
			get { return dataProfFeaturesTextMessagingService_A9372.Applicable; }
			set { dataProfFeaturesTextMessagingService_A9372.Applicable = value; }
		}
		public bool DataProfFeaturesTextMessagingService_A9372_Valid 
		{ 
			get { return dataProfFeaturesTextMessagingService_A9372.Valid; }
			set { dataProfFeaturesTextMessagingService_A9372.Valid = value; }
		}

		public bool DataProfFeaturesTextMessagingService_A9372_Visible 
		{ 
			get { return dataProfFeaturesTextMessagingService_A9372.Visible; }
			set { dataProfFeaturesTextMessagingService_A9372.Visible = value; }
		}
		
		public bool DataProfFeaturesTextMessagingService_A9372_Editable 
		{ 
			get { return dataProfFeaturesTextMessagingService_A9372.Editable; }
			set { dataProfFeaturesTextMessagingService_A9372.Editable = value; }
		}

		internal string DataProfFeaturesTextMessagingService_A9372_UILabel 
		{ 
			get { return dataProfFeaturesTextMessagingService_A9372.UIName; }
		}

		internal bool DataProfFeaturesTextMessagingService_A9372_HiddenStatic 
		{ 
			get { return dataProfFeaturesTextMessagingService_A9372.HiddenStatic; }
			set { dataProfFeaturesTextMessagingService_A9372.HiddenStatic = value; }
		}

		internal bool DataProfFeaturesTextMessagingService_A9372_HiddenDynamic 
		{ 
			get { return dataProfFeaturesTextMessagingService_A9372.HiddenDynamic; }
			set { dataProfFeaturesTextMessagingService_A9372.HiddenDynamic = value; }
		}

		public bool DataProfFeaturesTextMessagingService_A9372_HasDiffs 
		{ 
			get { return dataProfFeaturesTextMessagingService_A9372._HasDiffs; }
		}
		#endregion

		#region CnvSysFeaturesExtendedDispatchEn_A37220
		/// <summary>
		/// Setting this Value passes through the field, which carries the ValueSetter attached in
		/// SetConstraints for emergency ACK.
		/// </summary>
		public bool CnvSysFeaturesExtendedDispatchEn_A37220Value 
		{ 
			get { return cnvSysFeaturesExtendedDispatchEn_A37220.Value; }
			set { cnvSysFeaturesExtendedDispatchEn_A37220.Value = value; }
		}

		public AcpField<bool> CnvSysFeaturesExtendedDispatchEn_A37220
		{
			get { return cnvSysFeaturesExtendedDispatchEn_A37220; }
		}

		public bool CnvSysFeaturesExtendedDispatchEn_A37220_UIValue 
		{
			get { return cnvSysFeaturesExtendedDispatchEn_A37220.Value; }
			set { cnvSysFeaturesExtendedDispatchEn_A37220.Value = value; }
		}

		public bool CnvSysFeaturesExtendedDispatchEn_A37220_Applicable 
		{ 
			get { return cnvSysFeaturesExtendedDispatchEn_A37220.Applicable; }
			set { cnvSysFeaturesExtendedDispatchEn_A37220.Applicable = value; }
		}
		public bool CnvSysFeaturesExtendedDispatchEn_A37220_Valid 
		{ 
			get { return cnvSysFeaturesExtendedDispatchEn_A37220.Valid; }
			set { cnvSysFeaturesExtendedDispatchEn_A37220.Valid = value; }
		}

		public bool CnvSysFeaturesExtendedDispatchEn_A37220_Visible 
		{ 
			get { return cnvSysFeaturesExtendedDispatchEn_A37220.Visible; }
			set { cnvSysFeaturesExtendedDispatchEn_A37220.Visible = value; }
		}
		
		public bool CnvSysFeaturesExtendedDispatchEn_A37220_Editable 
		{ 
			get { return cnvSysFeaturesExtendedDispatchEn_A37220.Editable; }
			set { cnvSysFeaturesExtendedDispatchEn_A37220.Editable = value; }
		}

		internal string CnvSysFeaturesExtendedDispatchEn_A37220_UILabel 
		{ 
			get { return cnvSysFeaturesExtendedDispatchEn_A37220.UIName; }
		}

		internal bool CnvSysFeaturesExtendedDispatchEn_A37220_HiddenStatic 
		{ 
			get { return cnvSysFeaturesExtendedDispatchEn_A37220.HiddenStatic; }
			set { cnvSysFeaturesExtendedDispatchEn_A37220.HiddenStatic = value; }
		}

		internal bool CnvSysFeaturesExtendedDispatchEn_A37220_HiddenDynamic 
		{ 
			get { return cnvSysFeaturesExtendedDispatchEn_A37220.HiddenDynamic; }
			set { cnvSysFeaturesExtendedDispatchEn_A37220.HiddenDynamic = value; }
		}

		public bool CnvSysFeaturesExtendedDispatchEn_A37220_HasDiffs 
		{ 
			get { return cnvSysFeaturesExtendedDispatchEn_A37220._HasDiffs; }
		}
		#endregion

		#region CnvSysFeaturesTxBaseTimeSec_A9513
		/// <summary>
		/// Raw int for TxBaseTimeSec, 10 by default.
		/// </summary>
		public int CnvSysFeaturesTxBaseTimeSec_A9513Value 
		{ 
			get { return cnvSysFeaturesTxBaseTimeSec_A9513.Value; }
			set { cnvSysFeaturesTxBaseTimeSec_A9513.Value = value; }
		}

		public AcpRangeField<int, string> CnvSysFeaturesTxBaseTimeSec_A9513
		{
			get { return cnvSysFeaturesTxBaseTimeSec_A9513; }
		}

		public string CnvSysFeaturesTxBaseTimeSec_A9513_UIValue 
		{
			get { return cnvSysFeaturesTxBaseTimeSec_A9513.UIValue; }
			set { cnvSysFeaturesTxBaseTimeSec_A9513.UIValue = value; }
		}

		/// <summary>
		/// Bounds for TxBaseTimeSec. After Init these hold whatever the 10, 120, 10 arguments set,
		/// and after a rebuild they hold whatever the shorter constructor call gives.
		/// </summary>
		internal int CnvSysFeaturesTxBaseTimeSec_A9513Min
		{
			get { return cnvSysFeaturesTxBaseTimeSec_A9513.Min; }
			set { cnvSysFeaturesTxBaseTimeSec_A9513.Min = value; }
		}

		internal int CnvSysFeaturesTxBaseTimeSec_A9513Max
		{
			get { return cnvSysFeaturesTxBaseTimeSec_A9513.Max; }
			set { cnvSysFeaturesTxBaseTimeSec_A9513.Max = value; }
		}

		internal int CnvSysFeaturesTxBaseTimeSec_A9513Step
		{
			get { return cnvSysFeaturesTxBaseTimeSec_A9513.StepSize; }
			set { cnvSysFeaturesTxBaseTimeSec_A9513.StepSize = value; }
		}

		public bool CnvSysFeaturesTxBaseTimeSec_A9513_Applicable 
		{ 
			get { return cnvSysFeaturesTxBaseTimeSec_A9513.Applicable; }
			set { cnvSysFeaturesTxBaseTimeSec_A9513.Applicable = value; }
		}
		public bool CnvSysFeaturesTxBaseTimeSec_A9513_Valid 
		{ 
			get { return cnvSysFeaturesTxBaseTimeSec_A9513.Valid; }
			set { cnvSysFeaturesTxBaseTimeSec_A9513.Valid = value; }
		}

		public bool CnvSysFeaturesTxBaseTimeSec_A9513_Visible 
		{ 
			get { return cnvSysFeaturesTxBaseTimeSec_A9513.Visible; }
			set { cnvSysFeaturesTxBaseTimeSec_A9513.Visible = value; }
		}
		
		public bool CnvSysFeaturesTxBaseTimeSec_A9513_Editable 
		{ 
			get { return cnvSysFeaturesTxBaseTimeSec_A9513.Editable; }
			set { cnvSysFeaturesTxBaseTimeSec_A9513.Editable = value; }
		}

		internal string CnvSysFeaturesTxBaseTimeSec_A9513_UILabel 
		{ 
			get { return cnvSysFeaturesTxBaseTimeSec_A9513.UIName; }
		}

		internal bool CnvSysFeaturesTxBaseTimeSec_A9513_HiddenStatic 
		{ 
			get { return cnvSysFeaturesTxBaseTimeSec_A9513.HiddenStatic; }
			set { cnvSysFeaturesTxBaseTimeSec_A9513.HiddenStatic = value; }
		}

		internal bool CnvSysFeaturesTxBaseTimeSec_A9513_HiddenDynamic 
		{ 
			get { return cnvSysFeaturesTxBaseTimeSec_A9513.HiddenDynamic; }
			set { cnvSysFeaturesTxBaseTimeSec_A9513.HiddenDynamic = value; }
		}

		public bool CnvSysFeaturesTxBaseTimeSec_A9513_HasDiffs 
		{ 
			get { return cnvSysFeaturesTxBaseTimeSec_A9513._HasDiffs; }
		}
		#endregion

		#region CnvSysFeaturesDynamicIDEnable_A40100
		/// <summary>
		/// DynamicIDEnable value. A RadioWide password field is registered as its dependent.
		/// </summary>
		public bool CnvSysFeaturesDynamicIDEnable_A40100Value 
		{ 
			get { return cnvSysFeaturesDynamicIDEnable_A40100.Value; }
			set { cnvSysFeaturesDynamicIDEnable_A40100.Value = value; }
		}

		public AcpField<bool> CnvSysFeaturesDynamicIDEnable_A40100
		{
			get { return cnvSysFeaturesDynamicIDEnable_A40100; }
		}

		public bool CnvSysFeaturesDynamicIDEnable_A40100_UIValue 
		{
			get { return cnvSysFeaturesDynamicIDEnable_A40100.Value; }
			set { cnvSysFeaturesDynamicIDEnable_A40100.Value = value; }
		}

		public bool CnvSysFeaturesDynamicIDEnable_A40100_Applicable 
		{ 
			get { return cnvSysFeaturesDynamicIDEnable_A40100.Applicable; }
			set { cnvSysFeaturesDynamicIDEnable_A40100.Applicable = value; }
		}
		public bool CnvSysFeaturesDynamicIDEnable_A40100_Valid 
		{ 
			get { return cnvSysFeaturesDynamicIDEnable_A40100.Valid; }
			set { cnvSysFeaturesDynamicIDEnable_A40100.Valid = value; }
		}

		public bool CnvSysFeaturesDynamicIDEnable_A40100_Visible 
		{ 
			get { return cnvSysFeaturesDynamicIDEnable_A40100.Visible; }
			set { cnvSysFeaturesDynamicIDEnable_A40100.Visible = value; }
		}
		
		public bool CnvSysFeaturesDynamicIDEnable_A40100_Editable 
		{ 
			get { return cnvSysFeaturesDynamicIDEnable_A40100.Editable; }
			set { cnvSysFeaturesDynamicIDEnable_A40100.Editable = value; }
		}

		internal string CnvSysFeaturesDynamicIDEnable_A40100_UILabel 
		{ 
			get { return cnvSysFeaturesDynamicIDEnable_A40100.UIName; }
		}

		internal bool CnvSysFeaturesDynamicIDEnable_A40100_HiddenStatic 
		{ 
			get { return cnvSysFeaturesDynamicIDEnable_A40100.HiddenStatic; }
			set { cnvSysFeaturesDynamicIDEnable_A40100.HiddenStatic = value; }
		}

		internal bool CnvSysFeaturesDynamicIDEnable_A40100_HiddenDynamic 
		{ 
			get { return cnvSysFeaturesDynamicIDEnable_A40100.HiddenDynamic; }
			set { cnvSysFeaturesDynamicIDEnable_A40100.HiddenDynamic = value; }
		}

		public bool CnvSysFeaturesDynamicIDEnable_A40100_HasDiffs 
		{ 
			get { return cnvSysFeaturesDynamicIDEnable_A40100._HasDiffs; }
		}
		#endregion

		#region CnvSysDVRSPOP25Enable_A40126
		/// <summary>
		/// POP25 value, with sources in the system type, SecureWide, the data profile selection and
		/// the RSI system field.
		/// </summary>
		public bool CnvSysDVRSPOP25Enable_A40126Value 
		{ 
			get { return cnvSysDVRSPOP25Enable_A40126.Value; }
			set { cnvSysDVRSPOP25Enable_A40126.Value = value; }
		}

		public AcpField<bool> CnvSysDVRSPOP25Enable_A40126
		{
			get { return cnvSysDVRSPOP25Enable_A40126; }
		}

		public bool CnvSysDVRSPOP25Enable_A40126_UIValue 
		{
			get { return cnvSysDVRSPOP25Enable_A40126.Value; }
			set { cnvSysDVRSPOP25Enable_A40126.Value = value; }
		}

		public bool CnvSysDVRSPOP25Enable_A40126_Applicable 
		{ 
			get { return cnvSysDVRSPOP25Enable_A40126.Applicable; }
			set { cnvSysDVRSPOP25Enable_A40126.Applicable = value; }
		}
		public bool CnvSysDVRSPOP25Enable_A40126_Valid 
		{ 
			get { return cnvSysDVRSPOP25Enable_A40126.Valid; }
			set { cnvSysDVRSPOP25Enable_A40126.Valid = value; }
		}

		public bool CnvSysDVRSPOP25Enable_A40126_Visible 
		{ 
			get { return cnvSysDVRSPOP25Enable_A40126.Visible; }
			set { cnvSysDVRSPOP25Enable_A40126.Visible = value; }
		}
		
		public bool CnvSysDVRSPOP25Enable_A40126_Editable 
		{ 
			get { return cnvSysDVRSPOP25Enable_A40126.Editable; }
			set { cnvSysDVRSPOP25Enable_A40126.Editable = value; }
		}

		internal string CnvSysDVRSPOP25Enable_A40126_UILabel 
		{ 
			get { return cnvSysDVRSPOP25Enable_A40126.UIName; }
		}

		internal bool CnvSysDVRSPOP25Enable_A40126_HiddenStatic 
		{ 
			get { return cnvSysDVRSPOP25Enable_A40126.HiddenStatic; }
			set { cnvSysDVRSPOP25Enable_A40126.HiddenStatic = value; }
		}

		internal bool CnvSysDVRSPOP25Enable_A40126_HiddenDynamic 
		{ 
			get { return cnvSysDVRSPOP25Enable_A40126.HiddenDynamic; }
			set { cnvSysDVRSPOP25Enable_A40126.HiddenDynamic = value; }
		}

		public bool CnvSysDVRSPOP25Enable_A40126_HasDiffs 
		{ 
			get { return cnvSysDVRSPOP25Enable_A40126._HasDiffs; }
		}
		#endregion

		#region CnvSysFeaturesEmergencyAckEn_A41546
		/// <summary>
		/// EmergencyAck value. Its Editable flag follows the rule named after extended dispatch
		/// being off.
		/// </summary>
		public bool CnvSysFeaturesEmergencyAckEn_A41546Value 
		{ 
			get { return cnvSysFeaturesEmergencyAckEn_A41546.Value; }
			set { cnvSysFeaturesEmergencyAckEn_A41546.Value = value; }
		}

		public AcpField<bool> CnvSysFeaturesEmergencyAckEn_A41546
		{
			get { return cnvSysFeaturesEmergencyAckEn_A41546; }
		}

		public bool CnvSysFeaturesEmergencyAckEn_A41546_UIValue 
		{
			get { return cnvSysFeaturesEmergencyAckEn_A41546.Value; }
			set { cnvSysFeaturesEmergencyAckEn_A41546.Value = value; }
		}

		public bool CnvSysFeaturesEmergencyAckEn_A41546_Applicable 
		{ 
			get { return cnvSysFeaturesEmergencyAckEn_A41546.Applicable; }
			set { cnvSysFeaturesEmergencyAckEn_A41546.Applicable = value; }
		}
		public bool CnvSysFeaturesEmergencyAckEn_A41546_Valid 
		{ 
			get { return cnvSysFeaturesEmergencyAckEn_A41546.Valid; }
			set { cnvSysFeaturesEmergencyAckEn_A41546.Valid = value; }
		}

		public bool CnvSysFeaturesEmergencyAckEn_A41546_Visible 
		{ 
			get { return cnvSysFeaturesEmergencyAckEn_A41546.Visible; }
			set { cnvSysFeaturesEmergencyAckEn_A41546.Visible = value; }
		}
		
		public bool CnvSysFeaturesEmergencyAckEn_A41546_Editable 
		{ 
			get { return cnvSysFeaturesEmergencyAckEn_A41546.Editable; }
			set { cnvSysFeaturesEmergencyAckEn_A41546.Editable = value; }
		}

		internal string CnvSysFeaturesEmergencyAckEn_A41546_UILabel 
		{ 
			get { return cnvSysFeaturesEmergencyAckEn_A41546.UIName; }
		}

		internal bool CnvSysFeaturesEmergencyAckEn_A41546_HiddenStatic 
		{ 
			get { return cnvSysFeaturesEmergencyAckEn_A41546.HiddenStatic; }
			set { cnvSysFeaturesEmergencyAckEn_A41546.HiddenStatic = value; }
		}

		internal bool CnvSysFeaturesEmergencyAckEn_A41546_HiddenDynamic 
		{ 
			get { return cnvSysFeaturesEmergencyAckEn_A41546.HiddenDynamic; }
			set { cnvSysFeaturesEmergencyAckEn_A41546.HiddenDynamic = value; }
		}

		public bool CnvSysFeaturesEmergencyAckEn_A41546_HasDiffs 
		{ 
			get { return cnvSysFeaturesEmergencyAckEn_A41546._HasDiffs; }
		}
		#endregion

		#region CnvSysFeaturesSendLocationToPeer_42427
		/// <summary>
		/// SendLocationToPeer value. This field has view type None and LegacyTitles.
		/// </summary>
		public bool CnvSysFeaturesSendLocationToPeer_42427Value 
		{ 
			get { return cnvSysFeaturesSendLocationToPeer_42427.Value; }
			set { cnvSysFeaturesSendLocationToPeer_42427.Value = value; }
		}

		public AcpField<bool> CnvSysFeaturesSendLocationToPeer_42427
		{
			get { return cnvSysFeaturesSendLocationToPeer_42427; }
		}

		public bool CnvSysFeaturesSendLocationToPeer_42427_UIValue 
		{
			get { return cnvSysFeaturesSendLocationToPeer_42427.Value; }
			set { cnvSysFeaturesSendLocationToPeer_42427.Value = value; }
		}

		public bool CnvSysFeaturesSendLocationToPeer_42427_Applicable 
		{ 
			get { return cnvSysFeaturesSendLocationToPeer_42427.Applicable; }
			set { cnvSysFeaturesSendLocationToPeer_42427.Applicable = value; }
		}
		public bool CnvSysFeaturesSendLocationToPeer_42427_Valid 
		{ 
			get { return cnvSysFeaturesSendLocationToPeer_42427.Valid; }
			set { cnvSysFeaturesSendLocationToPeer_42427.Valid = value; }
		}

		public bool CnvSysFeaturesSendLocationToPeer_42427_Visible 
		{ 
			get { return cnvSysFeaturesSendLocationToPeer_42427.Visible; }
			set { cnvSysFeaturesSendLocationToPeer_42427.Visible = value; }
		}
		
		public bool CnvSysFeaturesSendLocationToPeer_42427_Editable 
		{ 
			get { return cnvSysFeaturesSendLocationToPeer_42427.Editable; }
			set { cnvSysFeaturesSendLocationToPeer_42427.Editable = value; }
		}

		internal string CnvSysFeaturesSendLocationToPeer_42427_UILabel 
		{ 
			get { return cnvSysFeaturesSendLocationToPeer_42427.UIName; }
		}

		internal bool CnvSysFeaturesSendLocationToPeer_42427_HiddenStatic 
		{ 
			get { return cnvSysFeaturesSendLocationToPeer_42427.HiddenStatic; }
			set { cnvSysFeaturesSendLocationToPeer_42427.HiddenStatic = value; }
		}

		internal bool CnvSysFeaturesSendLocationToPeer_42427_HiddenDynamic 
		{ 
			get { return cnvSysFeaturesSendLocationToPeer_42427.HiddenDynamic; }
			set { cnvSysFeaturesSendLocationToPeer_42427.HiddenDynamic = value; }
		}

		public bool CnvSysFeaturesSendLocationToPeer_42427_HasDiffs 
		{ 
			get { return cnvSysFeaturesSendLocationToPeer_42427._HasDiffs; }
		}
		#endregion

		#region CnvSysFeaturesGroupTMSEable_42809
		/// <summary>
		/// Int selection of the group text-messaging list.
		/// </summary>
		public int CnvSysFeaturesGroupTMSEable_42809Value 
		{ 
			get { return cnvSysFeaturesGroupTMSEable_42809.Value; }
			set { cnvSysFeaturesGroupTMSEable_42809.Value = value; }
		}

		public string CnvSysFeaturesGroupTMSEable_42809_UIValue 
		{
			get { return cnvSysFeaturesGroupTMSEable_42809.UIValue; }
			set { cnvSysFeaturesGroupTMSEable_42809.UIValue = value; }
		}

		public AcpListField CnvSysFeaturesGroupTMSEable_42809
		{
			get { return cnvSysFeaturesGroupTMSEable_42809; }
		}

		public bool CnvSysFeaturesGroupTMSEable_42809_Applicable 
		{ 
			get { return cnvSysFeaturesGroupTMSEable_42809.Applicable; }
			set { cnvSysFeaturesGroupTMSEable_42809.Applicable = value; }
		}
		public bool CnvSysFeaturesGroupTMSEable_42809_Valid 
		{ 
			get { return cnvSysFeaturesGroupTMSEable_42809.Valid; }
			set { cnvSysFeaturesGroupTMSEable_42809.Valid = value; }
		}

		public bool CnvSysFeaturesGroupTMSEable_42809_Visible 
		{ 
			get { return cnvSysFeaturesGroupTMSEable_42809.Visible; }
			set { cnvSysFeaturesGroupTMSEable_42809.Visible = value; }
		}
		
		public bool CnvSysFeaturesGroupTMSEable_42809_Editable 
		{ 
			get { return cnvSysFeaturesGroupTMSEable_42809.Editable; }
			set { cnvSysFeaturesGroupTMSEable_42809.Editable = value; }
		}

		internal string CnvSysFeaturesGroupTMSEable_42809_UILabel 
		{ 
			get { return cnvSysFeaturesGroupTMSEable_42809.UIName; }
		}

		internal bool CnvSysFeaturesGroupTMSEable_42809_HiddenStatic 
		{ 
			get { return cnvSysFeaturesGroupTMSEable_42809.HiddenStatic; }
			set { cnvSysFeaturesGroupTMSEable_42809.HiddenStatic = value; }
		}

		internal bool CnvSysFeaturesGroupTMSEable_42809_HiddenDynamic 
		{ 
			get { return cnvSysFeaturesGroupTMSEable_42809.HiddenDynamic; }
			set { cnvSysFeaturesGroupTMSEable_42809.HiddenDynamic = value; }
		}

		public bool CnvSysFeaturesGroupTMSEable_42809_HasDiffs 
		{ 
			get { return cnvSysFeaturesGroupTMSEable_42809._HasDiffs; }
		}
		#endregion

		#region CnvSysFeaturesPASelection_A42880
		/// <summary>
		/// Int value of the reference field. The fixed entry given in Init pairs ID_DISABLED with
		/// 0.
		/// </summary>
		public int CnvSysFeaturesPASelection_A42880Value 
		{ 
			get {return cnvSysFeaturesPASelection_A42880.Value; }
			set {cnvSysFeaturesPASelection_A42880.Value = value; }
		}

		public string CnvSysFeaturesPASelection_A42880_UIValue 
		{
			get { return cnvSysFeaturesPASelection_A42880.UIValue; }
			set { cnvSysFeaturesPASelection_A42880.UIValue = value; }
		}

		/// <summary>
		/// The reference field itself, which callers need for recordset work not covered by these
		/// wrappers.
		/// </summary>
		public AcpRecRefField CnvSysFeaturesPASelection_A42880 
		{
			get {return cnvSysFeaturesPASelection_A42880; }
		}
		
		public bool CnvSysFeaturesPASelection_A42880_Applicable 
		{ 
			get { return cnvSysFeaturesPASelection_A42880.Applicable; }
			set { cnvSysFeaturesPASelection_A42880.Applicable = value; }
		}
		
		public bool CnvSysFeaturesPASelection_A42880_Valid 
		{ 
			get { return cnvSysFeaturesPASelection_A42880.Valid; }
			set { cnvSysFeaturesPASelection_A42880.Valid = value; }
		}


		public bool CnvSysFeaturesPASelection_A42880_Visible 
		{ 
			get { return cnvSysFeaturesPASelection_A42880.Visible; }
			set { cnvSysFeaturesPASelection_A42880.Visible = value; }
		}
			
		public bool CnvSysFeaturesPASelection_A42880_Editable 
		{ 
			get { return cnvSysFeaturesPASelection_A42880.Editable; }
			set { cnvSysFeaturesPASelection_A42880.Editable = value; }
		}

		internal string CnvSysFeaturesPASelection_A42880_UILabel 
		{ 
			get { return cnvSysFeaturesPASelection_A42880.UIName; }
		}
		
		internal bool CnvSysFeaturesPASelection_A42880_HiddenStatic 
		{ 
			get {return cnvSysFeaturesPASelection_A42880.HiddenStatic; }
			set {cnvSysFeaturesPASelection_A42880.HiddenStatic = value; }
		}

		internal bool CnvSysFeaturesPASelection_A42880_HiddenDynamic 
		{ 
			get {return cnvSysFeaturesPASelection_A42880.HiddenDynamic; }
			set {cnvSysFeaturesPASelection_A42880.HiddenDynamic = value; }
		}

		/// <summary>
		/// Per-field difference flag for the reference field, separate from the section flag
		/// HasDiffs.
		/// </summary>
		public bool CnvSysFeaturesPASelection_A42880_HasDiffs 
		{
			get { return cnvSysFeaturesPASelection_A42880._HasDiffs; }
		}
		#endregion

		// References

		public EmergencyWide.EmergencyWide RefEmergencyWide
		{
			// Fetches the first record of feature 2032 from the static FeatureManager on every
			// access. Nothing is cached, and the as cast gives null when the record is not an
			// EmergencyWide.
			get
			{
				return SeldeTro.FeatureManager.GetFeature(2032)[0] as EmergencyWide.EmergencyWide;
			}
		}//F0030D

		public DisplayAndMenu.DisplayAndMenu RefDisplayAndMenu
		{
			get
			{
				// Same pattern for feature 2010: a fresh lookup on every access, returning null on
				// a type mismatch.
				return SeldeTro.FeatureManager.GetFeature(2010)[0] as DisplayAndMenu.DisplayAndMenu;
			}
		}//F0030D

		public RadioWide.RadioWide RefRadioWide
		{
			get
			{
				// Feature 2045, the same id that SetupDependencies indexes directly to reach the
				// password field.
				return SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;
			}
		}//F0030D

		public DVRSWide.DVRSWide RefDVRSWide
		{
			get
			{
				// Feature 4142, which supplies the DVRS hardware enable source for
				// DynamicIDEnable.
				return SeldeTro.FeatureManager.GetFeature(4142)[0] as DVRSWide.DVRSWide;
			}
		}//F0030D

		public SecureWide.SecureWide RefSecureWide
		{
			get
			{
				// Feature 2021, which supplies the secure operation source for POP25.
				return SeldeTro.FeatureManager.GetFeature(2021)[0] as SecureWide.SecureWide;
			}
		}//F0030D

		/// <summary>
		/// Looks a feature up through this section's own parent recordset and its container
		/// document, not through the static FeatureManager used by the Ref properties. It returns
		/// null whenever either link is missing.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset rec = null;
			// Both checks are needed: ParentRecset may be null, and when it is set ContainerDoc
			// may still be null. Either case leaves rec null.
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				rec = ParentRecset.ContainerDoc.GetFeature(id);
			}
			// Returns null without throwing, so callers such as PopulateReferences pass null
			// onward when no document is reachable.
			return rec;
		}//F0030D

	}//F0030D

	#endregion

}//F0030D
