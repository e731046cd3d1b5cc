/*
 * Builds the full set of configurable values for one feature section called "Labtool", each held
 * as a typed field object owned by this section. Init creates every field in turn with its default
 * value, storage key, label resource and, where relevant, a range, a list of choices or a size. It
 * then sets the same user-view flag on each field and, on most of them, a transfer order. Next it
 * hands off to a series of partial-class helpers that add more fields. Finally it sets the
 * section's own name, id, label and transfer order.
 */
using System;
using AcpBusinessLayer;
using CommonResources;
using SeldeTro;
using Features.Converters;
using System.Security.AccessControl;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
	public partial class Labtool : FeatureSection
    {
        /// <summary>
        /// Runs once per section setup and replaces every field object it assigns, because each
        /// assignment constructs a new instance; calling it again discards any values held in the
        /// previous objects. The fields are built first, then the helper Init calls add more, and
        /// the section's own identity properties are set last.
        /// </summary>
        public override void Init()
      	{
           // Each constructor call follows one pattern: default value, the owning section (this),
           // a storage key that repeats the field name with a capital first letter, and an
           // AcgResources label id. Typed variants add more arguments after the label. Here the
           // boolean default is false.
           radWideLabtoolArchiveReadPasswordEnable_A7462 = new AcpField<bool>(false, this, "RadWideLabtoolArchiveReadPasswordEnable_A7462", AcgResources.ID_ARCHIVEREADPASSWORDENABLE);
					// Every field in this method gets DifferentiatedUserViewType.User right after
					// it is constructed, so a newly added field should copy this line to stay in
					// line with its neighbours.
					radWideLabtoolArchiveReadPasswordEnable_A7462.DifferentiatedUserView = DifferentiatedUserViewType.User;
					// Most fields here get DataTransferOrder -1, while the section itself gets 7
					// at the end of Init. A field that skips this line keeps whatever value its
					// field class starts with.
					radWideLabtoolArchiveReadPasswordEnable_A7462.DataTransferOrder = -1;
                   // This field and the next two are built without a DataTransferOrder line, so
                   // unlike the one above they keep the class's starting value.
                   radWideLabtoolControlHeadConfiguration_A7722 = new AcpField<bool>(false, this, "RadWideLabtoolControlHeadConfiguration_A7722", AcgResources.ID_CONTROLHEADCONFIGURATION);
					radWideLabtoolControlHeadConfiguration_A7722.DifferentiatedUserView = DifferentiatedUserViewType.User;
                   // A list field takes a starting value of 0 plus the LOVs string table that
                   // supplies its choices, so the default is read against that table rather than
                   // as a free number.
                   radWideLabtoolControlHeadSelection_A7723 = new AcpListField(0, this, "RadWideLabtoolControlHeadSelection_A7723", AcgResources.ID_CONTROLHEADSELECTION,LOVs.RadWideLabtoolControlHeadSelection_A7723LovStrs);
					radWideLabtoolControlHeadSelection_A7723.DifferentiatedUserView = DifferentiatedUserViewType.User;
                   // A simple range field with default 69, passing 0 and 255 as its range
                   // arguments. The trailing null, null, 0, 1 are passed through to
                   // AcpSimpleRangeField as they stand, the same four values used by every simple
                   // range field in this method.
                   radWideLabtoolDisplayContrastConfiguration_A7873 = new AcpSimpleRangeField(69, this, "RadWideLabtoolDisplayContrastConfiguration_A7873", AcgResources.ID_DISPLAYCONTRASTCONFIGURATION, 0, 255, null, null, 0, 1);
					radWideLabtoolDisplayContrastConfiguration_A7873.DifferentiatedUserView = DifferentiatedUserViewType.User;
					// This is the only field here with ShowHexValue set to true, so its default of
					// 69 would appear as 0x45 rather than 69. The later numeric fields set it to
					// false explicitly.
					radWideLabtoolDisplayContrastConfiguration_A7873.ShowHexValue = true;
                   radWideLabtoolFatalError_A8015 = new AcpField<bool>(false, this, "RadWideLabtoolFatalError_A8015", AcgResources.ID_FATALERROR);
					radWideLabtoolFatalError_A8015.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolFatalError_A8015.DataTransferOrder = -1;
                   // One of only three boolean fields in this method whose default is true rather
                   // than false; the others are the channel selector switch and the out-of-box
                   // experience flag.
                   radWideLabtoolFlipDisplayOption_A8140 = new AcpField<bool>(true, this, "RadWideLabtoolFlipDisplayOption_A8140", AcgResources.ID_FLIPDISPLAYOPTION);
					radWideLabtoolFlipDisplayOption_A8140.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolFlipDisplayOption_A8140.DataTransferOrder = -1;
                   radWideLabtoolFreeRevolvingRotary_A8147 = new AcpField<bool>(false, this, "RadWideLabtoolFreeRevolvingRotary_A8147", AcgResources.ID_FREEREVOLVINGROTARY);
					radWideLabtoolFreeRevolvingRotary_A8147.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolFreeRevolvingRotary_A8147.DataTransferOrder = -1;
                   // The keypad type list starts at 3 instead of 0. That value is read against
                   // LOVs.RadWideLabtoolKeypadType_A8372LovStrs, so the table must hold an entry
                   // for it.
                   radWideLabtoolKeypadType_A8372 = new AcpListField(3, this, "RadWideLabtoolKeypadType_A8372", AcgResources.ID_KEYPADTYPE,LOVs.RadWideLabtoolKeypadType_A8372LovStrs);
					radWideLabtoolKeypadType_A8372.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolKeypadType_A8372.DataTransferOrder = -1;
                   // A string field whose last argument, 32, is its size. It starts empty, and its
                   // label resource is ID_READWRITEPASSWORD even though the field name says radio
                   // password.
                   radWideLabtoolRadioPassword_A8837 = new AcpStringField(String.Empty, this, "RadWideLabtoolRadioPassword_A8837", AcgResources.ID_READWRITEPASSWORD, 32);
					radWideLabtoolRadioPassword_A8837.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolRadioPassword_A8837.DataTransferOrder = -1;
                   radWideLabtoolRadioReadPasswordEnable_A8869 = new AcpField<bool>(false, this, "RadWideLabtoolRadioReadPasswordEnable_A8869", AcgResources.ID_RADIOREADPASSWORDENABLE);
					radWideLabtoolRadioReadPasswordEnable_A8869.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolRadioReadPasswordEnable_A8869.DataTransferOrder = -1;
                   radWideLabtoolRadioWritePasswordEnable_A8889 = new AcpField<bool>(false, this, "RadWideLabtoolRadioWritePasswordEnable_A8889", AcgResources.ID_RADIOWRITEPASSWORDENABLE);
					radWideLabtoolRadioWritePasswordEnable_A8889.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolRadioWritePasswordEnable_A8889.DataTransferOrder = -1;
                   radWideLabtoolReadWriteVoiceFiles_A8893 = new AcpField<bool>(false, this, "RadWideLabtoolReadWriteVoiceFiles_A8893", AcgResources.ID_READWRITEVOICEFILES);
					radWideLabtoolReadWriteVoiceFiles_A8893.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolReadWriteVoiceFiles_A8893.DataTransferOrder = -1;
                   // These three siren/PA fields, like the control head and contrast fields above,
                   // are created without a DataTransferOrder assignment.
                   radWideLabtoolSirenPaFatalError_A9141 = new AcpField<bool>(false, this, "RadWideLabtoolSirenPaFatalError_A9141", AcgResources.ID_SIRENPAFATALERROR);
					radWideLabtoolSirenPaFatalError_A9141.DifferentiatedUserView = DifferentiatedUserViewType.User;
                   radWideLabtoolSirenPaOnly_A9142 = new AcpField<bool>(false, this, "RadWideLabtoolSirenPaOnly_A9142", AcgResources.ID_SIRENPAONLY);
					radWideLabtoolSirenPaOnly_A9142.DifferentiatedUserView = DifferentiatedUserViewType.User;
                   radWideLabtoolSirenPaSystemLookup_A9143 = new AcpField<bool>(false, this, "RadWideLabtoolSirenPaSystemLookup_A9143", AcgResources.ID_SIRENPASYSTEMLOOKUP);
					radWideLabtoolSirenPaSystemLookup_A9143.DifferentiatedUserView = DifferentiatedUserViewType.User;
                   // The key and field name here lack the RadWideLabtool prefix the surrounding
                   // fields use, but the call follows the same argument pattern as its neighbours.
                   trunkingRadioInhibited_A19483 = new AcpField<bool>(false, this, "TrunkingRadioInhibited_A19483", AcgResources.ID_TRUNKINGRADIOINHIBITED);
					trunkingRadioInhibited_A19483.DifferentiatedUserView = DifferentiatedUserViewType.User;
					trunkingRadioInhibited_A19483.DataTransferOrder = -1;
                   radWideLabtoolZoneSelectorOnSwitch_A19550 = new AcpField<bool>(false, this, "RadWideLabtoolZoneSelectorOnSwitch_A19550", AcgResources.ID_ZONESELECTORONSWITCH);
					radWideLabtoolZoneSelectorOnSwitch_A19550.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolZoneSelectorOnSwitch_A19550.DataTransferOrder = -1;
                   // The channel selector switch defaults to true while the zone selector switch
                   // just above defaults to false, even though the two are otherwise set up
                   // identically.
                   radWideLabtoolChannelSelectorOnSwitch_A19551 = new AcpField<bool>(true, this, "RadWideLabtoolChannelSelectorOnSwitch_A19551", AcgResources.ID_CHANNELSELECTORONSWITCH);
					radWideLabtoolChannelSelectorOnSwitch_A19551.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolChannelSelectorOnSwitch_A19551.DataTransferOrder = -1;
                   // This field uses the generic AcpRangeField<int, string> with an
                   // UnpackAndPackRangeTextBoxSpinnerFields converter, instead of
                   // AcpSimpleRangeField. Its default is 10, its range arguments are 0 and 255,
                   // and it takes a final argument of 1.
                   radWideLabtoolSmartLowBatteryThreshold_A20201 = new AcpRangeField<int, string>(10, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadWideLabtoolSmartLowBatteryThreshold_A20201", AcgResources.ID_SMARTLOWBATTERYTHRESHOLD, 0, 255, 1);
					radWideLabtoolSmartLowBatteryThreshold_A20201.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolSmartLowBatteryThreshold_A20201.DataTransferOrder = -1;
					// Hex display is switched off explicitly here, so the threshold is shown as a
					// plain number.
					radWideLabtoolSmartLowBatteryThreshold_A20201.ShowHexValue = false;
                   // The early-warning threshold is built as a simple range field with default 15
                   // and the same 0 to 255 range arguments as display contrast, but with hex
                   // display turned off. It sits next to the smart low-battery threshold (default
                   // 10), yet the two use different field classes.
                   radWideLabtoolEarlyWarningBatteryThreshold_A23977 = new AcpSimpleRangeField(15, this, "RadWideLabtoolEarlyWarningBatteryThreshold_A23977", AcgResources.ID_EARLYWARNINGBATTERYTHRESHOLD, 0, 255, null, null, 0, 1);
					radWideLabtoolEarlyWarningBatteryThreshold_A23977.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolEarlyWarningBatteryThreshold_A23977.DataTransferOrder = -1;
					radWideLabtoolEarlyWarningBatteryThreshold_A23977.ShowHexValue = false;
                   // The field name ends in Enable, but its label resource is ID_CONSOLETTEMODEL.
                   radWideLabtoolConsoletteModelEnable_A7713 = new AcpField<bool>(false, this, "RadWideLabtoolConsoletteModelEnable_A7713", AcgResources.ID_CONSOLETTEMODEL);
					radWideLabtoolConsoletteModelEnable_A7713.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolConsoletteModelEnable_A7713.DataTransferOrder = -1;
                   // Unlike the plain list fields, the display type field is given a
                   // ConstraintHelper.SparseConverter built from two LOVs tables, an index table
                   // and an id table, together with the display strings. All three tables are
                   // keyed to A7887, so adding a display type means updating each of them
                   // consistently.
                   radWideLabtoolDisplayType_A7887 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadWideLabtoolDisplayType_A7887LovStrs, LOVs.idRadWideLabtoolDisplayType_A7887LovStrs), this, "RadWideLabtoolDisplayType_A7887", AcgResources.ID_DISPLAYTYPE,LOVs.RadWideLabtoolDisplayType_A7887LovStrs);
					radWideLabtoolDisplayType_A7887.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolDisplayType_A7887.DataTransferOrder = -1;
                   // The field name and key read DynamicZoneCable, while the label resource is
                   // ID_DYNAMICZONECAPABLE. The key string is what identifies the field, so it has
                   // to stay exactly as written.
                   radWideLabtoolDynamicZoneCable_A41258 = new AcpField<bool>(false, this, "RadWideLabtoolDynamicZoneCable_A41258", AcgResources.ID_DYNAMICZONECAPABLE);
					radWideLabtoolDynamicZoneCable_A41258.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolDynamicZoneCable_A41258.DataTransferOrder = -1;
                   radWideLabtoolSirenAndLightsKeypadEnable_A41413 = new AcpField<bool>(false, this, "RadWideLabtoolSirenAndLightsKeypadEnable_A41413", AcgResources.ID_SIRENANDLIGHTSKEYPADENABLE);
					radWideLabtoolSirenAndLightsKeypadEnable_A41413.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolSirenAndLightsKeypadEnable_A41413.DataTransferOrder = -1;
                   // The alert tone set list field starts at 0 and takes its choices from its own
                   // LOVs table, the same way the control head selection does.
                   radWideEmergencyRxTxAlertToneSet_A41508 = new AcpListField(0, this, "RadWideEmergencyRxTxAlertToneSet_A41508", AcgResources.ID_EMERGENCYRXTXALERTTONESET,LOVs.RadWideEmergencyRxTxAlertToneSet_A41508LovStrs);
					radWideEmergencyRxTxAlertToneSet_A41508.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideEmergencyRxTxAlertToneSet_A41508.DataTransferOrder = -1;
                   // This is a plain boolean flag with default false; the code gives it the same
                   // user-view and transfer-order settings as its neighbours and nothing more.
                   radWideRadioKilled_A41559 = new AcpField<bool>(false, this, "RadWideRadioKilled_A41559", AcgResources.ID_RADIOKILLED);
					radWideRadioKilled_A41559.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideRadioKilled_A41559.DataTransferOrder = -1;
                   radWideLabtoolEncryptPassword_A41695 = new AcpField<bool>(false, this, "RadWideLabtoolEncryptPassword_A41695", AcgResources.ID_ENCRYPTPASSWORD);
					// IgnoreOnCompare is set on exactly two fields in this method: this flag and
					// the encrypted PIN password below. Both are excluded from comparisons
					// wherever AcpField honours that property.
					radWideLabtoolEncryptPassword_A41695.IgnoreOnCompare = true;
					radWideLabtoolEncryptPassword_A41695.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolEncryptPassword_A41695.DataTransferOrder = -1;
                   // The encrypted PIN password string field has size 96, three times the 32 given
                   // to the radio password field. It is also marked IgnoreOnCompare.
                   radWideLabtoolEncryptedPINPassword_A41702 = new AcpStringField(@"<ENCRYPTED_PIN_PASSWORD>", this, "RadWideLabtoolEncryptedPINPassword_A41702", AcgResources.ID_ENCRYPTEDPINPASSWORD, 96);
					radWideLabtoolEncryptedPINPassword_A41702.IgnoreOnCompare = true;
					radWideLabtoolEncryptedPINPassword_A41702.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolEncryptedPINPassword_A41702.DataTransferOrder = -1;
                   // From here through the ten-digit password field, nearly every entry is a
                   // boolean with default false whose label resource begins
                   // ID_PRODUCTCAPABILITYINDICATORS. Each gets the user view and transfer order
                   // -1. The exceptions are the required firmware version string field and the
                   // MARVELL_DNP flag, which gets no transfer order.
                   radWideLabtoolUltraLowPowerSoldierMacCapable_A41710 = new AcpField<bool>(false, this, "RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710", AcgResources.ID_PRODUCTCAPABILITYINDICATORSULTRALOWPOWER);
					radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.DataTransferOrder = -1;
                   radWideLabtoolEmergencyRevertCapable_A41918 = new AcpField<bool>(false, this, "RadWideLabtoolEmergencyRevertCapable_A41918", AcgResources.ID_PRODUCTCAPABILITYINDICATORSMULTIPLEEMERGENCYREVERTCAPABLE);
					radWideLabtoolEmergencyRevertCapable_A41918.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolEmergencyRevertCapable_A41918.DataTransferOrder = -1;
                   radWideLabtoolAudibleBeaconRoutingCapable_A41974 = new AcpField<bool>(false, this, "RadWideLabtoolAudibleBeaconRoutingCapable_A41974", AcgResources.ID_PRODUCTCAPABILITYINDICATORSAUDIBLEEMERGENCYBEACONROUTINGCAPABLE);
					radWideLabtoolAudibleBeaconRoutingCapable_A41974.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolAudibleBeaconRoutingCapable_A41974.DataTransferOrder = -1;
                   // This field name and key end in a bare number with no A before it, as several
                   // later capability fields do. The key string is what identifies the field, so
                   // match each key exactly rather than normalising the suffix.
                   manDownPersonalityConfigurableCapable_42082 = new AcpField<bool>(false, this, "ManDownPersonalityConfigurableCapable_42082", AcgResources.ID_PRODUCTCAPABILITYINDICATORSMANDOWNEMERGENCYPROFILECONFIGURABILITY);
					manDownPersonalityConfigurableCapable_42082.DifferentiatedUserView = DifferentiatedUserViewType.User;
					manDownPersonalityConfigurableCapable_42082.DataTransferOrder = -1;
                   toneEmergencyConfigurableCapable_42083 = new AcpField<bool>(false, this, "ToneEmergencyConfigurableCapable_42083", AcgResources.ID_PRODUCTCAPABILITYINDICATORSEMERGENCYTONECONFIGURABILITY);
					toneEmergencyConfigurableCapable_42083.DifferentiatedUserView = DifferentiatedUserViewType.User;
					toneEmergencyConfigurableCapable_42083.DataTransferOrder = -1;
                   radWideLabtoolAPX6000P25Radio_A42121 = new AcpField<bool>(false, this, "RadWideLabtoolAPX6000P25Radio_A42121", AcgResources.ID_PRODUCTCAPABILITYINDICATORSAPX6000P25RADIO);
					radWideLabtoolAPX6000P25Radio_A42121.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolAPX6000P25Radio_A42121.DataTransferOrder = -1;
                   radWideLabtoolSuppressEmergencyCallCapability_A42143 = new AcpField<bool>(false, this, "RadWideLabtoolSuppressEmergencyCallCapability_A42143", AcgResources.ID_PRODUCTCAPABILITYINDICATORSDISABLEEMERGENCYCALLINDICATIONSCAPABLE);
					radWideLabtoolSuppressEmergencyCallCapability_A42143.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolSuppressEmergencyCallCapability_A42143.DataTransferOrder = -1;
                   radWideLabtoolMaritimeRadioSoftware_A42191 = new AcpField<bool>(false, this, "RadWideLabtoolMaritimeRadioSoftware_A42191", AcgResources.ID_PRODUCTCAPABILITYINDICATORSMARITIMERADIOSOFTWARE);
					radWideLabtoolMaritimeRadioSoftware_A42191.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolMaritimeRadioSoftware_A42191.DataTransferOrder = -1;
                   radWideLabtoolMFKEmergencyAccess_A42216 = new AcpField<bool>(false, this, "RadWideLabtoolMFKEmergencyAccess_A42216", AcgResources.ID_PRODUCTCAPABILITYINDICATORSMFKEMERGENCYACCESS);
					radWideLabtoolMFKEmergencyAccess_A42216.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolMFKEmergencyAccess_A42216.DataTransferOrder = -1;
                   emergencyHotAuxMicConfigurability_A42301 = new AcpField<bool>(false, this, "EmergencyHotAuxMicConfigurability_A42301", AcgResources.ID_PRODUCTCAPABILITYINDICATORSEMERGENCYHOTAUXMICCONFIGURABILITY);
					emergencyHotAuxMicConfigurability_A42301.DifferentiatedUserView = DifferentiatedUserViewType.User;
					emergencyHotAuxMicConfigurability_A42301.DataTransferOrder = -1;
                   // The label resource refers to an audible emergency beacon for mobile units,
                   // while the field and key are named tPSCapable/TPSCapable.
                   tPSCapable_A42312 = new AcpField<bool>(false, this, "TPSCapable_A42312", AcgResources.ID_PRODUCTCAPABILITYINDICATORSAUDIBLEEMERGENCYBEACONCAPABLEFORMOBILE);
					tPSCapable_A42312.DifferentiatedUserView = DifferentiatedUserViewType.User;
					tPSCapable_A42312.DataTransferOrder = -1;
                   pASSAlarmFilterCapable_A42387 = new AcpField<bool>(false, this, "PASSAlarmFilterCapable_A42387", AcgResources.ID_PRODUCTCAPABILITYINDICATORSPASSALARMFILTERCAPABLE);
					pASSAlarmFilterCapable_A42387.DifferentiatedUserView = DifferentiatedUserViewType.User;
					pASSAlarmFilterCapable_A42387.DataTransferOrder = -1;
                   radWideLabtoolAPXDualKnobs_A42537 = new AcpField<bool>(false, this, "RadWideLabtoolAPXDualKnobs_A42537", AcgResources.ID_PRODUCTCAPABILITYINDICATORSAPX2KNOBCONTROL);
					radWideLabtoolAPXDualKnobs_A42537.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolAPXDualKnobs_A42537.DataTransferOrder = -1;
                   radWideLabtoolAudioEnhancement_A42736 = new AcpField<bool>(false, this, "RadWideLabtoolAudioEnhancement_A42736", AcgResources.ID_PRODUCTCAPABILITYINDICATORSAUDIOENHANCEMENT);
					radWideLabtoolAudioEnhancement_A42736.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolAudioEnhancement_A42736.DataTransferOrder = -1;
                   radWideLabtoolDynamicZoneScanCapability_42749 = new AcpField<bool>(false, this, "RadWideLabtoolDynamicZoneScanCapability_42749", AcgResources.ID_PRODUCTCAPABILITYINDICATORSDYNAMICZONESCANCAPABILITY);
					radWideLabtoolDynamicZoneScanCapability_42749.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolDynamicZoneScanCapability_42749.DataTransferOrder = -1;
                   // This field and the next share the numeric suffix A42772 in their names, but
                   // their key strings differ, so each one remains a separate entry.
                   radioWideDVRSTrunkingStatusCapability_A42772 = new AcpField<bool>(false, this, "RadioWideDVRSTrunkingStatusCapability_A42772", AcgResources.ID_PRODUCTCAPABILITYINDICATORSDVRSTRUNKINGSTATUSCAPABILITY);
					radioWideDVRSTrunkingStatusCapability_A42772.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radioWideDVRSTrunkingStatusCapability_A42772.DataTransferOrder = -1;
                   radioWideMOSCADACE3000Capability_A42772 = new AcpField<bool>(false, this, "RadioWideMOSCADACE3000Capability_A42772", AcgResources.ID_PRODUCTCAPABILITYINDICATORSMOSCADACE3600CAPABLE);
					radioWideMOSCADACE3000Capability_A42772.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radioWideMOSCADACE3000Capability_A42772.DataTransferOrder = -1;
                   // A string field in the middle of the boolean capability run, with size 10 and
                   // an empty default. Its label resource is ID_REQUIREDFIRMWAREVERSION.
                   radioWideReqFWVersion_A42872 = new AcpStringField(String.Empty, this, "RadioWideReqFWVersion_A42872", AcgResources.ID_REQUIREDFIRMWAREVERSION, 10);
					radioWideReqFWVersion_A42872.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radioWideReqFWVersion_A42872.DataTransferOrder = -1;
                   radWideLabtoolPAAlertCapability_A42944 = new AcpField<bool>(false, this, "RadWideLabtoolPAAlertCapability_A42944", AcgResources.ID_PRODUCTCAPABILITYINDICATORSPERSONNELACCOUNTABILITYALERTCAPABLE);
					radWideLabtoolPAAlertCapability_A42944.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolPAAlertCapability_A42944.DataTransferOrder = -1;
                   radWideLabtoolUserSelectablePLEnhancement_43031 = new AcpField<bool>(false, this, "RadWideLabtoolUserSelectablePLEnhancement_43031", AcgResources.ID_PRODUCTCAPABILITYINDICATORSUSERSELECTABLEPLENHANCEMENT);
					radWideLabtoolUserSelectablePLEnhancement_43031.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolUserSelectablePLEnhancement_43031.DataTransferOrder = -1;
                   radWideLabtoolConsolidatedActionEnhancement_A43036 = new AcpField<bool>(false, this, "RadWideLabtoolConsolidatedActionEnhancement_A43036", AcgResources.ID_PRODUCTCAPABILITYINDICATORSCONSOLIDATEDACTIONSENHANCEMENT);
					radWideLabtoolConsolidatedActionEnhancement_A43036.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolConsolidatedActionEnhancement_A43036.DataTransferOrder = -1;
                   radWideLabtoolLimitedISSIDVRSOperationCapable_43045 = new AcpField<bool>(false, this, "RadWideLabtoolLimitedISSIDVRSOperationCapable_43045", AcgResources.ID_PRODUCTCAPABILITYINDICATORSLIMITEDISSIDVRSOPERATIONCAPABLE);
					radWideLabtoolLimitedISSIDVRSOperationCapable_43045.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolLimitedISSIDVRSOperationCapable_43045.DataTransferOrder = -1;
                   radWideLabtoolActiveMicForBTPTTCapable_43053 = new AcpField<bool>(false, this, "RadWideLabtoolActiveMicForBTPTTCapable_43053", AcgResources.ID_PRODUCTCAPABILITYINDICATORSACTIVEMICFORBLUETOOTHPTTCAPABLE);
					radWideLabtoolActiveMicForBTPTTCapable_43053.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolActiveMicForBTPTTCapable_43053.DataTransferOrder = -1;
                   radWideLabtoolAPXSingletoneCapable_43080 = new AcpField<bool>(false, this, "RadWideLabtoolAPXSingletoneCapable_43080", AcgResources.ID_PRODUCTCAPABILITYINDICATORSAPXSINGLETONECAPABLE);
					radWideLabtoolAPXSingletoneCapable_43080.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolAPXSingletoneCapable_43080.DataTransferOrder = -1;
                   radWideLabtoolEnhancedARS_A43084 = new AcpField<bool>(false, this, "RadWideLabtoolEnhancedARS_A43084", AcgResources.ID_PRODUCTCAPABILITYINDICATORSENHANCEDARS);
					radWideLabtoolEnhancedARS_A43084.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolEnhancedARS_A43084.DataTransferOrder = -1;
                   radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162 = new AcpField<bool>(false, this, "RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162", AcgResources.ID_PRODUCTCAPABILITYINDICATORSEMERGENCYCALLONLYWITHHOTMICCAPABLE);
					radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.DataTransferOrder = -1;
                   radioWideLabtoolZoneCloneCapable_43238 = new AcpField<bool>(false, this, "RadioWideLabtoolZoneCloneCapable_43238", AcgResources.ID_PRODUCTCAPABILITYINDICATORSZONECLONECAPABLE);
					radioWideLabtoolZoneCloneCapable_43238.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radioWideLabtoolZoneCloneCapable_43238.DataTransferOrder = -1;
                   radioWideLabtoolEmergencyCallTermination_43348 = new AcpField<bool>(false, this, "RadioWideLabtoolEmergencyCallTermination_43348", AcgResources.ID_PRODUCTCAPABILITYINDICATORSEMERGENCYCALLTERMINATION);
					radioWideLabtoolEmergencyCallTermination_43348.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radioWideLabtoolEmergencyCallTermination_43348.DataTransferOrder = -1;
                   radWideLabtoolDisableEncryption_43371 = new AcpField<bool>(false, this, "RadWideLabtoolDisableEncryption_43371", AcgResources.ID_PRODUCTCAPABILITYINDICATORSDISABLEENCRYPTION);
					radWideLabtoolDisableEncryption_43371.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolDisableEncryption_43371.DataTransferOrder = -1;
                   radWideLabtoolIntelligentPriorityScanCapable_43411 = new AcpField<bool>(false, this, "RadWideLabtoolIntelligentPriorityScanCapable_43411", AcgResources.ID_PRODUCTCAPABILITYINDICATORSINTELLIGENTPRIORITYSCANCAPABLE);
					radWideLabtoolIntelligentPriorityScanCapable_43411.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolIntelligentPriorityScanCapable_43411.DataTransferOrder = -1;
                   radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548 = new AcpField<bool>(false, this, "RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548", AcgResources.ID_PRODUCTCAPABILITYINDICATORSDISABLEWINDNOISEREDUCTIONLEVELFORACCESSORIES);
					radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.DataTransferOrder = -1;
                   // Of the capability fields, only this one is created without a
                   // DataTransferOrder line, so it keeps the class's starting value while the
                   // others are set to -1.
                   mARVELL_DNP_43591 = new AcpField<bool>(false, this, "MARVELL_DNP_43591", AcgResources.ID_PRODUCTCAPABILITYINDICATORSWIFINOTSUPPORTEDBYHARDWARE);
					mARVELL_DNP_43591.DifferentiatedUserView = DifferentiatedUserViewType.User;
                   // This is the last entry in the capability indicator run; the fields after it
                   // hold certificate and device management settings instead.
                   tEN_DIGIT_RL_PSWD_capable_43711 = new AcpField<bool>(false, this, "TEN_DIGIT_RL_PSWD_capable_43711", AcgResources.ID_PRODUCTCAPABILITYINDICATORSRADIOLOCKPASSWORDEXTENSIONCAPABLE);
					tEN_DIGIT_RL_PSWD_capable_43711.DifferentiatedUserView = DifferentiatedUserViewType.User;
					tEN_DIGIT_RL_PSWD_capable_43711.DataTransferOrder = -1;
                   // The port field uses the range arguments 0 and 65535, so any 16-bit unsigned
                   // value fits. Its default of 49682 lies inside that range, and hex display is
                   // turned off so it is shown in decimal.
                   radWideLabtoolCertMgmtRalroMexPKIPort = new AcpSimpleRangeField(49682, this, "RadWideLabtoolCertMgmtRalroMexPKIPort", AcgResources.ID_CERTMGMTRALROMEXPKIPORT, 0, 65535, null, null, 0, 1);
					radWideLabtoolCertMgmtRalroMexPKIPort.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolCertMgmtRalroMexPKIPort.DataTransferOrder = -1;
					radWideLabtoolCertMgmtRalroMexPKIPort.ShowHexValue = false;
                   // A string field of size 64 with a hostname as its default. It is given the
                   // user view and transfer order -1 like the port above.
                   radWideLabtoolCertMgmtRalroMexPKIHostname = new AcpStringField("devicecertmgmt.vendorpki.example", this, "RadWideLabtoolCertMgmtRalroMexPKIHostname", AcgResources.ID_CERTMGMTRALROMEXPKIHOSTNAME, 64);
					radWideLabtoolCertMgmtRalroMexPKIHostname.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolCertMgmtRalroMexPKIHostname.DataTransferOrder = -1;
                   // A simple range field with default 0 and range arguments 0 to 65535, with hex
                   // display off, the same setup as the port field.
                   radWideLabtoolDeviceMgmtSeamlessUpdateRmPskId = new AcpSimpleRangeField(0, this, "RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId", AcgResources.ID_DEVICEMGMTSEAMLESSUPDATERMPSKID, 0, 65535, null, null, 0, 1);
					radWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.DataTransferOrder = -1;
					radWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.ShowHexValue = false;
                   // A string field of size 64 whose default text is passed in directly. It gets
                   // the same user-view and transfer-order settings as the surrounding device
                   // management fields.
                   radWideLabtoolDeviceMgmtSeamlessUpdateRmPsk = new AcpStringField(@"0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF", this, "RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk", AcgResources.ID_DEVICEMGMTSEAMLESSUPDATERMPSK, 64);
					radWideLabtoolDeviceMgmtSeamlessUpdateRmPsk.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolDeviceMgmtSeamlessUpdateRmPsk.DataTransferOrder = -1;
                   // A second hostname string field of size 64, set up the same way as the
                   // certificate management hostname above.
                   radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname = new AcpStringField(@"api.devicegateway.example", this, "RadWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname", AcgResources.ID_DEVICEMGMTSEAMLESSUPDATEGATEWAYHOSTNAME, 64);
					radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname.DataTransferOrder = -1;
                   // This field and the job-set UUID below are both string fields of size 32 with
                   // the same default text.
                   radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId = new AcpStringField(@"00000000000000000000000000000000", this, "RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId", AcgResources.ID_DEVICEMGMTENTERPRISEWIFICODEPLUGID, 32);
					radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId.DataTransferOrder = -1;
                   radWideLabtoolRCLastJobSetUUID = new AcpStringField(@"00000000000000000000000000000000", this, "RadWideLabtoolRCLastJobSetUUID", AcgResources.ID_RC_LASTJOBSET_UUID, 32);
					radWideLabtoolRCLastJobSetUUID.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolRCLastJobSetUUID.DataTransferOrder = -1;
                   // The third boolean in this method that defaults to true.
                   radWideLabtoolSeamlessUpdateOutOfBoxExperience = new AcpField<bool>(true, this, "RadWideLabtoolSeamlessUpdateOutOfBoxExperience", AcgResources.ID_RADWIDELABTOOLSEAMLESSUPDATEOUTOFBOXEXPERIENCE);
					radWideLabtoolSeamlessUpdateOutOfBoxExperience.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolSeamlessUpdateOutOfBoxExperience.DataTransferOrder = -1;
                   // The last field created directly in Init. It starts false, and after it the
                   // remaining fields come from the helper calls below.
                   radWideLabtoolOverwriteDINCValues = new AcpField<bool>(false, this, "RadWideLabtoolOverwriteDINCValues", AcgResources.ID_OVERWRITEDINCVALUES);
					radWideLabtoolOverwriteDINCValues.DifferentiatedUserView = DifferentiatedUserViewType.User;
					radWideLabtoolOverwriteDINCValues.DataTransferOrder = -1;
           // Each of these seventeen calls is a parameterless partial-class member of Labtool that
           // runs after all the fields above exist. A new capability field can be added either
           // inline above or through another helper of this kind placed in this list.
           InitRadioWideLabtoolExtendedPLToneSet_43769();
           InitUCLContactsLimitationEnhancement_43811();
           InitAllowPSUSecure_43809();
           InitDVRSRangeExt_44809();
           InitRadWideLabtoolIndirectPTTAudioRoutingPCI_44817();
           InitRadWideLabtoolADPGatingPCIBit();
           InitRadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit();
           InitRadWideLabtoolSupportO3ControlHeadPCIBit();
           InitRadWideLabtoolAnalogWideBandDataPCIBit();
           InitRadWideLabtoolMaceAdpKeyLoadingCapablePCIBit();
           InitRadWideLabtool4PowerLevelCapablePCIBit();
           InitRadWideLabtoolSilentEmergencyCapablePCIBit();
           InitRadWideLabtoolExpandedVATTSFileCapablePCIBit();
           InitRadWideLabtoolMalaysianLocationDisplayFormatPCIBit();
           InitRadWideLabtoolSilentEmergencyPerProfilePCIBit();
           InitRadWideLabtoolSmartMessaging2PCIBit();
           InitRadWideLabtoolDincValuePreservationPCIBit();
			// The section's identity is set after all of its fields and helpers are in place: the
			// name string, the numeric id 10093 and the AcgResources.ID_LABTOOL label.
			this.FeatureSectionName = "Labtool";
			this.Id = 10093;
			this.UIName = AcgResources.ID_LABTOOL;
			// The section-level DataTransferOrder is 7, set on the section itself, separate from
			// the -1 assigned to most of its fields.
			this.DataTransferOrder = 7;
		}
    }
}
