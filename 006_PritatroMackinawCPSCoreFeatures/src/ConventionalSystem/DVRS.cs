/*
 * Holds the DVRS settings of a conventional system as a FeatureSection with 22 typed field
 * objects: booleans, list choices, bounded numeric ranges and two record-reference fields. Init
 * builds every field with its default, label resource, user-view level and transfer order. The
 * list-taking Init rebuilds only the fields named in its list, and only while
 * AppInfoManager.DropOperation is set. Once the fields exist, PopulateReferences attaches the
 * dynamic-regroup zone field to a recordset and chains the channel field under it, SetConstraints
 * installs visibility, applicability and index-validity rules, and SetupDependencies registers
 * each field as a dependent of the general system-type field and, for a few fields, of other DVRS
 * fields. Those three methods dereference the fields, so Init must run before them; the remaining
 * members are pass-through properties over each field's value and UI state.
 */
using System;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using AcpUILib;
using CommonResources;
using System.Collections.Generic;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
	#region DVRS
	/// <summary>
	/// Serializable, with the protected (SerializationInfo, StreamingContext) constructor as the
	/// deserialization entry point; all configuration state lives in the field objects declared
	/// below rather than in plain values.
	/// </summary>
	[Serializable]
	public class DVRS : FeatureSection
	{
		#region Persisted Private Members
		/// <summary>
		/// Boolean field, one of only two booleans in this class that default to true (the other is
		/// cnvSysDVRSPhase2SysCompatibility_43000); every field declared here is replaced by a new
		/// object whenever Init runs.
		/// </summary>
		private AcpField<bool> cnvSysDVRSTalkPermitTone_A40124;
		/// <summary>
		/// List field whose int value is an index into
		/// LOVs.CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125LovStrs; besides the system-type field,
		/// cnvSysDVRSPreferTalkaroundInNoComms_44810 and cnvSysTalkaroundAudioModes_44812 are also
		/// registered as its dependents.
		/// </summary>
		private AcpListField cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125;
		/// <summary>
		/// Range field bounded 0..120 by Init, default 0; it and cnvSysDVRSPTTWarningTime_A40131
		/// are the only ranges given the ID_DISABLED resource in their constructor.
		/// </summary>
		private AcpSimpleRangeField cnvSysDVRSOutOfDVRSRangeTime_A40127;
		/// <summary>
		/// Range field bounded 0..255 with default 6; value 0 also carries the ID_INFINITE custom
		/// entry added in Init.
		/// </summary>
		private AcpSimpleRangeField cnvSysDVRSRespPendingTime_A40129;
		/// <summary>
		/// Range field bounded 0..63 with default 2; the narrowest upper bound of the range fields
		/// in this section after cnvSysDVRSAttachRetries_A40142.
		/// </summary>
		private AcpSimpleRangeField cnvSysDVRSBusyUpdateTime_A40130;
		/// <summary>
		/// Range field bounded 0..255 with default 30, shown only in the programmer advance view.
		/// </summary>
		private AcpSimpleRangeField cnvSysDVRSPTTWarningTime_A40131;
		/// <summary>
		/// Range field bounded 0..255 with default 0; its constructor receives ID_IMMEDIATE in the
		/// slot where other ranges pass ID_DISABLED or null.
		/// </summary>
		private AcpSimpleRangeField cnvSysDVRSForceUnmuteTime_A40138;
		/// <summary>
		/// Range field whose bounds start at 61 (61..120), with 0 added separately as an
		/// ID_INFINITE custom value below that minimum.
		/// </summary>
		private AcpSimpleRangeField cnvSysDVRSIndCallMaxTargetRingTime_A40139;
		/// <summary>
		/// Range field bounded 0..255 with default 30 and an ID_INFINITE custom entry at 0.
		/// </summary>
		private AcpSimpleRangeField cnvSysDVRSPrivateCallMaxInitRingTime_A40140;
		/// <summary>
		/// Range field bounded 1..245 with default 30; it gets no custom value, so 0 stays outside
		/// its range.
		/// </summary>
		private AcpSimpleRangeField cnvSysDVRSAttachRetryTime_A40141;
		/// <summary>
		/// Range field bounded 1..10 with default 4, the smallest span of any range field here.
		/// </summary>
		private AcpSimpleRangeField cnvSysDVRSAttachRetries_A40142;
		/// <summary>
		/// Boolean field, default false, with transfer order 18, the lowest order of all 22 fields.
		/// </summary>
		private AcpField<bool> cnvSysDVRSEmerBlockInFS_A40143;
		/// <summary>
		/// Record-reference field; PopulateReferences points it at the recordset returned for
		/// feature 2051 and makes cnvSysFeatureDynRegroupChannel_A40144 its slave. Its
		/// applicability also depends on cnvSysFeatureDynRegroupEn_A40146.
		/// </summary>
		private AcpRecRefField cnvSysFeatureDynRegroupZone_A40145;
		/// <summary>
		/// Record-reference field chained as a slave under cnvSysFeatureDynRegroupZone_A40145; like
		/// that field it starts with a single ID_NONE entry mapped to 0.
		/// </summary>
		private AcpRecRefField cnvSysFeatureDynRegroupChannel_A40144;
		/// <summary>
		/// Boolean field, default false; both dynamic-regroup record-reference fields are
		/// registered as its dependents in SetupDependencies.
		/// </summary>
		private AcpField<bool> cnvSysFeatureDynRegroupEn_A40146;
		/// <summary>
		/// List field indexed into LOVs.CnvSysFeatureCallType_A40147LovStrs; the only field here
		/// whose DifferentiatedUserView is None.
		/// </summary>
		private AcpListField cnvSysFeatureCallType_A40147;
		/// <summary>
		/// Boolean field, default false, shown in the programmer core-feature view; its key string
		/// differs from cnvSysDVRSEmerBlockInFS_A40143 even though the member suffixes match, and
		/// Init(List) selects fields by that key string.
		/// </summary>
		private AcpField<bool> cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143;
		/// <summary>
		/// Boolean field, default false, also in the programmer core-feature view.
		/// </summary>
		private AcpField<bool> cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445;
		/// <summary>
		/// Boolean field, default true; cnvSysTalkaroundAudioModes_44812 is registered as its
		/// dependent, and that field's index-validity rule is
		/// ConPhase2SystemCompatibilityIsEnabled.
		/// </summary>
		private AcpField<bool> cnvSysDVRSPhase2SysCompatibility_43000;
		/// <summary>
		/// Boolean field, default false; its visibility rule is
		/// ConSystemTypeIsDVRSAndTAAttempsNotDisabled, not the plain system-type rule used by most
		/// fields.
		/// </summary>
		private AcpField<bool> cnvSysDVRSPreferTalkaroundInNoComms_44810;
		/// <summary>
		/// Boolean field, default false, visible under the plain ConSystemTypeIsDVRS rule.
		/// </summary>
		private AcpField<bool> cnvSysDVRSDVRSyncNACMatching_44811;
		/// <summary>
		/// List field indexed into LOVs.CnvSysTalkaroundAudioModes_44812LovStrs; it has three
		/// dependency sources, more than any other field in this section.
		/// </summary>
		private AcpListField cnvSysTalkaroundAudioModes_44812;
		#endregion Persisted Private Members

		/// <summary>
		/// Passes the parent to FeatureSection, then calls Init, so every field accessor below
		/// returns a constructed object right after construction; references and rules still wait
		/// for PopulateReferences, SetConstraints and SetupDependencies.
		/// </summary>
		public DVRS( FeatureNode parent ) : base ( parent )
		{
			// Without this call all 22 fields would stay null and the pass-through properties
			// would throw on first use.
			Init();
		}

		/// <summary>
		/// Deserialization constructor: it neither calls Init nor assigns any field itself, so the
		/// field references hold only what the base constructor restores. The section name, id,
		/// label and order lines from Init are not re-run here either.
		/// </summary>
		protected DVRS(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

		/// <summary>
		/// Builds every field in declaration order, then stamps the section's own identity. Running
		/// it again replaces each field object, so links registered earlier through
		/// AddDependentObject, SetRecset or AddSlaveField, and any field reference a caller kept,
		/// refer to the discarded instances until those setup methods run again.
		/// </summary>
		public override void Init()
		{
// The key string passed here is the same string Init(List) looks for at the matching Contains
// check; changing one without the other stops selective rebuilds of this field.
cnvSysDVRSTalkPermitTone_A40124 = new AcpField<bool>( true, this, "CnvSysDVRSTalkPermitTone_A40124", AcgResources.ID_TALKPERMITTONE );
            // DifferentiatedUserView picks the UI tier; fields in this class use
            // ProgrammerBasicView, ProgrammerAdvanceView, ProgrammerCoreFeatureView or None.
            cnvSysDVRSTalkPermitTone_A40124.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
            // Transfer orders are set explicitly and do not follow declaration order: this field
            // gets 19 while cnvSysDVRSEmerBlockInFS_A40143, declared much later, gets 18 and so
            // ranks ahead of it.
            cnvSysDVRSTalkPermitTone_A40124.DataTransferOrder = 19;
// List field starting at index 0 of its LOVs string list; its Value is the int index and its
// UIValue the matching string.
cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125 = new AcpListField(0, this, "CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125", AcgResources.ID_TAAFTERDVRSNOCOMMUNICATIONATTEMPTS, LOVs.CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125LovStrs );
            cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
            // Order 46 sits between the dynamic-regroup channel field (43) and
            // cnvSysDVRSOutOfDVRSRangeTime_A40127 (47).
            cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.DataTransferOrder = 46;
// Arguments are default 0, owner, key, label, minimum 0, maximum 120, ID_DISABLED, null, 0 and 1;
// the trailing pair is 0, 1 here but 0, 15 or 0, 25 on other ranges, and its meaning lives in
// AcpSimpleRangeField.
cnvSysDVRSOutOfDVRSRangeTime_A40127 = new AcpSimpleRangeField(0, this, "CnvSysDVRSOutOfDVRSRangeTime_A40127", AcgResources.ID_OUTOFDVRSRANGETIMESEC, 0, 120, AcgResources.ID_DISABLED, null, 0, 1);
            cnvSysDVRSOutOfDVRSRangeTime_A40127.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
            cnvSysDVRSOutOfDVRSRangeTime_A40127.DataTransferOrder = 47;
// All nine range fields in this class set ShowHexValue to false right after construction.
cnvSysDVRSOutOfDVRSRangeTime_A40127.ShowHexValue = false;
// Default 6 within 0..255, with null in both label slots after the maximum; this range is placed
// in the programmer advance view.
cnvSysDVRSRespPendingTime_A40129 = new AcpSimpleRangeField(6, this, "CnvSysDVRSRespPendingTime_A40129", AcgResources.ID_TIMERSRESPONSEPENDINGTIMESEC, 0, 255, null, null, 0, 1);
            // Four range fields use the advance view: this one, cnvSysDVRSBusyUpdateTime_A40130,
            // cnvSysDVRSPTTWarningTime_A40131 and cnvSysDVRSForceUnmuteTime_A40138.
            cnvSysDVRSRespPendingTime_A40129.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerAdvanceView;
            cnvSysDVRSRespPendingTime_A40129.DataTransferOrder = 58;
// Registers 0 with the ID_INFINITE label; 0 is also the minimum here, so the custom entry names an
// in-range value instead of adding a new one.
cnvSysDVRSRespPendingTime_A40129.AddCustomValue( 0, AcgResources.ID_INFINITE );
cnvSysDVRSRespPendingTime_A40129.ShowHexValue = false;
// Default 2 within 0..63, with trailing pair 0, 15, the only range field that uses 15.
cnvSysDVRSBusyUpdateTime_A40130 = new AcpSimpleRangeField(2, this, "CnvSysDVRSBusyUpdateTime_A40130", AcgResources.ID_TIMERSBUSYUPDATETIMESEC, 0, 63, null, null, 0, 15);
            cnvSysDVRSBusyUpdateTime_A40130.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerAdvanceView;
            cnvSysDVRSBusyUpdateTime_A40130.DataTransferOrder = 56;
// Same ID_INFINITE custom entry at 0 as the response-pending range; again 0 equals the minimum.
cnvSysDVRSBusyUpdateTime_A40130.AddCustomValue( 0, AcgResources.ID_INFINITE );
cnvSysDVRSBusyUpdateTime_A40130.ShowHexValue = false;
// Default 30 within 0..255, ID_DISABLED in the label slot and trailing pair 0, 25.
cnvSysDVRSPTTWarningTime_A40131 = new AcpSimpleRangeField(30, this, "CnvSysDVRSPTTWarningTime_A40131", AcgResources.ID_TIMERSPTTWARNINGTIMEMS, 0, 255, AcgResources.ID_DISABLED, null, 0, 25);
            cnvSysDVRSPTTWarningTime_A40131.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerAdvanceView;
            cnvSysDVRSPTTWarningTime_A40131.DataTransferOrder = 55;
cnvSysDVRSPTTWarningTime_A40131.ShowHexValue = false;
// Default 0 within 0..255; ID_IMMEDIATE takes the label slot that
// cnvSysDVRSOutOfDVRSRangeTime_A40127 and cnvSysDVRSPTTWarningTime_A40131 fill with ID_DISABLED.
cnvSysDVRSForceUnmuteTime_A40138 = new AcpSimpleRangeField(0, this, "CnvSysDVRSForceUnmuteTime_A40138", AcgResources.ID_TIMERSFORCEUNMUTETIMEMS, 0, 255, AcgResources.ID_IMMEDIATE, null, 0, 25);
            cnvSysDVRSForceUnmuteTime_A40138.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerAdvanceView;
            cnvSysDVRSForceUnmuteTime_A40138.DataTransferOrder = 53;
cnvSysDVRSForceUnmuteTime_A40138.ShowHexValue = false;
// Minimum and default are both 61 and the maximum is 120, so a freshly built field starts at its
// lower bound.
cnvSysDVRSIndCallMaxTargetRingTime_A40139 = new AcpSimpleRangeField(61, this, "CnvSysDVRSIndCallMaxTargetRingTime_A40139", AcgResources.ID_TIMERSINDIVIDUALCALLMAXTARGETRINGTIMESEC, 61, 120, null, null, 0, 1);
            cnvSysDVRSIndCallMaxTargetRingTime_A40139.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
            cnvSysDVRSIndCallMaxTargetRingTime_A40139.DataTransferOrder = 51;
// Adds 0 as an ID_INFINITE custom value even though 0 lies below the minimum of 61; how that value
// is accepted is up to AcpSimpleRangeField, so removing this line would leave 0 without its entry.
cnvSysDVRSIndCallMaxTargetRingTime_A40139.AddCustomValue( 0, AcgResources.ID_INFINITE );
cnvSysDVRSIndCallMaxTargetRingTime_A40139.ShowHexValue = false;
// Default 30 within 0..255, basic view, with its own ID_INFINITE custom entry at 0 added below.
cnvSysDVRSPrivateCallMaxInitRingTime_A40140 = new AcpSimpleRangeField(30, this, "CnvSysDVRSPrivateCallMaxInitRingTime_A40140", AcgResources.ID_TIMERSPRIVATECALLMAXINITIALRINGSEC, 0, 255, null, null, 0, 1);
            cnvSysDVRSPrivateCallMaxInitRingTime_A40140.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
            cnvSysDVRSPrivateCallMaxInitRingTime_A40140.DataTransferOrder = 52;
cnvSysDVRSPrivateCallMaxInitRingTime_A40140.AddCustomValue( 0, AcgResources.ID_INFINITE );
cnvSysDVRSPrivateCallMaxInitRingTime_A40140.ShowHexValue = false;
// Default 30 within 1..245, trailing pair 0, 25; the minimum of 1 and the missing custom value
// mean 0 is not offered.
cnvSysDVRSAttachRetryTime_A40141 = new AcpSimpleRangeField(30, this, "CnvSysDVRSAttachRetryTime_A40141", AcgResources.ID_FASTRETRYTIMEMS, 1, 245, null, null, 0, 25);
            cnvSysDVRSAttachRetryTime_A40141.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
            cnvSysDVRSAttachRetryTime_A40141.DataTransferOrder = 48;
cnvSysDVRSAttachRetryTime_A40141.ShowHexValue = false;
// Default 4 within 1..10, trailing pair 0, 1; no custom value, so 0 is not offered.
cnvSysDVRSAttachRetries_A40142 = new AcpSimpleRangeField(4, this, "CnvSysDVRSAttachRetries_A40142", AcgResources.ID_ATTACHMENTRETRIES, 1, 10, null, null, 0, 1);
            cnvSysDVRSAttachRetries_A40142.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
            cnvSysDVRSAttachRetries_A40142.DataTransferOrder = 50;
cnvSysDVRSAttachRetries_A40142.ShowHexValue = false;
// Boolean default false with transfer order 18, ahead of every other field in this section.
cnvSysDVRSEmerBlockInFS_A40143 = new AcpField<bool>( false, this, "CnvSysDVRSEmerBlockInFS_A40143", AcgResources.ID_EMERGENCYBLOCKEDINFAILSOFT_1 );
            cnvSysDVRSEmerBlockInFS_A40143.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
            cnvSysDVRSEmerBlockInFS_A40143.DataTransferOrder = 18;
// The string array and int array pair one extra entry, ID_NONE, with value 0; the arrays must stay
// the same length. The recordset that supplies the real choices is attached later in
// PopulateReferences.
cnvSysFeatureDynRegroupZone_A40145 = new AcpRecRefField( this, "CnvSysFeatureDynRegroupZone_A40145", AcgResources.ID_DYNAMICREGROUPINGZONE, new string[]{ AcgResources.ID_NONE }, new int[]{ 0 } , true, false );
            cnvSysFeatureDynRegroupZone_A40145.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
            cnvSysFeatureDynRegroupZone_A40145.DataTransferOrder = 42;
            // EvaluateRecRefs is set to true on three fields: this one,
            // cnvSysFeatureDynRegroupChannel_A40144 and cnvSysFeatureDynRegroupEn_A40146.
            cnvSysFeatureDynRegroupZone_A40145.EvaluateRecRefs = true;
// Built with the same ID_NONE/0 entry and flags as the zone field; PopulateReferences later
// attaches it to the zone field as a slave.
cnvSysFeatureDynRegroupChannel_A40144 = new AcpRecRefField( this, "CnvSysFeatureDynRegroupChannel_A40144", AcgResources.ID_DYNAMICREGROUPINGCHANNEL, new string[]{ AcgResources.ID_NONE }, new int[]{ 0 } , true, false );
            cnvSysFeatureDynRegroupChannel_A40144.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
            cnvSysFeatureDynRegroupChannel_A40144.DataTransferOrder = 43;
            // Set to true here as on the zone field.
            cnvSysFeatureDynRegroupChannel_A40144.EvaluateRecRefs = true;
// Boolean default false; SetupDependencies registers both record-reference fields as its
// dependents.
cnvSysFeatureDynRegroupEn_A40146 = new AcpField<bool>( false, this, "CnvSysFeatureDynRegroupEn_A40146", AcgResources.ID_DYNAMICREGROUPINGDYNAMICREGROUPINGENABLE );
            cnvSysFeatureDynRegroupEn_A40146.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
            cnvSysFeatureDynRegroupEn_A40146.DataTransferOrder = 39;
            // This boolean is the only non-record-reference field here with EvaluateRecRefs set.
            cnvSysFeatureDynRegroupEn_A40146.EvaluateRecRefs = true;
// List field starting at index 0; transfer order 86 places it between
// cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445 (85) and cnvSysDVRSPhase2SysCompatibility_43000
// (87).
cnvSysFeatureCallType_A40147 = new AcpListField(0, this, "CnvSysFeatureCallType_A40147", AcgResources.ID_CALLTYPE, LOVs.CnvSysFeatureCallType_A40147LovStrs );
            // None is used for this field alone; every other field names a programmer view.
            cnvSysFeatureCallType_A40147.DifferentiatedUserView = DifferentiatedUserViewType.None;
            cnvSysFeatureCallType_A40147.DataTransferOrder = 86;
// Key string ends in A40143 like cnvSysDVRSEmerBlockInFS_A40143 but is a different string, so the
// two fields stay distinct in Init(List).
cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143 = new AcpField<bool>( false, this, "CnvSysDVRSEndOutOfRangeOnAnalogRx_A40143", AcgResources.ID_ENDOUTOFRANGEONANALOGRX );
            // One of two fields in the core-feature view, the other being
            // cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.
            cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerCoreFeatureView;
            cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.DataTransferOrder = 81;
cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445 = new AcpField<bool>( false, this, "CnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445", AcgResources.ID_BYPASSQUICKKEYVOICECHANNELACCESS );
            cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerCoreFeatureView;
            cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.DataTransferOrder = 85;
// Boolean default true; SetupDependencies registers cnvSysTalkaroundAudioModes_44812 as its
// dependent.
cnvSysDVRSPhase2SysCompatibility_43000 = new AcpField<bool>( true, this, "CnvSysDVRSPhase2SysCompatibility_43000", AcgResources.ID_PHASE2SYSTEMCOMPATIBILITY );
            cnvSysDVRSPhase2SysCompatibility_43000.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
            cnvSysDVRSPhase2SysCompatibility_43000.DataTransferOrder = 87;
// Boolean default false; besides the system-type field it depends on
// cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.
cnvSysDVRSPreferTalkaroundInNoComms_44810 = new AcpField<bool>( false, this, "CnvSysDVRSPreferTalkaroundInNoComms_44810", AcgResources.ID_PREFERTALKAROUNDINNOCOMMS );
            cnvSysDVRSPreferTalkaroundInNoComms_44810.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
            cnvSysDVRSPreferTalkaroundInNoComms_44810.DataTransferOrder = 88;
// Boolean default false with order 89; unlike the two talkaround fields it uses only the
// system-type visibility rule.
cnvSysDVRSDVRSyncNACMatching_44811 = new AcpField<bool>( false, this, "CnvSysDVRSDVRSyncNACMatching_44811", AcgResources.ID_DVRSYNCNACMATCHING );
            cnvSysDVRSDVRSyncNACMatching_44811.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
            cnvSysDVRSDVRSyncNACMatching_44811.DataTransferOrder = 89;
// List field starting at index 0 with the highest transfer order in the section, 90.
cnvSysTalkaroundAudioModes_44812 = new AcpListField(0, this, "CnvSysTalkaroundAudioModes_44812", AcgResources.ID_TALKAROUNDAUDIOMODES, LOVs.CnvSysTalkaroundAudioModes_44812LovStrs );
            cnvSysTalkaroundAudioModes_44812.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
            cnvSysTalkaroundAudioModes_44812.DataTransferOrder = 90;
			// Section identity is written after the fields; both Init overloads end with these
			// same four assignments, so they must be kept in step.
			FeatureSectionName = "DVRS";
			Id = 10643;
			UIName = AcgResources.ID_DVRS;
			// This order 5 belongs to the section itself, separate from the per-field orders set
			// above.
			DataTransferOrder = 5;
		}

		/// <summary>
		/// Selective rebuild: while AppInfoManager.DropOperation is set and a list is supplied,
		/// only fields whose key string appears in producerFields are re-created; all others keep
		/// their current objects. Example: a list holding just "CnvSysDVRSAttachRetries_A40142"
		/// replaces that one range field and leaves the other 21 untouched.
		/// </summary>
		public override void Init( List<string> producerFields )
		{
			// When the flag is off or producerFields is null, no field is touched and only the
			// section identity below is set; an empty list behaves the same.
			if( AppInfoManager.DropOperation && producerFields != null )
			{
				// List<string>.Contains compares with the default string equality, which is exact
				// and case-sensitive, so a key with other casing never matches and a key listed
				// twice has the same effect as once.
				if( producerFields.Contains( "CnvSysDVRSTalkPermitTone_A40124" ) )
				{
// Same default, key, label, view and transfer order as in Init; the new object replaces the field
// reference, so dependents registered on the old one stay with the old one.
cnvSysDVRSTalkPermitTone_A40124 = new AcpField<bool>( true, this, "CnvSysDVRSTalkPermitTone_A40124", AcgResources.ID_TALKPERMITTONE );
                    cnvSysDVRSTalkPermitTone_A40124.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
                    cnvSysDVRSTalkPermitTone_A40124.DataTransferOrder = 19;
				}
				if( producerFields.Contains( "CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125" ) )
				{
cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125 = new AcpListField(0, this, "CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125", AcgResources.ID_TAAFTERDVRSNOCOMMUNICATIONATTEMPTS, LOVs.CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125LovStrs );
                    cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
                    cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.DataTransferOrder = 46;
				}
				if( producerFields.Contains( "CnvSysDVRSOutOfDVRSRangeTime_A40127" ) )
				{
// Range fields re-created in this method use a constructor overload without the minimum and
// maximum arguments that Init passes; the default, label slot and trailing pair (0, 1) match Init.
cnvSysDVRSOutOfDVRSRangeTime_A40127 = new AcpSimpleRangeField(0, this, "CnvSysDVRSOutOfDVRSRangeTime_A40127", AcgResources.ID_OUTOFDVRSRANGETIMESEC, AcgResources.ID_DISABLED, null, 0, 1);
                    cnvSysDVRSOutOfDVRSRangeTime_A40127.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
                    cnvSysDVRSOutOfDVRSRangeTime_A40127.DataTransferOrder = 47;
cnvSysDVRSOutOfDVRSRangeTime_A40127.ShowHexValue = false;
				}
				if( producerFields.Contains( "CnvSysDVRSRespPendingTime_A40129" ) )
				{
// Default 6 and the (0, 1) trailing pair match Init; both label slots after the resource are null
// as before.
cnvSysDVRSRespPendingTime_A40129 = new AcpSimpleRangeField(6, this, "CnvSysDVRSRespPendingTime_A40129", AcgResources.ID_TIMERSRESPONSEPENDINGTIMESEC, null, null, 0, 1);
                    cnvSysDVRSRespPendingTime_A40129.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerAdvanceView;
                    cnvSysDVRSRespPendingTime_A40129.DataTransferOrder = 58;
// The custom entry is added again because the replacement object holds only what this block gives
// it.
cnvSysDVRSRespPendingTime_A40129.AddCustomValue( 0, AcgResources.ID_INFINITE );
cnvSysDVRSRespPendingTime_A40129.ShowHexValue = false;
				}
				if( producerFields.Contains( "CnvSysDVRSBusyUpdateTime_A40130" ) )
				{
// Default 2 and trailing pair 0, 15 mirror Init.
cnvSysDVRSBusyUpdateTime_A40130 = new AcpSimpleRangeField(2, this, "CnvSysDVRSBusyUpdateTime_A40130", AcgResources.ID_TIMERSBUSYUPDATETIMESEC, null, null, 0, 15);
                    cnvSysDVRSBusyUpdateTime_A40130.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerAdvanceView;
                    cnvSysDVRSBusyUpdateTime_A40130.DataTransferOrder = 56;
// The ID_INFINITE entry at 0 is re-registered on the new object.
cnvSysDVRSBusyUpdateTime_A40130.AddCustomValue( 0, AcgResources.ID_INFINITE );
cnvSysDVRSBusyUpdateTime_A40130.ShowHexValue = false;
				}
				if( producerFields.Contains( "CnvSysDVRSPTTWarningTime_A40131" ) )
				{
// Default 30, ID_DISABLED and trailing pair 0, 25 mirror Init.
cnvSysDVRSPTTWarningTime_A40131 = new AcpSimpleRangeField(30, this, "CnvSysDVRSPTTWarningTime_A40131", AcgResources.ID_TIMERSPTTWARNINGTIMEMS, AcgResources.ID_DISABLED, null, 0, 25);
                    cnvSysDVRSPTTWarningTime_A40131.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerAdvanceView;
                    cnvSysDVRSPTTWarningTime_A40131.DataTransferOrder = 55;
cnvSysDVRSPTTWarningTime_A40131.ShowHexValue = false;
				}
				if( producerFields.Contains( "CnvSysDVRSForceUnmuteTime_A40138" ) )
				{
// Default 0 with ID_IMMEDIATE, as in Init.
cnvSysDVRSForceUnmuteTime_A40138 = new AcpSimpleRangeField(0, this, "CnvSysDVRSForceUnmuteTime_A40138", AcgResources.ID_TIMERSFORCEUNMUTETIMEMS, AcgResources.ID_IMMEDIATE, null, 0, 25);
                    cnvSysDVRSForceUnmuteTime_A40138.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerAdvanceView;
                    cnvSysDVRSForceUnmuteTime_A40138.DataTransferOrder = 53;
cnvSysDVRSForceUnmuteTime_A40138.ShowHexValue = false;
				}
				if( producerFields.Contains( "CnvSysDVRSIndCallMaxTargetRingTime_A40139" ) )
				{
// Default 61 is kept, the same value Init also uses as the minimum.
cnvSysDVRSIndCallMaxTargetRingTime_A40139 = new AcpSimpleRangeField(61, this, "CnvSysDVRSIndCallMaxTargetRingTime_A40139", AcgResources.ID_TIMERSINDIVIDUALCALLMAXTARGETRINGTIMESEC, null, null, 0, 1);
                    cnvSysDVRSIndCallMaxTargetRingTime_A40139.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
                    cnvSysDVRSIndCallMaxTargetRingTime_A40139.DataTransferOrder = 51;
// Re-adds 0 as ID_INFINITE to the replacement object.
cnvSysDVRSIndCallMaxTargetRingTime_A40139.AddCustomValue( 0, AcgResources.ID_INFINITE );
cnvSysDVRSIndCallMaxTargetRingTime_A40139.ShowHexValue = false;
				}
				if( producerFields.Contains( "CnvSysDVRSPrivateCallMaxInitRingTime_A40140" ) )
				{
// Default 30, as in Init.
cnvSysDVRSPrivateCallMaxInitRingTime_A40140 = new AcpSimpleRangeField(30, this, "CnvSysDVRSPrivateCallMaxInitRingTime_A40140", AcgResources.ID_TIMERSPRIVATECALLMAXINITIALRINGSEC, null, null, 0, 1);
                    cnvSysDVRSPrivateCallMaxInitRingTime_A40140.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
                    cnvSysDVRSPrivateCallMaxInitRingTime_A40140.DataTransferOrder = 52;
// Re-adds 0 as ID_INFINITE to the replacement object.
cnvSysDVRSPrivateCallMaxInitRingTime_A40140.AddCustomValue( 0, AcgResources.ID_INFINITE );
cnvSysDVRSPrivateCallMaxInitRingTime_A40140.ShowHexValue = false;
				}
				if( producerFields.Contains( "CnvSysDVRSAttachRetryTime_A40141" ) )
				{
// Default 30 with trailing pair 0, 25, as in Init; no custom value is added, matching Init.
cnvSysDVRSAttachRetryTime_A40141 = new AcpSimpleRangeField(30, this, "CnvSysDVRSAttachRetryTime_A40141", AcgResources.ID_FASTRETRYTIMEMS, null, null, 0, 25);
                    cnvSysDVRSAttachRetryTime_A40141.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
                    cnvSysDVRSAttachRetryTime_A40141.DataTransferOrder = 48;
cnvSysDVRSAttachRetryTime_A40141.ShowHexValue = false;
				}
				if( producerFields.Contains( "CnvSysDVRSAttachRetries_A40142" ) )
				{
// Default 4 with trailing pair 0, 1.
cnvSysDVRSAttachRetries_A40142 = new AcpSimpleRangeField(4, this, "CnvSysDVRSAttachRetries_A40142", AcgResources.ID_ATTACHMENTRETRIES, null, null, 0, 1);
                    cnvSysDVRSAttachRetries_A40142.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
                    cnvSysDVRSAttachRetries_A40142.DataTransferOrder = 50;
cnvSysDVRSAttachRetries_A40142.ShowHexValue = false;
				}
				if( producerFields.Contains( "CnvSysDVRSEmerBlockInFS_A40143" ) )
				{
// Default false and transfer order 18, as in Init.
cnvSysDVRSEmerBlockInFS_A40143 = new AcpField<bool>( false, this, "CnvSysDVRSEmerBlockInFS_A40143", AcgResources.ID_EMERGENCYBLOCKEDINFAILSOFT_1 );
                    cnvSysDVRSEmerBlockInFS_A40143.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
                    cnvSysDVRSEmerBlockInFS_A40143.DataTransferOrder = 18;
				}
				if( producerFields.Contains( "CnvSysFeatureDynRegroupZone_A40145" ) )
				{
// The new record-reference field gets only the ID_NONE/0 entry here; this block attaches no
// recordset and no slave, which PopulateReferences adds to whichever object the field holds when
// it runs.
cnvSysFeatureDynRegroupZone_A40145 = new AcpRecRefField( this, "CnvSysFeatureDynRegroupZone_A40145", AcgResources.ID_DYNAMICREGROUPINGZONE, new string[]{ AcgResources.ID_NONE }, new int[]{ 0 } , true, false );
                    cnvSysFeatureDynRegroupZone_A40145.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
                    cnvSysFeatureDynRegroupZone_A40145.DataTransferOrder = 42;
                    // EvaluateRecRefs must be set again because it belongs to the replaced object.
                    cnvSysFeatureDynRegroupZone_A40145.EvaluateRecRefs = true;
				}
				if( producerFields.Contains( "CnvSysFeatureDynRegroupChannel_A40144" ) )
				{
// A rebuilt channel field is no longer the slave registered by an earlier PopulateReferences call,
// since that link was made on the previous instance.
cnvSysFeatureDynRegroupChannel_A40144 = new AcpRecRefField( this, "CnvSysFeatureDynRegroupChannel_A40144", AcgResources.ID_DYNAMICREGROUPINGCHANNEL, new string[]{ AcgResources.ID_NONE }, new int[]{ 0 } , true, false );
                    cnvSysFeatureDynRegroupChannel_A40144.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
                    cnvSysFeatureDynRegroupChannel_A40144.DataTransferOrder = 43;
                    cnvSysFeatureDynRegroupChannel_A40144.EvaluateRecRefs = true;
				}
				if( producerFields.Contains( "CnvSysFeatureDynRegroupEn_A40146" ) )
				{
// Default false; the zone and channel fields registered as dependents in SetupDependencies were
// registered on the previous instance of this field.
cnvSysFeatureDynRegroupEn_A40146 = new AcpField<bool>( false, this, "CnvSysFeatureDynRegroupEn_A40146", AcgResources.ID_DYNAMICREGROUPINGDYNAMICREGROUPINGENABLE );
                    cnvSysFeatureDynRegroupEn_A40146.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
                    cnvSysFeatureDynRegroupEn_A40146.DataTransferOrder = 39;
                    cnvSysFeatureDynRegroupEn_A40146.EvaluateRecRefs = true;
				}
				if( producerFields.Contains( "CnvSysFeatureCallType_A40147" ) )
				{
// View None and order 86 are restored as in Init.
cnvSysFeatureCallType_A40147 = new AcpListField(0, this, "CnvSysFeatureCallType_A40147", AcgResources.ID_CALLTYPE, LOVs.CnvSysFeatureCallType_A40147LovStrs );
                    cnvSysFeatureCallType_A40147.DifferentiatedUserView = DifferentiatedUserViewType.None;
                    cnvSysFeatureCallType_A40147.DataTransferOrder = 86;
				}
				if( producerFields.Contains( "CnvSysDVRSEndOutOfRangeOnAnalogRx_A40143" ) )
				{
// Key string selects this field apart from cnvSysDVRSEmerBlockInFS_A40143 despite the shared
// suffix in the member names.
cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143 = new AcpField<bool>( false, this, "CnvSysDVRSEndOutOfRangeOnAnalogRx_A40143", AcgResources.ID_ENDOUTOFRANGEONANALOGRX );
                    cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerCoreFeatureView;
                    cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.DataTransferOrder = 81;
				}
				if( producerFields.Contains( "CnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445" ) )
				{
// Restored with the core-feature view, as in Init.
cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445 = new AcpField<bool>( false, this, "CnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445", AcgResources.ID_BYPASSQUICKKEYVOICECHANNELACCESS );
                    cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerCoreFeatureView;
                    cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.DataTransferOrder = 85;
				}
				if( producerFields.Contains( "CnvSysDVRSPhase2SysCompatibility_43000" ) )
				{
// Default true, as in Init.
cnvSysDVRSPhase2SysCompatibility_43000 = new AcpField<bool>( true, this, "CnvSysDVRSPhase2SysCompatibility_43000", AcgResources.ID_PHASE2SYSTEMCOMPATIBILITY );
                    cnvSysDVRSPhase2SysCompatibility_43000.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
                    cnvSysDVRSPhase2SysCompatibility_43000.DataTransferOrder = 87;
				}
				if( producerFields.Contains( "CnvSysDVRSPreferTalkaroundInNoComms_44810" ) )
				{
// Default false, order 88.
cnvSysDVRSPreferTalkaroundInNoComms_44810 = new AcpField<bool>( false, this, "CnvSysDVRSPreferTalkaroundInNoComms_44810", AcgResources.ID_PREFERTALKAROUNDINNOCOMMS );
                    cnvSysDVRSPreferTalkaroundInNoComms_44810.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
                    cnvSysDVRSPreferTalkaroundInNoComms_44810.DataTransferOrder = 88;
				}
				if( producerFields.Contains( "CnvSysDVRSDVRSyncNACMatching_44811" ) )
				{
// Default false, order 89.
cnvSysDVRSDVRSyncNACMatching_44811 = new AcpField<bool>( false, this, "CnvSysDVRSDVRSyncNACMatching_44811", AcgResources.ID_DVRSYNCNACMATCHING );
                    cnvSysDVRSDVRSyncNACMatching_44811.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
                    cnvSysDVRSDVRSyncNACMatching_44811.DataTransferOrder = 89;
				}
				if( producerFields.Contains( "CnvSysTalkaroundAudioModes_44812" ) )
				{
// Index 0 from the same LOVs list, order 90.
cnvSysTalkaroundAudioModes_44812 = new AcpListField(0, this, "CnvSysTalkaroundAudioModes_44812", AcgResources.ID_TALKAROUNDAUDIOMODES, LOVs.CnvSysTalkaroundAudioModes_44812LovStrs );
                    cnvSysTalkaroundAudioModes_44812.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammerBasicView;
                    cnvSysTalkaroundAudioModes_44812.DataTransferOrder = 90;
				}
			}
			
			// Runs whatever the branch above did, so even a call with a null list still sets the
			// section name, id, label and order.
			FeatureSectionName = "DVRS";
			Id = 10643;
			UIName = AcgResources.ID_DVRS;
			DataTransferOrder = 5;
		}

		/// <summary>
		/// Needs Init to have run, because it dereferences both record-reference fields. The zone
		/// field gets its recordset first, then the channel field is attached to it as a slave with
		/// 10114 as the second argument.
		/// </summary>
		public override void PopulateReferences()
		{
			// GetFeature returns null when the section has no parent recordset or that recordset
			// has no container document, and in that case null is what SetRecset receives.
			this.cnvSysFeatureDynRegroupZone_A40145.SetRecset( GetFeature( 2051 ) );
			// The slave link is made on the current channel object; if Init or Init(List) later
			// replaces either field, this call has to run again for the link to exist on the new
			// objects.
			this.cnvSysFeatureDynRegroupZone_A40145.AddSlaveField( cnvSysFeatureDynRegroupChannel_A40144, 10114 );
		}
		
		/// <summary>
		/// No release step: the recordset and slave link set in PopulateReferences are left as they
		/// are.
		/// </summary>
		public override void DropReferences()
		{

		}
		
		/// <summary>
		/// Installs the rules each field uses for visibility and, for three fields, index validity
		/// or applicability. Every one of the 22 fields gets an IsVisible rule; most use
		/// ConSystemTypeIsDVRS, and the two talkaround fields use a stricter combined rule.
		/// </summary>
		public override void SetConstraints()
		{

            // ConSystemTypeIsDVRS is the visibility rule for 20 of the 22 fields; only
            // cnvSysDVRSPreferTalkaroundInNoComms_44810 and cnvSysTalkaroundAudioModes_44812 use
            // another.
            cnvSysDVRSTalkPermitTone_A40124.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysDVRSOutOfDVRSRangeTime_A40127.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysDVRSRespPendingTime_A40129.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysDVRSBusyUpdateTime_A40130.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysDVRSPTTWarningTime_A40131.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysDVRSForceUnmuteTime_A40138.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysDVRSIndCallMaxTargetRingTime_A40139.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysDVRSPrivateCallMaxInitRingTime_A40140.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysDVRSAttachRetryTime_A40141.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysDVRSAttachRetries_A40142.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysDVRSEmerBlockInFS_A40143.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            // The zone field is the only field besides the channel field that also receives an
            // applicability rule, ConDVRSDynRegrIsEnabled; SetupDependencies makes it a dependent
            // of cnvSysFeatureDynRegroupEn_A40146.
            cnvSysFeatureDynRegroupZone_A40145.IsApplicable = ConventionalSystemConstraints.ConDVRSDynRegrIsEnabled;
            // Index validity for the zone field comes from its own rule, separate from visibility
            // and applicability.
            cnvSysFeatureDynRegroupZone_A40145.IsIndexValid = ConventionalSystemConstraints.ConDVRSDynRegroupZoneIsValid;
            cnvSysFeatureDynRegroupZone_A40145.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            // The channel field uses a different applicability rule, ConDVRSDynChlRegrIsEnabled,
            // than the zone field above.
            cnvSysFeatureDynRegroupChannel_A40144.IsApplicable = ConventionalSystemConstraints.ConDVRSDynChlRegrIsEnabled;
            // ConDVRSDynRegroupChannelIsValid judges the chosen channel index, which comes through
            // the slave link made in PopulateReferences.
            cnvSysFeatureDynRegroupChannel_A40144.IsIndexValid = ConventionalSystemConstraints.ConDVRSDynRegroupChannelIsValid;
            cnvSysFeatureDynRegroupChannel_A40144.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysFeatureDynRegroupEn_A40146.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysFeatureCallType_A40147.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysDVRSPhase2SysCompatibility_43000.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysDVRSDVRSyncNACMatching_44811.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            // This visibility rule combines the system type with
            // cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125, and SetupDependencies registers this
            // field as a dependent of both the system-type field and that list field.
            cnvSysDVRSPreferTalkaroundInNoComms_44810.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRSAndTAAttempsNotDisabled;
            // Same combined visibility rule as the field above.
            cnvSysTalkaroundAudioModes_44812.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRSAndTAAttempsNotDisabled;
			// The only index-validity rule outside the two record-reference fields; it is tied to
			// the Phase 2 boolean, which SetupDependencies also lists as a source for this field.
			cnvSysTalkaroundAudioModes_44812.IsIndexValid = ConventionalSystemConstraints.ConPhase2SystemCompatibilityIsEnabled;
		}
		
		
		/// <summary>
		/// Registers dependents on source fields: all 22 fields hang off the general system-type
		/// field, and five extra edges follow the fields whose rules in SetConstraints go beyond
		/// that: the two record-reference fields, the two talkaround fields and, via
		/// cnvSysDVRSPhase2SysCompatibility_43000, the audio-modes field again.
		/// </summary>
		public override void SetupDependencies()
		{
			// The as cast yields null for a parent of any other type, and the first line below
			// would then throw NullReferenceException, so this section must sit under a
			// ConventionalSystem.
			ConventionalSystem conventionalSystem = Parent as ConventionalSystem;

			// CnvSysGeneralSystemType_A13262 on the parent's General section is the common source
			// for every field in this section.
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysDVRSTalkPermitTone_A40124 );
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125 );
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysDVRSOutOfDVRSRangeTime_A40127 );
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysDVRSRespPendingTime_A40129 );
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysDVRSBusyUpdateTime_A40130 );
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysDVRSPTTWarningTime_A40131 );
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysDVRSForceUnmuteTime_A40138 );
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysDVRSIndCallMaxTargetRingTime_A40139 );
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysDVRSPrivateCallMaxInitRingTime_A40140 );
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysDVRSAttachRetryTime_A40141 );
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysDVRSAttachRetries_A40142 );
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysDVRSEmerBlockInFS_A40143 );
			// The zone field has two sources: the system-type field here and
			// cnvSysFeatureDynRegroupEn_A40146 in the next statement.
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysFeatureDynRegroupZone_A40145 );
// Matches the applicability rule ConDVRSDynRegrIsEnabled assigned to the zone field in
// SetConstraints.
cnvSysFeatureDynRegroupEn_A40146.AddDependentObject( cnvSysFeatureDynRegroupZone_A40145 );
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysFeatureDynRegroupChannel_A40144 );
// Matches the applicability rule ConDVRSDynChlRegrIsEnabled assigned to the channel field.
cnvSysFeatureDynRegroupEn_A40146.AddDependentObject( cnvSysFeatureDynRegroupChannel_A40144 );
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysFeatureDynRegroupEn_A40146 );
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysFeatureCallType_A40147 );
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143 );
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445 );
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysDVRSPhase2SysCompatibility_43000 );
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysDVRSPreferTalkaroundInNoComms_44810 );
			// Ties this field to the list field that ConSystemTypeIsDVRSAndTAAttempsNotDisabled
			// combines with the system type.
			cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.AddDependentObject( cnvSysDVRSPreferTalkaroundInNoComms_44810 );
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysDVRSDVRSyncNACMatching_44811 );
			conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject( cnvSysTalkaroundAudioModes_44812 );
			// Same edge as for the preference field, matching the shared visibility rule.
			cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.AddDependentObject( cnvSysTalkaroundAudioModes_44812 );
			// Third source for the audio-modes field, matching its
			// ConPhase2SystemCompatibilityIsEnabled index-validity rule; no other field in this
			// section has more than two.
			cnvSysDVRSPhase2SysCompatibility_43000.AddDependentObject( cnvSysTalkaroundAudioModes_44812 );
		}

		#region Public Features
		/// <summary>
		/// Returns the node the zone field references, cast with as, so it is null when nothing is
		/// referenced or the node is not a ZoneChannelAssignment.
		/// </summary>
		public ZoneChannelAssignment.ZoneChannelAssignment ZoneChannelAssignmentForCnvSysFeatureDynRegroupZone_A40145
		{
			get{ return cnvSysFeatureDynRegroupZone_A40145.ReferencedNode as ZoneChannelAssignment.ZoneChannelAssignment; }
		}
		
		/// <summary>
		/// Returns the channel field's referenced node as a ChannelAssignmentListInner, or null
		/// when the reference is empty or of another type.
		/// </summary>
		public ZoneChannelAssignment.ChannelAssignmentListInner ChannelAssignmentListInnerSectionForCnvSysFeatureDynRegroupChannel_A40144
		{
			get{ return cnvSysFeatureDynRegroupChannel_A40144.ReferencedNode as ZoneChannelAssignment.ChannelAssignmentListInner; }
		}
		
		#endregion Public Features

		#region  Persisted Public Members

		/// <summary>
		/// Section-level diff flag read from the inherited _HasDiffs; each field also has its own
		/// _HasDiffs flag exposed by the per-field HasDiffs properties.
		/// </summary>
		public bool HasDiffs{ get { return this._HasDiffs; } }

		/// <summary>
		/// For boolean fields both the Value property and the _UIValue property read and write the
		/// same bool, so either can be used; list, range and record-reference fields expose UIValue
		/// as a string instead.
		/// </summary>
		public bool CnvSysDVRSTalkPermitTone_A40124Value{ get { return cnvSysDVRSTalkPermitTone_A40124.Value; } set { cnvSysDVRSTalkPermitTone_A40124.Value = value; } }
		/// <summary>
		/// Returns the current field object; after a later Init or Init(List) this getter yields
		/// the new instance, not one a caller kept.
		/// </summary>
		public AcpField<bool> CnvSysDVRSTalkPermitTone_A40124{ get { return cnvSysDVRSTalkPermitTone_A40124; } }
		public bool CnvSysDVRSTalkPermitTone_A40124_UIValue{  get{ return cnvSysDVRSTalkPermitTone_A40124.Value; } set{cnvSysDVRSTalkPermitTone_A40124.Value = value;}}
		/// <summary>
		/// Applicable, Valid, Visible and Editable are direct pass-throughs with no checks here; a
		/// write goes straight to the field object.
		/// </summary>
		public bool CnvSysDVRSTalkPermitTone_A40124_Applicable { get { return cnvSysDVRSTalkPermitTone_A40124.Applicable; } set { cnvSysDVRSTalkPermitTone_A40124.Applicable = value; } }
		public bool CnvSysDVRSTalkPermitTone_A40124_Valid { get { return cnvSysDVRSTalkPermitTone_A40124.Valid; } set { cnvSysDVRSTalkPermitTone_A40124.Valid = value; } }
		public bool CnvSysDVRSTalkPermitTone_A40124_Visible { get { return cnvSysDVRSTalkPermitTone_A40124.Visible; } set { cnvSysDVRSTalkPermitTone_A40124.Visible = value; } }
		public bool CnvSysDVRSTalkPermitTone_A40124_Editable { get { return cnvSysDVRSTalkPermitTone_A40124.Editable; } set { cnvSysDVRSTalkPermitTone_A40124.Editable = value; } }
		/// <summary>
		/// Internal read-only access to the field's UIName.
		/// </summary>
		internal string CnvSysDVRSTalkPermitTone_A40124_UILabel { get { return cnvSysDVRSTalkPermitTone_A40124.UIName; } }
		/// <summary>
		/// HiddenStatic and HiddenDynamic are separate flags on the field, both internal and
		/// writable.
		/// </summary>
		internal bool CnvSysDVRSTalkPermitTone_A40124_HiddenStatic { get { return cnvSysDVRSTalkPermitTone_A40124.HiddenStatic; } set { cnvSysDVRSTalkPermitTone_A40124.HiddenStatic = value; } }
		internal bool CnvSysDVRSTalkPermitTone_A40124_HiddenDynamic{ get{ return cnvSysDVRSTalkPermitTone_A40124.HiddenDynamic; } set{ cnvSysDVRSTalkPermitTone_A40124.HiddenDynamic = value; }}
		/// <summary>
		/// Reads the field's own _HasDiffs flag, independent of the section flag above.
		/// </summary>
		public bool CnvSysDVRSTalkPermitTone_A40124_HasDiffs{ get{ return cnvSysDVRSTalkPermitTone_A40124._HasDiffs; }}


		/// <summary>
		/// Value is the int index into the LOVs list while the _UIValue property below exchanges
		/// the display string of the same selection.
		/// </summary>
		public int CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125Value{ get { return cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.Value; } set { cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.Value = value; } }
		/// <summary>
		/// Setting UIValue hands a string to the list field; how it maps that string to an index is
		/// up to AcpListField.
		/// </summary>
		public string CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125_UIValue{ get { return cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.UIValue; } set { cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.UIValue = value; } }
		public AcpListField CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125{ get { return cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125; } }
		public bool CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125_Applicable { get { return cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.Applicable; } set { cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.Applicable = value; } }
		public bool CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125_Valid { get { return cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.Valid; } set { cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.Valid = value; } }
		public bool CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125_Visible { get { return cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.Visible; } set { cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.Visible = value; } }
		public bool CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125_Editable { get { return cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.Editable; } set { cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.Editable = value; } }
		internal string CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125_UILabel { get { return cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.UIName; } }
		internal bool CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125_HiddenStatic { get { return cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.HiddenStatic; } set { cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.HiddenStatic = value; } }
		internal bool CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125_HiddenDynamic{ get{ return cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.HiddenDynamic; } set{ cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.HiddenDynamic = value; }}
		public bool CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125_HasDiffs{ get{ return cnvSysDVRSTAAfterDVRSNoCommAttempts_A40125._HasDiffs; }}


		/// <summary>
		/// Value is the raw int, default 0 from Init, inside 0..120 unless Min or Max are changed.
		/// </summary>
		public int CnvSysDVRSOutOfDVRSRangeTime_A40127Value{ get { return cnvSysDVRSOutOfDVRSRangeTime_A40127.Value; } set { cnvSysDVRSOutOfDVRSRangeTime_A40127.Value = value; } }
		public AcpSimpleRangeField CnvSysDVRSOutOfDVRSRangeTime_A40127{ get { return cnvSysDVRSOutOfDVRSRangeTime_A40127; } }
		/// <summary>
		/// UIValue is the string form of the same value.
		/// </summary>
		public string CnvSysDVRSOutOfDVRSRangeTime_A40127_UIValue{ get{ return cnvSysDVRSOutOfDVRSRangeTime_A40127.UIValue; } set{cnvSysDVRSOutOfDVRSRangeTime_A40127.UIValue = value;}}
		/// <summary>
		/// Min, Max and Step are internal and writable, so code in this assembly can move the
		/// bounds set in Init; Step reads and writes the field's StepSize.
		/// </summary>
		internal int CnvSysDVRSOutOfDVRSRangeTime_A40127Min { get { return cnvSysDVRSOutOfDVRSRangeTime_A40127.Min; } set { cnvSysDVRSOutOfDVRSRangeTime_A40127.Min = value; } }
		internal int CnvSysDVRSOutOfDVRSRangeTime_A40127Max { get { return cnvSysDVRSOutOfDVRSRangeTime_A40127.Max; } set { cnvSysDVRSOutOfDVRSRangeTime_A40127.Max = value; } }
		internal int CnvSysDVRSOutOfDVRSRangeTime_A40127Step { get { return cnvSysDVRSOutOfDVRSRangeTime_A40127.StepSize; } set { cnvSysDVRSOutOfDVRSRangeTime_A40127.StepSize = value; } }
		public bool CnvSysDVRSOutOfDVRSRangeTime_A40127_Applicable { get { return cnvSysDVRSOutOfDVRSRangeTime_A40127.Applicable; } set { cnvSysDVRSOutOfDVRSRangeTime_A40127.Applicable = value; } }
		public bool CnvSysDVRSOutOfDVRSRangeTime_A40127_Valid { get { return cnvSysDVRSOutOfDVRSRangeTime_A40127.Valid; } set { cnvSysDVRSOutOfDVRSRangeTime_A40127.Valid = value; } }
		public bool CnvSysDVRSOutOfDVRSRangeTime_A40127_Visible { get { return cnvSysDVRSOutOfDVRSRangeTime_A40127.Visible; } set { cnvSysDVRSOutOfDVRSRangeTime_A40127.Visible = value; } }
		public bool CnvSysDVRSOutOfDVRSRangeTime_A40127_Editable { get { return cnvSysDVRSOutOfDVRSRangeTime_A40127.Editable; } set { cnvSysDVRSOutOfDVRSRangeTime_A40127.Editable = value; } }
		internal string CnvSysDVRSOutOfDVRSRangeTime_A40127_UILabel { get { return cnvSysDVRSOutOfDVRSRangeTime_A40127.UIName; } }
		internal bool CnvSysDVRSOutOfDVRSRangeTime_A40127_HiddenStatic { get { return cnvSysDVRSOutOfDVRSRangeTime_A40127.HiddenStatic; } set { cnvSysDVRSOutOfDVRSRangeTime_A40127.HiddenStatic = value; } }
		internal bool CnvSysDVRSOutOfDVRSRangeTime_A40127_HiddenDynamic{ get{ return cnvSysDVRSOutOfDVRSRangeTime_A40127.HiddenDynamic; } set{ cnvSysDVRSOutOfDVRSRangeTime_A40127.HiddenDynamic = value; }}
		public bool CnvSysDVRSOutOfDVRSRangeTime_A40127_HasDiffs{ get{ return cnvSysDVRSOutOfDVRSRangeTime_A40127._HasDiffs; }}


		/// <summary>
		/// Value is the raw int, default 6; 0 is both the minimum and the ID_INFINITE custom entry.
		/// </summary>
		public int CnvSysDVRSRespPendingTime_A40129Value{ get { return cnvSysDVRSRespPendingTime_A40129.Value; } set { cnvSysDVRSRespPendingTime_A40129.Value = value; } }
		public AcpSimpleRangeField CnvSysDVRSRespPendingTime_A40129{ get { return cnvSysDVRSRespPendingTime_A40129; } }
		public string CnvSysDVRSRespPendingTime_A40129_UIValue{ get{ return cnvSysDVRSRespPendingTime_A40129.UIValue; } set{cnvSysDVRSRespPendingTime_A40129.UIValue = value;}}
		/// <summary>
		/// Reads 0 after Init, the same number the ID_INFINITE custom entry uses.
		/// </summary>
		internal int CnvSysDVRSRespPendingTime_A40129Min { get { return cnvSysDVRSRespPendingTime_A40129.Min; } set { cnvSysDVRSRespPendingTime_A40129.Min = value; } }
		internal int CnvSysDVRSRespPendingTime_A40129Max { get { return cnvSysDVRSRespPendingTime_A40129.Max; } set { cnvSysDVRSRespPendingTime_A40129.Max = value; } }
		internal int CnvSysDVRSRespPendingTime_A40129Step { get { return cnvSysDVRSRespPendingTime_A40129.StepSize; } set { cnvSysDVRSRespPendingTime_A40129.StepSize = value; } }
		public bool CnvSysDVRSRespPendingTime_A40129_Applicable { get { return cnvSysDVRSRespPendingTime_A40129.Applicable; } set { cnvSysDVRSRespPendingTime_A40129.Applicable = value; } }
		public bool CnvSysDVRSRespPendingTime_A40129_Valid { get { return cnvSysDVRSRespPendingTime_A40129.Valid; } set { cnvSysDVRSRespPendingTime_A40129.Valid = value; } }
		public bool CnvSysDVRSRespPendingTime_A40129_Visible { get { return cnvSysDVRSRespPendingTime_A40129.Visible; } set { cnvSysDVRSRespPendingTime_A40129.Visible = value; } }
		public bool CnvSysDVRSRespPendingTime_A40129_Editable { get { return cnvSysDVRSRespPendingTime_A40129.Editable; } set { cnvSysDVRSRespPendingTime_A40129.Editable = value; } }
		internal string CnvSysDVRSRespPendingTime_A40129_UILabel { get { return cnvSysDVRSRespPendingTime_A40129.UIName; } }
		internal bool CnvSysDVRSRespPendingTime_A40129_HiddenStatic { get { return cnvSysDVRSRespPendingTime_A40129.HiddenStatic; } set { cnvSysDVRSRespPendingTime_A40129.HiddenStatic = value; } }
		internal bool CnvSysDVRSRespPendingTime_A40129_HiddenDynamic{ get{ return cnvSysDVRSRespPendingTime_A40129.HiddenDynamic; } set{ cnvSysDVRSRespPendingTime_A40129.HiddenDynamic = value; }}
		public bool CnvSysDVRSRespPendingTime_A40129_HasDiffs{ get{ return cnvSysDVRSRespPendingTime_A40129._HasDiffs; }}


		/// <summary>
		/// Value is the raw int, default 2, upper bound 63 after Init.
		/// </summary>
		public int CnvSysDVRSBusyUpdateTime_A40130Value{ get { return cnvSysDVRSBusyUpdateTime_A40130.Value; } set { cnvSysDVRSBusyUpdateTime_A40130.Value = value; } }
		public AcpSimpleRangeField CnvSysDVRSBusyUpdateTime_A40130{ get { return cnvSysDVRSBusyUpdateTime_A40130; } }
		public string CnvSysDVRSBusyUpdateTime_A40130_UIValue{ get{ return cnvSysDVRSBusyUpdateTime_A40130.UIValue; } set{cnvSysDVRSBusyUpdateTime_A40130.UIValue = value;}}
		internal int CnvSysDVRSBusyUpdateTime_A40130Min { get { return cnvSysDVRSBusyUpdateTime_A40130.Min; } set { cnvSysDVRSBusyUpdateTime_A40130.Min = value; } }
		/// <summary>
		/// Reads 63 after Init unless changed through this internal setter.
		/// </summary>
		internal int CnvSysDVRSBusyUpdateTime_A40130Max { get { return cnvSysDVRSBusyUpdateTime_A40130.Max; } set { cnvSysDVRSBusyUpdateTime_A40130.Max = value; } }
		internal int CnvSysDVRSBusyUpdateTime_A40130Step { get { return cnvSysDVRSBusyUpdateTime_A40130.StepSize; } set { cnvSysDVRSBusyUpdateTime_A40130.StepSize = value; } }
		public bool CnvSysDVRSBusyUpdateTime_A40130_Applicable { get { return cnvSysDVRSBusyUpdateTime_A40130.Applicable; } set { cnvSysDVRSBusyUpdateTime_A40130.Applicable = value; } }
		public bool CnvSysDVRSBusyUpdateTime_A40130_Valid { get { return cnvSysDVRSBusyUpdateTime_A40130.Valid; } set { cnvSysDVRSBusyUpdateTime_A40130.Valid = value; } }
		public bool CnvSysDVRSBusyUpdateTime_A40130_Visible { get { return cnvSysDVRSBusyUpdateTime_A40130.Visible; } set { cnvSysDVRSBusyUpdateTime_A40130.Visible = value; } }
		public bool CnvSysDVRSBusyUpdateTime_A40130_Editable { get { return cnvSysDVRSBusyUpdateTime_A40130.Editable; } set { cnvSysDVRSBusyUpdateTime_A40130.Editable = value; } }
		internal string CnvSysDVRSBusyUpdateTime_A40130_UILabel { get { return cnvSysDVRSBusyUpdateTime_A40130.UIName; } }
		internal bool CnvSysDVRSBusyUpdateTime_A40130_HiddenStatic { get { return cnvSysDVRSBusyUpdateTime_A40130.HiddenStatic; } set { cnvSysDVRSBusyUpdateTime_A40130.HiddenStatic = value; } }
		internal bool CnvSysDVRSBusyUpdateTime_A40130_HiddenDynamic{ get{ return cnvSysDVRSBusyUpdateTime_A40130.HiddenDynamic; } set{ cnvSysDVRSBusyUpdateTime_A40130.HiddenDynamic = value; }}
		public bool CnvSysDVRSBusyUpdateTime_A40130_HasDiffs{ get{ return cnvSysDVRSBusyUpdateTime_A40130._HasDiffs; }}


		/// <summary>
		/// Value is the raw int, default 30, in 0..255.
		/// </summary>
		public int CnvSysDVRSPTTWarningTime_A40131Value{ get { return cnvSysDVRSPTTWarningTime_A40131.Value; } set { cnvSysDVRSPTTWarningTime_A40131.Value = value; } }
		public AcpSimpleRangeField CnvSysDVRSPTTWarningTime_A40131{ get { return cnvSysDVRSPTTWarningTime_A40131; } }
		public string CnvSysDVRSPTTWarningTime_A40131_UIValue{ get{ return cnvSysDVRSPTTWarningTime_A40131.UIValue; } set{cnvSysDVRSPTTWarningTime_A40131.UIValue = value;}}
		internal int CnvSysDVRSPTTWarningTime_A40131Min { get { return cnvSysDVRSPTTWarningTime_A40131.Min; } set { cnvSysDVRSPTTWarningTime_A40131.Min = value; } }
		internal int CnvSysDVRSPTTWarningTime_A40131Max { get { return cnvSysDVRSPTTWarningTime_A40131.Max; } set { cnvSysDVRSPTTWarningTime_A40131.Max = value; } }
		internal int CnvSysDVRSPTTWarningTime_A40131Step { get { return cnvSysDVRSPTTWarningTime_A40131.StepSize; } set { cnvSysDVRSPTTWarningTime_A40131.StepSize = value; } }
		public bool CnvSysDVRSPTTWarningTime_A40131_Applicable { get { return cnvSysDVRSPTTWarningTime_A40131.Applicable; } set { cnvSysDVRSPTTWarningTime_A40131.Applicable = value; } }
		public bool CnvSysDVRSPTTWarningTime_A40131_Valid { get { return cnvSysDVRSPTTWarningTime_A40131.Valid; } set { cnvSysDVRSPTTWarningTime_A40131.Valid = value; } }
		public bool CnvSysDVRSPTTWarningTime_A40131_Visible { get { return cnvSysDVRSPTTWarningTime_A40131.Visible; } set { cnvSysDVRSPTTWarningTime_A40131.Visible = value; } }
		public bool CnvSysDVRSPTTWarningTime_A40131_Editable { get { return cnvSysDVRSPTTWarningTime_A40131.Editable; } set { cnvSysDVRSPTTWarningTime_A40131.Editable = value; } }
		internal string CnvSysDVRSPTTWarningTime_A40131_UILabel { get { return cnvSysDVRSPTTWarningTime_A40131.UIName; } }
		internal bool CnvSysDVRSPTTWarningTime_A40131_HiddenStatic { get { return cnvSysDVRSPTTWarningTime_A40131.HiddenStatic; } set { cnvSysDVRSPTTWarningTime_A40131.HiddenStatic = value; } }
		internal bool CnvSysDVRSPTTWarningTime_A40131_HiddenDynamic{ get{ return cnvSysDVRSPTTWarningTime_A40131.HiddenDynamic; } set{ cnvSysDVRSPTTWarningTime_A40131.HiddenDynamic = value; }}
		public bool CnvSysDVRSPTTWarningTime_A40131_HasDiffs{ get{ return cnvSysDVRSPTTWarningTime_A40131._HasDiffs; }}


		/// <summary>
		/// Value is the raw int, default 0, in 0..255.
		/// </summary>
		public int CnvSysDVRSForceUnmuteTime_A40138Value{ get { return cnvSysDVRSForceUnmuteTime_A40138.Value; } set { cnvSysDVRSForceUnmuteTime_A40138.Value = value; } }
		public AcpSimpleRangeField CnvSysDVRSForceUnmuteTime_A40138{ get { return cnvSysDVRSForceUnmuteTime_A40138; } }
		public string CnvSysDVRSForceUnmuteTime_A40138_UIValue{ get{ return cnvSysDVRSForceUnmuteTime_A40138.UIValue; } set{cnvSysDVRSForceUnmuteTime_A40138.UIValue = value;}}
		internal int CnvSysDVRSForceUnmuteTime_A40138Min { get { return cnvSysDVRSForceUnmuteTime_A40138.Min; } set { cnvSysDVRSForceUnmuteTime_A40138.Min = value; } }
		internal int CnvSysDVRSForceUnmuteTime_A40138Max { get { return cnvSysDVRSForceUnmuteTime_A40138.Max; } set { cnvSysDVRSForceUnmuteTime_A40138.Max = value; } }
		internal int CnvSysDVRSForceUnmuteTime_A40138Step { get { return cnvSysDVRSForceUnmuteTime_A40138.StepSize; } set { cnvSysDVRSForceUnmuteTime_A40138.StepSize = value; } }
		public bool CnvSysDVRSForceUnmuteTime_A40138_Applicable { get { return cnvSysDVRSForceUnmuteTime_A40138.Applicable; } set { cnvSysDVRSForceUnmuteTime_A40138.Applicable = value; } }
		public bool CnvSysDVRSForceUnmuteTime_A40138_Valid { get { return cnvSysDVRSForceUnmuteTime_A40138.Valid; } set { cnvSysDVRSForceUnmuteTime_A40138.Valid = value; } }
		public bool CnvSysDVRSForceUnmuteTime_A40138_Visible { get { return cnvSysDVRSForceUnmuteTime_A40138.Visible; } set { cnvSysDVRSForceUnmuteTime_A40138.Visible = value; } }
		public bool CnvSysDVRSForceUnmuteTime_A40138_Editable { get { return cnvSysDVRSForceUnmuteTime_A40138.Editable; } set { cnvSysDVRSForceUnmuteTime_A40138.Editable = value; } }
		internal string CnvSysDVRSForceUnmuteTime_A40138_UILabel { get { return cnvSysDVRSForceUnmuteTime_A40138.UIName; } }
		internal bool CnvSysDVRSForceUnmuteTime_A40138_HiddenStatic { get { return cnvSysDVRSForceUnmuteTime_A40138.HiddenStatic; } set { cnvSysDVRSForceUnmuteTime_A40138.HiddenStatic = value; } }
		internal bool CnvSysDVRSForceUnmuteTime_A40138_HiddenDynamic{ get{ return cnvSysDVRSForceUnmuteTime_A40138.HiddenDynamic; } set{ cnvSysDVRSForceUnmuteTime_A40138.HiddenDynamic = value; }}
		public bool CnvSysDVRSForceUnmuteTime_A40138_HasDiffs{ get{ return cnvSysDVRSForceUnmuteTime_A40138._HasDiffs; }}


		/// <summary>
		/// Value is the raw int, default 61; 0 is reachable only through the custom entry, since
		/// Min reads 61 after Init.
		/// </summary>
		public int CnvSysDVRSIndCallMaxTargetRingTime_A40139Value{ get { return cnvSysDVRSIndCallMaxTargetRingTime_A40139.Value; } set { cnvSysDVRSIndCallMaxTargetRingTime_A40139.Value = value; } }
		public AcpSimpleRangeField CnvSysDVRSIndCallMaxTargetRingTime_A40139{ get { return cnvSysDVRSIndCallMaxTargetRingTime_A40139; } }
		public string CnvSysDVRSIndCallMaxTargetRingTime_A40139_UIValue{ get{ return cnvSysDVRSIndCallMaxTargetRingTime_A40139.UIValue; } set{cnvSysDVRSIndCallMaxTargetRingTime_A40139.UIValue = value;}}
		/// <summary>
		/// Returns 61 after Init; raising it would widen the gap between the range and the custom 0
		/// entry.
		/// </summary>
		internal int CnvSysDVRSIndCallMaxTargetRingTime_A40139Min { get { return cnvSysDVRSIndCallMaxTargetRingTime_A40139.Min; } set { cnvSysDVRSIndCallMaxTargetRingTime_A40139.Min = value; } }
		internal int CnvSysDVRSIndCallMaxTargetRingTime_A40139Max { get { return cnvSysDVRSIndCallMaxTargetRingTime_A40139.Max; } set { cnvSysDVRSIndCallMaxTargetRingTime_A40139.Max = value; } }
		internal int CnvSysDVRSIndCallMaxTargetRingTime_A40139Step { get { return cnvSysDVRSIndCallMaxTargetRingTime_A40139.StepSize; } set { cnvSysDVRSIndCallMaxTargetRingTime_A40139.StepSize = value; } }
		public bool CnvSysDVRSIndCallMaxTargetRingTime_A40139_Applicable { get { return cnvSysDVRSIndCallMaxTargetRingTime_A40139.Applicable; } set { cnvSysDVRSIndCallMaxTargetRingTime_A40139.Applicable = value; } }
		public bool CnvSysDVRSIndCallMaxTargetRingTime_A40139_Valid { get { return cnvSysDVRSIndCallMaxTargetRingTime_A40139.Valid; } set { cnvSysDVRSIndCallMaxTargetRingTime_A40139.Valid = value; } }
		public bool CnvSysDVRSIndCallMaxTargetRingTime_A40139_Visible { get { return cnvSysDVRSIndCallMaxTargetRingTime_A40139.Visible; } set { cnvSysDVRSIndCallMaxTargetRingTime_A40139.Visible = value; } }
		public bool CnvSysDVRSIndCallMaxTargetRingTime_A40139_Editable { get { return cnvSysDVRSIndCallMaxTargetRingTime_A40139.Editable; } set { cnvSysDVRSIndCallMaxTargetRingTime_A40139.Editable = value; } }
		internal string CnvSysDVRSIndCallMaxTargetRingTime_A40139_UILabel { get { return cnvSysDVRSIndCallMaxTargetRingTime_A40139.UIName; } }
		internal bool CnvSysDVRSIndCallMaxTargetRingTime_A40139_HiddenStatic { get { return cnvSysDVRSIndCallMaxTargetRingTime_A40139.HiddenStatic; } set { cnvSysDVRSIndCallMaxTargetRingTime_A40139.HiddenStatic = value; } }
		internal bool CnvSysDVRSIndCallMaxTargetRingTime_A40139_HiddenDynamic{ get{ return cnvSysDVRSIndCallMaxTargetRingTime_A40139.HiddenDynamic; } set{ cnvSysDVRSIndCallMaxTargetRingTime_A40139.HiddenDynamic = value; }}
		public bool CnvSysDVRSIndCallMaxTargetRingTime_A40139_HasDiffs{ get{ return cnvSysDVRSIndCallMaxTargetRingTime_A40139._HasDiffs; }}


		/// <summary>
		/// Value is the raw int, default 30; 0 carries the ID_INFINITE entry.
		/// </summary>
		public int CnvSysDVRSPrivateCallMaxInitRingTime_A40140Value{ get { return cnvSysDVRSPrivateCallMaxInitRingTime_A40140.Value; } set { cnvSysDVRSPrivateCallMaxInitRingTime_A40140.Value = value; } }
		public AcpSimpleRangeField CnvSysDVRSPrivateCallMaxInitRingTime_A40140{ get { return cnvSysDVRSPrivateCallMaxInitRingTime_A40140; } }
		public string CnvSysDVRSPrivateCallMaxInitRingTime_A40140_UIValue{ get{ return cnvSysDVRSPrivateCallMaxInitRingTime_A40140.UIValue; } set{cnvSysDVRSPrivateCallMaxInitRingTime_A40140.UIValue = value;}}
		internal int CnvSysDVRSPrivateCallMaxInitRingTime_A40140Min { get { return cnvSysDVRSPrivateCallMaxInitRingTime_A40140.Min; } set { cnvSysDVRSPrivateCallMaxInitRingTime_A40140.Min = value; } }
		internal int CnvSysDVRSPrivateCallMaxInitRingTime_A40140Max { get { return cnvSysDVRSPrivateCallMaxInitRingTime_A40140.Max; } set { cnvSysDVRSPrivateCallMaxInitRingTime_A40140.Max = value; } }
		internal int CnvSysDVRSPrivateCallMaxInitRingTime_A40140Step { get { return cnvSysDVRSPrivateCallMaxInitRingTime_A40140.StepSize; } set { cnvSysDVRSPrivateCallMaxInitRingTime_A40140.StepSize = value; } }
		public bool CnvSysDVRSPrivateCallMaxInitRingTime_A40140_Applicable { get { return cnvSysDVRSPrivateCallMaxInitRingTime_A40140.Applicable; } set { cnvSysDVRSPrivateCallMaxInitRingTime_A40140.Applicable = value; } }
		public bool CnvSysDVRSPrivateCallMaxInitRingTime_A40140_Valid { get { return cnvSysDVRSPrivateCallMaxInitRingTime_A40140.Valid; } set { cnvSysDVRSPrivateCallMaxInitRingTime_A40140.Valid = value; } }
		public bool CnvSysDVRSPrivateCallMaxInitRingTime_A40140_Visible { get { return cnvSysDVRSPrivateCallMaxInitRingTime_A40140.Visible; } set { cnvSysDVRSPrivateCallMaxInitRingTime_A40140.Visible = value; } }
		public bool CnvSysDVRSPrivateCallMaxInitRingTime_A40140_Editable { get { return cnvSysDVRSPrivateCallMaxInitRingTime_A40140.Editable; } set { cnvSysDVRSPrivateCallMaxInitRingTime_A40140.Editable = value; } }
		internal string CnvSysDVRSPrivateCallMaxInitRingTime_A40140_UILabel { get { return cnvSysDVRSPrivateCallMaxInitRingTime_A40140.UIName; } }
		internal bool CnvSysDVRSPrivateCallMaxInitRingTime_A40140_HiddenStatic { get { return cnvSysDVRSPrivateCallMaxInitRingTime_A40140.HiddenStatic; } set { cnvSysDVRSPrivateCallMaxInitRingTime_A40140.HiddenStatic = value; } }
		internal bool CnvSysDVRSPrivateCallMaxInitRingTime_A40140_HiddenDynamic{ get{ return cnvSysDVRSPrivateCallMaxInitRingTime_A40140.HiddenDynamic; } set{ cnvSysDVRSPrivateCallMaxInitRingTime_A40140.HiddenDynamic = value; }}
		public bool CnvSysDVRSPrivateCallMaxInitRingTime_A40140_HasDiffs{ get{ return cnvSysDVRSPrivateCallMaxInitRingTime_A40140._HasDiffs; }}


		/// <summary>
		/// Value is the raw int, default 30, with Min 1 and Max 245 after Init.
		/// </summary>
		public int CnvSysDVRSAttachRetryTime_A40141Value{ get { return cnvSysDVRSAttachRetryTime_A40141.Value; } set { cnvSysDVRSAttachRetryTime_A40141.Value = value; } }
		public AcpSimpleRangeField CnvSysDVRSAttachRetryTime_A40141{ get { return cnvSysDVRSAttachRetryTime_A40141; } }
		public string CnvSysDVRSAttachRetryTime_A40141_UIValue{ get{ return cnvSysDVRSAttachRetryTime_A40141.UIValue; } set{cnvSysDVRSAttachRetryTime_A40141.UIValue = value;}}
		/// <summary>
		/// Reads 1 after Init, which is why 0 is not an offered value for this field.
		/// </summary>
		internal int CnvSysDVRSAttachRetryTime_A40141Min { get { return cnvSysDVRSAttachRetryTime_A40141.Min; } set { cnvSysDVRSAttachRetryTime_A40141.Min = value; } }
		internal int CnvSysDVRSAttachRetryTime_A40141Max { get { return cnvSysDVRSAttachRetryTime_A40141.Max; } set { cnvSysDVRSAttachRetryTime_A40141.Max = value; } }
		internal int CnvSysDVRSAttachRetryTime_A40141Step { get { return cnvSysDVRSAttachRetryTime_A40141.StepSize; } set { cnvSysDVRSAttachRetryTime_A40141.StepSize = value; } }
		public bool CnvSysDVRSAttachRetryTime_A40141_Applicable { get { return cnvSysDVRSAttachRetryTime_A40141.Applicable; } set { cnvSysDVRSAttachRetryTime_A40141.Applicable = value; } }
		public bool CnvSysDVRSAttachRetryTime_A40141_Valid { get { return cnvSysDVRSAttachRetryTime_A40141.Valid; } set { cnvSysDVRSAttachRetryTime_A40141.Valid = value; } }
		public bool CnvSysDVRSAttachRetryTime_A40141_Visible { get { return cnvSysDVRSAttachRetryTime_A40141.Visible; } set { cnvSysDVRSAttachRetryTime_A40141.Visible = value; } }
		public bool CnvSysDVRSAttachRetryTime_A40141_Editable { get { return cnvSysDVRSAttachRetryTime_A40141.Editable; } set { cnvSysDVRSAttachRetryTime_A40141.Editable = value; } }
		internal string CnvSysDVRSAttachRetryTime_A40141_UILabel { get { return cnvSysDVRSAttachRetryTime_A40141.UIName; } }
		internal bool CnvSysDVRSAttachRetryTime_A40141_HiddenStatic { get { return cnvSysDVRSAttachRetryTime_A40141.HiddenStatic; } set { cnvSysDVRSAttachRetryTime_A40141.HiddenStatic = value; } }
		internal bool CnvSysDVRSAttachRetryTime_A40141_HiddenDynamic{ get{ return cnvSysDVRSAttachRetryTime_A40141.HiddenDynamic; } set{ cnvSysDVRSAttachRetryTime_A40141.HiddenDynamic = value; }}
		public bool CnvSysDVRSAttachRetryTime_A40141_HasDiffs{ get{ return cnvSysDVRSAttachRetryTime_A40141._HasDiffs; }}


		/// <summary>
		/// Value is the raw int, default 4, between 1 and 10 after Init.
		/// </summary>
		public int CnvSysDVRSAttachRetries_A40142Value{ get { return cnvSysDVRSAttachRetries_A40142.Value; } set { cnvSysDVRSAttachRetries_A40142.Value = value; } }
		public AcpSimpleRangeField CnvSysDVRSAttachRetries_A40142{ get { return cnvSysDVRSAttachRetries_A40142; } }
		public string CnvSysDVRSAttachRetries_A40142_UIValue{ get{ return cnvSysDVRSAttachRetries_A40142.UIValue; } set{cnvSysDVRSAttachRetries_A40142.UIValue = value;}}
		internal int CnvSysDVRSAttachRetries_A40142Min { get { return cnvSysDVRSAttachRetries_A40142.Min; } set { cnvSysDVRSAttachRetries_A40142.Min = value; } }
		/// <summary>
		/// Returns 10 after Init, the smallest maximum of the nine range fields.
		/// </summary>
		internal int CnvSysDVRSAttachRetries_A40142Max { get { return cnvSysDVRSAttachRetries_A40142.Max; } set { cnvSysDVRSAttachRetries_A40142.Max = value; } }
		internal int CnvSysDVRSAttachRetries_A40142Step { get { return cnvSysDVRSAttachRetries_A40142.StepSize; } set { cnvSysDVRSAttachRetries_A40142.StepSize = value; } }
		public bool CnvSysDVRSAttachRetries_A40142_Applicable { get { return cnvSysDVRSAttachRetries_A40142.Applicable; } set { cnvSysDVRSAttachRetries_A40142.Applicable = value; } }
		public bool CnvSysDVRSAttachRetries_A40142_Valid { get { return cnvSysDVRSAttachRetries_A40142.Valid; } set { cnvSysDVRSAttachRetries_A40142.Valid = value; } }
		public bool CnvSysDVRSAttachRetries_A40142_Visible { get { return cnvSysDVRSAttachRetries_A40142.Visible; } set { cnvSysDVRSAttachRetries_A40142.Visible = value; } }
		public bool CnvSysDVRSAttachRetries_A40142_Editable { get { return cnvSysDVRSAttachRetries_A40142.Editable; } set { cnvSysDVRSAttachRetries_A40142.Editable = value; } }
		internal string CnvSysDVRSAttachRetries_A40142_UILabel { get { return cnvSysDVRSAttachRetries_A40142.UIName; } }
		internal bool CnvSysDVRSAttachRetries_A40142_HiddenStatic { get { return cnvSysDVRSAttachRetries_A40142.HiddenStatic; } set { cnvSysDVRSAttachRetries_A40142.HiddenStatic = value; } }
		internal bool CnvSysDVRSAttachRetries_A40142_HiddenDynamic{ get{ return cnvSysDVRSAttachRetries_A40142.HiddenDynamic; } set{ cnvSysDVRSAttachRetries_A40142.HiddenDynamic = value; }}
		public bool CnvSysDVRSAttachRetries_A40142_HasDiffs{ get{ return cnvSysDVRSAttachRetries_A40142._HasDiffs; }}


		/// <summary>
		/// Boolean pass-throughs; Value and UIValue are the same bool, default false.
		/// </summary>
		public bool CnvSysDVRSEmerBlockInFS_A40143Value{ get { return cnvSysDVRSEmerBlockInFS_A40143.Value; } set { cnvSysDVRSEmerBlockInFS_A40143.Value = value; } }
		public AcpField<bool> CnvSysDVRSEmerBlockInFS_A40143{ get { return cnvSysDVRSEmerBlockInFS_A40143; } }
		public bool CnvSysDVRSEmerBlockInFS_A40143_UIValue{  get{ return cnvSysDVRSEmerBlockInFS_A40143.Value; } set{cnvSysDVRSEmerBlockInFS_A40143.Value = value;}}
		public bool CnvSysDVRSEmerBlockInFS_A40143_Applicable { get { return cnvSysDVRSEmerBlockInFS_A40143.Applicable; } set { cnvSysDVRSEmerBlockInFS_A40143.Applicable = value; } }
		public bool CnvSysDVRSEmerBlockInFS_A40143_Valid { get { return cnvSysDVRSEmerBlockInFS_A40143.Valid; } set { cnvSysDVRSEmerBlockInFS_A40143.Valid = value; } }
		public bool CnvSysDVRSEmerBlockInFS_A40143_Visible { get { return cnvSysDVRSEmerBlockInFS_A40143.Visible; } set { cnvSysDVRSEmerBlockInFS_A40143.Visible = value; } }
		public bool CnvSysDVRSEmerBlockInFS_A40143_Editable { get { return cnvSysDVRSEmerBlockInFS_A40143.Editable; } set { cnvSysDVRSEmerBlockInFS_A40143.Editable = value; } }
		internal string CnvSysDVRSEmerBlockInFS_A40143_UILabel { get { return cnvSysDVRSEmerBlockInFS_A40143.UIName; } }
		internal bool CnvSysDVRSEmerBlockInFS_A40143_HiddenStatic { get { return cnvSysDVRSEmerBlockInFS_A40143.HiddenStatic; } set { cnvSysDVRSEmerBlockInFS_A40143.HiddenStatic = value; } }
		internal bool CnvSysDVRSEmerBlockInFS_A40143_HiddenDynamic{ get{ return cnvSysDVRSEmerBlockInFS_A40143.HiddenDynamic; } set{ cnvSysDVRSEmerBlockInFS_A40143.HiddenDynamic = value; }}
		public bool CnvSysDVRSEmerBlockInFS_A40143_HasDiffs{ get{ return cnvSysDVRSEmerBlockInFS_A40143._HasDiffs; }}


		/// <summary>
		/// Value is the int selected on the record-reference field; 0 is the ID_NONE entry given at
		/// construction.
		/// </summary>
		public int CnvSysFeatureDynRegroupZone_A40145Value{ get { return cnvSysFeatureDynRegroupZone_A40145.Value; } set { cnvSysFeatureDynRegroupZone_A40145.Value = value; } }
		/// <summary>
		/// UIValue exchanges the display string instead of the int; the choices beyond ID_NONE come
		/// from the recordset attached in PopulateReferences.
		/// </summary>
		public string CnvSysFeatureDynRegroupZone_A40145_UIValue{ get { return cnvSysFeatureDynRegroupZone_A40145.UIValue; } set { cnvSysFeatureDynRegroupZone_A40145.UIValue = value; } }
		/// <summary>
		/// Returns the current zone field object, the one that PopulateReferences gives a recordset
		/// and a slave.
		/// </summary>
		public AcpRecRefField CnvSysFeatureDynRegroupZone_A40145{ get { return cnvSysFeatureDynRegroupZone_A40145; } }
		/// <summary>
		/// Applicability is also driven by the ConDVRSDynRegrIsEnabled rule installed in
		/// SetConstraints; writing here sets the field's flag directly.
		/// </summary>
		public bool CnvSysFeatureDynRegroupZone_A40145_Applicable { get { return cnvSysFeatureDynRegroupZone_A40145.Applicable; } set { cnvSysFeatureDynRegroupZone_A40145.Applicable = value; } }
		public bool CnvSysFeatureDynRegroupZone_A40145_Valid { get { return cnvSysFeatureDynRegroupZone_A40145.Valid; } set { cnvSysFeatureDynRegroupZone_A40145.Valid = value; } }
		public bool CnvSysFeatureDynRegroupZone_A40145_Visible { get { return cnvSysFeatureDynRegroupZone_A40145.Visible; } set { cnvSysFeatureDynRegroupZone_A40145.Visible = value; } }
		public bool CnvSysFeatureDynRegroupZone_A40145_Editable { get { return cnvSysFeatureDynRegroupZone_A40145.Editable; } set { cnvSysFeatureDynRegroupZone_A40145.Editable = value; } }
		internal string CnvSysFeatureDynRegroupZone_A40145_UILabel { get { return cnvSysFeatureDynRegroupZone_A40145.UIName; } }
		internal bool CnvSysFeatureDynRegroupZone_A40145_HiddenStatic { get { return cnvSysFeatureDynRegroupZone_A40145.HiddenStatic; } set { cnvSysFeatureDynRegroupZone_A40145.HiddenStatic = value; } }
		internal bool CnvSysFeatureDynRegroupZone_A40145_HiddenDynamic{ get{ return cnvSysFeatureDynRegroupZone_A40145.HiddenDynamic; } set{ cnvSysFeatureDynRegroupZone_A40145.HiddenDynamic = value; }}
		public bool CnvSysFeatureDynRegroupZone_A40145_HasDiffs{ get{ return cnvSysFeatureDynRegroupZone_A40145._HasDiffs; }}


		/// <summary>
		/// Value is the int on the slave channel field; 0 is its ID_NONE entry.
		/// </summary>
		public int CnvSysFeatureDynRegroupChannel_A40144Value{ get { return cnvSysFeatureDynRegroupChannel_A40144.Value; } set { cnvSysFeatureDynRegroupChannel_A40144.Value = value; } }
		/// <summary>
		/// UIValue exchanges the display string of the current selection.
		/// </summary>
		public string CnvSysFeatureDynRegroupChannel_A40144_UIValue{ get { return cnvSysFeatureDynRegroupChannel_A40144.UIValue; } set { cnvSysFeatureDynRegroupChannel_A40144.UIValue = value; } }
		public AcpRecRefField CnvSysFeatureDynRegroupChannel_A40144{ get { return cnvSysFeatureDynRegroupChannel_A40144; } }
		/// <summary>
		/// Its applicability rule is ConDVRSDynChlRegrIsEnabled, set in SetConstraints.
		/// </summary>
		public bool CnvSysFeatureDynRegroupChannel_A40144_Applicable { get { return cnvSysFeatureDynRegroupChannel_A40144.Applicable; } set { cnvSysFeatureDynRegroupChannel_A40144.Applicable = value; } }
		public bool CnvSysFeatureDynRegroupChannel_A40144_Valid { get { return cnvSysFeatureDynRegroupChannel_A40144.Valid; } set { cnvSysFeatureDynRegroupChannel_A40144.Valid = value; } }
		public bool CnvSysFeatureDynRegroupChannel_A40144_Visible { get { return cnvSysFeatureDynRegroupChannel_A40144.Visible; } set { cnvSysFeatureDynRegroupChannel_A40144.Visible = value; } }
		public bool CnvSysFeatureDynRegroupChannel_A40144_Editable { get { return cnvSysFeatureDynRegroupChannel_A40144.Editable; } set { cnvSysFeatureDynRegroupChannel_A40144.Editable = value; } }
		internal string CnvSysFeatureDynRegroupChannel_A40144_UILabel { get { return cnvSysFeatureDynRegroupChannel_A40144.UIName; } }
		internal bool CnvSysFeatureDynRegroupChannel_A40144_HiddenStatic { get { return cnvSysFeatureDynRegroupChannel_A40144.HiddenStatic; } set { cnvSysFeatureDynRegroupChannel_A40144.HiddenStatic = value; } }
		internal bool CnvSysFeatureDynRegroupChannel_A40144_HiddenDynamic{ get{ return cnvSysFeatureDynRegroupChannel_A40144.HiddenDynamic; } set{ cnvSysFeatureDynRegroupChannel_A40144.HiddenDynamic = value; }}
		public bool CnvSysFeatureDynRegroupChannel_A40144_HasDiffs{ get{ return cnvSysFeatureDynRegroupChannel_A40144._HasDiffs; }}


		/// <summary>
		/// Both the Value and _UIValue properties carry the same bool, default false; the two
		/// record-reference fields depend on it.
		/// </summary>
		public bool CnvSysFeatureDynRegroupEn_A40146Value{ get { return cnvSysFeatureDynRegroupEn_A40146.Value; } set { cnvSysFeatureDynRegroupEn_A40146.Value = value; } }
		public AcpField<bool> CnvSysFeatureDynRegroupEn_A40146{ get { return cnvSysFeatureDynRegroupEn_A40146; } }
		public bool CnvSysFeatureDynRegroupEn_A40146_UIValue{  get{ return cnvSysFeatureDynRegroupEn_A40146.Value; } set{cnvSysFeatureDynRegroupEn_A40146.Value = value;}}
		public bool CnvSysFeatureDynRegroupEn_A40146_Applicable { get { return cnvSysFeatureDynRegroupEn_A40146.Applicable; } set { cnvSysFeatureDynRegroupEn_A40146.Applicable = value; } }
		public bool CnvSysFeatureDynRegroupEn_A40146_Valid { get { return cnvSysFeatureDynRegroupEn_A40146.Valid; } set { cnvSysFeatureDynRegroupEn_A40146.Valid = value; } }
		public bool CnvSysFeatureDynRegroupEn_A40146_Visible { get { return cnvSysFeatureDynRegroupEn_A40146.Visible; } set { cnvSysFeatureDynRegroupEn_A40146.Visible = value; } }
		public bool CnvSysFeatureDynRegroupEn_A40146_Editable { get { return cnvSysFeatureDynRegroupEn_A40146.Editable; } set { cnvSysFeatureDynRegroupEn_A40146.Editable = value; } }
		internal string CnvSysFeatureDynRegroupEn_A40146_UILabel { get { return cnvSysFeatureDynRegroupEn_A40146.UIName; } }
		internal bool CnvSysFeatureDynRegroupEn_A40146_HiddenStatic { get { return cnvSysFeatureDynRegroupEn_A40146.HiddenStatic; } set { cnvSysFeatureDynRegroupEn_A40146.HiddenStatic = value; } }
		internal bool CnvSysFeatureDynRegroupEn_A40146_HiddenDynamic{ get{ return cnvSysFeatureDynRegroupEn_A40146.HiddenDynamic; } set{ cnvSysFeatureDynRegroupEn_A40146.HiddenDynamic = value; }}
		public bool CnvSysFeatureDynRegroupEn_A40146_HasDiffs{ get{ return cnvSysFeatureDynRegroupEn_A40146._HasDiffs; }}


		/// <summary>
		/// Value is the int index into LOVs.CnvSysFeatureCallType_A40147LovStrs, default 0.
		/// </summary>
		public int CnvSysFeatureCallType_A40147Value{ get { return cnvSysFeatureCallType_A40147.Value; } set { cnvSysFeatureCallType_A40147.Value = value; } }
		/// <summary>
		/// UIValue exchanges the matching list string.
		/// </summary>
		public string CnvSysFeatureCallType_A40147_UIValue{ get { return cnvSysFeatureCallType_A40147.UIValue; } set { cnvSysFeatureCallType_A40147.UIValue = value; } }
		public AcpListField CnvSysFeatureCallType_A40147{ get { return cnvSysFeatureCallType_A40147; } }
		public bool CnvSysFeatureCallType_A40147_Applicable { get { return cnvSysFeatureCallType_A40147.Applicable; } set { cnvSysFeatureCallType_A40147.Applicable = value; } }
		public bool CnvSysFeatureCallType_A40147_Valid { get { return cnvSysFeatureCallType_A40147.Valid; } set { cnvSysFeatureCallType_A40147.Valid = value; } }
		public bool CnvSysFeatureCallType_A40147_Visible { get { return cnvSysFeatureCallType_A40147.Visible; } set { cnvSysFeatureCallType_A40147.Visible = value; } }
		public bool CnvSysFeatureCallType_A40147_Editable { get { return cnvSysFeatureCallType_A40147.Editable; } set { cnvSysFeatureCallType_A40147.Editable = value; } }
		internal string CnvSysFeatureCallType_A40147_UILabel { get { return cnvSysFeatureCallType_A40147.UIName; } }
		internal bool CnvSysFeatureCallType_A40147_HiddenStatic { get { return cnvSysFeatureCallType_A40147.HiddenStatic; } set { cnvSysFeatureCallType_A40147.HiddenStatic = value; } }
		internal bool CnvSysFeatureCallType_A40147_HiddenDynamic{ get{ return cnvSysFeatureCallType_A40147.HiddenDynamic; } set{ cnvSysFeatureCallType_A40147.HiddenDynamic = value; }}
		public bool CnvSysFeatureCallType_A40147_HasDiffs{ get{ return cnvSysFeatureCallType_A40147._HasDiffs; }}


		/// <summary>
		/// Same bool through both the Value and _UIValue properties, default false; this is the
		/// A40143 field whose key string names end-out-of-range.
		/// </summary>
		public bool CnvSysDVRSEndOutOfRangeOnAnalogRx_A40143Value{ get { return cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.Value; } set { cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.Value = value; } }
		public AcpField<bool> CnvSysDVRSEndOutOfRangeOnAnalogRx_A40143{ get { return cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143; } }
		public bool CnvSysDVRSEndOutOfRangeOnAnalogRx_A40143_UIValue{  get{ return cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.Value; } set{cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.Value = value;}}
		public bool CnvSysDVRSEndOutOfRangeOnAnalogRx_A40143_Applicable { get { return cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.Applicable; } set { cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.Applicable = value; } }
		public bool CnvSysDVRSEndOutOfRangeOnAnalogRx_A40143_Valid { get { return cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.Valid; } set { cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.Valid = value; } }
		public bool CnvSysDVRSEndOutOfRangeOnAnalogRx_A40143_Visible { get { return cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.Visible; } set { cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.Visible = value; } }
		public bool CnvSysDVRSEndOutOfRangeOnAnalogRx_A40143_Editable { get { return cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.Editable; } set { cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.Editable = value; } }
		internal string CnvSysDVRSEndOutOfRangeOnAnalogRx_A40143_UILabel { get { return cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.UIName; } }
		internal bool CnvSysDVRSEndOutOfRangeOnAnalogRx_A40143_HiddenStatic { get { return cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.HiddenStatic; } set { cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.HiddenStatic = value; } }
		internal bool CnvSysDVRSEndOutOfRangeOnAnalogRx_A40143_HiddenDynamic{ get{ return cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.HiddenDynamic; } set{ cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143.HiddenDynamic = value; }}
		public bool CnvSysDVRSEndOutOfRangeOnAnalogRx_A40143_HasDiffs{ get{ return cnvSysDVRSEndOutOfRangeOnAnalogRx_A40143._HasDiffs; }}


		/// <summary>
		/// Same bool through both the Value and _UIValue properties, default false.
		/// </summary>
		public bool CnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445Value{ get { return cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.Value; } set { cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.Value = value; } }
		public AcpField<bool> CnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445{ get { return cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445; } }
		public bool CnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445_UIValue{  get{ return cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.Value; } set{cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.Value = value;}}
		public bool CnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445_Applicable { get { return cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.Applicable; } set { cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.Applicable = value; } }
		public bool CnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445_Valid { get { return cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.Valid; } set { cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.Valid = value; } }
		public bool CnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445_Visible { get { return cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.Visible; } set { cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.Visible = value; } }
		public bool CnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445_Editable { get { return cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.Editable; } set { cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.Editable = value; } }
		internal string CnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445_UILabel { get { return cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.UIName; } }
		internal bool CnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445_HiddenStatic { get { return cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.HiddenStatic; } set { cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.HiddenStatic = value; } }
		internal bool CnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445_HiddenDynamic{ get{ return cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.HiddenDynamic; } set{ cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445.HiddenDynamic = value; }}
		public bool CnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445_HasDiffs{ get{ return cnvSysDVRSBypassQuickKeyVoiceChannelAccess_42445._HasDiffs; }}


		/// <summary>
		/// Same bool through both the Value and _UIValue properties, default true; a change here
		/// concerns cnvSysTalkaroundAudioModes_44812, which depends on it.
		/// </summary>
		public bool CnvSysDVRSPhase2SysCompatibility_43000Value{ get { return cnvSysDVRSPhase2SysCompatibility_43000.Value; } set { cnvSysDVRSPhase2SysCompatibility_43000.Value = value; } }
		public AcpField<bool> CnvSysDVRSPhase2SysCompatibility_43000{ get { return cnvSysDVRSPhase2SysCompatibility_43000; } }
		public bool CnvSysDVRSPhase2SysCompatibility_43000_UIValue{  get{ return cnvSysDVRSPhase2SysCompatibility_43000.Value; } set{cnvSysDVRSPhase2SysCompatibility_43000.Value = value;}}
		public bool CnvSysDVRSPhase2SysCompatibility_43000_Applicable { get { return cnvSysDVRSPhase2SysCompatibility_43000.Applicable; } set { cnvSysDVRSPhase2SysCompatibility_43000.Applicable = value; } }
		public bool CnvSysDVRSPhase2SysCompatibility_43000_Valid { get { return cnvSysDVRSPhase2SysCompatibility_43000.Valid; } set { cnvSysDVRSPhase2SysCompatibility_43000.Valid = value; } }
		public bool CnvSysDVRSPhase2SysCompatibility_43000_Visible { get { return cnvSysDVRSPhase2SysCompatibility_43000.Visible; } set { cnvSysDVRSPhase2SysCompatibility_43000.Visible = value; } }
		public bool CnvSysDVRSPhase2SysCompatibility_43000_Editable { get { return cnvSysDVRSPhase2SysCompatibility_43000.Editable; } set { cnvSysDVRSPhase2SysCompatibility_43000.Editable = value; } }
		internal string CnvSysDVRSPhase2SysCompatibility_43000_UILabel { get { return cnvSysDVRSPhase2SysCompatibility_43000.UIName; } }
		internal bool CnvSysDVRSPhase2SysCompatibility_43000_HiddenStatic { get { return cnvSysDVRSPhase2SysCompatibility_43000.HiddenStatic; } set { cnvSysDVRSPhase2SysCompatibility_43000.HiddenStatic = value; } }
		internal bool CnvSysDVRSPhase2SysCompatibility_43000_HiddenDynamic{ get{ return cnvSysDVRSPhase2SysCompatibility_43000.HiddenDynamic; } set{ cnvSysDVRSPhase2SysCompatibility_43000.HiddenDynamic = value; }}
		public bool CnvSysDVRSPhase2SysCompatibility_43000_HasDiffs{ get{ return cnvSysDVRSPhase2SysCompatibility_43000._HasDiffs; }}


		/// <summary>
		/// Same bool through both the Value and _UIValue properties, default false; its visibility
		/// follows the combined system-type and list-field rule.
		/// </summary>
		public bool CnvSysDVRSPreferTalkaroundInNoComms_44810Value{ get { return cnvSysDVRSPreferTalkaroundInNoComms_44810.Value; } set { cnvSysDVRSPreferTalkaroundInNoComms_44810.Value = value; } }
		public AcpField<bool> CnvSysDVRSPreferTalkaroundInNoComms_44810{ get { return cnvSysDVRSPreferTalkaroundInNoComms_44810; } }
		public bool CnvSysDVRSPreferTalkaroundInNoComms_44810_UIValue{  get{ return cnvSysDVRSPreferTalkaroundInNoComms_44810.Value; } set{cnvSysDVRSPreferTalkaroundInNoComms_44810.Value = value;}}
		public bool CnvSysDVRSPreferTalkaroundInNoComms_44810_Applicable { get { return cnvSysDVRSPreferTalkaroundInNoComms_44810.Applicable; } set { cnvSysDVRSPreferTalkaroundInNoComms_44810.Applicable = value; } }
		public bool CnvSysDVRSPreferTalkaroundInNoComms_44810_Valid { get { return cnvSysDVRSPreferTalkaroundInNoComms_44810.Valid; } set { cnvSysDVRSPreferTalkaroundInNoComms_44810.Valid = value; } }
		/// <summary>
		/// Visible is also governed by ConSystemTypeIsDVRSAndTAAttempsNotDisabled via
		/// SetConstraints; this setter writes the flag without consulting that rule.
		/// </summary>
		public bool CnvSysDVRSPreferTalkaroundInNoComms_44810_Visible { get { return cnvSysDVRSPreferTalkaroundInNoComms_44810.Visible; } set { cnvSysDVRSPreferTalkaroundInNoComms_44810.Visible = value; } }
		public bool CnvSysDVRSPreferTalkaroundInNoComms_44810_Editable { get { return cnvSysDVRSPreferTalkaroundInNoComms_44810.Editable; } set { cnvSysDVRSPreferTalkaroundInNoComms_44810.Editable = value; } }
		internal string CnvSysDVRSPreferTalkaroundInNoComms_44810_UILabel { get { return cnvSysDVRSPreferTalkaroundInNoComms_44810.UIName; } }
		internal bool CnvSysDVRSPreferTalkaroundInNoComms_44810_HiddenStatic { get { return cnvSysDVRSPreferTalkaroundInNoComms_44810.HiddenStatic; } set { cnvSysDVRSPreferTalkaroundInNoComms_44810.HiddenStatic = value; } }
		internal bool CnvSysDVRSPreferTalkaroundInNoComms_44810_HiddenDynamic{ get{ return cnvSysDVRSPreferTalkaroundInNoComms_44810.HiddenDynamic; } set{ cnvSysDVRSPreferTalkaroundInNoComms_44810.HiddenDynamic = value; }}
		public bool CnvSysDVRSPreferTalkaroundInNoComms_44810_HasDiffs{ get{ return cnvSysDVRSPreferTalkaroundInNoComms_44810._HasDiffs; }}


		/// <summary>
		/// Same bool through both the Value and _UIValue properties, default false.
		/// </summary>
		public bool CnvSysDVRSDVRSyncNACMatching_44811Value{ get { return cnvSysDVRSDVRSyncNACMatching_44811.Value; } set { cnvSysDVRSDVRSyncNACMatching_44811.Value = value; } }
		public AcpField<bool> CnvSysDVRSDVRSyncNACMatching_44811{ get { return cnvSysDVRSDVRSyncNACMatching_44811; } }
		public bool CnvSysDVRSDVRSyncNACMatching_44811_UIValue{  get{ return cnvSysDVRSDVRSyncNACMatching_44811.Value; } set{cnvSysDVRSDVRSyncNACMatching_44811.Value = value;}}
		public bool CnvSysDVRSDVRSyncNACMatching_44811_Applicable { get { return cnvSysDVRSDVRSyncNACMatching_44811.Applicable; } set { cnvSysDVRSDVRSyncNACMatching_44811.Applicable = value; } }
		public bool CnvSysDVRSDVRSyncNACMatching_44811_Valid { get { return cnvSysDVRSDVRSyncNACMatching_44811.Valid; } set { cnvSysDVRSDVRSyncNACMatching_44811.Valid = value; } }
		public bool CnvSysDVRSDVRSyncNACMatching_44811_Visible { get { return cnvSysDVRSDVRSyncNACMatching_44811.Visible; } set { cnvSysDVRSDVRSyncNACMatching_44811.Visible = value; } }
		public bool CnvSysDVRSDVRSyncNACMatching_44811_Editable { get { return cnvSysDVRSDVRSyncNACMatching_44811.Editable; } set { cnvSysDVRSDVRSyncNACMatching_44811.Editable = value; } }
		internal string CnvSysDVRSDVRSyncNACMatching_44811_UILabel { get { return cnvSysDVRSDVRSyncNACMatching_44811.UIName; } }
		internal bool CnvSysDVRSDVRSyncNACMatching_44811_HiddenStatic { get { return cnvSysDVRSDVRSyncNACMatching_44811.HiddenStatic; } set { cnvSysDVRSDVRSyncNACMatching_44811.HiddenStatic = value; } }
		internal bool CnvSysDVRSDVRSyncNACMatching_44811_HiddenDynamic{ get{ return cnvSysDVRSDVRSyncNACMatching_44811.HiddenDynamic; } set{ cnvSysDVRSDVRSyncNACMatching_44811.HiddenDynamic = value; }}
		public bool CnvSysDVRSDVRSyncNACMatching_44811_HasDiffs{ get{ return cnvSysDVRSDVRSyncNACMatching_44811._HasDiffs; }}


		/// <summary>
		/// Value is the int index into LOVs.CnvSysTalkaroundAudioModes_44812LovStrs, default 0.
		/// </summary>
		public int CnvSysTalkaroundAudioModes_44812Value{ get { return cnvSysTalkaroundAudioModes_44812.Value; } set { cnvSysTalkaroundAudioModes_44812.Value = value; } }
		/// <summary>
		/// UIValue exchanges the matching list string.
		/// </summary>
		public string CnvSysTalkaroundAudioModes_44812_UIValue{ get { return cnvSysTalkaroundAudioModes_44812.UIValue; } set { cnvSysTalkaroundAudioModes_44812.UIValue = value; } }
		public AcpListField CnvSysTalkaroundAudioModes_44812{ get { return cnvSysTalkaroundAudioModes_44812; } }
		public bool CnvSysTalkaroundAudioModes_44812_Applicable { get { return cnvSysTalkaroundAudioModes_44812.Applicable; } set { cnvSysTalkaroundAudioModes_44812.Applicable = value; } }
		/// <summary>
		/// Valid is a pass-through; the index-validity rule ConPhase2SystemCompatibilityIsEnabled
		/// installed in SetConstraints is a separate setting on the field.
		/// </summary>
		public bool CnvSysTalkaroundAudioModes_44812_Valid { get { return cnvSysTalkaroundAudioModes_44812.Valid; } set { cnvSysTalkaroundAudioModes_44812.Valid = value; } }
		public bool CnvSysTalkaroundAudioModes_44812_Visible { get { return cnvSysTalkaroundAudioModes_44812.Visible; } set { cnvSysTalkaroundAudioModes_44812.Visible = value; } }
		public bool CnvSysTalkaroundAudioModes_44812_Editable { get { return cnvSysTalkaroundAudioModes_44812.Editable; } set { cnvSysTalkaroundAudioModes_44812.Editable = value; } }
		internal string CnvSysTalkaroundAudioModes_44812_UILabel { get { return cnvSysTalkaroundAudioModes_44812.UIName; } }
		internal bool CnvSysTalkaroundAudioModes_44812_HiddenStatic { get { return cnvSysTalkaroundAudioModes_44812.HiddenStatic; } set { cnvSysTalkaroundAudioModes_44812.HiddenStatic = value; } }
		internal bool CnvSysTalkaroundAudioModes_44812_HiddenDynamic{ get{ return cnvSysTalkaroundAudioModes_44812.HiddenDynamic; } set{ cnvSysTalkaroundAudioModes_44812.HiddenDynamic = value; }}
		public bool CnvSysTalkaroundAudioModes_44812_HasDiffs{ get{ return cnvSysTalkaroundAudioModes_44812._HasDiffs; }}

		#endregion  Persisted Public Members

		/// <summary>
		/// Resolves a feature recordset by id through the parent recordset's container document; it
		/// returns null instead of throwing when either link is missing.
		/// </summary>
		private IAcpRecordset GetFeature( int id )
		{
			// Stays null unless both links below are present.
			IAcpRecordset recordset = null;
			// Both checks are needed: ParentRecset may be null, and a parent recordset may have no
			// ContainerDoc; either case leaves recordset null.
			if( ParentRecset != null && ParentRecset.ContainerDoc != null )
			{
				// The lookup itself is done by ContainerDoc.GetFeature; this method adds only the
				// null guards.
				recordset = ParentRecset.ContainerDoc.GetFeature( id );
			}
			return recordset;
		}
	}
	#endregion DVRS
}
