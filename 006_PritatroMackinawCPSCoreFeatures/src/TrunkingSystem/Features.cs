/*
 * Defines a serializable feature section that owns twenty-four configuration fields and exposes
 * each of them through flat wrapper properties. The fields are booleans, list selections, one
 * bounded range and several record references. Init builds every field with its constructor
 * arguments, a user-view tier and a transfer order. Init(List<string>) rebuilds only the fields a
 * caller names, and only while AppInfoManager.DropOperation is set. Once the fields exist,
 * PopulateReferences binds the reference fields to recordsets of other features, SetConstraints
 * attaches rule delegates from TrunkingSystemConstraints, and SetupDependencies registers
 * dependent links; all three dereference the fields, so an Init must come first.
 */
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu;
using Pritatro.MackinawCPS.CoreFeatures.DVRSWide;
using Pritatro.MackinawCPS.CoreFeatures.EmergencyWide;
using Pritatro.MackinawCPS.CoreFeatures.PersonnelAccountability;
using Pritatro.MackinawCPS.CoreFeatures.PhoneWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{

	#region features
	/// <summary>
	/// Serializable class paired with the protected (SerializationInfo, StreamingContext)
	/// constructor below. It derives from FeatureSection and overrides its Init,
	/// PopulateReferences, DropReferences, SetConstraints and SetupDependencies hooks, which are
	/// the only places the fields are created or wired.
	/// </summary>
	[Serializable]
	public class Features: FeatureSection
	{
		/// <summary>
		/// The section's only AcpSimpleRangeField. It is the one field with internal Min, Max and
		/// Step wrappers further down, and the only one for which Init sets ShowHexValue.
		/// </summary>
		private AcpSimpleRangeField trkSysFeaturesICUAAutoResetTimesec_A7515;
		/// <summary>
		/// Record reference built with null string and int arrays and both flags false. Every other
		/// reference field here instead gets one placeholder entry with value 0.
		/// </summary>
		private AcpRecRefField trkSysFeaturesDTMFTimingTable_A7900;
		/// <summary>
		/// One of two boolean fields constructed with true as the first argument. The other is
		/// trkSysFeaturesRadioInhibit_A8833; the remaining eight booleans pass false.
		/// </summary>
		private AcpField<bool> trkSysFeaturesEmergencyAlarmRxIndicator_A7932;
		/// <summary>
		/// Boolean whose only constraint hook is IsValid. It is also the sole dependency source for
		/// the zone reference below.
		/// </summary>
		private AcpField<bool> trkSysFeaturesDynamicRegroupingEnable_A7969;
		/// <summary>
		/// List field constructed with 2 as its first argument; every other list field in the
		/// section passes 0. It has no constraint delegate of its own.
		/// </summary>
		private AcpListField trkSysFeaturesICUAReset_A8249;
		private AcpField<bool> trkSysLabtoolEnable_A8669;
		/// <summary>
		/// Boolean constructed with true. SetupDependencies gives it more dependency sources than
		/// any other field here, and it also registers a dependent of its own.
		/// </summary>
		private AcpField<bool> trkSysFeaturesRadioInhibit_A8833;
		/// <summary>
		/// Boolean that gets no constraint delegate and no dependency registration anywhere in this
		/// class.
		/// </summary>
		private AcpField<bool> trkSysFeaturesSecureLED_A9071;
		/// <summary>
		/// Like the secure LED field, it gets no constraint or dependency wiring in this class, but
		/// it is placed in the DynamicParameters view instead of Basic.
		/// </summary>
		private AcpField<bool> trkSysFeaturesBusyLED_44911;
		private AcpListField trkSysFeaturesTextMessagingService_A9373;
		private AcpListField trkSysFeaturesTxBaseTimeSec_A9512;
		/// <summary>
		/// Declared as AcpListField, but both init paths store an AcpSparseLOVField in it. The
		/// sparse type must therefore derive from AcpListField, and code going through this field
		/// sees only the list-field surface unless it casts.
		/// </summary>
		private AcpListField trkSysFeaturesTxPowerLevel_A9557;
		/// <summary>
		/// Zone reference. PopulateReferences binds it to feature 2051 and makes it the master of
		/// trkSysFeaturesChannel_A7647.
		/// </summary>
		private AcpRecRefField trkSysFeaturesZone_A9717;
		/// <summary>
		/// Channel reference. It never receives a SetRecset call of its own; its only reference
		/// wiring is the slave link to the zone field.
		/// </summary>
		private AcpRecRefField trkSysFeaturesChannel_A7647;
		private AcpListField trkSysFeaturesHearClear_A36422;
		private AcpField<bool> trkSysFeaturesEnable_A7968;
		/// <summary>
		/// Site-selectable alert reference. It is the only field in the section that is given a
		/// ValueSetter delegate.
		/// </summary>
		private AcpRecRefField siteSelectableAlertList_A42060;
		/// <summary>
		/// Shares feature 4145 with the alert list, but it sits in the TempWorkArea view with
		/// transfer order -1, the only negative order in the section. It has no constraint
		/// delegates.
		/// </summary>
		private AcpRecRefField siteSelectableAlertAliasList_A42100;
		private AcpListField trkSysFeaturesGroupTMSEable_42804;
		/// <summary>
		/// List field with no constraint delegates. In the wiring it appears only as a dependency
		/// source for trkSysFeaturesOTARadioAliasUpdateEnable_A43057.
		/// </summary>
		private AcpListField trkPerFeaturesOTARadioAliasType_42854;
		private AcpRecRefField trkSysFeaturesPASelection_A42882;
		private AcpField<bool> trkSysFeatureLocationOnPTT_43026;
        /// <summary>
        /// Boolean that gets only a visibility delegate and no dependency source.
        /// </summary>
        private AcpField<bool> trkSysFeatureEnableIntermediateHunt_A44946;
        private AcpField<bool> trkSysFeaturesOTARadioAliasUpdateEnable_A43057;

		/// <summary>
		/// Normal construction path. The parent goes to FeatureSection, then Init creates every
		/// field, so a section built this way has no null field references.
		/// </summary>
		public Features(FeatureNode parent)
			: base(parent)
		{
			// Must follow the base constructor, because each field constructor receives this
			// section as its owner.
			Init();
		}

		/// <summary>
		/// Deserialization path. It only forwards info and context to FeatureSection and does not
		/// call Init, so none of Init's field assignments run here.
		/// </summary>
		protected Features(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Creates all twenty-four fields in declaration order, then sets the section's own name,
		/// id, label and transfer order. Calling it again replaces every field with a fresh object.
		/// The new objects have not been through SetConstraints, PopulateReferences or
		/// SetupDependencies, so those must run again afterwards.
		/// </summary>
		public override void Init()
		{
			// The name string passed to each constructor is the field name with a capital first
			// letter. Init(List<string>) matches producerFields against exactly these strings. The
			// literals 0 and 255 appear in this call but not in the overload used by the selective
			// rebuild.
			trkSysFeaturesICUAAutoResetTimesec_A7515 = new AcpSimpleRangeField(5, this, "TrkSysFeaturesICUAAutoResetTimesec_A7515", CommonResources.AcgResources.ID_INCALLUSERALERTICUAAUTORESETTIMESEC, 0, 255, null, null, 0, 1);
			// One of four fields in the Engineering view; the others are ICUA reset, Tx base time
			// and the zone reference.
			this.trkSysFeaturesICUAAutoResetTimesec_A7515.DifferentiatedUserView = DifferentiatedUserViewType.Engineering;
			this.trkSysFeaturesICUAAutoResetTimesec_A7515.DataTransferOrder = 35;
			// Set only for this field. The list, boolean and reference fields never have
			// ShowHexValue assigned in this class.
			this.trkSysFeaturesICUAAutoResetTimesec_A7515.ShowHexValue = false;

			// The null arrays mean no placeholder entry is supplied. Compare the zone, channel,
			// alert, alias and PA references, which each pass one label with value 0 and true as
			// the first flag.
			trkSysFeaturesDTMFTimingTable_A7900 = new AcpRecRefField(this, "TrkSysFeaturesDTMFTimingTable_A7900", CommonResources.AcgResources.ID_DTMFTIMINGSELECT, null, null, false, false);
			this.trkSysFeaturesDTMFTimingTable_A7900.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
			this.trkSysFeaturesDTMFTimingTable_A7900.DataTransferOrder = 88;

			// Constructed with true, as is radio inhibit; transfer order 37 sits between the ICUA
			// auto-reset time (35) and nothing else nearby. The order values are set per field
			// rather than derived from position.
			trkSysFeaturesEmergencyAlarmRxIndicator_A7932 = new AcpField<bool>(true, this, "TrkSysFeaturesEmergencyAlarmRxIndicator_A7932", CommonResources.AcgResources.ID_RADIOERGOEMERGENCYALARMRXINDICATOR);
			this.trkSysFeaturesEmergencyAlarmRxIndicator_A7932.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
			this.trkSysFeaturesEmergencyAlarmRxIndicator_A7932.DataTransferOrder = 37;

			trkSysFeaturesDynamicRegroupingEnable_A7969 = new AcpField<bool>(false, this, "TrkSysFeaturesDynamicRegroupingEnable_A7969", CommonResources.AcgResources.ID_DYNAMICREGROUPINGDYNAMICREGROUPINGENABLE);
			this.trkSysFeaturesDynamicRegroupingEnable_A7969.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
			// Order 8 is the smallest non-negative transfer order in the section. All twenty-four
			// order values assigned in Init are distinct, and they follow no relation to
			// declaration order.
			this.trkSysFeaturesDynamicRegroupingEnable_A7969.DataTransferOrder = 8;

			// The option strings come from the LOVs table for this field. The first argument 2
			// differs from the 0 passed by every other list field.
			trkSysFeaturesICUAReset_A8249 = new AcpListField(2, this, "TrkSysFeaturesICUAReset_A8249", CommonResources.AcgResources.ID_INCALLUSERALERTICUARESET, LOVs.TrkSysFeaturesICUAReset_A8249LovStrs);
			this.trkSysFeaturesICUAReset_A8249.DifferentiatedUserView = DifferentiatedUserViewType.Engineering;
			this.trkSysFeaturesICUAReset_A8249.DataTransferOrder = 10;

			trkSysLabtoolEnable_A8669 = new AcpField<bool>(false, this, "TrkSysLabtoolEnable_A8669", CommonResources.AcgResources.ID_POP25ENABLE);
			this.trkSysLabtoolEnable_A8669.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
			this.trkSysLabtoolEnable_A8669.DataTransferOrder = 103;

			// Second boolean built with true. Its order of 100 is close to text messaging (102)
			// and the labtool enable (103).
			trkSysFeaturesRadioInhibit_A8833 = new AcpField<bool>(true, this, "TrkSysFeaturesRadioInhibit_A8833", CommonResources.AcgResources.ID_RADIOINHIBIT);
			this.trkSysFeaturesRadioInhibit_A8833.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
			this.trkSysFeaturesRadioInhibit_A8833.DataTransferOrder = 100;

			trkSysFeaturesSecureLED_A9071 = new AcpField<bool>(false, this, "TrkSysFeaturesSecureLED_A9071", CommonResources.AcgResources.ID_RADIOERGOSECURELED);
			this.trkSysFeaturesSecureLED_A9071.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
			this.trkSysFeaturesSecureLED_A9071.DataTransferOrder = 30;

			trkSysFeaturesBusyLED_44911 = new AcpField<bool>(false, this, "TrkSysFeaturesBusyLED_44911", CommonResources.AcgResources.ID_BUSYLED);
			// DynamicParameters view. The OTA alias type, location-on-PTT and intermediate hunt
			// fields use the same view.
			this.trkSysFeaturesBusyLED_44911.DifferentiatedUserView = DifferentiatedUserViewType.DynamicParameters;
			this.trkSysFeaturesBusyLED_44911.DataTransferOrder = 31;

			// List field whose options come from its own LOVs table. Its constraints and five
			// dependency sources are wired later in SetConstraints and SetupDependencies.
			trkSysFeaturesTextMessagingService_A9373 = new AcpListField(0, this, "TrkSysFeaturesTextMessagingService_A9373", CommonResources.AcgResources.ID_TEXTMESSAGINGSERVICE, LOVs.TrkSysFeaturesTextMessagingService_A9373LovStrs);
			this.trkSysFeaturesTextMessagingService_A9373.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
			this.trkSysFeaturesTextMessagingService_A9373.DataTransferOrder = 102;

			trkSysFeaturesTxBaseTimeSec_A9512 = new AcpListField(0, this, "TrkSysFeaturesTxBaseTimeSec_A9512", CommonResources.AcgResources.ID_REMOTEMONITORRADIOTRACETXBASETIMESEC, LOVs.TrkSysFeaturesTxBaseTimeSec_A9512LovStrs);
			this.trkSysFeaturesTxBaseTimeSec_A9512.DifferentiatedUserView = DifferentiatedUserViewType.Engineering;
			this.trkSysFeaturesTxBaseTimeSec_A9512.DataTransferOrder = 78;

			// The SparseConverter is built from two LOVs tables, an index table and an id table,
			// and the display strings are a third table. List position and stored id are thus
			// mapped through the converter instead of being taken as equal.
			trkSysFeaturesTxPowerLevel_A9557 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexTrkSysFeaturesTxPowerLevel_A9557LovStrs, LOVs.idTrkSysFeaturesTxPowerLevel_A9557LovStrs), this, "TrkSysFeaturesTxPowerLevel_A9557", CommonResources.AcgResources.ID_TXPOWERLEVEL, LOVs.TrkSysFeaturesTxPowerLevel_A9557LovStrs);
			this.trkSysFeaturesTxPowerLevel_A9557.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
			this.trkSysFeaturesTxPowerLevel_A9557.DataTransferOrder = 9;

			// One placeholder labelled ID_NONE with value 0. The actual records arrive when
			// PopulateReferences calls SetRecset on this field.
			trkSysFeaturesZone_A9717 = new AcpRecRefField(this, "TrkSysFeaturesZone_A9717", CommonResources.AcgResources.ID_DYNAMICREGROUPINGZONE, new string[] { CommonResources.AcgResources.ID_NONE }, new int[] { 0 }, true, false);
			this.trkSysFeaturesZone_A9717.DifferentiatedUserView = DifferentiatedUserViewType.Engineering;
			this.trkSysFeaturesZone_A9717.DataTransferOrder = 52;

			// Same placeholder form as the zone field. The two differ in view: the channel is
			// Basic, the zone is Engineering.
			trkSysFeaturesChannel_A7647 = new AcpRecRefField(this, "TrkSysFeaturesChannel_A7647", CommonResources.AcgResources.ID_DYNAMICREGROUPINGCHANNEL, new string[] { CommonResources.AcgResources.ID_NONE }, new int[] { 0 }, true, false);
			this.trkSysFeaturesChannel_A7647.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
			this.trkSysFeaturesChannel_A7647.DataTransferOrder = 79;

			// Hear-clear list field; its transfer order 120 falls between the alert list (104) and
			// PA selection (150).
			trkSysFeaturesHearClear_A36422 = new AcpListField(0, this, "TrkSysFeaturesHearClear_A36422", CommonResources.AcgResources.ID_HEARCLEAR, LOVs.TrkSysFeaturesHearClear_A36422LovStrs);
			this.trkSysFeaturesHearClear_A36422.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
			this.trkSysFeaturesHearClear_A36422.DataTransferOrder = 120;

			// Boolean built with false. In SetupDependencies it is both a source, for the Tx base
			// time, and a dependent, of the system type.
			trkSysFeaturesEnable_A7968 = new AcpField<bool>(false, this, "TrkSysFeaturesEnable_A7968", CommonResources.AcgResources.ID_REMOTEMONITORRADIOTRACEENABLE);
			this.trkSysFeaturesEnable_A7968.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
			this.trkSysFeaturesEnable_A7968.DataTransferOrder = 25;

			// The placeholder label is ID_DISABLED rather than ID_NONE. The alias list and PA
			// selection use the same form.
			siteSelectableAlertList_A42060 = new AcpRecRefField(this, "SiteSelectableAlertList_A42060", CommonResources.AcgResources.ID_SITESELECTABLEALERTSITESELECTABLEALERTLISTSELECTION, new string[] { CommonResources.AcgResources.ID_DISABLED }, new int[] { 0 }, true, false);
			this.siteSelectableAlertList_A42060.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
			this.siteSelectableAlertList_A42060.DataTransferOrder = 104;

			siteSelectableAlertAliasList_A42100 = new AcpRecRefField(this, "SiteSelectableAlertAliasList_A42100", CommonResources.AcgResources.ID_SITESELECTABLEALERTSITESELECTABLEALERTALIASTEXTLISTSELECTION, new string[] { CommonResources.AcgResources.ID_DISABLED }, new int[] { 0 }, true, false);
			this.siteSelectableAlertAliasList_A42100.DifferentiatedUserView = DifferentiatedUserViewType.TempWorkArea;
			// Together, the TempWorkArea view and the -1 order set this field apart from every
			// other field in the section.
			this.siteSelectableAlertAliasList_A42100.DataTransferOrder = -1;

			// Group text messaging list. Its order of 151 places it right after PA selection
			// (150).
			trkSysFeaturesGroupTMSEable_42804 = new AcpListField(0, this, "TrkSysFeaturesGroupTMSEable_42804", CommonResources.AcgResources.ID_GROUPTEXTMESSAGINGSERVICE, LOVs.TrkSysFeaturesGroupTMSEable_42804LovStrs);
			this.trkSysFeaturesGroupTMSEable_42804.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
			this.trkSysFeaturesGroupTMSEable_42804.DataTransferOrder = 151;

			trkPerFeaturesOTARadioAliasType_42854 = new AcpListField(0, this, "TrkPerFeaturesOTARadioAliasType_42854", CommonResources.AcgResources.ID_OTARADIOALIASTYPE, LOVs.TrkPerFeaturesOTARadioAliasType_42854LovStrs);
			this.trkPerFeaturesOTARadioAliasType_42854.DifferentiatedUserView = DifferentiatedUserViewType.DynamicParameters;
			// Orders 300 and 310, the two largest in the section, both go to alias-related fields:
			// this type field and the update enable.
			this.trkPerFeaturesOTARadioAliasType_42854.DataTransferOrder = 300;

			// PA selection reference with a disabled placeholder. PopulateReferences later binds
			// it to feature 4176.
			trkSysFeaturesPASelection_A42882 = new AcpRecRefField(this, "TrkSysFeaturesPASelection_A42882", CommonResources.AcgResources.ID_PERSONNELACCOUNTABILITYLISTSELECTION, new string[] { CommonResources.AcgResources.ID_DISABLED }, new int[] { 0 }, true, false);
			this.trkSysFeaturesPASelection_A42882.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
			this.trkSysFeaturesPASelection_A42882.DataTransferOrder = 150;

			// Location-on-PTT boolean with order 265; intermediate hunt takes the next order, 266.
			trkSysFeatureLocationOnPTT_43026 = new AcpField<bool>(false, this, "TrkSysFeatureLocationOnPTT_43026", CommonResources.AcgResources.ID_LOCATIONONPTT);
			this.trkSysFeatureLocationOnPTT_43026.DifferentiatedUserView = DifferentiatedUserViewType.DynamicParameters;
			this.trkSysFeatureLocationOnPTT_43026.DataTransferOrder = 265;

            trkSysFeatureEnableIntermediateHunt_A44946 = new AcpField<bool>(false, this, "TrkSysFeatureEnableIntermediateHunt_A44946", CommonResources.AcgResources.ID_ENABLE_INTERMEDIATE_HUNT);
            this.trkSysFeatureEnableIntermediateHunt_A44946.DifferentiatedUserView = DifferentiatedUserViewType.DynamicParameters;
            this.trkSysFeatureEnableIntermediateHunt_A44946.DataTransferOrder = 266;

            // Last field created. Its order of 310 is the highest in the section.
            trkSysFeaturesOTARadioAliasUpdateEnable_A43057 = new AcpField<bool>(false, this, "TrkSysFeaturesOTARadioAliasUpdateEnable_A43057", CommonResources.AcgResources.ID_OTARADIOALIASUPDATEENABLE);
			this.trkSysFeaturesOTARadioAliasUpdateEnable_A43057.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
			this.trkSysFeaturesOTARadioAliasUpdateEnable_A43057.DataTransferOrder = 310;
			// Section metadata goes last. The same four assignments appear in both branches of
			// Init(List<string>), so every init path ends with the same name, id 10154, label and
			// order 6.
			FeatureSectionName = "Features";
			Id = 10154;
			UIName = CommonResources.AcgResources.ID_FEATURES;
			DataTransferOrder = 6;
		}

		/// <summary>
		/// Selective rebuild. When DropOperation is true, each field named in producerFields is
		/// replaced by a fresh instance built with the same arguments as in Init(), except for the
		/// range-field overload. Fields not named keep their current objects, which are null if
		/// Init() never ran on this instance. The section metadata is set on every path.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			#region DropOperation Init
			// Read from the static AppInfoManager at call time, so the same section can take
			// different branches on different calls.
			if (SeldeTro.AppInfoManager.DropOperation)
			{
				// A null list skips every rebuild but still reaches the metadata assignments
				// below. An empty list behaves the same way.
				if (producerFields != null)
				{
					// Contains compares strings ordinally and case-sensitively against the
					// capitalized name strings. Each name is tested once, so duplicates in the
					// list cause no second rebuild, and names that match no field are ignored.
					if (producerFields.Contains("TrkSysFeaturesICUAAutoResetTimesec_A7515"))
					{
                        // This overload omits the 0 and 255 that Init() passes. The leading 5 and
                        // the trailing 0 and 1 are the same as in Init().
                        trkSysFeaturesICUAAutoResetTimesec_A7515 = new AcpSimpleRangeField(5, this, "TrkSysFeaturesICUAAutoResetTimesec_A7515", CommonResources.AcgResources.ID_INCALLUSERALERTICUAAUTORESETTIMESEC, null, null, 0, 1);
                        this.trkSysFeaturesICUAAutoResetTimesec_A7515.DifferentiatedUserView = DifferentiatedUserViewType.Engineering;
						this.trkSysFeaturesICUAAutoResetTimesec_A7515.DataTransferOrder = 35;
						this.trkSysFeaturesICUAAutoResetTimesec_A7515.ShowHexValue = false;
					}
					// Each block repeats the view tier and transfer order from Init() for its
					// field. A change to either must be made in both places, or a rebuilt field
					// will differ from one built by Init().
					if (producerFields.Contains("TrkSysFeaturesDTMFTimingTable_A7900"))
					{
						trkSysFeaturesDTMFTimingTable_A7900 = new AcpRecRefField(this, "TrkSysFeaturesDTMFTimingTable_A7900", CommonResources.AcgResources.ID_DTMFTIMINGSELECT, null, null, false, false);
						this.trkSysFeaturesDTMFTimingTable_A7900.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
						this.trkSysFeaturesDTMFTimingTable_A7900.DataTransferOrder = 88;
					}
					if (producerFields.Contains("TrkSysFeaturesEmergencyAlarmRxIndicator_A7932"))
					{
						trkSysFeaturesEmergencyAlarmRxIndicator_A7932 = new AcpField<bool>(true, this, "TrkSysFeaturesEmergencyAlarmRxIndicator_A7932", CommonResources.AcgResources.ID_RADIOERGOEMERGENCYALARMRXINDICATOR);
						this.trkSysFeaturesEmergencyAlarmRxIndicator_A7932.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
						this.trkSysFeaturesEmergencyAlarmRxIndicator_A7932.DataTransferOrder = 37;
					}
					if (producerFields.Contains("TrkSysFeaturesDynamicRegroupingEnable_A7969"))
					{
						trkSysFeaturesDynamicRegroupingEnable_A7969 = new AcpField<bool>(false, this, "TrkSysFeaturesDynamicRegroupingEnable_A7969", CommonResources.AcgResources.ID_DYNAMICREGROUPINGDYNAMICREGROUPINGENABLE);
						this.trkSysFeaturesDynamicRegroupingEnable_A7969.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
						this.trkSysFeaturesDynamicRegroupingEnable_A7969.DataTransferOrder = 8;
					}
					// The rebuilt ICUA reset field again receives 2 as its first argument. The
					// rebuild replaces only this object, not the auto-reset field registered as
					// its dependent.
					if (producerFields.Contains("TrkSysFeaturesICUAReset_A8249"))
					{
						trkSysFeaturesICUAReset_A8249 = new AcpListField(2, this, "TrkSysFeaturesICUAReset_A8249", CommonResources.AcgResources.ID_INCALLUSERALERTICUARESET, LOVs.TrkSysFeaturesICUAReset_A8249LovStrs);
						this.trkSysFeaturesICUAReset_A8249.DifferentiatedUserView = DifferentiatedUserViewType.Engineering;
						this.trkSysFeaturesICUAReset_A8249.DataTransferOrder = 10;
					}
					if (producerFields.Contains("TrkSysLabtoolEnable_A8669"))
					{
						trkSysLabtoolEnable_A8669 = new AcpField<bool>(false, this, "TrkSysLabtoolEnable_A8669", CommonResources.AcgResources.ID_POP25ENABLE);
						this.trkSysLabtoolEnable_A8669.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
						this.trkSysLabtoolEnable_A8669.DataTransferOrder = 103;
					}
					if (producerFields.Contains("TrkSysFeaturesRadioInhibit_A8833"))
					{
						trkSysFeaturesRadioInhibit_A8833 = new AcpField<bool>(true, this, "TrkSysFeaturesRadioInhibit_A8833", CommonResources.AcgResources.ID_RADIOINHIBIT);
						this.trkSysFeaturesRadioInhibit_A8833.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
						this.trkSysFeaturesRadioInhibit_A8833.DataTransferOrder = 100;
					}
					if (producerFields.Contains("TrkSysFeaturesSecureLED_A9071"))
					{
						trkSysFeaturesSecureLED_A9071 = new AcpField<bool>(false, this, "TrkSysFeaturesSecureLED_A9071", CommonResources.AcgResources.ID_RADIOERGOSECURELED);
						this.trkSysFeaturesSecureLED_A9071.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
						this.trkSysFeaturesSecureLED_A9071.DataTransferOrder = 30;
					}
					if (producerFields.Contains("TrkSysFeaturesBusyLED_44911"))
					{
						trkSysFeaturesBusyLED_44911 = new AcpField<bool>(false, this, "TrkSysFeaturesBusyLED_44911", CommonResources.AcgResources.ID_BUSYLED);
						this.trkSysFeaturesBusyLED_44911.DifferentiatedUserView = DifferentiatedUserViewType.DynamicParameters;
						this.trkSysFeaturesBusyLED_44911.DataTransferOrder = 31;
					}
					if (producerFields.Contains("TrkSysFeaturesTextMessagingService_A9373"))
					{
						trkSysFeaturesTextMessagingService_A9373 = new AcpListField(0, this, "TrkSysFeaturesTextMessagingService_A9373", CommonResources.AcgResources.ID_TEXTMESSAGINGSERVICE, LOVs.TrkSysFeaturesTextMessagingService_A9373LovStrs);
						this.trkSysFeaturesTextMessagingService_A9373.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
						this.trkSysFeaturesTextMessagingService_A9373.DataTransferOrder = 102;
					}
					if (producerFields.Contains("TrkSysFeaturesTxBaseTimeSec_A9512"))
					{
						trkSysFeaturesTxBaseTimeSec_A9512 = new AcpListField(0, this, "TrkSysFeaturesTxBaseTimeSec_A9512", CommonResources.AcgResources.ID_REMOTEMONITORRADIOTRACETXBASETIMESEC, LOVs.TrkSysFeaturesTxBaseTimeSec_A9512LovStrs);
						this.trkSysFeaturesTxBaseTimeSec_A9512.DifferentiatedUserView = DifferentiatedUserViewType.Engineering;
						this.trkSysFeaturesTxBaseTimeSec_A9512.DataTransferOrder = 78;
					}
					// The field is recreated as AcpSparseLOVField with a new converter over the
					// same two LOVs tables, so a rebuilt field keeps the sparse mapping.
					if (producerFields.Contains("TrkSysFeaturesTxPowerLevel_A9557"))
					{
						trkSysFeaturesTxPowerLevel_A9557 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexTrkSysFeaturesTxPowerLevel_A9557LovStrs, LOVs.idTrkSysFeaturesTxPowerLevel_A9557LovStrs), this, "TrkSysFeaturesTxPowerLevel_A9557", CommonResources.AcgResources.ID_TXPOWERLEVEL, LOVs.TrkSysFeaturesTxPowerLevel_A9557LovStrs);
						this.trkSysFeaturesTxPowerLevel_A9557.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
						this.trkSysFeaturesTxPowerLevel_A9557.DataTransferOrder = 9;
					}
					// Rebuilding the zone or channel replaces one side of the master/slave pair.
					// The new object joins that link only when PopulateReferences runs again.
					if (producerFields.Contains("TrkSysFeaturesZone_A9717"))
					{
						trkSysFeaturesZone_A9717 = new AcpRecRefField(this, "TrkSysFeaturesZone_A9717", CommonResources.AcgResources.ID_DYNAMICREGROUPINGZONE, new string[] { CommonResources.AcgResources.ID_NONE }, new int[] { 0 }, true, false);
						this.trkSysFeaturesZone_A9717.DifferentiatedUserView = DifferentiatedUserViewType.Engineering;
						this.trkSysFeaturesZone_A9717.DataTransferOrder = 52;
					}
					if (producerFields.Contains("TrkSysFeaturesChannel_A7647"))
					{
						trkSysFeaturesChannel_A7647 = new AcpRecRefField(this, "TrkSysFeaturesChannel_A7647", CommonResources.AcgResources.ID_DYNAMICREGROUPINGCHANNEL, new string[] { CommonResources.AcgResources.ID_NONE }, new int[] { 0 }, true, false);
						this.trkSysFeaturesChannel_A7647.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
						this.trkSysFeaturesChannel_A7647.DataTransferOrder = 79;
					}
					if (producerFields.Contains("TrkSysFeaturesHearClear_A36422"))
					{
						trkSysFeaturesHearClear_A36422 = new AcpListField(0, this, "TrkSysFeaturesHearClear_A36422", CommonResources.AcgResources.ID_HEARCLEAR, LOVs.TrkSysFeaturesHearClear_A36422LovStrs);
						this.trkSysFeaturesHearClear_A36422.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
						this.trkSysFeaturesHearClear_A36422.DataTransferOrder = 120;
					}
					if (producerFields.Contains("TrkSysFeaturesEnable_A7968"))
					{
						trkSysFeaturesEnable_A7968 = new AcpField<bool>(false, this, "TrkSysFeaturesEnable_A7968", CommonResources.AcgResources.ID_REMOTEMONITORRADIOTRACEENABLE);
						this.trkSysFeaturesEnable_A7968.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
						this.trkSysFeaturesEnable_A7968.DataTransferOrder = 25;
					}
					if (producerFields.Contains("SiteSelectableAlertList_A42060"))
					{
						siteSelectableAlertList_A42060 = new AcpRecRefField(this, "SiteSelectableAlertList_A42060", CommonResources.AcgResources.ID_SITESELECTABLEALERTSITESELECTABLEALERTLISTSELECTION, new string[] { CommonResources.AcgResources.ID_DISABLED }, new int[] { 0 }, true, false);
						this.siteSelectableAlertList_A42060.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
						this.siteSelectableAlertList_A42060.DataTransferOrder = 104;
					}
					// The alias list keeps its TempWorkArea view and -1 order on this path as
					// well.
					if (producerFields.Contains("SiteSelectableAlertAliasList_A42100"))
					{
						siteSelectableAlertAliasList_A42100 = new AcpRecRefField(this, "SiteSelectableAlertAliasList_A42100", CommonResources.AcgResources.ID_SITESELECTABLEALERTSITESELECTABLEALERTALIASTEXTLISTSELECTION, new string[] { CommonResources.AcgResources.ID_DISABLED }, new int[] { 0 }, true, false);
						this.siteSelectableAlertAliasList_A42100.DifferentiatedUserView = DifferentiatedUserViewType.TempWorkArea;
						this.siteSelectableAlertAliasList_A42100.DataTransferOrder = -1;
					}
					if (producerFields.Contains("TrkSysFeaturesGroupTMSEable_42804"))
					{
						trkSysFeaturesGroupTMSEable_42804 = new AcpListField(0, this, "TrkSysFeaturesGroupTMSEable_42804", CommonResources.AcgResources.ID_GROUPTEXTMESSAGINGSERVICE, LOVs.TrkSysFeaturesGroupTMSEable_42804LovStrs);
						this.trkSysFeaturesGroupTMSEable_42804.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
						this.trkSysFeaturesGroupTMSEable_42804.DataTransferOrder = 151;
					}
					if (producerFields.Contains("TrkPerFeaturesOTARadioAliasType_42854"))
					{
						trkPerFeaturesOTARadioAliasType_42854 = new AcpListField(0, this, "TrkPerFeaturesOTARadioAliasType_42854", CommonResources.AcgResources.ID_OTARADIOALIASTYPE, LOVs.TrkPerFeaturesOTARadioAliasType_42854LovStrs);
						this.trkPerFeaturesOTARadioAliasType_42854.DifferentiatedUserView = DifferentiatedUserViewType.DynamicParameters;
						this.trkPerFeaturesOTARadioAliasType_42854.DataTransferOrder = 300;
					}
					if (producerFields.Contains("TrkSysFeaturesPASelection_A42882"))
					{
						trkSysFeaturesPASelection_A42882 = new AcpRecRefField(this, "TrkSysFeaturesPASelection_A42882", CommonResources.AcgResources.ID_PERSONNELACCOUNTABILITYLISTSELECTION, new string[] { CommonResources.AcgResources.ID_DISABLED }, new int[] { 0 }, true, false);
						this.trkSysFeaturesPASelection_A42882.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
						this.trkSysFeaturesPASelection_A42882.DataTransferOrder = 150;
					}
					if (producerFields.Contains("TrkSysFeatureLocationOnPTT_43026"))
					{
						trkSysFeatureLocationOnPTT_43026 = new AcpField<bool>(false, this, "TrkSysFeatureLocationOnPTT_43026", CommonResources.AcgResources.ID_LOCATIONONPTT);
						this.trkSysFeatureLocationOnPTT_43026.DifferentiatedUserView = DifferentiatedUserViewType.DynamicParameters;
						this.trkSysFeatureLocationOnPTT_43026.DataTransferOrder = 265;
					}
					if (producerFields.Contains("TrkSysFeatureEnableIntermediateHunt_A44946"))
					{
						trkSysFeatureEnableIntermediateHunt_A44946 = new AcpField<bool>(false, this, "TrkSysFeatureEnableIntermediateHunt_A44946", CommonResources.AcgResources.ID_ENABLE_INTERMEDIATE_HUNT);
						this.trkSysFeatureEnableIntermediateHunt_A44946.DifferentiatedUserView = DifferentiatedUserViewType.DynamicParameters;
						this.trkSysFeatureEnableIntermediateHunt_A44946.DataTransferOrder = 266;
					}
					// Last per-field check. After this, control leaves the producerFields block
					// whether or not any name matched.
					if (producerFields.Contains("TrkSysFeaturesOTARadioAliasUpdateEnable_A43057"))
					{
						trkSysFeaturesOTARadioAliasUpdateEnable_A43057 = new AcpField<bool>(false, this, "TrkSysFeaturesOTARadioAliasUpdateEnable_A43057", CommonResources.AcgResources.ID_OTARADIOALIASUPDATEENABLE);
						this.trkSysFeaturesOTARadioAliasUpdateEnable_A43057.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
						this.trkSysFeaturesOTARadioAliasUpdateEnable_A43057.DataTransferOrder = 310;
					}
				}
				// Reached whether or not producerFields was null, so the section identity is
				// refreshed on every DropOperation call.
				FeatureSectionName = "Features";
				Id = 10154;
				UIName = CommonResources.AcgResources.ID_FEATURES;
				DataTransferOrder = 6;
			}
			#endregion

			#region ACPClient Init
			else
			{
				// Without DropOperation no field is created or replaced. Only the metadata is set,
				// and the fields keep whatever objects they already hold.
				FeatureSectionName = "Features";
				Id = 10154;
				UIName = CommonResources.AcgResources.ID_FEATURES;
				DataTransferOrder = 6;
			}
			#endregion
		}

		/// <summary>
		/// Binds five reference fields to recordsets looked up through the private GetFeature,
		/// which goes through ParentRecset.ContainerDoc and returns null when either link is
		/// missing. It then links the channel to the zone. The section must already sit in a
		/// recordset whose container document holds these features, and the fields must already
		/// exist.
		/// </summary>
		public override void PopulateReferences()
		{
			// Walks three levels: feature 2000, its record at index 0, the child keyed 10002, and
			// finally that child's EmbeddedRecset. A null result from GetFeature or a missing
			// entry fails at the indexing, before SetRecset is reached.
			trkSysFeaturesDTMFTimingTable_A7900.SetRecset(GetFeature(2000)[0][10002].EmbeddedRecset);
			// The zone reference takes the whole recordset of feature 2051 instead of a nested
			// one.
			trkSysFeaturesZone_A9717.SetRecset(GetFeature(2051));
			siteSelectableAlertList_A42060.SetRecset(GetFeature(4145));
			// Both site-selectable fields receive feature 4145. Each line performs its own lookup
			// instead of reusing the first result.
			siteSelectableAlertAliasList_A42100.SetRecset(GetFeature(4145));
			trkSysFeaturesPASelection_A42882.SetRecset(GetFeature(4176));

			// The channel is attached as slave of the zone under key 10114 instead of being given
			// a recset. This is why it has no SetRecset line; the call needs both fields to exist,
			// so it follows Init.
			trkSysFeaturesZone_A9717.AddSlaveField(trkSysFeaturesChannel_A7647, 10114);
		}

		/// <summary>
		/// Empty override. References set by PopulateReferences stay in place when this is called.
		/// </summary>
		public override void DropReferences()
		{
		}

		/// <summary>
		/// Assigns rule delegates from TrunkingSystemConstraints to field hooks; nothing is
		/// evaluated here. Five fields get no delegate: ICUA reset, secure LED, busy LED, the alert
		/// alias list and OTA alias type. Each assignment touches one hook of one field, so their
		/// order does not matter.
		/// </summary>
		public override void SetConstraints()
		{
			// The auto-reset time gets only an applicability rule. Its sole dependency source,
			// registered later, is the ICUA reset list.
			trkSysFeaturesICUAAutoResetTimesec_A7515.IsApplicable = TrunkingSystemConstraints.ConTrkInCallRstTypeIsNotManual;
			
			// The DTMF reference's applicability delegate is paired with a single dependency on
			// the system type in SetupDependencies.
			trkSysFeaturesDTMFTimingTable_A7900.IsApplicable = TrunkingSystemConstraints.ConTrkSysTypeIsII;

			trkSysFeaturesEmergencyAlarmRxIndicator_A7932.IsApplicable = TrunkingSystemConstraints.ConEmerAlrmRxIndicTypeNotNoIndic;

			// Only IsValid is set for dynamic regrouping enable. Its applicability and visibility
			// are never assigned in this class.
			trkSysFeaturesDynamicRegroupingEnable_A7969.IsValid = TrunkingSystemConstraints.conTrkSysDynamicRegroupEnIsValid;

			// The labtool enable and text messaging share this applicability delegate. Both also
			// list the data profile selection and the system type as sources in SetupDependencies.
			trkSysLabtoolEnable_A8669.IsApplicable = TrunkingSystemConstraints.ConTrkSysIsDataEnabledAndTrkSysTypeIsASTRO25;

			trkSysFeaturesRadioInhibit_A8833.IsApplicable = TrunkingSystemConstraints.ConSetTrkRadInhApp;
			// Radio inhibit is the one boolean here with both IsApplicable and IsValid delegates
			// other than location-on-PTT.
			trkSysFeaturesRadioInhibit_A8833.IsValid = TrunkingSystemConstraints.ConSetTrkRadInhValid;

			trkSysFeaturesTextMessagingService_A9373.IsApplicable = TrunkingSystemConstraints.ConTrkSysIsDataEnabledAndTrkSysTypeIsASTRO25;
			// List and reference fields get IsIndexValid, which is keyed to the selected entry,
			// where boolean fields get IsValid.
			trkSysFeaturesTextMessagingService_A9373.IsIndexValid = TrunkingSystemConstraints.conTrkTxtMsgValueValid;

			// The Tx base time has no validity hook. Its applicability delegate pairs with the two
			// sources it gets later: the remote trace enable in this section and the system type.
			trkSysFeaturesTxBaseTimeSec_A9512.IsApplicable = TrunkingSystemConstraints.ConTrkSysTypeIIAndTrkRemoteMonTraceEn;

			trkSysFeaturesZone_A9717.IsApplicable = TrunkingSystemConstraints.ConTrkSysDynRegrIsEnabled;
			// Zone and channel each get an applicability rule plus an index-validity rule, and
			// their delegates differ. The channel's applicability delegate is a separate one that
			// also refers to a non-dynamic zone.
			trkSysFeaturesZone_A9717.IsIndexValid = TrunkingSystemConstraints.ConTrkSysDynRegroupZoneIsValid;

			trkSysFeaturesChannel_A7647.IsApplicable = TrunkingSystemConstraints.ConTrkSysDynRegrIsEnabledAndNonDynamicZone;
			trkSysFeaturesChannel_A7647.IsIndexValid = TrunkingSystemConstraints.ConTrkSysDynRegroupChannelIsValid;

			trkSysFeaturesHearClear_A36422.IsApplicable = TrunkingSystemConstraints.ConDVRSIsEnAndTrkHearClearApp;
			// The hear-clear delegates pair with its two dependency sources, the DVRS hardware
			// enable and the system type.
			trkSysFeaturesHearClear_A36422.IsIndexValid = TrunkingSystemConstraints.ConDVRSIsEnAndTrkHearClearValid;

			// The remote trace enable gets only an applicability rule, which pairs with its
			// system-type dependency.
			trkSysFeaturesEnable_A7968.IsApplicable = TrunkingSystemConstraints.ConTrkSysTypeIsIIOrAstro25;

			siteSelectableAlertList_A42060.IsApplicable = TrunkingSystemConstraints.ConTrkSysTypeIsAstro25;
			siteSelectableAlertList_A42060.IsIndexValid = TrunkingSystemConstraints.ConNOTTrkSysCoverageTypeNotDisableAndSiteAliasDisable;
			// Visibility uses a different delegate, ConTrkSysTypeIsAstro25_2, from the one the
			// same field uses for applicability.
			siteSelectableAlertList_A42060.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsAstro25_2;
			// The only ValueSetter assignment in the section. It is attached to the alert list,
			// not to the alias list that feeds it.
			siteSelectableAlertList_A42060.ValueSetter = TrunkingSystemConstraints.conSetTgrpAliasTxtRecRef;

			// Group text messaging gets visibility and index validity but no applicability
			// delegate.
			trkSysFeaturesGroupTMSEable_42804.IsVisible = TrunkingSystemConstraints.ConTrkSysGroupTMSIsEnabled;
			trkSysFeaturesGroupTMSEable_42804.IsIndexValid = TrunkingSystemConstraints.ConIsGroupTextMessagingServiceIndexValid;
			
			// PA selection likewise gets index validity and visibility, with no applicability
			// delegate.
			trkSysFeaturesPASelection_A42882.IsIndexValid = TrunkingSystemConstraints.ConTrkPerAccSelectionIsValid;
			trkSysFeaturesPASelection_A42882.IsVisible = TrunkingSystemConstraints.ConTrkPerAccSelectionIsVisible;

			// Location-on-PTT is the only field given applicability, validity and visibility
			// delegates together.
			trkSysFeatureLocationOnPTT_43026.IsApplicable = TrunkingSystemConstraints.ConLocationEnableIsEnabledAndSystemTypeIsASTRO25;
			trkSysFeatureLocationOnPTT_43026.IsValid = TrunkingSystemConstraints.conLocationOnPTTValid;
            trkSysFeatureLocationOnPTT_43026.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsAstro25;

            // Intermediate hunt and OTA alias update reuse ConTrkSysTypeIsAstro25 for visibility,
            // the same delegate that governs location-on-PTT visibility and alert-list
            // applicability.
            trkSysFeatureEnableIntermediateHunt_A44946.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsAstro25;

			// The alias update's applicability pairs with its three sources: the alias type field
			// in this section, the radio-wide alias enable and the system type.
			trkSysFeaturesOTARadioAliasUpdateEnable_A43057.IsApplicable = TrunkingSystemConstraints.ConTrkSysOTARadioAliasUpdateEnableIsApp;
			trkSysFeaturesOTARadioAliasUpdateEnable_A43057.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsAstro25;

			// The transmit power level gets only an index-validity rule. Its one dependency source
			// is the radio-wide count of transmit power levels.
			trkSysFeaturesTxPowerLevel_A9557.IsIndexValid = TrunkingSystemConstraints.ConIs4PowerLevelEnabled;
		}

		/// <summary>
		/// Registers, on fields in this section and in other features, which fields are their
		/// dependents. The pattern is source.AddDependentObject(dependent). Parent must be a
		/// TrunkingSystem, and each Ref property repeats a FeatureManager lookup on every use.
		/// Radio inhibit also registers the secure-wide radio-inhibit field as its own dependent,
		/// so the link between those two runs both ways.
		/// </summary>
		public override void SetupDependencies()
		{
			// The as cast yields null when Parent is not a TrunkingSystem. Every trunkingsystem
			// access below would then throw NullReferenceException.
			TrunkingSystem trunkingsystem = Parent as TrunkingSystem;

			// DepInfo for TrkSysFeaturesICUAAutoResetTimesec_A7515
			trkSysFeaturesICUAReset_A8249.AddDependentObject(trkSysFeaturesICUAAutoResetTimesec_A7515);

			// DepInfo for TrkSysFeaturesDTMFTimingTable_A7900
			trunkingsystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysFeaturesDTMFTimingTable_A7900);

			// DepInfo for TrkSysFeaturesEmergencyAlarmRxIndicator_A7932
			RefEmergencyWide.General.EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933.AddDependentObject(trkSysFeaturesEmergencyAlarmRxIndicator_A7932);

			// DepInfo for TrkSysLabtoolEnable_A8669
			trunkingsystem.General.TrkSysGeneralDataProfileSelection_A19449.AddDependentObject(trkSysLabtoolEnable_A8669);
			// The system type field collects twelve dependents from this section: the DTMF table,
			// labtool, radio inhibit, text messaging, base time, hear clear, remote trace enable,
			// alert list, group messaging, PA selection, location and alias update.
			trunkingsystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysLabtoolEnable_A8669);

			// DepInfo for TrkSysFeaturesRadioInhibit_A8833
			RefSecureWide.ASTROOTAR.SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834.AddDependentObject(trkSysFeaturesRadioInhibit_A8833);
			// Radio inhibit gains eight sources in this block: three secure-wide general settings,
			// two secure-wide OTAR settings, and the system type, secure multikey OTAR and data
			// profile from the trunking system.
			RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkSysFeaturesRadioInhibit_A8833);
			RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(trkSysFeaturesRadioInhibit_A8833);
			RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(trkSysFeaturesRadioInhibit_A8833);
			trunkingsystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysFeaturesRadioInhibit_A8833);
			trunkingsystem.SecureMultikey.TrkSysSecureMultikeyASTROOTAR_A7494.AddDependentObject(trkSysFeaturesRadioInhibit_A8833);
			trunkingsystem.General.TrkSysGeneralDataProfileSelection_A19449.AddDependentObject(trkSysFeaturesRadioInhibit_A8833);
			// The AES algorithm enable is the last secure-wide source added for radio inhibit.
			RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(trkSysFeaturesRadioInhibit_A8833);


			// DepInfo for TrkSysFeaturesTextMessagingService_A9373
			trunkingsystem.General.TrkSysGeneralDataProfileSelection_A19449.AddDependentObject(trkSysFeaturesTextMessagingService_A9373);
			// Text messaging gets five sources, the broadest spread in the method: the data
			// profile, the system type, display-and-menu language selection, the radio-wide keypad
			// type and the smart message mode.
			trunkingsystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysFeaturesTextMessagingService_A9373);
			RefDisplayAndMenu.Advanced.DispMenuAdvancedLanguageSelection_A8386.AddDependentObject(trkSysFeaturesTextMessagingService_A9373);
			RefRadioWide.Labtool.RadWideLabtoolKeypadType_A8372.AddDependentObject(trkSysFeaturesTextMessagingService_A9373);
			// The smart message mode is registered for individual text messaging here and again
			// for group messaging at the end of the method.
			RefRadioWide.Features.RadWideFeaturesSmartMessagingSmartMessageMode.AddDependentObject(trkSysFeaturesTextMessagingService_A9373);

			// DepInfo for TrkSysFeaturesTxBaseTimeSec_A9512
			trkSysFeaturesEnable_A7968.AddDependentObject(trkSysFeaturesTxBaseTimeSec_A9512);
			// The system type reaches the base time both directly and through the remote trace
			// enable, because that enable is itself registered as a dependent of the system type
			// further down.
			trunkingsystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysFeaturesTxBaseTimeSec_A9512);


			// DepInfo for TrkSysFeaturesZone_A9717
			trkSysFeaturesDynamicRegroupingEnable_A7969.AddDependentObject(trkSysFeaturesZone_A9717);

			// DepInfo for TrkSysFeaturesHearClear_A36422
			RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(trkSysFeaturesHearClear_A36422);
			// Hear clear depends on one DVRS-wide hardware field and on the system type.
			trunkingsystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysFeaturesHearClear_A36422);

			// The remote trace enable's only source, which makes it both a dependent and, for the
			// base time above, a source.
			trunkingsystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysFeaturesEnable_A7968);

			// DepInfo for SiteSelectableAlertList_A42060
			trunkingsystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(siteSelectableAlertList_A42060);
			// The direction is reversed compared with most lines: the alias list is the source and
			// the alert list is its dependent, although only the alert list carries constraints.
			siteSelectableAlertAliasList_A42100.AddDependentObject(siteSelectableAlertList_A42060);

			// DepInfo for TrkSysFeaturesGroupTMSEable_42804
			trunkingsystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysFeaturesGroupTMSEable_42804);


			// DepInfo for TrkSysFeaturesPASelection_A42882
			trunkingsystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysFeaturesPASelection_A42882);

			// DepInfo for TrkSysFeatureLocationOnPTT_43026
			trunkingsystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysFeatureLocationOnPTT_43026);
			// Location-on-PTT's three sources are the system type, the radio-wide location enable
			// and the data profile selection.
			RefRadioWide.Location.RadWideLocationLocationEnable_A8448.AddDependentObject(trkSysFeatureLocationOnPTT_43026);
			trunkingsystem.General.TrkSysGeneralDataProfileSelection_A19449.AddDependentObject(trkSysFeatureLocationOnPTT_43026);

			// DepInfo for TrkSysFeaturesOTARadioAliasUpdateEnable_A43057
			trunkingsystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysFeaturesOTARadioAliasUpdateEnable_A43057);
			// An in-section source: the alias type list has the alias update enable as its
			// dependent.
			trkPerFeaturesOTARadioAliasType_42854.AddDependentObject(trkSysFeaturesOTARadioAliasUpdateEnable_A43057);
			RefRadioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioAliasEnable_A8830.AddDependentObject(trkSysFeaturesOTARadioAliasUpdateEnable_A43057);

			// The transmit power level's only source, the radio-wide count of power levels, is
			// read through RefRadioWide like the other radio-wide entries.
			RefRadioWide.TransmitPowerLevels.RadWideNumberOfTxPowerLevels.AddDependentObject(trkSysFeaturesTxPowerLevel_A9557);
			// DepInfo for TrkSysFeaturesRadioInhibit_A8833
			trkSysFeaturesRadioInhibit_A8833.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2021)[0][10042] as Pritatro.MackinawCPS.CoreFeatures.SecureWide.ASTROOTAR).SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834);

			// Group messaging's second source, after the system type. It is the same smart message
			// mode that text messaging depends on.
			RefRadioWide.Features.RadWideFeaturesSmartMessagingSmartMessageMode.AddDependentObject(trkSysFeaturesGroupTMSEable_42804);
		}


		/// <summary>
		/// ReferencedNode of the DTMF reference cast with as. The result is null whenever that node
		/// is null or not a DTMFTimingInner, so callers must check it.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.PhoneWide.DTMFTimingInner DTMFTimingInnerSectionForTrkSysFeaturesDTMFTimingTable_A7900
		{
			get
			{
				return trkSysFeaturesDTMFTimingTable_A7900.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.PhoneWide.DTMFTimingInner;
			}
		}

		/// <summary>
		/// Same pattern for the zone: null unless the zone reference's node is a
		/// ZoneChannelAssignment.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment ZoneChannelAssignmentForTrkSysFeaturesZone_A9717
		{
			get
			{
				return trkSysFeaturesZone_A9717.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
			}
		}
		/// <summary>
		/// Reads the channel's own ReferencedNode. The channel gets its records only through the
		/// slave link to the zone, so this reflects whatever that link has set.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner ChannelAssignmentListInnerSectionForTrkSysFeaturesChannel_A7647
		{
			get
			{
				return trkSysFeaturesChannel_A7647.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner;
			}
		}

		/// <summary>
		/// Null unless the PA selection's node is a PersonnelAccountability.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.PersonnelAccountability.PersonnelAccountability PersonnelAccountabilityForTrkSysFeaturesPASelection_A42882
		{
			get
			{
				return trkSysFeaturesPASelection_A42882.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.PersonnelAccountability.PersonnelAccountability;
			}
		}



		/// <summary>
		/// Section-level flag read from the inherited _HasDiffs. It is separate from the per-field
		/// HasDiffs wrappers that follow.
		/// </summary>
		public bool HasDiffs
		{
			get
			{
				return _HasDiffs;
			}
		}
		/// <summary>
		/// From here on each field has a Value wrapper, a UIValue wrapper, the field object itself,
		/// then Applicable, Valid, Visible, Editable, UILabel, HiddenStatic, HiddenDynamic and
		/// HasDiffs wrappers. None of them stores state, and each throws NullReferenceException if
		/// its field has not been created.
		/// </summary>
		public int TrkSysFeaturesICUAAutoResetTimesec_A7515Value
		{ 
			get
			{
				return trkSysFeaturesICUAAutoResetTimesec_A7515.Value;
			}
			set
			{
				trkSysFeaturesICUAAutoResetTimesec_A7515.Value = value;
			}
		}
		/// <summary>
		/// Returns the live field object, so changes made through it are the same as changes made
		/// through the wrappers.
		/// </summary>
		public AcpSimpleRangeField TrkSysFeaturesICUAAutoResetTimesec_A7515
		{
			get
			{
				return trkSysFeaturesICUAAutoResetTimesec_A7515;
			}
		}
		/// <summary>
		/// String form of the range value, beside the int Value above; converting between the two
		/// is left to the field class.
		/// </summary>
		public string TrkSysFeaturesICUAAutoResetTimesec_A7515_UIValue
		{ 
			get
			{
				return trkSysFeaturesICUAAutoResetTimesec_A7515.UIValue;
			}
			set
			{
				trkSysFeaturesICUAAutoResetTimesec_A7515.UIValue = value;
			}
		}
		/// <summary>
		/// Min, Max and Step wrappers exist only for this field and are internal, so only this
		/// assembly can move its bounds or step.
		/// </summary>
		internal int TrkSysFeaturesICUAAutoResetTimesec_A7515Min
		{
			get
			{
				return trkSysFeaturesICUAAutoResetTimesec_A7515.Min;
			}
			set
			{
				trkSysFeaturesICUAAutoResetTimesec_A7515.Min = value;
			}
		}
		internal int TrkSysFeaturesICUAAutoResetTimesec_A7515Max
		{
			get
			{
				return trkSysFeaturesICUAAutoResetTimesec_A7515.Max;
			}
			set
			{
				trkSysFeaturesICUAAutoResetTimesec_A7515.Max = value;
			}
		}
		internal int TrkSysFeaturesICUAAutoResetTimesec_A7515Step
		{
			get
			{
				return trkSysFeaturesICUAAutoResetTimesec_A7515.StepSize;
			}
			set
			{
				trkSysFeaturesICUAAutoResetTimesec_A7515.StepSize = value;
			}
		}
		/// <summary>
		/// Applicable is a different member from the IsApplicable delegate assigned in
		/// SetConstraints. Writing this property does not reassign that delegate.
		/// </summary>
		public bool TrkSysFeaturesICUAAutoResetTimesec_A7515_Applicable
		{
			get
			{
				return trkSysFeaturesICUAAutoResetTimesec_A7515.Applicable;
			}
			set
			{
				trkSysFeaturesICUAAutoResetTimesec_A7515.Applicable = value;
			}
		}
		public bool TrkSysFeaturesICUAAutoResetTimesec_A7515_Valid
		{
			get
			{
				return trkSysFeaturesICUAAutoResetTimesec_A7515.Valid;
			}
			set
			{
				trkSysFeaturesICUAAutoResetTimesec_A7515.Valid = value;
			}
		}
		public bool TrkSysFeaturesICUAAutoResetTimesec_A7515_Visible
		{
			get
			{
				return trkSysFeaturesICUAAutoResetTimesec_A7515.Visible;
			}
			set
			{
				trkSysFeaturesICUAAutoResetTimesec_A7515.Visible = value;
			}
		}
		public bool TrkSysFeaturesICUAAutoResetTimesec_A7515_Editable
		{
			get
			{
				return trkSysFeaturesICUAAutoResetTimesec_A7515.Editable;
			}
			set
			{
				trkSysFeaturesICUAAutoResetTimesec_A7515.Editable = value;
			}
		}

		/// <summary>
		/// Read-only and internal; it returns the field's UIName.
		/// </summary>
		internal string TrkSysFeaturesICUAAutoResetTimesec_A7515_UILabel
		{
			get
			{
				return trkSysFeaturesICUAAutoResetTimesec_A7515.UIName;
			}
		}

		/// <summary>
		/// HiddenStatic and HiddenDynamic are separate flags with separate wrappers, and neither is
		/// assigned anywhere in this class.
		/// </summary>
		internal bool TrkSysFeaturesICUAAutoResetTimesec_A7515_HiddenStatic
		{
			get
			{
				return trkSysFeaturesICUAAutoResetTimesec_A7515.HiddenStatic;
			}
			set
			{
				trkSysFeaturesICUAAutoResetTimesec_A7515.HiddenStatic = value;
			}
		}
		internal bool TrkSysFeaturesICUAAutoResetTimesec_A7515_HiddenDynamic
		{
			get
			{
				return trkSysFeaturesICUAAutoResetTimesec_A7515.HiddenDynamic;
			}
			set
			{
				trkSysFeaturesICUAAutoResetTimesec_A7515.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool TrkSysFeaturesICUAAutoResetTimesec_A7515_HasDiffs
		{
			get
			{
				return trkSysFeaturesICUAAutoResetTimesec_A7515._HasDiffs;
			}
		}

		/// <summary>
		/// For a record reference, Value is the stored int. The node behind it is reached through
		/// DTMFTimingInnerSectionForTrkSysFeaturesDTMFTimingTable_A7900.
		/// </summary>
		public int TrkSysFeaturesDTMFTimingTable_A7900Value
		{
			set
			{
				trkSysFeaturesDTMFTimingTable_A7900.Value = value;
			}
			get
			{
				return trkSysFeaturesDTMFTimingTable_A7900.Value;
			}
		}
		public string TrkSysFeaturesDTMFTimingTable_A7900_UIValue
		{ 
			get
			{
				return trkSysFeaturesDTMFTimingTable_A7900.UIValue;
			}
			set
			{
				trkSysFeaturesDTMFTimingTable_A7900.UIValue = value;
			}
		}
		/// <summary>
		/// Exposes the DTMF reference for callers that need SetRecset, ReferencedNode or other
		/// field members these wrappers do not forward.
		/// </summary>
		public AcpRecRefField TrkSysFeaturesDTMFTimingTable_A7900
		{
			get
			{
				return trkSysFeaturesDTMFTimingTable_A7900;
			}
		}
		public bool TrkSysFeaturesDTMFTimingTable_A7900_Applicable
		{
			get
			{
				return trkSysFeaturesDTMFTimingTable_A7900.Applicable;
			}
			set
			{
				trkSysFeaturesDTMFTimingTable_A7900.Applicable = value;
			}
		}
		public bool TrkSysFeaturesDTMFTimingTable_A7900_Valid
		{
			get
			{
				return trkSysFeaturesDTMFTimingTable_A7900.Valid;
			}
			set
			{
				trkSysFeaturesDTMFTimingTable_A7900.Valid = value;
			}
		}
		public bool TrkSysFeaturesDTMFTimingTable_A7900_Visible
		{
			get
			{
				return trkSysFeaturesDTMFTimingTable_A7900.Visible;
			}
			set
			{
				trkSysFeaturesDTMFTimingTable_A7900.Visible = value;
			}
		}
		public bool TrkSysFeaturesDTMFTimingTable_A7900_Editable
		{
			get
			{
				return trkSysFeaturesDTMFTimingTable_A7900.Editable;
			}
			set
			{
				trkSysFeaturesDTMFTimingTable_A7900.Editable = value;
			}
		}

		internal string TrkSysFeaturesDTMFTimingTable_A7900_UILabel
		{
			get
			{
				return trkSysFeaturesDTMFTimingTable_A7900.UIName;
			}
		}

		internal bool TrkSysFeaturesDTMFTimingTable_A7900_HiddenStatic
		{
			get
			{
				return trkSysFeaturesDTMFTimingTable_A7900.HiddenStatic;
			}
			set
			{
				trkSysFeaturesDTMFTimingTable_A7900.HiddenStatic = value;
			}
		}
		internal bool TrkSysFeaturesDTMFTimingTable_A7900_HiddenDynamic
		{
			get
			{
				return trkSysFeaturesDTMFTimingTable_A7900.HiddenDynamic;
			}
			set
			{
				trkSysFeaturesDTMFTimingTable_A7900.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool TrkSysFeaturesDTMFTimingTable_A7900_HasDiffs
		{
			get
			{
				return trkSysFeaturesDTMFTimingTable_A7900._HasDiffs;
			}
		}

		/// <summary>
		/// Boolean field wrappers start here. For every boolean field the _UIValue property is bool
		/// and maps to Value, not to a UIValue member.
		/// </summary>
		public bool TrkSysFeaturesEmergencyAlarmRxIndicator_A7932Value
		{
			set
			{
				trkSysFeaturesEmergencyAlarmRxIndicator_A7932.Value = value;
			}
			get
			{
				return trkSysFeaturesEmergencyAlarmRxIndicator_A7932.Value;
			}
		}
		public AcpField<bool> TrkSysFeaturesEmergencyAlarmRxIndicator_A7932
		{
			get
			{
				return trkSysFeaturesEmergencyAlarmRxIndicator_A7932;
			}
		}
		/// <summary>
		/// Second name for the same setting: reading or writing it behaves exactly like the Value
		/// wrapper above.
		/// </summary>
		public bool TrkSysFeaturesEmergencyAlarmRxIndicator_A7932_UIValue
		{ 
			get
			{
				return trkSysFeaturesEmergencyAlarmRxIndicator_A7932.Value;
			}
			set
			{
				trkSysFeaturesEmergencyAlarmRxIndicator_A7932.Value = value;
			}
		}
		public bool TrkSysFeaturesEmergencyAlarmRxIndicator_A7932_Applicable
		{
			get
			{
				return trkSysFeaturesEmergencyAlarmRxIndicator_A7932.Applicable;
			}
			set
			{
				trkSysFeaturesEmergencyAlarmRxIndicator_A7932.Applicable = value;
			}
		}
		public bool TrkSysFeaturesEmergencyAlarmRxIndicator_A7932_Valid
		{
			get
			{
				return trkSysFeaturesEmergencyAlarmRxIndicator_A7932.Valid;
			}
			set
			{
				trkSysFeaturesEmergencyAlarmRxIndicator_A7932.Valid = value;
			}
		}
		public bool TrkSysFeaturesEmergencyAlarmRxIndicator_A7932_Visible
		{
			get
			{
				return trkSysFeaturesEmergencyAlarmRxIndicator_A7932.Visible;
			}
			set
			{
				trkSysFeaturesEmergencyAlarmRxIndicator_A7932.Visible = value;
			}
		}
		public bool TrkSysFeaturesEmergencyAlarmRxIndicator_A7932_Editable
		{
			get
			{
				return trkSysFeaturesEmergencyAlarmRxIndicator_A7932.Editable;
			}
			set
			{
				trkSysFeaturesEmergencyAlarmRxIndicator_A7932.Editable = value;
			}
		}

		internal string TrkSysFeaturesEmergencyAlarmRxIndicator_A7932_UILabel
		{
			get
			{
				return trkSysFeaturesEmergencyAlarmRxIndicator_A7932.UIName;
			}
		}

		internal bool TrkSysFeaturesEmergencyAlarmRxIndicator_A7932_HiddenStatic
		{
			get
			{
				return trkSysFeaturesEmergencyAlarmRxIndicator_A7932.HiddenStatic;
			}
			set
			{
				trkSysFeaturesEmergencyAlarmRxIndicator_A7932.HiddenStatic = value;
			}
		}
		internal bool TrkSysFeaturesEmergencyAlarmRxIndicator_A7932_HiddenDynamic
		{
			get
			{
				return trkSysFeaturesEmergencyAlarmRxIndicator_A7932.HiddenDynamic;
			}
			set
			{
				trkSysFeaturesEmergencyAlarmRxIndicator_A7932.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool TrkSysFeaturesEmergencyAlarmRxIndicator_A7932_HasDiffs
		{
			get
			{
				return trkSysFeaturesEmergencyAlarmRxIndicator_A7932._HasDiffs;
			}
		}

		/// <summary>
		/// Writing this only sets the field. Any effect on the zone reference depends on the
		/// dependent link registered in SetupDependencies, not on this wrapper.
		/// </summary>
		public bool TrkSysFeaturesDynamicRegroupingEnable_A7969Value
		{
			set
			{
				trkSysFeaturesDynamicRegroupingEnable_A7969.Value = value;
			}
			get
			{
				return trkSysFeaturesDynamicRegroupingEnable_A7969.Value;
			}
		}
		public AcpField<bool> TrkSysFeaturesDynamicRegroupingEnable_A7969
		{
			get
			{
				return trkSysFeaturesDynamicRegroupingEnable_A7969;
			}
		}
		public bool TrkSysFeaturesDynamicRegroupingEnable_A7969_UIValue
		{ 
			get
			{
				return trkSysFeaturesDynamicRegroupingEnable_A7969.Value;
			}
			set
			{
				trkSysFeaturesDynamicRegroupingEnable_A7969.Value = value;
			}
		}
		public bool TrkSysFeaturesDynamicRegroupingEnable_A7969_Applicable
		{
			get
			{
				return trkSysFeaturesDynamicRegroupingEnable_A7969.Applicable;
			}
			set
			{
				trkSysFeaturesDynamicRegroupingEnable_A7969.Applicable = value;
			}
		}
		public bool TrkSysFeaturesDynamicRegroupingEnable_A7969_Valid
		{
			get
			{
				return trkSysFeaturesDynamicRegroupingEnable_A7969.Valid;
			}
			set
			{
				trkSysFeaturesDynamicRegroupingEnable_A7969.Valid = value;
			}
		}
		public bool TrkSysFeaturesDynamicRegroupingEnable_A7969_Visible
		{
			get
			{
				return trkSysFeaturesDynamicRegroupingEnable_A7969.Visible;
			}
			set
			{
				trkSysFeaturesDynamicRegroupingEnable_A7969.Visible = value;
			}
		}
		public bool TrkSysFeaturesDynamicRegroupingEnable_A7969_Editable
		{
			get
			{
				return trkSysFeaturesDynamicRegroupingEnable_A7969.Editable;
			}
			set
			{
				trkSysFeaturesDynamicRegroupingEnable_A7969.Editable = value;
			}
		}

		internal string TrkSysFeaturesDynamicRegroupingEnable_A7969_UILabel
		{
			get
			{
				return trkSysFeaturesDynamicRegroupingEnable_A7969.UIName;
			}
		}

		internal bool TrkSysFeaturesDynamicRegroupingEnable_A7969_HiddenStatic
		{
			get
			{
				return trkSysFeaturesDynamicRegroupingEnable_A7969.HiddenStatic;
			}
			set
			{
				trkSysFeaturesDynamicRegroupingEnable_A7969.HiddenStatic = value;
			}
		}
		internal bool TrkSysFeaturesDynamicRegroupingEnable_A7969_HiddenDynamic
		{
			get
			{
				return trkSysFeaturesDynamicRegroupingEnable_A7969.HiddenDynamic;
			}
			set
			{
				trkSysFeaturesDynamicRegroupingEnable_A7969.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool TrkSysFeaturesDynamicRegroupingEnable_A7969_HasDiffs
		{
			get
			{
				return trkSysFeaturesDynamicRegroupingEnable_A7969._HasDiffs;
			}
		}

		/// <summary>
		/// For list fields Value is the int selection and UIValue the string form. The wrappers add
		/// no range check of their own.
		/// </summary>
		public int TrkSysFeaturesICUAReset_A8249Value
		{
			set
			{
				trkSysFeaturesICUAReset_A8249.Value = value;
			}
			get
			{
				return trkSysFeaturesICUAReset_A8249.Value;
			}
		}
		public string TrkSysFeaturesICUAReset_A8249_UIValue
		{ 
			get
			{
				return trkSysFeaturesICUAReset_A8249.UIValue;
			}
			set
			{
				trkSysFeaturesICUAReset_A8249.UIValue = value;
			}
		}
		public AcpListField TrkSysFeaturesICUAReset_A8249
		{
			get
			{
				return trkSysFeaturesICUAReset_A8249;
			}
		}
		public bool TrkSysFeaturesICUAReset_A8249_Applicable
		{
			get
			{
				return trkSysFeaturesICUAReset_A8249.Applicable;
			}
			set
			{
				trkSysFeaturesICUAReset_A8249.Applicable = value;
			}
		}
		public bool TrkSysFeaturesICUAReset_A8249_Valid
		{
			get
			{
				return trkSysFeaturesICUAReset_A8249.Valid;
			}
			set
			{
				trkSysFeaturesICUAReset_A8249.Valid = value;
			}
		}
		public bool TrkSysFeaturesICUAReset_A8249_Visible
		{
			get
			{
				return trkSysFeaturesICUAReset_A8249.Visible;
			}
			set
			{
				trkSysFeaturesICUAReset_A8249.Visible = value;
			}
		}
		public bool TrkSysFeaturesICUAReset_A8249_Editable
		{
			get
			{
				return trkSysFeaturesICUAReset_A8249.Editable;
			}
			set
			{
				trkSysFeaturesICUAReset_A8249.Editable = value;
			}
		}

		internal string TrkSysFeaturesICUAReset_A8249_UILabel
		{
			get
			{
				return trkSysFeaturesICUAReset_A8249.UIName;
			}
		}

		internal bool TrkSysFeaturesICUAReset_A8249_HiddenStatic
		{
			get
			{
				return trkSysFeaturesICUAReset_A8249.HiddenStatic;
			}
			set
			{
				trkSysFeaturesICUAReset_A8249.HiddenStatic = value;
			}
		}
		internal bool TrkSysFeaturesICUAReset_A8249_HiddenDynamic
		{
			get
			{
				return trkSysFeaturesICUAReset_A8249.HiddenDynamic;
			}
			set
			{
				trkSysFeaturesICUAReset_A8249.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool TrkSysFeaturesICUAReset_A8249_HasDiffs
		{
			get
			{
				return trkSysFeaturesICUAReset_A8249._HasDiffs;
			}
		}

		/// <summary>
		/// Wrappers for the labtool enable. Its applicability delegate, which it shares with text
		/// messaging, is not reached through these properties.
		/// </summary>
		public bool TrkSysLabtoolEnable_A8669Value
		{
			set
			{
				trkSysLabtoolEnable_A8669.Value = value;
			}
			get
			{
				return trkSysLabtoolEnable_A8669.Value;
			}
		}
		public AcpField<bool> TrkSysLabtoolEnable_A8669
		{
			get
			{
				return trkSysLabtoolEnable_A8669;
			}
		}
		public bool TrkSysLabtoolEnable_A8669_UIValue
		{ 
			get
			{
				return trkSysLabtoolEnable_A8669.Value;
			}
			set
			{
				trkSysLabtoolEnable_A8669.Value = value;
			}
		}
		public bool TrkSysLabtoolEnable_A8669_Applicable
		{
			get
			{
				return trkSysLabtoolEnable_A8669.Applicable;
			}
			set
			{
				trkSysLabtoolEnable_A8669.Applicable = value;
			}
		}
		public bool TrkSysLabtoolEnable_A8669_Valid
		{
			get
			{
				return trkSysLabtoolEnable_A8669.Valid;
			}
			set
			{
				trkSysLabtoolEnable_A8669.Valid = value;
			}
		}
		public bool TrkSysLabtoolEnable_A8669_Visible
		{
			get
			{
				return trkSysLabtoolEnable_A8669.Visible;
			}
			set
			{
				trkSysLabtoolEnable_A8669.Visible = value;
			}
		}
		public bool TrkSysLabtoolEnable_A8669_Editable
		{
			get
			{
				return trkSysLabtoolEnable_A8669.Editable;
			}
			set
			{
				trkSysLabtoolEnable_A8669.Editable = value;
			}
		}

		internal string TrkSysLabtoolEnable_A8669_UILabel
		{
			get
			{
				return trkSysLabtoolEnable_A8669.UIName;
			}
		}

		internal bool TrkSysLabtoolEnable_A8669_HiddenStatic
		{
			get
			{
				return trkSysLabtoolEnable_A8669.HiddenStatic;
			}
			set
			{
				trkSysLabtoolEnable_A8669.HiddenStatic = value;
			}
		}
		internal bool TrkSysLabtoolEnable_A8669_HiddenDynamic
		{
			get
			{
				return trkSysLabtoolEnable_A8669.HiddenDynamic;
			}
			set
			{
				trkSysLabtoolEnable_A8669.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool TrkSysLabtoolEnable_A8669_HasDiffs
		{
			get
			{
				return trkSysLabtoolEnable_A8669._HasDiffs;
			}
		}

		/// <summary>
		/// Writing Value here does not touch the secure-wide radio-inhibit field directly; the two
		/// are joined only by the dependent links set up earlier.
		/// </summary>
		public bool TrkSysFeaturesRadioInhibit_A8833Value
		{
			set
			{
				trkSysFeaturesRadioInhibit_A8833.Value = value;
			}
			get
			{
				return trkSysFeaturesRadioInhibit_A8833.Value;
			}
		}
		public AcpField<bool> TrkSysFeaturesRadioInhibit_A8833
		{
			get
			{
				return trkSysFeaturesRadioInhibit_A8833;
			}
		}
		public bool TrkSysFeaturesRadioInhibit_A8833_UIValue
		{ 
			get
			{
				return trkSysFeaturesRadioInhibit_A8833.Value;
			}
			set
			{
				trkSysFeaturesRadioInhibit_A8833.Value = value;
			}
		}
		public bool TrkSysFeaturesRadioInhibit_A8833_Applicable
		{
			get
			{
				return trkSysFeaturesRadioInhibit_A8833.Applicable;
			}
			set
			{
				trkSysFeaturesRadioInhibit_A8833.Applicable = value;
			}
		}
		public bool TrkSysFeaturesRadioInhibit_A8833_Valid
		{
			get
			{
				return trkSysFeaturesRadioInhibit_A8833.Valid;
			}
			set
			{
				trkSysFeaturesRadioInhibit_A8833.Valid = value;
			}
		}
		public bool TrkSysFeaturesRadioInhibit_A8833_Visible
		{
			get
			{
				return trkSysFeaturesRadioInhibit_A8833.Visible;
			}
			set
			{
				trkSysFeaturesRadioInhibit_A8833.Visible = value;
			}
		}
		public bool TrkSysFeaturesRadioInhibit_A8833_Editable
		{
			get
			{
				return trkSysFeaturesRadioInhibit_A8833.Editable;
			}
			set
			{
				trkSysFeaturesRadioInhibit_A8833.Editable = value;
			}
		}

		internal string TrkSysFeaturesRadioInhibit_A8833_UILabel
		{
			get
			{
				return trkSysFeaturesRadioInhibit_A8833.UIName;
			}
		}

		internal bool TrkSysFeaturesRadioInhibit_A8833_HiddenStatic
		{
			get
			{
				return trkSysFeaturesRadioInhibit_A8833.HiddenStatic;
			}
			set
			{
				trkSysFeaturesRadioInhibit_A8833.HiddenStatic = value;
			}
		}
		internal bool TrkSysFeaturesRadioInhibit_A8833_HiddenDynamic
		{
			get
			{
				return trkSysFeaturesRadioInhibit_A8833.HiddenDynamic;
			}
			set
			{
				trkSysFeaturesRadioInhibit_A8833.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool TrkSysFeaturesRadioInhibit_A8833_HasDiffs
		{
			get
			{
				return trkSysFeaturesRadioInhibit_A8833._HasDiffs;
			}
		}

		/// <summary>
		/// Secure LED wrappers. With no delegates assigned, Applicable, Valid and Visible hold
		/// whatever the field itself keeps.
		/// </summary>
		public bool TrkSysFeaturesSecureLED_A9071Value
		{
			set
			{
				trkSysFeaturesSecureLED_A9071.Value = value;
			}
			get
			{
				return trkSysFeaturesSecureLED_A9071.Value;
			}
		}
		public AcpField<bool> TrkSysFeaturesSecureLED_A9071
		{
			get
			{
				return trkSysFeaturesSecureLED_A9071;
			}
		}
		public bool TrkSysFeaturesSecureLED_A9071_UIValue
		{ 
			get
			{
				return trkSysFeaturesSecureLED_A9071.Value;
			}
			set
			{
				trkSysFeaturesSecureLED_A9071.Value = value;
			}
		}
		public bool TrkSysFeaturesSecureLED_A9071_Applicable
		{
			get
			{
				return trkSysFeaturesSecureLED_A9071.Applicable;
			}
			set
			{
				trkSysFeaturesSecureLED_A9071.Applicable = value;
			}
		}
		public bool TrkSysFeaturesSecureLED_A9071_Valid
		{
			get
			{
				return trkSysFeaturesSecureLED_A9071.Valid;
			}
			set
			{
				trkSysFeaturesSecureLED_A9071.Valid = value;
			}
		}
		public bool TrkSysFeaturesSecureLED_A9071_Visible
		{
			get
			{
				return trkSysFeaturesSecureLED_A9071.Visible;
			}
			set
			{
				trkSysFeaturesSecureLED_A9071.Visible = value;
			}
		}
		public bool TrkSysFeaturesSecureLED_A9071_Editable
		{
			get
			{
				return trkSysFeaturesSecureLED_A9071.Editable;
			}
			set
			{
				trkSysFeaturesSecureLED_A9071.Editable = value;
			}
		}

		internal string TrkSysFeaturesSecureLED_A9071_UILabel
		{
			get
			{
				return trkSysFeaturesSecureLED_A9071.UIName;
			}
		}

		internal bool TrkSysFeaturesSecureLED_A9071_HiddenStatic
		{
			get
			{
				return trkSysFeaturesSecureLED_A9071.HiddenStatic;
			}
			set
			{
				trkSysFeaturesSecureLED_A9071.HiddenStatic = value;
			}
		}
		internal bool TrkSysFeaturesSecureLED_A9071_HiddenDynamic
		{
			get
			{
				return trkSysFeaturesSecureLED_A9071.HiddenDynamic;
			}
			set
			{
				trkSysFeaturesSecureLED_A9071.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool TrkSysFeaturesSecureLED_A9071_HasDiffs
		{
			get
			{
				return trkSysFeaturesSecureLED_A9071._HasDiffs;
			}
		}

		/// <summary>
		/// Busy LED wrappers, built the same way as the secure LED ones.
		/// </summary>
		public bool TrkSysFeaturesBusyLED_44911Value
		{
			set
			{
				trkSysFeaturesBusyLED_44911.Value = value;
			}
			get
			{
				return trkSysFeaturesBusyLED_44911.Value;
			}
		}
		public AcpField<bool> TrkSysFeaturesBusyLED_44911
		{
			get
			{
				return trkSysFeaturesBusyLED_44911;
			}
		}
		public bool TrkSysFeaturesBusyLED_44911_UIValue
		{ 
			get
			{
				return trkSysFeaturesBusyLED_44911.Value;
			}
			set
			{
				trkSysFeaturesBusyLED_44911.Value = value;
			}
		}
		public bool TrkSysFeaturesBusyLED_44911_Applicable
		{
			get
			{
				return trkSysFeaturesBusyLED_44911.Applicable;
			}
			set
			{
				trkSysFeaturesBusyLED_44911.Applicable = value;
			}
		}
		public bool TrkSysFeaturesBusyLED_44911_Valid
		{
			get
			{
				return trkSysFeaturesBusyLED_44911.Valid;
			}
			set
			{
				trkSysFeaturesBusyLED_44911.Valid = value;
			}
		}
		public bool TrkSysFeaturesBusyLED_44911_Visible
		{
			get
			{
				return trkSysFeaturesBusyLED_44911.Visible;
			}
			set
			{
				trkSysFeaturesBusyLED_44911.Visible = value;
			}
		}
		public bool TrkSysFeaturesBusyLED_44911_Editable
		{
			get
			{
				return trkSysFeaturesBusyLED_44911.Editable;
			}
			set
			{
				trkSysFeaturesBusyLED_44911.Editable = value;
			}
		}

		internal string TrkSysFeaturesBusyLED_44911_UILabel
		{
			get
			{
				return trkSysFeaturesBusyLED_44911.UIName;
			}
		}

		internal bool TrkSysFeaturesBusyLED_44911_HiddenStatic
		{
			get
			{
				return trkSysFeaturesBusyLED_44911.HiddenStatic;
			}
			set
			{
				trkSysFeaturesBusyLED_44911.HiddenStatic = value;
			}
		}
		internal bool TrkSysFeaturesBusyLED_44911_HiddenDynamic
		{
			get
			{
				return trkSysFeaturesBusyLED_44911.HiddenDynamic;
			}
			set
			{
				trkSysFeaturesBusyLED_44911.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool TrkSysFeaturesBusyLED_44911_HasDiffs
		{
			get
			{
				return trkSysFeaturesBusyLED_44911._HasDiffs;
			}
		}

		/// <summary>
		/// Text messaging wrappers; validity of the chosen entry comes from the IsIndexValid
		/// delegate, not from these properties.
		/// </summary>
		public int TrkSysFeaturesTextMessagingService_A9373Value
		{
			set
			{
				trkSysFeaturesTextMessagingService_A9373.Value = value;
			}
			get
			{
				return trkSysFeaturesTextMessagingService_A9373.Value;
			}
		}
		public string TrkSysFeaturesTextMessagingService_A9373_UIValue
		{ 
			get
			{
				return trkSysFeaturesTextMessagingService_A9373.UIValue;
			}
			set
			{
				trkSysFeaturesTextMessagingService_A9373.UIValue = value;
			}
		}
		public AcpListField TrkSysFeaturesTextMessagingService_A9373
		{
			get
			{
				return trkSysFeaturesTextMessagingService_A9373;
			}
		}
		public bool TrkSysFeaturesTextMessagingService_A9373_Applicable
		{
			get
			{
				return trkSysFeaturesTextMessagingService_A9373.Applicable;
			}
			set
			{
				trkSysFeaturesTextMessagingService_A9373.Applicable = value;
			}
		}
		public bool TrkSysFeaturesTextMessagingService_A9373_Valid
		{
			get
			{
				return trkSysFeaturesTextMessagingService_A9373.Valid;
			}
			set
			{
				trkSysFeaturesTextMessagingService_A9373.Valid = value;
			}
		}
		public bool TrkSysFeaturesTextMessagingService_A9373_Visible
		{
			get
			{
				return trkSysFeaturesTextMessagingService_A9373.Visible;
			}
			set
			{
				trkSysFeaturesTextMessagingService_A9373.Visible = value;
			}
		}
		public bool TrkSysFeaturesTextMessagingService_A9373_Editable
		{
			get
			{
				return trkSysFeaturesTextMessagingService_A9373.Editable;
			}
			set
			{
				trkSysFeaturesTextMessagingService_A9373.Editable = value;
			}
		}

		internal string TrkSysFeaturesTextMessagingService_A9373_UILabel
		{
			get
			{
				return trkSysFeaturesTextMessagingService_A9373.UIName;
			}
		}

		internal bool TrkSysFeaturesTextMessagingService_A9373_HiddenStatic
		{
			get
			{
				return trkSysFeaturesTextMessagingService_A9373.HiddenStatic;
			}
			set
			{
				trkSysFeaturesTextMessagingService_A9373.HiddenStatic = value;
			}
		}
		internal bool TrkSysFeaturesTextMessagingService_A9373_HiddenDynamic
		{
			get
			{
				return trkSysFeaturesTextMessagingService_A9373.HiddenDynamic;
			}
			set
			{
				trkSysFeaturesTextMessagingService_A9373.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool TrkSysFeaturesTextMessagingService_A9373_HasDiffs
		{
			get
			{
				return trkSysFeaturesTextMessagingService_A9373._HasDiffs;
			}
		}

		/// <summary>
		/// Base time wrappers. The field's applicability follows the remote trace enable through
		/// the registered dependency.
		/// </summary>
		public int TrkSysFeaturesTxBaseTimeSec_A9512Value
		{
			set
			{
				trkSysFeaturesTxBaseTimeSec_A9512.Value = value;
			}
			get
			{
				return trkSysFeaturesTxBaseTimeSec_A9512.Value;
			}
		}
		public string TrkSysFeaturesTxBaseTimeSec_A9512_UIValue
		{ 
			get
			{
				return trkSysFeaturesTxBaseTimeSec_A9512.UIValue;
			}
			set
			{
				trkSysFeaturesTxBaseTimeSec_A9512.UIValue = value;
			}
		}
		public AcpListField TrkSysFeaturesTxBaseTimeSec_A9512
		{
			get
			{
				return trkSysFeaturesTxBaseTimeSec_A9512;
			}
		}
		public bool TrkSysFeaturesTxBaseTimeSec_A9512_Applicable
		{
			get
			{
				return trkSysFeaturesTxBaseTimeSec_A9512.Applicable;
			}
			set
			{
				trkSysFeaturesTxBaseTimeSec_A9512.Applicable = value;
			}
		}
		public bool TrkSysFeaturesTxBaseTimeSec_A9512_Valid
		{
			get
			{
				return trkSysFeaturesTxBaseTimeSec_A9512.Valid;
			}
			set
			{
				trkSysFeaturesTxBaseTimeSec_A9512.Valid = value;
			}
		}
		public bool TrkSysFeaturesTxBaseTimeSec_A9512_Visible
		{
			get
			{
				return trkSysFeaturesTxBaseTimeSec_A9512.Visible;
			}
			set
			{
				trkSysFeaturesTxBaseTimeSec_A9512.Visible = value;
			}
		}
		public bool TrkSysFeaturesTxBaseTimeSec_A9512_Editable
		{
			get
			{
				return trkSysFeaturesTxBaseTimeSec_A9512.Editable;
			}
			set
			{
				trkSysFeaturesTxBaseTimeSec_A9512.Editable = value;
			}
		}

		internal string TrkSysFeaturesTxBaseTimeSec_A9512_UILabel
		{
			get
			{
				return trkSysFeaturesTxBaseTimeSec_A9512.UIName;
			}
		}

		internal bool TrkSysFeaturesTxBaseTimeSec_A9512_HiddenStatic
		{
			get
			{
				return trkSysFeaturesTxBaseTimeSec_A9512.HiddenStatic;
			}
			set
			{
				trkSysFeaturesTxBaseTimeSec_A9512.HiddenStatic = value;
			}
		}
		internal bool TrkSysFeaturesTxBaseTimeSec_A9512_HiddenDynamic
		{
			get
			{
				return trkSysFeaturesTxBaseTimeSec_A9512.HiddenDynamic;
			}
			set
			{
				trkSysFeaturesTxBaseTimeSec_A9512.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool TrkSysFeaturesTxBaseTimeSec_A9512_HasDiffs
		{
			get
			{
				return trkSysFeaturesTxBaseTimeSec_A9512._HasDiffs;
			}
		}

		/// <summary>
		/// Value and UIValue are read and written on the sparse field object held in the list-typed
		/// slot. The wrapper adds no conversion of its own.
		/// </summary>
		public int TrkSysFeaturesTxPowerLevel_A9557Value
		{
			set
			{
				trkSysFeaturesTxPowerLevel_A9557.Value = value;
			}
			get
			{
				return trkSysFeaturesTxPowerLevel_A9557.Value;
			}
		}
		public string TrkSysFeaturesTxPowerLevel_A9557_UIValue
		{ 
			get
			{
				return trkSysFeaturesTxPowerLevel_A9557.UIValue;
			}
			set
			{
				trkSysFeaturesTxPowerLevel_A9557.UIValue = value;
			}
		}
		/// <summary>
		/// Typed as AcpListField; a caller needs a cast to reach members specific to
		/// AcpSparseLOVField.
		/// </summary>
		public AcpListField TrkSysFeaturesTxPowerLevel_A9557
		{
			get
			{
				return trkSysFeaturesTxPowerLevel_A9557;
			}
		}
		public bool TrkSysFeaturesTxPowerLevel_A9557_Applicable
		{
			get
			{
				return trkSysFeaturesTxPowerLevel_A9557.Applicable;
			}
			set
			{
				trkSysFeaturesTxPowerLevel_A9557.Applicable = value;
			}
		}
		public bool TrkSysFeaturesTxPowerLevel_A9557_Valid
		{
			get
			{
				return trkSysFeaturesTxPowerLevel_A9557.Valid;
			}
			set
			{
				trkSysFeaturesTxPowerLevel_A9557.Valid = value;
			}
		}
		public bool TrkSysFeaturesTxPowerLevel_A9557_Visible
		{
			get
			{
				return trkSysFeaturesTxPowerLevel_A9557.Visible;
			}
			set
			{
				trkSysFeaturesTxPowerLevel_A9557.Visible = value;
			}
		}
		public bool TrkSysFeaturesTxPowerLevel_A9557_Editable
		{
			get
			{
				return trkSysFeaturesTxPowerLevel_A9557.Editable;
			}
			set
			{
				trkSysFeaturesTxPowerLevel_A9557.Editable = value;
			}
		}

		internal string TrkSysFeaturesTxPowerLevel_A9557_UILabel
		{
			get
			{
				return trkSysFeaturesTxPowerLevel_A9557.UIName;
			}
		}

		internal bool TrkSysFeaturesTxPowerLevel_A9557_HiddenStatic
		{
			get
			{
				return trkSysFeaturesTxPowerLevel_A9557.HiddenStatic;
			}
			set
			{
				trkSysFeaturesTxPowerLevel_A9557.HiddenStatic = value;
			}
		}
		internal bool TrkSysFeaturesTxPowerLevel_A9557_HiddenDynamic
		{
			get
			{
				return trkSysFeaturesTxPowerLevel_A9557.HiddenDynamic;
			}
			set
			{
				trkSysFeaturesTxPowerLevel_A9557.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool TrkSysFeaturesTxPowerLevel_A9557_HasDiffs
		{
			get
			{
				return trkSysFeaturesTxPowerLevel_A9557._HasDiffs;
			}
		}

		/// <summary>
		/// Zone wrappers. Changing the zone value is what the slave-linked channel field is tied
		/// to.
		/// </summary>
		public int TrkSysFeaturesZone_A9717Value
		{
			set
			{
				trkSysFeaturesZone_A9717.Value = value;
			}
			get
			{
				return trkSysFeaturesZone_A9717.Value;
			}
		}
		public string TrkSysFeaturesZone_A9717_UIValue
		{ 
			get
			{
				return trkSysFeaturesZone_A9717.UIValue;
			}
			set
			{
				trkSysFeaturesZone_A9717.UIValue = value;
			}
		}
		public AcpRecRefField TrkSysFeaturesZone_A9717
		{
			get
			{
				return trkSysFeaturesZone_A9717;
			}
		}
		public bool TrkSysFeaturesZone_A9717_Applicable
		{
			get
			{
				return trkSysFeaturesZone_A9717.Applicable;
			}
			set
			{
				trkSysFeaturesZone_A9717.Applicable = value;
			}
		}
		public bool TrkSysFeaturesZone_A9717_Valid
		{
			get
			{
				return trkSysFeaturesZone_A9717.Valid;
			}
			set
			{
				trkSysFeaturesZone_A9717.Valid = value;
			}
		}
		public bool TrkSysFeaturesZone_A9717_Visible
		{
			get
			{
				return trkSysFeaturesZone_A9717.Visible;
			}
			set
			{
				trkSysFeaturesZone_A9717.Visible = value;
			}
		}
		public bool TrkSysFeaturesZone_A9717_Editable
		{
			get
			{
				return trkSysFeaturesZone_A9717.Editable;
			}
			set
			{
				trkSysFeaturesZone_A9717.Editable = value;
			}
		}

		internal string TrkSysFeaturesZone_A9717_UILabel
		{
			get
			{
				return trkSysFeaturesZone_A9717.UIName;
			}
		}

		internal bool TrkSysFeaturesZone_A9717_HiddenStatic
		{
			get
			{
				return trkSysFeaturesZone_A9717.HiddenStatic;
			}
			set
			{
				trkSysFeaturesZone_A9717.HiddenStatic = value;
			}
		}
		internal bool TrkSysFeaturesZone_A9717_HiddenDynamic
		{
			get
			{
				return trkSysFeaturesZone_A9717.HiddenDynamic;
			}
			set
			{
				trkSysFeaturesZone_A9717.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool TrkSysFeaturesZone_A9717_HasDiffs
		{
			get
			{
				return trkSysFeaturesZone_A9717._HasDiffs;
			}
		}

		/// <summary>
		/// Channel wrappers. Its choices depend on the zone through the slave link, not on anything
		/// set here.
		/// </summary>
		public int TrkSysFeaturesChannel_A7647Value
		{
			set
			{
				trkSysFeaturesChannel_A7647.Value = value;
			}
			get
			{
				return trkSysFeaturesChannel_A7647.Value;
			}
		}
		public string TrkSysFeaturesChannel_A7647_UIValue
		{ 
			get
			{
				return trkSysFeaturesChannel_A7647.UIValue;
			}
			set
			{
				trkSysFeaturesChannel_A7647.UIValue = value;
			}
		}
		public AcpRecRefField TrkSysFeaturesChannel_A7647
		{
			get
			{
				return trkSysFeaturesChannel_A7647;
			}
		}
		public bool TrkSysFeaturesChannel_A7647_Applicable
		{
			get
			{
				return trkSysFeaturesChannel_A7647.Applicable;
			}
			set
			{
				trkSysFeaturesChannel_A7647.Applicable = value;
			}
		}
		public bool TrkSysFeaturesChannel_A7647_Valid
		{
			get
			{
				return trkSysFeaturesChannel_A7647.Valid;
			}
			set
			{
				trkSysFeaturesChannel_A7647.Valid = value;
			}
		}
		public bool TrkSysFeaturesChannel_A7647_Visible
		{
			get
			{
				return trkSysFeaturesChannel_A7647.Visible;
			}
			set
			{
				trkSysFeaturesChannel_A7647.Visible = value;
			}
		}
		public bool TrkSysFeaturesChannel_A7647_Editable
		{
			get
			{
				return trkSysFeaturesChannel_A7647.Editable;
			}
			set
			{
				trkSysFeaturesChannel_A7647.Editable = value;
			}
		}

		internal string TrkSysFeaturesChannel_A7647_UILabel
		{
			get
			{
				return trkSysFeaturesChannel_A7647.UIName;
			}
		}

		internal bool TrkSysFeaturesChannel_A7647_HiddenStatic
		{
			get
			{
				return trkSysFeaturesChannel_A7647.HiddenStatic;
			}
			set
			{
				trkSysFeaturesChannel_A7647.HiddenStatic = value;
			}
		}
		internal bool TrkSysFeaturesChannel_A7647_HiddenDynamic
		{
			get
			{
				return trkSysFeaturesChannel_A7647.HiddenDynamic;
			}
			set
			{
				trkSysFeaturesChannel_A7647.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool TrkSysFeaturesChannel_A7647_HasDiffs
		{
			get
			{
				return trkSysFeaturesChannel_A7647._HasDiffs;
			}
		}

		/// <summary>
		/// Hear-clear wrappers for a list field gated by the DVRS hardware enable and the system
		/// type.
		/// </summary>
		public int TrkSysFeaturesHearClear_A36422Value
		{
			set
			{
				trkSysFeaturesHearClear_A36422.Value = value;
			}
			get
			{
				return trkSysFeaturesHearClear_A36422.Value;
			}
		}
		public string TrkSysFeaturesHearClear_A36422_UIValue
		{ 
			get
			{
				return trkSysFeaturesHearClear_A36422.UIValue;
			}
			set
			{
				trkSysFeaturesHearClear_A36422.UIValue = value;
			}
		}
		public AcpListField TrkSysFeaturesHearClear_A36422
		{
			get
			{
				return trkSysFeaturesHearClear_A36422;
			}
		}
		public bool TrkSysFeaturesHearClear_A36422_Applicable
		{
			get
			{
				return trkSysFeaturesHearClear_A36422.Applicable;
			}
			set
			{
				trkSysFeaturesHearClear_A36422.Applicable = value;
			}
		}
		public bool TrkSysFeaturesHearClear_A36422_Valid
		{
			get
			{
				return trkSysFeaturesHearClear_A36422.Valid;
			}
			set
			{
				trkSysFeaturesHearClear_A36422.Valid = value;
			}
		}
		public bool TrkSysFeaturesHearClear_A36422_Visible
		{
			get
			{
				return trkSysFeaturesHearClear_A36422.Visible;
			}
			set
			{
				trkSysFeaturesHearClear_A36422.Visible = value;
			}
		}
		public bool TrkSysFeaturesHearClear_A36422_Editable
		{
			get
			{
				return trkSysFeaturesHearClear_A36422.Editable;
			}
			set
			{
				trkSysFeaturesHearClear_A36422.Editable = value;
			}
		}

		internal string TrkSysFeaturesHearClear_A36422_UILabel
		{
			get
			{
				return trkSysFeaturesHearClear_A36422.UIName;
			}
		}

		internal bool TrkSysFeaturesHearClear_A36422_HiddenStatic
		{
			get
			{
				return trkSysFeaturesHearClear_A36422.HiddenStatic;
			}
			set
			{
				trkSysFeaturesHearClear_A36422.HiddenStatic = value;
			}
		}
		internal bool TrkSysFeaturesHearClear_A36422_HiddenDynamic
		{
			get
			{
				return trkSysFeaturesHearClear_A36422.HiddenDynamic;
			}
			set
			{
				trkSysFeaturesHearClear_A36422.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool TrkSysFeaturesHearClear_A36422_HasDiffs
		{
			get
			{
				return trkSysFeaturesHearClear_A36422._HasDiffs;
			}
		}

		/// <summary>
		/// Remote trace enable wrappers. This is the boolean on which the base time field's
		/// applicability depends.
		/// </summary>
		public bool TrkSysFeaturesEnable_A7968Value
		{
			set
			{
				trkSysFeaturesEnable_A7968.Value = value;
			}
			get
			{
				return trkSysFeaturesEnable_A7968.Value;
			}
		}
		public AcpField<bool> TrkSysFeaturesEnable_A7968
		{
			get
			{
				return trkSysFeaturesEnable_A7968;
			}
		}
		public bool TrkSysFeaturesEnable_A7968_UIValue
		{ 
			get
			{
				return trkSysFeaturesEnable_A7968.Value;
			}
			set
			{
				trkSysFeaturesEnable_A7968.Value = value;
			}
		}
		public bool TrkSysFeaturesEnable_A7968_Applicable
		{
			get
			{
				return trkSysFeaturesEnable_A7968.Applicable;
			}
			set
			{
				trkSysFeaturesEnable_A7968.Applicable = value;
			}
		}
		public bool TrkSysFeaturesEnable_A7968_Valid
		{
			get
			{
				return trkSysFeaturesEnable_A7968.Valid;
			}
			set
			{
				trkSysFeaturesEnable_A7968.Valid = value;
			}
		}
		public bool TrkSysFeaturesEnable_A7968_Visible
		{
			get
			{
				return trkSysFeaturesEnable_A7968.Visible;
			}
			set
			{
				trkSysFeaturesEnable_A7968.Visible = value;
			}
		}
		public bool TrkSysFeaturesEnable_A7968_Editable
		{
			get
			{
				return trkSysFeaturesEnable_A7968.Editable;
			}
			set
			{
				trkSysFeaturesEnable_A7968.Editable = value;
			}
		}

		internal string TrkSysFeaturesEnable_A7968_UILabel
		{
			get
			{
				return trkSysFeaturesEnable_A7968.UIName;
			}
		}

		internal bool TrkSysFeaturesEnable_A7968_HiddenStatic
		{
			get
			{
				return trkSysFeaturesEnable_A7968.HiddenStatic;
			}
			set
			{
				trkSysFeaturesEnable_A7968.HiddenStatic = value;
			}
		}
		internal bool TrkSysFeaturesEnable_A7968_HiddenDynamic
		{
			get
			{
				return trkSysFeaturesEnable_A7968.HiddenDynamic;
			}
			set
			{
				trkSysFeaturesEnable_A7968.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool TrkSysFeaturesEnable_A7968_HasDiffs
		{
			get
			{
				return trkSysFeaturesEnable_A7968._HasDiffs;
			}
		}

		/// <summary>
		/// Alert list wrappers. Writes made here go to Value directly; the ValueSetter delegate
		/// attached to this field is a separate member.
		/// </summary>
		public int SiteSelectableAlertList_A42060Value
		{
			set
			{
				siteSelectableAlertList_A42060.Value = value;
			}
			get
			{
				return siteSelectableAlertList_A42060.Value;
			}
		}
		public string SiteSelectableAlertList_A42060_UIValue
		{ 
			get
			{
				return siteSelectableAlertList_A42060.UIValue;
			}
			set
			{
				siteSelectableAlertList_A42060.UIValue = value;
			}
		}
		public AcpRecRefField SiteSelectableAlertList_A42060
		{
			get
			{
				return siteSelectableAlertList_A42060;
			}
		}
		public bool SiteSelectableAlertList_A42060_Applicable
		{
			get
			{
				return siteSelectableAlertList_A42060.Applicable;
			}
			set
			{
				siteSelectableAlertList_A42060.Applicable = value;
			}
		}
		public bool SiteSelectableAlertList_A42060_Valid
		{
			get
			{
				return siteSelectableAlertList_A42060.Valid;
			}
			set
			{
				siteSelectableAlertList_A42060.Valid = value;
			}
		}
		public bool SiteSelectableAlertList_A42060_Visible
		{
			get
			{
				return siteSelectableAlertList_A42060.Visible;
			}
			set
			{
				siteSelectableAlertList_A42060.Visible = value;
			}
		}
		public bool SiteSelectableAlertList_A42060_Editable
		{
			get
			{
				return siteSelectableAlertList_A42060.Editable;
			}
			set
			{
				siteSelectableAlertList_A42060.Editable = value;
			}
		}

		internal string SiteSelectableAlertList_A42060_UILabel
		{
			get
			{
				return siteSelectableAlertList_A42060.UIName;
			}
		}

		internal bool SiteSelectableAlertList_A42060_HiddenStatic
		{
			get
			{
				return siteSelectableAlertList_A42060.HiddenStatic;
			}
			set
			{
				siteSelectableAlertList_A42060.HiddenStatic = value;
			}
		}
		internal bool SiteSelectableAlertList_A42060_HiddenDynamic
		{
			get
			{
				return siteSelectableAlertList_A42060.HiddenDynamic;
			}
			set
			{
				siteSelectableAlertList_A42060.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool SiteSelectableAlertList_A42060_HasDiffs
		{
			get
			{
				return siteSelectableAlertList_A42060._HasDiffs;
			}
		}

		/// <summary>
		/// Alias list wrappers. This field holds its TempWorkArea value and acts as a dependency
		/// source for the alert list.
		/// </summary>
		public int SiteSelectableAlertAliasList_A42100Value
		{
			set
			{
				siteSelectableAlertAliasList_A42100.Value = value;
			}
			get
			{
				return siteSelectableAlertAliasList_A42100.Value;
			}
		}
		public string SiteSelectableAlertAliasList_A42100_UIValue
		{ 
			get
			{
				return siteSelectableAlertAliasList_A42100.UIValue;
			}
			set
			{
				siteSelectableAlertAliasList_A42100.UIValue = value;
			}
		}
		public AcpRecRefField SiteSelectableAlertAliasList_A42100
		{
			get
			{
				return siteSelectableAlertAliasList_A42100;
			}
		}
		public bool SiteSelectableAlertAliasList_A42100_Applicable
		{
			get
			{
				return siteSelectableAlertAliasList_A42100.Applicable;
			}
			set
			{
				siteSelectableAlertAliasList_A42100.Applicable = value;
			}
		}
		public bool SiteSelectableAlertAliasList_A42100_Valid
		{
			get
			{
				return siteSelectableAlertAliasList_A42100.Valid;
			}
			set
			{
				siteSelectableAlertAliasList_A42100.Valid = value;
			}
		}
		public bool SiteSelectableAlertAliasList_A42100_Visible
		{
			get
			{
				return siteSelectableAlertAliasList_A42100.Visible;
			}
			set
			{
				siteSelectableAlertAliasList_A42100.Visible = value;
			}
		}
		public bool SiteSelectableAlertAliasList_A42100_Editable
		{
			get
			{
				return siteSelectableAlertAliasList_A42100.Editable;
			}
			set
			{
				siteSelectableAlertAliasList_A42100.Editable = value;
			}
		}

		internal string SiteSelectableAlertAliasList_A42100_UILabel
		{
			get
			{
				return siteSelectableAlertAliasList_A42100.UIName;
			}
		}

		internal bool SiteSelectableAlertAliasList_A42100_HiddenStatic
		{
			get
			{
				return siteSelectableAlertAliasList_A42100.HiddenStatic;
			}
			set
			{
				siteSelectableAlertAliasList_A42100.HiddenStatic = value;
			}
		}
		internal bool SiteSelectableAlertAliasList_A42100_HiddenDynamic
		{
			get
			{
				return siteSelectableAlertAliasList_A42100.HiddenDynamic;
			}
			set
			{
				siteSelectableAlertAliasList_A42100.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool SiteSelectableAlertAliasList_A42100_HasDiffs
		{
			get
			{
				return siteSelectableAlertAliasList_A42100._HasDiffs;
			}
		}

		/// <summary>
		/// Group messaging wrappers. Visibility is governed by a delegate, so Visible may be
		/// recomputed apart from writes made here.
		/// </summary>
		public int TrkSysFeaturesGroupTMSEable_42804Value
		{
			set
			{
				trkSysFeaturesGroupTMSEable_42804.Value = value;
			}
			get
			{
				return trkSysFeaturesGroupTMSEable_42804.Value;
			}
		}
		public string TrkSysFeaturesGroupTMSEable_42804_UIValue
		{ 
			get
			{
				return trkSysFeaturesGroupTMSEable_42804.UIValue;
			}
			set
			{
				trkSysFeaturesGroupTMSEable_42804.UIValue = value;
			}
		}
		public AcpListField TrkSysFeaturesGroupTMSEable_42804
		{
			get
			{
				return trkSysFeaturesGroupTMSEable_42804;
			}
		}
		public bool TrkSysFeaturesGroupTMSEable_42804_Applicable
		{
			get
			{
				return trkSysFeaturesGroupTMSEable_42804.Applicable;
			}
			set
			{
				trkSysFeaturesGroupTMSEable_42804.Applicable = value;
			}
		}
		public bool TrkSysFeaturesGroupTMSEable_42804_Valid
		{
			get
			{
				return trkSysFeaturesGroupTMSEable_42804.Valid;
			}
			set
			{
				trkSysFeaturesGroupTMSEable_42804.Valid = value;
			}
		}
		public bool TrkSysFeaturesGroupTMSEable_42804_Visible
		{
			get
			{
				return trkSysFeaturesGroupTMSEable_42804.Visible;
			}
			set
			{
				trkSysFeaturesGroupTMSEable_42804.Visible = value;
			}
		}
		public bool TrkSysFeaturesGroupTMSEable_42804_Editable
		{
			get
			{
				return trkSysFeaturesGroupTMSEable_42804.Editable;
			}
			set
			{
				trkSysFeaturesGroupTMSEable_42804.Editable = value;
			}
		}

		internal string TrkSysFeaturesGroupTMSEable_42804_UILabel
		{
			get
			{
				return trkSysFeaturesGroupTMSEable_42804.UIName;
			}
		}

		internal bool TrkSysFeaturesGroupTMSEable_42804_HiddenStatic
		{
			get
			{
				return trkSysFeaturesGroupTMSEable_42804.HiddenStatic;
			}
			set
			{
				trkSysFeaturesGroupTMSEable_42804.HiddenStatic = value;
			}
		}
		internal bool TrkSysFeaturesGroupTMSEable_42804_HiddenDynamic
		{
			get
			{
				return trkSysFeaturesGroupTMSEable_42804.HiddenDynamic;
			}
			set
			{
				trkSysFeaturesGroupTMSEable_42804.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool TrkSysFeaturesGroupTMSEable_42804_HasDiffs
		{
			get
			{
				return trkSysFeaturesGroupTMSEable_42804._HasDiffs;
			}
		}

		/// <summary>
		/// Alias type wrappers. A change here is the in-section trigger registered for the alias
		/// update enable.
		/// </summary>
		public int TrkPerFeaturesOTARadioAliasType_42854Value
		{
			set
			{
				trkPerFeaturesOTARadioAliasType_42854.Value = value;
			}
			get
			{
				return trkPerFeaturesOTARadioAliasType_42854.Value;
			}
		}
		public string TrkPerFeaturesOTARadioAliasType_42854_UIValue
		{ 
			get
			{
				return trkPerFeaturesOTARadioAliasType_42854.UIValue;
			}
			set
			{
				trkPerFeaturesOTARadioAliasType_42854.UIValue = value;
			}
		}
		public AcpListField TrkPerFeaturesOTARadioAliasType_42854
		{
			get
			{
				return trkPerFeaturesOTARadioAliasType_42854;
			}
		}
		public bool TrkPerFeaturesOTARadioAliasType_42854_Applicable
		{
			get
			{
				return trkPerFeaturesOTARadioAliasType_42854.Applicable;
			}
			set
			{
				trkPerFeaturesOTARadioAliasType_42854.Applicable = value;
			}
		}
		public bool TrkPerFeaturesOTARadioAliasType_42854_Valid
		{
			get
			{
				return trkPerFeaturesOTARadioAliasType_42854.Valid;
			}
			set
			{
				trkPerFeaturesOTARadioAliasType_42854.Valid = value;
			}
		}
		public bool TrkPerFeaturesOTARadioAliasType_42854_Visible
		{
			get
			{
				return trkPerFeaturesOTARadioAliasType_42854.Visible;
			}
			set
			{
				trkPerFeaturesOTARadioAliasType_42854.Visible = value;
			}
		}
		public bool TrkPerFeaturesOTARadioAliasType_42854_Editable
		{
			get
			{
				return trkPerFeaturesOTARadioAliasType_42854.Editable;
			}
			set
			{
				trkPerFeaturesOTARadioAliasType_42854.Editable = value;
			}
		}

		internal string TrkPerFeaturesOTARadioAliasType_42854_UILabel
		{
			get
			{
				return trkPerFeaturesOTARadioAliasType_42854.UIName;
			}
		}

		internal bool TrkPerFeaturesOTARadioAliasType_42854_HiddenStatic
		{
			get
			{
				return trkPerFeaturesOTARadioAliasType_42854.HiddenStatic;
			}
			set
			{
				trkPerFeaturesOTARadioAliasType_42854.HiddenStatic = value;
			}
		}
		internal bool TrkPerFeaturesOTARadioAliasType_42854_HiddenDynamic
		{
			get
			{
				return trkPerFeaturesOTARadioAliasType_42854.HiddenDynamic;
			}
			set
			{
				trkPerFeaturesOTARadioAliasType_42854.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool TrkPerFeaturesOTARadioAliasType_42854_HasDiffs
		{
			get
			{
				return trkPerFeaturesOTARadioAliasType_42854._HasDiffs;
			}
		}

		/// <summary>
		/// PA selection wrappers. PersonnelAccountabilityForTrkSysFeaturesPASelection_A42882 gives
		/// the node behind the stored int.
		/// </summary>
		public int TrkSysFeaturesPASelection_A42882Value
		{
			set
			{
				trkSysFeaturesPASelection_A42882.Value = value;
			}
			get
			{
				return trkSysFeaturesPASelection_A42882.Value;
			}
		}
		public string TrkSysFeaturesPASelection_A42882_UIValue
		{ 
			get
			{
				return trkSysFeaturesPASelection_A42882.UIValue;
			}
			set
			{
				trkSysFeaturesPASelection_A42882.UIValue = value;
			}
		}
		public AcpRecRefField TrkSysFeaturesPASelection_A42882
		{
			get
			{
				return trkSysFeaturesPASelection_A42882;
			}
		}
		public bool TrkSysFeaturesPASelection_A42882_Applicable
		{
			get
			{
				return trkSysFeaturesPASelection_A42882.Applicable;
			}
			set
			{
				trkSysFeaturesPASelection_A42882.Applicable = value;
			}
		}
		public bool TrkSysFeaturesPASelection_A42882_Valid
		{
			get
			{
				return trkSysFeaturesPASelection_A42882.Valid;
			}
			set
			{
				trkSysFeaturesPASelection_A42882.Valid = value;
			}
		}
		public bool TrkSysFeaturesPASelection_A42882_Visible
		{
			get
			{
				return trkSysFeaturesPASelection_A42882.Visible;
			}
			set
			{
				trkSysFeaturesPASelection_A42882.Visible = value;
			}
		}
		public bool TrkSysFeaturesPASelection_A42882_Editable
		{
			get
			{
				return trkSysFeaturesPASelection_A42882.Editable;
			}
			set
			{
				trkSysFeaturesPASelection_A42882.Editable = value;
			}
		}

		internal string TrkSysFeaturesPASelection_A42882_UILabel
		{
			get
			{
				return trkSysFeaturesPASelection_A42882.UIName;
			}
		}

		internal bool TrkSysFeaturesPASelection_A42882_HiddenStatic
		{
			get
			{
				return trkSysFeaturesPASelection_A42882.HiddenStatic;
			}
			set
			{
				trkSysFeaturesPASelection_A42882.HiddenStatic = value;
			}
		}
		internal bool TrkSysFeaturesPASelection_A42882_HiddenDynamic
		{
			get
			{
				return trkSysFeaturesPASelection_A42882.HiddenDynamic;
			}
			set
			{
				trkSysFeaturesPASelection_A42882.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool TrkSysFeaturesPASelection_A42882_HasDiffs
		{
			get
			{
				return trkSysFeaturesPASelection_A42882._HasDiffs;
			}
		}

		/// <summary>
		/// Location-on-PTT wrappers. It is the only boolean whose applicability, validity and
		/// visibility all come from delegates.
		/// </summary>
		public bool TrkSysFeatureLocationOnPTT_43026Value
		{
			set
			{
				trkSysFeatureLocationOnPTT_43026.Value = value;
			}
			get
			{
				return trkSysFeatureLocationOnPTT_43026.Value;
			}
		}
		public AcpField<bool> TrkSysFeatureLocationOnPTT_43026
		{
			get
			{
				return trkSysFeatureLocationOnPTT_43026;
			}
		}
		public bool TrkSysFeatureLocationOnPTT_43026_UIValue
		{ 
			get
			{
				return trkSysFeatureLocationOnPTT_43026.Value;
			}
			set
			{
				trkSysFeatureLocationOnPTT_43026.Value = value;
			}
		}
		public bool TrkSysFeatureLocationOnPTT_43026_Applicable
		{
			get
			{
				return trkSysFeatureLocationOnPTT_43026.Applicable;
			}
			set
			{
				trkSysFeatureLocationOnPTT_43026.Applicable = value;
			}
		}
		public bool TrkSysFeatureLocationOnPTT_43026_Valid
		{
			get
			{
				return trkSysFeatureLocationOnPTT_43026.Valid;
			}
			set
			{
				trkSysFeatureLocationOnPTT_43026.Valid = value;
			}
		}
		public bool TrkSysFeatureLocationOnPTT_43026_Visible
		{
			get
			{
				return trkSysFeatureLocationOnPTT_43026.Visible;
			}
			set
			{
				trkSysFeatureLocationOnPTT_43026.Visible = value;
			}
		}
		public bool TrkSysFeatureLocationOnPTT_43026_Editable
		{
			get
			{
				return trkSysFeatureLocationOnPTT_43026.Editable;
			}
			set
			{
				trkSysFeatureLocationOnPTT_43026.Editable = value;
			}
		}

		internal string TrkSysFeatureLocationOnPTT_43026_UILabel
		{
			get
			{
				return trkSysFeatureLocationOnPTT_43026.UIName;
			}
		}

		internal bool TrkSysFeatureLocationOnPTT_43026_HiddenStatic
		{
			get
			{
				return trkSysFeatureLocationOnPTT_43026.HiddenStatic;
			}
			set
			{
				trkSysFeatureLocationOnPTT_43026.HiddenStatic = value;
			}
		}
		internal bool TrkSysFeatureLocationOnPTT_43026_HiddenDynamic
		{
			get
			{
				return trkSysFeatureLocationOnPTT_43026.HiddenDynamic;
			}
			set
			{
				trkSysFeatureLocationOnPTT_43026.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool TrkSysFeatureLocationOnPTT_43026_HasDiffs
		{
			get
			{
				return trkSysFeatureLocationOnPTT_43026._HasDiffs;
			}
		}

        /// <summary>
        /// Intermediate hunt wrappers. Only Visible is tied to a delegate; the other flags are left
        /// to the field.
        /// </summary>
        public bool TrkSysFeatureEnableIntermediateHunt_A44946Value
        {
            set
            {
                trkSysFeatureEnableIntermediateHunt_A44946.Value = value;
            }
            get
            {
                return trkSysFeatureEnableIntermediateHunt_A44946.Value;
            }
        }
        public AcpField<bool> TrkSysFeatureEnableIntermediateHunt_A44946
        {
            get
            {
                return trkSysFeatureEnableIntermediateHunt_A44946;
            }
        }
        public bool TrkSysFeatureEnableIntermediateHunt_A44946_UIValue
        {
            get
            {
                return trkSysFeatureEnableIntermediateHunt_A44946.Value;
            }
            set
            {
                trkSysFeatureEnableIntermediateHunt_A44946.Value = value;
            }
        }
        public bool TrkSysFeatureEnableIntermediateHunt_A44946_Applicable
        {
            get
            {
                return trkSysFeatureEnableIntermediateHunt_A44946.Applicable;
            }
            set
            {
                trkSysFeatureEnableIntermediateHunt_A44946.Applicable = value;
            }
        }
        public bool TrkSysFeatureEnableIntermediateHunt_A44946_Valid
        {
            get
            {
                return trkSysFeatureEnableIntermediateHunt_A44946.Valid;
            }
            set
            {
                trkSysFeatureEnableIntermediateHunt_A44946.Valid = value;
            }
        }
        public bool TrkSysFeatureEnableIntermediateHunt_A44946_Visible
        {
            get
            {
                return trkSysFeatureEnableIntermediateHunt_A44946.Visible;
            }
            set
            {
                trkSysFeatureEnableIntermediateHunt_A44946.Visible = value;
            }
        }
        public bool TrkSysFeatureEnableIntermediateHunt_A44946_Editable
        {
            get
            {
                return trkSysFeatureEnableIntermediateHunt_A44946.Editable;
            }
            set
            {
                trkSysFeatureEnableIntermediateHunt_A44946.Editable = value;
            }
        }

        internal string TTrkSysFeatureEnableIntermediateHunt_A44946_UILabel
        {
            get
            {
                return trkSysFeatureEnableIntermediateHunt_A44946.UIName;
            }
        }

        internal bool TrkSysFeatureEnableIntermediateHunt_A44946_HiddenStatic
        {
            get
            {
                return trkSysFeatureEnableIntermediateHunt_A44946.HiddenStatic;
            }
            set
            {
                trkSysFeatureEnableIntermediateHunt_A44946.HiddenStatic = value;
            }
        }
        internal bool TrkSysFeatureEnableIntermediateHunt_A44946_HiddenDynamic
        {
            get
            {
                return trkSysFeatureEnableIntermediateHunt_A44946.HiddenDynamic;
            }
            set
            {
                trkSysFeatureEnableIntermediateHunt_A44946.HiddenDynamic = value;
            }
        }
        // Has diffs?
        public bool TrkSysFeatureEnableIntermediateHunt_A44946_HasDiffs
        {
            get
            {
                return trkSysFeatureEnableIntermediateHunt_A44946._HasDiffs;
            }
        }

		/// <summary>
		/// Wrappers for the last field of the section, the OTA alias update enable.
		/// </summary>
		public bool TrkSysFeaturesOTARadioAliasUpdateEnable_A43057Value
		{
			set
			{
				trkSysFeaturesOTARadioAliasUpdateEnable_A43057.Value = value;
			}
			get
			{
				return trkSysFeaturesOTARadioAliasUpdateEnable_A43057.Value;
			}
		}
		public AcpField<bool> TrkSysFeaturesOTARadioAliasUpdateEnable_A43057
		{
			get
			{
				return trkSysFeaturesOTARadioAliasUpdateEnable_A43057;
			}
		}
		public bool TrkSysFeaturesOTARadioAliasUpdateEnable_A43057_UIValue
		{ 
			get
			{
				return trkSysFeaturesOTARadioAliasUpdateEnable_A43057.Value;
			}
			set
			{
				trkSysFeaturesOTARadioAliasUpdateEnable_A43057.Value = value;
			}
		}
		public bool TrkSysFeaturesOTARadioAliasUpdateEnable_A43057_Applicable
		{
			get
			{
				return trkSysFeaturesOTARadioAliasUpdateEnable_A43057.Applicable;
			}
			set
			{
				trkSysFeaturesOTARadioAliasUpdateEnable_A43057.Applicable = value;
			}
		}
		public bool TrkSysFeaturesOTARadioAliasUpdateEnable_A43057_Valid
		{
			get
			{
				return trkSysFeaturesOTARadioAliasUpdateEnable_A43057.Valid;
			}
			set
			{
				trkSysFeaturesOTARadioAliasUpdateEnable_A43057.Valid = value;
			}
		}
		public bool TrkSysFeaturesOTARadioAliasUpdateEnable_A43057_Visible
		{
			get
			{
				return trkSysFeaturesOTARadioAliasUpdateEnable_A43057.Visible;
			}
			set
			{
				trkSysFeaturesOTARadioAliasUpdateEnable_A43057.Visible = value;
			}
		}
		public bool TrkSysFeaturesOTARadioAliasUpdateEnable_A43057_Editable
		{
			get
			{
				return trkSysFeaturesOTARadioAliasUpdateEnable_A43057.Editable;
			}
			set
			{
				trkSysFeaturesOTARadioAliasUpdateEnable_A43057.Editable = value;
			}
		}

		internal string TrkSysFeaturesOTARadioAliasUpdateEnable_A43057_UILabel
		{
			get
			{
				return trkSysFeaturesOTARadioAliasUpdateEnable_A43057.UIName;
			}
		}

		internal bool TrkSysFeaturesOTARadioAliasUpdateEnable_A43057_HiddenStatic
		{
			get
			{
				return trkSysFeaturesOTARadioAliasUpdateEnable_A43057.HiddenStatic;
			}
			set
			{
				trkSysFeaturesOTARadioAliasUpdateEnable_A43057.HiddenStatic = value;
			}
		}
		internal bool TrkSysFeaturesOTARadioAliasUpdateEnable_A43057_HiddenDynamic
		{
			get
			{
				return trkSysFeaturesOTARadioAliasUpdateEnable_A43057.HiddenDynamic;
			}
			set
			{
				trkSysFeaturesOTARadioAliasUpdateEnable_A43057.HiddenDynamic = value;
			}
		}
		// Has diffs?
		public bool TrkSysFeaturesOTARadioAliasUpdateEnable_A43057_HasDiffs
		{
			get
			{
				return trkSysFeaturesOTARadioAliasUpdateEnable_A43057._HasDiffs;
			}
		}

		/// <summary>
		/// Evaluated on every access through the static FeatureManager, not through the section's
		/// container document, and never cached. Index [0] takes the first entry of feature 2032,
		/// and as gives null if that entry is not an EmergencyWide.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.EmergencyWide.EmergencyWide RefEmergencyWide
		{
			get
			{
				return SeldeTro.FeatureManager.GetFeature(2032)[0] as Pritatro.MackinawCPS.CoreFeatures.EmergencyWide.EmergencyWide;
			}
		}
		/// <summary>
		/// SetupDependencies reads this five times, and each read repeats the lookup of feature
		/// 2021. The direct lookup of the ASTROOTAR child there uses the same feature id.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide RefSecureWide
		{
			get
			{
				return SeldeTro.FeatureManager.GetFeature(2021)[0] as Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide;
			}
		}
		/// <summary>
		/// Used once, for the language selection source of text messaging.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu.DisplayAndMenu RefDisplayAndMenu
		{
			get
			{
				return SeldeTro.FeatureManager.GetFeature(2010)[0] as Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu.DisplayAndMenu;
			}
		}
		/// <summary>
		/// Read six times in SetupDependencies, each time repeating the lookup of feature 2045.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
		{
			get
			{
				return SeldeTro.FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
			}
		}
		/// <summary>
		/// Used once, for the DVRS hardware enable that hear clear depends on.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide RefDVRSWide
		{
			get
			{
				return SeldeTro.FeatureManager.GetFeature(4142)[0] as Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide;
			}
		}
                
		/// <summary>
		/// Looks a feature up through this section's own recordset and its container document,
		/// unlike the Ref properties, which go through the static FeatureManager.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset featureSet = null;

			// Both links are checked in order. A section outside any recordset, or whose recordset
			// has no container document, gets null back.
			if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
			{
				featureSet = this.ParentRecset.ContainerDoc.GetFeature(id);
			}

			// Null here is passed on unchanged. PopulateReferences indexes into it for the DTMF
			// table and hands it to SetRecset for the other reference fields.
			return featureSet;
		}
	}
	#endregion
}
