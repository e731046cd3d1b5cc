/*
 * Builds the "Advanced" feature section. When AppInfoManager.DropOperation is set and a producer
 * field list is supplied, it creates only those fields whose exact names appear in that list. Each
 * created field gets a first value, the section as owner, its name, a resource label, a user-view
 * category and a DataTransferOrder number. Fields whose names are absent are not assigned here.
 * The section's own name, id, UI label and transfer order are then set whether or not any field
 * was created.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
	using System;
	using System.Collections.Generic;
	using AcpBusinessLayer;
	using SeldeTro;
	using CommonResources;
	
	public partial class Advanced : FeatureSection
	{
       
		/// <summary>
		/// Init takes the names the producer supports and builds one field per matching name. A
		/// null list or a false DropOperation flag skips every field and leaves only the section
		/// identity set at the end. List&lt;string&gt;.Contains uses ordinary string equality, so a
		/// name differing only in case does not match. A name listed twice has the same effect as
		/// listing it once.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			// The && short-circuits, so when DropOperation is false the list is never read, even
			// if it is non-null. The null test must stay second to the flag only because both are
			// required; reordering them changes nothing.
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				// Each block repeats one rule: the string tested with Contains is the same literal
				// passed to the constructor as the field's name. Renaming a field means changing
				// both strings, or the field is either never created or created under a name the
				// producer did not list.
				if (producerFields.Contains("RadErgoWideAdvancedLogicalSwitch2_A7756"))
				{
					// List fields take their first argument, the section as owner, the name, a
					// resource label and an LOVs string table. This one passes 2 as its first
					// argument, where most list fields in this method pass 0.
					radErgoWideAdvancedLogicalSwitch2_A7756 = new AcpListField(2, this, "RadErgoWideAdvancedLogicalSwitch2_A7756", AcgResources.ID_LOGICALSWITCH2, LOVs.RadErgoWideAdvancedLogicalSwitch2_A7756LovStrs);
					// Four view categories appear in this method: PROPERTIES, POWERUSER, INVISIBLE
					// and INVISIBLE_NOEXPORT. Each field is assigned exactly one of them right
					// after construction.
					radErgoWideAdvancedLogicalSwitch2_A7756.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					// DataTransferOrder values do not follow the order of the blocks in this
					// method. This field gets 48, and the next three get 121, 35 and 162. Checked
					// across all blocks, the field values are distinct, so a new field needs a
					// number not already used here.
					radErgoWideAdvancedLogicalSwitch2_A7756.DataTransferOrder = 48;
				}
				
				if (producerFields.Contains("RadErgoWideMOSCADDataEnable_A8545"))
				{
					// Boolean fields are all constructed with false as their first argument and
					// take no LOVs table.
					radErgoWideMOSCADDataEnable_A8545 = new AcpField<bool>(false, this, "RadErgoWideMOSCADDataEnable_A8545", AcgResources.ID_MOSCADDATAENABLE);
					radErgoWideMOSCADDataEnable_A8545.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					radErgoWideMOSCADDataEnable_A8545.DataTransferOrder = 121;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787"))
				{
					radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787 = new AcpField<bool>(false, this, "RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787", AcgResources.ID_POWERUPONLASTSELECTEDZONEANDCHANNEL);
					radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					radErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.DataTransferOrder = 35;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedPowerUpInHazardZoneMode"))
				{
					radErgoWideAdvancedPowerUpInHazardZoneMode = new AcpField<bool>(false, this, "RadErgoWideAdvancedPowerUpInHazardZoneMode", AcgResources.ID_POWERUPINHAZARDZONEMODE);
					// This field is created but put in the INVISIBLE category. It still receives a
					// transfer order of 162.
					radErgoWideAdvancedPowerUpInHazardZoneMode.DifferentiatedUserView = DifferentiatedUserViewType.INVISIBLE;
					radErgoWideAdvancedPowerUpInHazardZoneMode.DataTransferOrder = 162;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedRotarySwitchLockEnable_A8987"))
				{
					radErgoWideAdvancedRotarySwitchLockEnable_A8987 = new AcpField<bool>(false, this, "RadErgoWideAdvancedRotarySwitchLockEnable_A8987", AcgResources.ID_ROTARYSWITCHLOCKENABLE);
					// POWERUSER is applied here and to several key-duration, lockout and timeout
					// fields further down. PROPERTIES is used for most of the rest.
					radErgoWideAdvancedRotarySwitchLockEnable_A8987.DifferentiatedUserView = DifferentiatedUserViewType.POWERUSER;
					radErgoWideAdvancedRotarySwitchLockEnable_A8987.DataTransferOrder = 15;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedSoftPowerOff_A9170"))
				{
					// Sparse LOV fields differ from plain list fields. They take a
					// ConstraintHelper.SparseConverter built from two paired LOVs tables, an index
					// table and an id table, in that order, before the owner and name. The display
					// string table comes last.
					radErgoWideAdvancedSoftPowerOff_A9170 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoWideAdvancedSoftPowerOff_A9170LovStrs, LOVs.idRadErgoWideAdvancedSoftPowerOff_A9170LovStrs), this, "RadErgoWideAdvancedSoftPowerOff_A9170", AcgResources.ID_SOFTPOWEROFF, LOVs.RadErgoWideAdvancedSoftPowerOff_A9170LovStrs);
					radErgoWideAdvancedSoftPowerOff_A9170.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					radErgoWideAdvancedSoftPowerOff_A9170.DataTransferOrder = 25;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244"))
				{
					// The two RSM lockout list fields take transfer orders 50 and 51. The next two
					// blocks take 52 and 53, so these four form a consecutive run.
					radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244 = new AcpListField(0, this, "RadErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244", AcgResources.ID_VOLUMECONTROLLOCKOUTWITHRSM, LOVs.RadErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244LovStrs);
					radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244.DifferentiatedUserView = DifferentiatedUserViewType.POWERUSER;
					radErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244.DataTransferOrder = 50;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245"))
				{
					radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245 = new AcpListField(0, this, "RadErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245", AcgResources.ID_CHANNELCONTROLLOCKOUTWITHRSM, LOVs.RadErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245LovStrs);
					radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245.DifferentiatedUserView = DifferentiatedUserViewType.POWERUSER;
					radErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245.DataTransferOrder = 51;
				}
				
				if (producerFields.Contains("RadioErgoCfgExternalAccessoryEnable_A36198"))
				{
					radioErgoCfgExternalAccessoryEnable_A36198 = new AcpField<bool>(false, this, "RadioErgoCfgExternalAccessoryEnable_A36198", AcgResources.ID_EXTERNALACCESSORYENABLE);
					radioErgoCfgExternalAccessoryEnable_A36198.DifferentiatedUserView = DifferentiatedUserViewType.POWERUSER;
					radioErgoCfgExternalAccessoryEnable_A36198.DataTransferOrder = 52;
				}
				
				if (producerFields.Contains("RadioErgoCfgFatalError_A36202"))
				{
					radioErgoCfgFatalError_A36202 = new AcpField<bool>(false, this, "RadioErgoCfgFatalError_A36202", AcgResources.ID_FATALERROR);
					// INVISIBLE_NOEXPORT is used only here and for the consolette fatal-error
					// field. It is distinct from the plain INVISIBLE category used elsewhere.
					radioErgoCfgFatalError_A36202.DifferentiatedUserView = DifferentiatedUserViewType.INVISIBLE_NOEXPORT;
					radioErgoCfgFatalError_A36202.DataTransferOrder = 53;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedToggleSwitchLockEnable_43773"))
				{
					radErgoWideAdvancedToggleSwitchLockEnable_43773 = new AcpField<bool>(false, this, "RadErgoWideAdvancedToggleSwitchLockEnable_43773", AcgResources.ID_TOGGLESWITCHLOCKENABLE);
					radErgoWideAdvancedToggleSwitchLockEnable_43773.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					radErgoWideAdvancedToggleSwitchLockEnable_43773.DataTransferOrder = 161;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedFixedVolumeEnable_A37218"))
				{
					radErgoWideAdvancedFixedVolumeEnable_A37218 = new AcpField<bool>(false, this, "RadErgoWideAdvancedFixedVolumeEnable_A37218", AcgResources.ID_FIXEDVOLUMEENABLE);
					radErgoWideAdvancedFixedVolumeEnable_A37218.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					radErgoWideAdvancedFixedVolumeEnable_A37218.DataTransferOrder = 57;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedFixedVolumeLevel_A37219"))
				{
					// Simple range fields take their first value, owner, name and label, then two
					// nulls, then a numeric pair. That pair is 0, 1 here and 0, 50, 0, 250 or 0,
					// 500 in other blocks. The values are copied per field and are not derived
					// from each other.
					radErgoWideAdvancedFixedVolumeLevel_A37219 = new AcpSimpleRangeField(150, this, "RadErgoWideAdvancedFixedVolumeLevel_A37219", AcgResources.ID_FIXEDVOLUMELEVEL, null, null, 0, 1);
					radErgoWideAdvancedFixedVolumeLevel_A37219.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					radErgoWideAdvancedFixedVolumeLevel_A37219.DataTransferOrder = 58;
					// ShowHexValue is set to false on every range field built in this method. It
					// is never set on the list, sparse or boolean fields.
					radErgoWideAdvancedFixedVolumeLevel_A37219.ShowHexValue = false;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedDefaultCHHubState_A37222"))
				{
					radErgoWideAdvancedDefaultCHHubState_A37222 = new AcpListField(0, this, "RadErgoWideAdvancedDefaultCHHubState_A37222", AcgResources.ID_DEFAULTCONTROLHEADHUBSTATE, LOVs.RadErgoWideAdvancedDefaultCHHubState_A37222LovStrs);
					radErgoWideAdvancedDefaultCHHubState_A37222.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					radErgoWideAdvancedDefaultCHHubState_A37222.DataTransferOrder = 66;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedConsoletteEnable_A37231"))
				{
					radErgoWideAdvancedConsoletteEnable_A37231 = new AcpField<bool>(false, this, "RadErgoWideAdvancedConsoletteEnable_A37231", AcgResources.ID_CONSOLETTEENABLE);
					radErgoWideAdvancedConsoletteEnable_A37231.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					radErgoWideAdvancedConsoletteEnable_A37231.DataTransferOrder = 56;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedConsoletteFatalError_A37233"))
				{
					radErgoWideAdvancedConsoletteFatalError_A37233 = new AcpField<bool>(false, this, "RadErgoWideAdvancedConsoletteFatalError_A37233", AcgResources.ID_CONSOLETTEFATALERROR);
					radErgoWideAdvancedConsoletteFatalError_A37233.DifferentiatedUserView = DifferentiatedUserViewType.INVISIBLE_NOEXPORT;
					// This field has -1, the only negative DataTransferOrder assigned in this
					// method. Every other value here is positive.
					radErgoWideAdvancedConsoletteFatalError_A37233.DataTransferOrder = -1;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedNumberofZoneBanks_A37256"))
				{
					// This range field starts at 3 and uses the same 0, 1 trailing pair as the
					// fixed-volume level field above.
					radErgoWideAdvancedNumberofZoneBanks_A37256 = new AcpSimpleRangeField(3, this, "RadErgoWideAdvancedNumberofZoneBanks_A37256", AcgResources.ID_NUMBEROFZONEBANKS, null, null, 0, 1);
					radErgoWideAdvancedNumberofZoneBanks_A37256.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					radErgoWideAdvancedNumberofZoneBanks_A37256.DataTransferOrder = 55;
					radErgoWideAdvancedNumberofZoneBanks_A37256.ShowHexValue = false;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedZoneBankOperation_A37543"))
				{
					// This is the second sparse field. It follows the same argument order as the
					// soft power-off field: paired index and id tables into the converter, then
					// the owner, the name, the label and the display table.
					radErgoWideAdvancedZoneBankOperation_A37543 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoWideAdvancedZoneBankOperation_A37543LovStrs, LOVs.idRadErgoWideAdvancedZoneBankOperation_A37543LovStrs), this, "RadErgoWideAdvancedZoneBankOperation_A37543", AcgResources.ID_ZONEBANKOPERATION, LOVs.RadErgoWideAdvancedZoneBankOperation_A37543LovStrs);
					radErgoWideAdvancedZoneBankOperation_A37543.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					radErgoWideAdvancedZoneBankOperation_A37543.DataTransferOrder = 54;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedShortKeypressDurationms_A9125"))
				{
					// The four key-duration range fields for the general and emergency cases all
					// use POWERUSER. The short ones pair 0 with 50, while the long ones pair 0
					// with 250.
					radErgoWideAdvancedShortKeypressDurationms_A9125 = new AcpSimpleRangeField(0, this, "RadErgoWideAdvancedShortKeypressDurationms_A9125", AcgResources.ID_SHORTKEYPRESSDURATIONMS, null, null, 0, 50);
					radErgoWideAdvancedShortKeypressDurationms_A9125.DifferentiatedUserView = DifferentiatedUserViewType.POWERUSER;
					radErgoWideAdvancedShortKeypressDurationms_A9125.DataTransferOrder = 36;
					radErgoWideAdvancedShortKeypressDurationms_A9125.ShowHexValue = false;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126"))
				{
					radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126 = new AcpSimpleRangeField(1, this, "RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126", AcgResources.ID_SHORTKEYPRESSDURATIONFOREMERGENCYMS, null, null, 0, 50);
					radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.DifferentiatedUserView = DifferentiatedUserViewType.POWERUSER;
					radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.DataTransferOrder = 80;
					radErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.ShowHexValue = false;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451"))
				{
					// The emergency and non-emergency long keypress fields both start at 4 with
					// the same trailing pair. Only their transfer orders differ, 90 and 17.
					radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451 = new AcpSimpleRangeField(4, this, "RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451", AcgResources.ID_LONGKEYPRESSDURATIONFOREMERGENCYMS, null, null, 0, 250);
					radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.DifferentiatedUserView = DifferentiatedUserViewType.POWERUSER;
					radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.DataTransferOrder = 90;
					radErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.ShowHexValue = false;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedLongKeypressDurationms_A8450"))
				{
					radErgoWideAdvancedLongKeypressDurationms_A8450 = new AcpSimpleRangeField(4, this, "RadErgoWideAdvancedLongKeypressDurationms_A8450", AcgResources.ID_LONGKEYPRESSDURATIONMS, null, null, 0, 250);
					radErgoWideAdvancedLongKeypressDurationms_A8450.DifferentiatedUserView = DifferentiatedUserViewType.POWERUSER;
					radErgoWideAdvancedLongKeypressDurationms_A8450.DataTransferOrder = 17;
					radErgoWideAdvancedLongKeypressDurationms_A8450.ShowHexValue = false;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedShortKeypressDurationforMFK_A38505"))
				{
					radErgoWideAdvancedShortKeypressDurationforMFK_A38505 = new AcpSimpleRangeField(1, this, "RadErgoWideAdvancedShortKeypressDurationforMFK_A38505", AcgResources.ID_SHORTKEYPRESSDURATIONFORMFKMS, null, null, 0, 50);
					// The three MFK fields are INVISIBLE and take consecutive transfer orders 68,
					// 69 and 70. Unlike the other key-duration fields, they are hidden.
					radErgoWideAdvancedShortKeypressDurationforMFK_A38505.DifferentiatedUserView = DifferentiatedUserViewType.INVISIBLE;
					radErgoWideAdvancedShortKeypressDurationforMFK_A38505.DataTransferOrder = 68;
					radErgoWideAdvancedShortKeypressDurationforMFK_A38505.ShowHexValue = false;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedLongKeypressDurationforMFK_A38506"))
				{
					radErgoWideAdvancedLongKeypressDurationforMFK_A38506 = new AcpSimpleRangeField(8, this, "RadErgoWideAdvancedLongKeypressDurationforMFK_A38506", AcgResources.ID_LONGKEYPRESSDURATIONFORMFKMS, null, null, 0, 250);
					radErgoWideAdvancedLongKeypressDurationforMFK_A38506.DifferentiatedUserView = DifferentiatedUserViewType.INVISIBLE;
					radErgoWideAdvancedLongKeypressDurationforMFK_A38506.DataTransferOrder = 69;
					radErgoWideAdvancedLongKeypressDurationforMFK_A38506.ShowHexValue = false;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedMFKInactivityTimeout_A38507"))
				{
					radErgoWideAdvancedMFKInactivityTimeout_A38507 = new AcpSimpleRangeField(5, this, "RadErgoWideAdvancedMFKInactivityTimeout_A38507", AcgResources.ID_MFKINACTIVITYTIMEOUTSEC, null, null, 0, 1);
					radErgoWideAdvancedMFKInactivityTimeout_A38507.DifferentiatedUserView = DifferentiatedUserViewType.INVISIBLE;
					radErgoWideAdvancedMFKInactivityTimeout_A38507.DataTransferOrder = 70;
					radErgoWideAdvancedMFKInactivityTimeout_A38507.ShowHexValue = false;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedSideButtonsLockEnable_A38725"))
				{
					radErgoWideAdvancedSideButtonsLockEnable_A38725 = new AcpField<bool>(false, this, "RadErgoWideAdvancedSideButtonsLockEnable_A38725", AcgResources.ID_SIDEBUTTONSLOCKENABLE);
					radErgoWideAdvancedSideButtonsLockEnable_A38725.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					radErgoWideAdvancedSideButtonsLockEnable_A38725.DataTransferOrder = 75;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedActiveMicForRadioPTT_A38766"))
				{
					radErgoWideAdvancedActiveMicForRadioPTT_A38766 = new AcpListField(0, this, "RadErgoWideAdvancedActiveMicForRadioPTT_A38766", AcgResources.ID_ACTIVEMICFORRADIOPTT, LOVs.RadErgoWideAdvancedActiveMicForRadioPTT_A38766LovStrs);
					radErgoWideAdvancedActiveMicForRadioPTT_A38766.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					radErgoWideAdvancedActiveMicForRadioPTT_A38766.DataTransferOrder = 129;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedLastSelectedChannelPerZone_A41073"))
				{
					radErgoWideAdvancedLastSelectedChannelPerZone_A41073 = new AcpField<bool>(false, this, "RadErgoWideAdvancedLastSelectedChannelPerZone_A41073", AcgResources.ID_LASTSELECTEDCHANNELPERZONEENABLE);
					radErgoWideAdvancedLastSelectedChannelPerZone_A41073.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					radErgoWideAdvancedLastSelectedChannelPerZone_A41073.DataTransferOrder = 21;
				}
				
				if (producerFields.Contains("RadErgoWideSideAdvancedMFBInactivityTimeout_A41565"))
				{
					// This field uses the generic AcpRangeField<int, int> constructor instead of
					// AcpSimpleRangeField. Its arguments are 6, a null, the owner, the name and
					// the label, with no trailing numeric pair. It still has ShowHexValue turned
					// off.
					radErgoWideSideAdvancedMFBInactivityTimeout_A41565 = new AcpRangeField<int, int>(6, null, this, "RadErgoWideSideAdvancedMFBInactivityTimeout_A41565", AcgResources.ID_MULTIFUNCTIONBUTTONINACTIVITYTIMEOUTSEC);
					radErgoWideSideAdvancedMFBInactivityTimeout_A41565.DifferentiatedUserView = DifferentiatedUserViewType.POWERUSER;
					radErgoWideSideAdvancedMFBInactivityTimeout_A41565.DataTransferOrder = 154;
					// The this. prefix here and in the power-off block refers to the same field as
					// the unprefixed assignments above it. It has no effect on behaviour.
					this.radErgoWideSideAdvancedMFBInactivityTimeout_A41565.ShowHexValue = false;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedKeypadControlsLockKeyPressType_A41569"))
				{
					radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569 = new AcpListField(0, this, "RadErgoWideAdvancedKeypadControlsLockKeyPressType_A41569", AcgResources.ID_KEYPADCONTROLSLOCKKEYPRESSTYPE, LOVs.RadErgoWideAdvancedKeypadControlsLockKeyPressType_A41569LovStrs);
					radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569.DifferentiatedUserView = DifferentiatedUserViewType.POWERUSER;
					radErgoWideAdvancedKeypadControlsLockKeyPressType_A41569.DataTransferOrder = 160;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedVoiceAmplifierSpeaker"))
				{
					radErgoWideAdvancedVoiceAmplifierSpeaker = new AcpListField(0, this, "RadErgoWideAdvancedVoiceAmplifierSpeaker", AcgResources.ID_VOICEAMPLIFIERSPEAKER, LOVs.RadErgoWideAdvancedVoiceAmplifierSpeakerLovStrs);
					radErgoWideAdvancedVoiceAmplifierSpeaker.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					radErgoWideAdvancedVoiceAmplifierSpeaker.DataTransferOrder = 163;
				}
				
				if (producerFields.Contains("RadWideNVGBacklightBrightnessLevel_A41616"))
				{
					radWideNVGBacklightBrightnessLevel_A41616 = new AcpListField(0, this, "RadWideNVGBacklightBrightnessLevel_A41616", AcgResources.ID_NIGHTVISIONGOGGLESBACKLIGHTBRIGHTNESSLEVEL, LOVs.RadWideNVGBacklightBrightnessLevel_A41616LovStrs);
					radWideNVGBacklightBrightnessLevel_A41616.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					radWideNVGBacklightBrightnessLevel_A41616.DataTransferOrder = 46;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedPowerOffKeypressDuration_42489"))
				{
					// This has the widest trailing pair in the method, 0 and 500, and a first
					// value of 0.
					radErgoWideAdvancedPowerOffKeypressDuration_42489 = new AcpSimpleRangeField(0, this, "RadErgoWideAdvancedPowerOffKeypressDuration_42489", AcgResources.ID_POWEROFFKEYPRESSDURATIONMS, null, null, 0, 500);
					radErgoWideAdvancedPowerOffKeypressDuration_42489.DifferentiatedUserView = DifferentiatedUserViewType.POWERUSER;
					radErgoWideAdvancedPowerOffKeypressDuration_42489.DataTransferOrder = 73;
					this.radErgoWideAdvancedPowerOffKeypressDuration_42489.ShowHexValue = false;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedActiveMicForRSMPTT_43050"))
				{
					// The active-mic list fields start from different first arguments: 0 for radio
					// PTT and radio ViQi, 1 for RSM PTT, indirect PTT and RSM ViQi, and 3 for
					// Bluetooth PTT. Their transfer orders run consecutively from 129 to 135.
					radErgoWideAdvancedActiveMicForRSMPTT_43050 = new AcpListField(1, this, "RadErgoWideAdvancedActiveMicForRSMPTT_43050", AcgResources.ID_ACTIVEMICFORRSMPTT, LOVs.RadErgoWideAdvancedActiveMicForRSMPTT_43050LovStrs);
					radErgoWideAdvancedActiveMicForRSMPTT_43050.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					radErgoWideAdvancedActiveMicForRSMPTT_43050.DataTransferOrder = 130;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedActiveMicForBTPTT_43051"))
				{
					radErgoWideAdvancedActiveMicForBTPTT_43051 = new AcpListField(3, this, "RadErgoWideAdvancedActiveMicForBTPTT_43051", AcgResources.ID_ACTIVEMICFORBLUETOOTHPTT, LOVs.RadErgoWideAdvancedActiveMicForBTPTT_43051LovStrs);
					radErgoWideAdvancedActiveMicForBTPTT_43051.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					radErgoWideAdvancedActiveMicForBTPTT_43051.DataTransferOrder = 131;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedBTReceiveAudio_43052"))
				{
					radErgoWideAdvancedBTReceiveAudio_43052 = new AcpListField(0, this, "RadErgoWideAdvancedBTReceiveAudio_43052", AcgResources.ID_BLUETOOTHRECEIVEAUDIO, LOVs.RadErgoWideAdvancedBTReceiveAudio_43052LovStrs);
					radErgoWideAdvancedBTReceiveAudio_43052.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					radErgoWideAdvancedBTReceiveAudio_43052.DataTransferOrder = 132;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedActiveMicForIndirectPTT_44816"))
				{
					radErgoWideAdvancedActiveMicForIndirectPTT_44816 = new AcpListField(1, this, "RadErgoWideAdvancedActiveMicForIndirectPTT_44816", AcgResources.ID_ACTIVEMICFORINDIRECTPTT, LOVs.RadErgoWideAdvancedActiveMicForIndirectPTT_44816LovStrs);
					radErgoWideAdvancedActiveMicForIndirectPTT_44816.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					radErgoWideAdvancedActiveMicForIndirectPTT_44816.DataTransferOrder = 133;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedActiveMicForRSMViQi"))
				{
					radErgoWideAdvancedActiveMicForRSMViQi = new AcpListField(1, this, "RadErgoWideAdvancedActiveMicForRSMViQi", AcgResources.ID_ACTIVEMICFORRSMVIQI, LOVs.RadErgoWideAdvancedActiveMicForRSMViQiLovStrs);
					radErgoWideAdvancedActiveMicForRSMViQi.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					radErgoWideAdvancedActiveMicForRSMViQi.DataTransferOrder = 134;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedActiveMicForRadioViQi"))
				{
					radErgoWideAdvancedActiveMicForRadioViQi = new AcpListField(0, this, "RadErgoWideAdvancedActiveMicForRadioViQi", AcgResources.ID_ACTIVEMICFORRADIOVIQI, LOVs.RadErgoWideAdvancedActiveMicForRadioViQiLovStrs);
					radErgoWideAdvancedActiveMicForRadioViQi.DifferentiatedUserView = DifferentiatedUserViewType.PROPERTIES;
					radErgoWideAdvancedActiveMicForRadioViQi.DataTransferOrder = 135;
				}
				
				if (producerFields.Contains("RadErgoWideAdvancedTouchScreenLockEnable"))
				{
					// This is the last conditional field. It is INVISIBLE, has order 71, and
					// follows the same name-check and construction pattern as the others.
					radErgoWideAdvancedTouchScreenLockEnable = new AcpField<bool>(false, this, "RadErgoWideAdvancedTouchScreenLockEnable", AcgResources.ID_TOUCH_SCREEN_LOCK_ENABLE);
					radErgoWideAdvancedTouchScreenLockEnable.DifferentiatedUserView = DifferentiatedUserViewType.INVISIBLE;
					radErgoWideAdvancedTouchScreenLockEnable.DataTransferOrder = 71;
				}
				
			}
			
			// These four assignments sit outside the DropOperation block, so they run on every
			// call. A section with no created fields still has its name, id, label and order.
			this.FeatureSectionName = "Advanced";
			// The section id is 10075, a fixed value not derived from any field.
			this.Id                 = 10075;
			this.UIName             = AcgResources.ID_ADVANCED;
			// The section's own DataTransferOrder is 4. It is a separate property on the section
			// and does not take part in the numbering of its fields.
			this.DataTransferOrder = 4;
		}
		

	}
}
