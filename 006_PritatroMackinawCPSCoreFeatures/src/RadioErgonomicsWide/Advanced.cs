/*
 * Builds the Advanced section of the radio ergonomics settings. Its Init override creates each
 * setting as a field object owned by the section, then labels the section itself. Each field gets
 * an initial value, its owner, a key string and a display-text resource, plus its choices or
 * bounds for list and range types. Each is then tagged with a user-view category and a data
 * transfer order. The settings take four shapes: on/off flags, single-choice lists, lists whose
 * values pass through a sparse converter, and numeric ranges. Init reads and writes no data; it
 * only sets up the objects.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    using System.Runtime.Caching;
    using System.IO.Compression;
    using System.IO.IsolatedStorage;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Automation;
    using System.Windows.Ink;
    using AcpBusinessLayer;
    using SeldeTro;
    using AcpSecurityLib;
    using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
    using CommonResources = CommonResources;
    using ConstraintHelper;

    public partial class Advanced : FeatureSection
    {
        /// <summary>
        /// Every field is assigned a new object here, so a second call to Init replaces the earlier
        /// objects instead of reusing them. Statement order does not follow DataTransferOrder: the
        /// first field has 48, the third 35 and the fifth 15, so moving statements around leaves
        /// those values unchanged.
        /// </summary>
        public override void Init()
        {
            // This list starts at 2, while most lists in this section start at 0.
            this.radErgoWideAdvancedLogicalSwitch2_A7756 = new AcpListField(2, this, "RadErgoWideAdvancedLogicalSwitch2_A7756", CommonResources.AcgResources.ID_LOGICALSWITCH2, LOVs.RadErgoWideAdvancedLogicalSwitch2_A7756LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NET_STRETCH, DataTransferOrder = 48
            };
            // This is a plain on/off flag that starts false. Its transfer order of 121 puts it far
            // from the neighbouring fields created around it.
            this.radErgoWideMOSCADDataEnable_A8545 = new AcpField<bool>(false, this, "RadErgoWideMOSCADDataEnable_A8545", CommonResources.AcgResources.ID_MOSCADDATAENABLE)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NET_STRETCH, DataTransferOrder = 121
            };
            this.radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787 = new AcpField<bool>(false, this, "RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787", CommonResources.AcgResources.ID_POWERUPONLASTSELECTEDZONEANDCHANNEL)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NET_STRETCH, DataTransferOrder = 35
            };
            // Unlike most keys here, this key carries no numeric suffix. It also uses the
            // NetStretchStd view rather than NET_STRETCH, so check which one applies before
            // copying this block for a new flag.
            this.radErgoWideAdvancedPowerUpInHazardZoneMode = new AcpField<bool>(false, this, "RadErgoWideAdvancedPowerUpInHazardZoneMode", CommonResources.AcgResources.ID_POWERUPINHAZARDZONEMODE)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NetStretchStd, DataTransferOrder = 162
            };
            this.radErgoWideAdvancedRotarySwitchLockEnable_A8987 = new AcpField<bool>(false, this, "RadErgoWideAdvancedRotarySwitchLockEnable_A8987", CommonResources.AcgResources.ID_ROTARYSWITCHLOCKENABLE)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.StdNetStretch, DataTransferOrder = 15
            };
            // The SparseConverter is built from a pair of tables named after this field: an index
            // table and an id table. The field's value goes through that pair instead of being
            // taken straight from the LovStrs list, which is passed separately as the display
            // choices.
            this.radErgoWideAdvancedSoftPowerOff_A9170 = new AcpSparseLOVField(0, new SparseConverter(LOVs.indexRadErgoWideAdvancedSoftPowerOff_A9170LovStrs, LOVs.idRadErgoWideAdvancedSoftPowerOff_A9170LovStrs), this, "RadErgoWideAdvancedSoftPowerOff_A9170", CommonResources.AcgResources.ID_SOFTPOWEROFF, LOVs.RadErgoWideAdvancedSoftPowerOff_A9170LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NET_STRETCH, DataTransferOrder = 25
            };
            // The two lockout-with-RSM lists here and below both start at 0 and take consecutive
            // transfer orders, 50 and 51.
            this.radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244 = new AcpListField(0, this, "RadErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244", CommonResources.AcgResources.ID_VOLUMECONTROLLOCKOUTWITHRSM, LOVs.RadErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.StdNetStretch, DataTransferOrder = 50
            };
            this.radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245 = new AcpListField(0, this, "RadErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245", CommonResources.AcgResources.ID_CHANNELCONTROLLOCKOUTWITHRSM, LOVs.RadErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.StdNetStretch, DataTransferOrder = 51
            };
            // This is a flag with transfer order 52. It sits just after the two RSM lockout lists.
            this.radioErgoCfgExternalAccessoryEnable_A36198 = new AcpField<bool>(false, this, "RadioErgoCfgExternalAccessoryEnable_A36198", CommonResources.AcgResources.ID_EXTERNALACCESSORYENABLE)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.StdNetStretch, DataTransferOrder = 52
            };
            // This is one of only two fields tagged WobblerPlusOnly. The other is the consolette
            // fatal-error flag further down.
            this.radioErgoCfgFatalError_A36202 = new AcpField<bool>(false, this, "RadioErgoCfgFatalError_A36202", CommonResources.AcgResources.ID_FATALERROR)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.WobblerPlusOnly, DataTransferOrder = 53
            };
            this.radErgoWideAdvancedToggleSwitchLockEnable_43773 = new AcpField<bool>(false, this, "RadErgoWideAdvancedToggleSwitchLockEnable_43773", CommonResources.AcgResources.ID_TOGGLESWITCHLOCKENABLE)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.StdNetStretch, DataTransferOrder = 161
            };
            // This flag and the level range that follows take transfer orders 57 and 58, so they
            // are adjacent in transfer.
            this.radErgoWideAdvancedFixedVolumeEnable_A37218 = new AcpField<bool>(false, this, "RadErgoWideAdvancedFixedVolumeEnable_A37218", CommonResources.AcgResources.ID_FIXEDVOLUMEENABLE)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NET_STRETCH, DataTransferOrder = 57
            };
            // The range is 0 to 255 and starts at 150. The initial value is the first argument and
            // always lies between the minimum and maximum that follow, and the same holds for
            // every range field in this method. ShowHexValue is switched off.
            this.radErgoWideAdvancedFixedVolumeLevel_A37219 = new AcpSimpleRangeField(150, this, "RadErgoWideAdvancedFixedVolumeLevel_A37219", CommonResources.AcgResources.ID_FIXEDVOLUMELEVEL, 0, 255, null, null, 0, 1)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NET_STRETCH, DataTransferOrder = 58, ShowHexValue = false
            };
            this.radErgoWideAdvancedDefaultCHHubState_A37222 = new AcpListField(0, this, "RadErgoWideAdvancedDefaultCHHubState_A37222", CommonResources.AcgResources.ID_DEFAULTCONTROLHEADHUBSTATE, LOVs.RadErgoWideAdvancedDefaultCHHubState_A37222LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NET_STRETCH, DataTransferOrder = 66
            };
            // This flag's transfer order is 56. It falls between the zone-bank count (55) and the
            // fixed-volume flag (57).
            this.radErgoWideAdvancedConsoletteEnable_A37231 = new AcpField<bool>(false, this, "RadErgoWideAdvancedConsoletteEnable_A37231", CommonResources.AcgResources.ID_CONSOLETTEENABLE)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NET_STRETCH, DataTransferOrder = 56
            };
            // This is the only field here with a negative DataTransferOrder, -1. Every other field
            // uses a non-negative value.
            this.radErgoWideAdvancedConsoletteFatalError_A37233 = new AcpField<bool>(false, this, "RadErgoWideAdvancedConsoletteFatalError_A37233", CommonResources.AcgResources.ID_CONSOLETTEFATALERROR)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.WobblerPlusOnly, DataTransferOrder = -1
            };
            // The initial value 3 equals the minimum, so the field starts on its lower bound
            // within 3 to 25.
            this.radErgoWideAdvancedNumberofZoneBanks_A37256 = new AcpSimpleRangeField(3, this, "RadErgoWideAdvancedNumberofZoneBanks_A37256", CommonResources.AcgResources.ID_NUMBEROFZONEBANKS, 3, 25, null, null, 0, 1)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NET_STRETCH, DataTransferOrder = 55, ShowHexValue = false
            };
            // This field also uses a sparse converter from its own index and id tables. Its order
            // 54 places it just before the zone-bank count at 55.
            this.radErgoWideAdvancedZoneBankOperation_A37543 = new AcpSparseLOVField(0, new SparseConverter(LOVs.indexRadErgoWideAdvancedZoneBankOperation_A37543LovStrs, LOVs.idRadErgoWideAdvancedZoneBankOperation_A37543LovStrs), this, "RadErgoWideAdvancedZoneBankOperation_A37543", CommonResources.AcgResources.ID_ZONEBANKOPERATION, LOVs.RadErgoWideAdvancedZoneBankOperation_A37543LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NET_STRETCH, DataTransferOrder = 54
            };
            // The range is 0 to 124, starting at 0. The trailing argument is 50 here and for the
            // other short-keypress ranges, 250 for the long-keypress ranges, 500 for power-off,
            // and 1 for the volume, zone-bank and timeout ranges.
            this.radErgoWideAdvancedShortKeypressDurationms_A9125 = new AcpSimpleRangeField(0, this, "RadErgoWideAdvancedShortKeypressDurationms_A9125", CommonResources.AcgResources.ID_SHORTKEYPRESSDURATIONMS, 0, 124, null, null, 0, 50)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.StdNetStretch, DataTransferOrder = 36, ShowHexValue = false
            };
            // The minimum is 1, not 0. So, unlike the plain short keypress above, zero cannot be
            // chosen for the emergency version.
            this.radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126 = new AcpSimpleRangeField(1, this, "RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126", CommonResources.AcgResources.ID_SHORTKEYPRESSDURATIONFOREMERGENCYMS, 1, 124, null, null, 0, 50)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.StdNetStretch, DataTransferOrder = 80, ShowHexValue = false
            };
            // The range is 0 to 255, far wider than the 1 to 25 of the non-emergency long keypress
            // below, though both start at 4.
            this.radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451 = new AcpSimpleRangeField(4, this, "RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451", CommonResources.AcgResources.ID_LONGKEYPRESSDURATIONFOREMERGENCYMS, 0, 255, null, null, 0, 250)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.StdNetStretch, DataTransferOrder = 90, ShowHexValue = false
            };
            // The range is 1 to 25, starting at 4, with trailing argument 250. Zero is excluded
            // here even though the emergency variant allows it.
            this.radErgoWideAdvancedLongKeypressDurationms_A8450 = new AcpSimpleRangeField(4, this, "RadErgoWideAdvancedLongKeypressDurationms_A8450", CommonResources.AcgResources.ID_LONGKEYPRESSDURATIONMS, 1, 25, null, null, 0, 250)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.StdNetStretch, DataTransferOrder = 17, ShowHexValue = false
            };
            // The MFK short keypress mirrors the emergency short keypress: range 1 to 124,
            // starting at 1, trailing 50. It uses the NetStretchStd view instead.
            this.radErgoWideAdvancedShortKeypressDurationforMFK_A38505 = new AcpSimpleRangeField(1, this, "RadErgoWideAdvancedShortKeypressDurationforMFK_A38505", CommonResources.AcgResources.ID_SHORTKEYPRESSDURATIONFORMFKMS, 1, 124, null, null, 0, 50)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NetStretchStd, DataTransferOrder = 68, ShowHexValue = false
            };
            // The range is 4 to 25, starting at 8. It is the only long-keypress range whose
            // minimum is above 1 and whose initial value is not 4.
            this.radErgoWideAdvancedLongKeypressDurationforMFK_A38506 = new AcpSimpleRangeField(8, this, "RadErgoWideAdvancedLongKeypressDurationforMFK_A38506", CommonResources.AcgResources.ID_LONGKEYPRESSDURATIONFORMFKMS, 4, 25, null, null, 0, 250)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NetStretchStd, DataTransferOrder = 69, ShowHexValue = false
            };
            // The range is 5 to 120, starting on its lower bound of 5. Transfer order 70 follows
            // the two MFK keypress fields at 68 and 69.
            this.radErgoWideAdvancedMFKInactivityTimeout_A38507 = new AcpSimpleRangeField(5, this, "RadErgoWideAdvancedMFKInactivityTimeout_A38507", CommonResources.AcgResources.ID_MFKINACTIVITYTIMEOUTSEC, 5, 120, null, null, 0, 1)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NetStretchStd, DataTransferOrder = 70, ShowHexValue = false
            };
            this.radErgoWideAdvancedSideButtonsLockEnable_A38725 = new AcpField<bool>(false, this, "RadErgoWideAdvancedSideButtonsLockEnable_A38725", CommonResources.AcgResources.ID_SIDEBUTTONSLOCKENABLE)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NET_STRETCH, DataTransferOrder = 75
            };
            // This list starts at 0. It is the first of a run of active-mic lists with transfer
            // orders 129 through 135.
            this.radErgoWideAdvancedActiveMicForRadioPTT_A38766 = new AcpListField(0, this, "RadErgoWideAdvancedActiveMicForRadioPTT_A38766", CommonResources.AcgResources.ID_ACTIVEMICFORRADIOPTT, LOVs.RadErgoWideAdvancedActiveMicForRadioPTT_A38766LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NET_STRETCH, DataTransferOrder = 129
            };
            // A flag that starts false, with transfer order 21.
            this.radErgoWideAdvancedLastSelectedChannelPerZone_A41073 = new AcpField<bool>(false, this, "RadErgoWideAdvancedLastSelectedChannelPerZone_A41073", CommonResources.AcgResources.ID_LASTSELECTEDCHANNELPERZONEENABLE)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NET_STRETCH, DataTransferOrder = 21
            };
            // This field uses a different type, AcpRangeField<int,int>, whose arguments come in
            // another order: initial value 6, then null, then the owner, key and resource, then
            // bounds 5 to 120 and step 1. The bounds match the MFK timeout above, but the initial
            // value and view differ (6 and StdNetStretch against 5 and NetStretchStd).
            this.radErgoWideSideAdvancedMFBInactivityTimeout_A41565 = new AcpRangeField<int, int>(6, null, this, "RadErgoWideSideAdvancedMFBInactivityTimeout_A41565", CommonResources.AcgResources.ID_MULTIFUNCTIONBUTTONINACTIVITYTIMEOUTSEC, 5, 120, 1)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.StdNetStretch, DataTransferOrder = 154, ShowHexValue = false
            };
            // This list starts at 0 and takes transfer order 160. It sits just before the
            // toggle-switch lock flag at 161.
            this.radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569 = new AcpListField(0, this, "RadErgoWideAdvancedKeypadControlsLockKeyPressType_A41569", CommonResources.AcgResources.ID_KEYPADCONTROLSLOCKKEYPRESSTYPE, LOVs.RadErgoWideAdvancedKeypadControlsLockKeyPressType_A41569LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.StdNetStretch, DataTransferOrder = 160
            };
            // The key has no numeric suffix. Its transfer order of 163 is the highest in the
            // section.
            this.radErgoWideAdvancedVoiceAmplifierSpeaker = new AcpListField(0, this, "RadErgoWideAdvancedVoiceAmplifierSpeaker", CommonResources.AcgResources.ID_VOICEAMPLIFIERSPEAKER, LOVs.RadErgoWideAdvancedVoiceAmplifierSpeakerLovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NET_STRETCH, DataTransferOrder = 163
            };
            // The key begins with RadWide rather than RadErgoWide, and that string is what the
            // field is registered under.
            this.radWideNVGBacklightBrightnessLevel_A41616 = new AcpListField(0, this, "RadWideNVGBacklightBrightnessLevel_A41616", CommonResources.AcgResources.ID_NIGHTVISIONGOGGLESBACKLIGHTBRIGHTNESSLEVEL, LOVs.RadWideNVGBacklightBrightnessLevel_A41616LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NET_STRETCH, DataTransferOrder = 46
            };
            // The range is 0 to 10, starting at 0. The trailing argument is 500, the largest used
            // by any range here.
            this.radErgoWideAdvancedPowerOffKeypressDuration_42489 = new AcpSimpleRangeField(0, this, "RadErgoWideAdvancedPowerOffKeypressDuration_42489", CommonResources.AcgResources.ID_POWEROFFKEYPRESSDURATIONMS, 0, 10, null, null, 0, 500)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.StdNetStretch, DataTransferOrder = 73, ShowHexValue = false
            };

            // The active-mic lists from here on take transfer orders 130 to 135 in statement
            // order. They start at entries 1, 3, 0, 1, 1 and 0 respectively.
            this.radErgoWideAdvancedActiveMicForRSMPTT_43050 = new AcpListField(1, this, "RadErgoWideAdvancedActiveMicForRSMPTT_43050", CommonResources.AcgResources.ID_ACTIVEMICFORRSMPTT, LOVs.RadErgoWideAdvancedActiveMicForRSMPTT_43050LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NET_STRETCH, DataTransferOrder = 130
            };
            // This list starts at entry 3, the highest initial entry among these lists. Its
            // choices table therefore needs at least four entries if that number is a position.
            this.radErgoWideAdvancedActiveMicForBTPTT_43051 = new AcpListField(3, this, "RadErgoWideAdvancedActiveMicForBTPTT_43051", CommonResources.AcgResources.ID_ACTIVEMICFORBLUETOOTHPTT, LOVs.RadErgoWideAdvancedActiveMicForBTPTT_43051LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NET_STRETCH, DataTransferOrder = 131
            };
            // This list starts at 0, and its transfer order is 132.
            this.radErgoWideAdvancedBTReceiveAudio_43052 = new AcpListField(0, this, "RadErgoWideAdvancedBTReceiveAudio_43052", CommonResources.AcgResources.ID_BLUETOOTHRECEIVEAUDIO, LOVs.RadErgoWideAdvancedBTReceiveAudio_43052LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NET_STRETCH, DataTransferOrder = 132
            };
            // This list starts at 1, and its transfer order is 133.
            this.radErgoWideAdvancedActiveMicForIndirectPTT_44816 = new AcpListField(1, this, "RadErgoWideAdvancedActiveMicForIndirectPTT_44816", CommonResources.AcgResources.ID_ACTIVEMICFORINDIRECTPTT, LOVs.RadErgoWideAdvancedActiveMicForIndirectPTT_44816LovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NET_STRETCH, DataTransferOrder = 133
            };
            // Neither this list nor the next one has a numeric suffix in its key.
            this.radErgoWideAdvancedActiveMicForRSMViQi = new AcpListField(1, this, "RadErgoWideAdvancedActiveMicForRSMViQi", CommonResources.AcgResources.ID_ACTIVEMICFORRSMVIQI, LOVs.RadErgoWideAdvancedActiveMicForRSMViQiLovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NET_STRETCH, DataTransferOrder = 134
            };
            this.radErgoWideAdvancedActiveMicForRadioViQi = new AcpListField(0, this, "RadErgoWideAdvancedActiveMicForRadioViQi", CommonResources.AcgResources.ID_ACTIVEMICFORRADIOVIQI, LOVs.RadErgoWideAdvancedActiveMicForRadioViQiLovStrs)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NET_STRETCH, DataTransferOrder = 135
            };
            // A flag that starts false, with view NetStretchStd and transfer order 71.
            this.radErgoWideAdvancedTouchScreenLockEnable = new AcpField<bool>(false, this, "RadErgoWideAdvancedTouchScreenLockEnable", CommonResources.AcgResources.ID_TOUCH_SCREEN_LOCK_ENABLE)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NetStretchStd, DataTransferOrder = 71
            };

            // The section's own labels are set only after every field exists.
            this.FeatureSectionName = "Advanced";
            // The section is identified by this fixed number.
            this.Id = 10075;
            this.UIName = CommonResources.AcgResources.ID_ADVANCED;
            // This is the section's own transfer order, separate from the per-field values set
            // above.
            this.DataTransferOrder = 4;
        }
    }
}
