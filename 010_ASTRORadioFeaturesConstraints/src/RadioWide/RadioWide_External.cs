using System;
using System.Diagnostics;
using BL.Core.Interface;
using BL.Core;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Utility;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Constraints.Utility;
using System.Net;
using System.Net.Sockets;
using Pritatro.CommonCPS.Server.EntityModel;


namespace ASTRO.RadioFeatures.Constraints.RadioWide
{
    /// <summary>
    /// Each public method is a constraint rule for one host field. The HostNode attribute names the
    /// field and whether the rule decides editability, applicability, visibility or validity, or
    /// sets a value. ReferSet lists the record sets the rule reads.
    /// </summary>
    [ConstraintSettingClass("RadioWide", ConstraintLevel.Record)]
    public static class RadioWide_External
    {
        /// <summary>
        /// For the FREON, if the mode is 900M only or 7800 modes only, 
        /// the "VHF Frequency Range Used in Code Plug" should be greyed out.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("VirtualRadioOptions")]
        [ReferSet("VirtualRadioModel")]
        [HostNode(ConstraintType.Editable, "RadInfoFrequencyRangesVHFUsedinCodeplug_A8481")]
        [ProductCPVersion(Version = "14.00.00")]
        public static bool ConFrequencyRanageVHFUsedIsEditable(INode self)
        {
            // Only the first record of each top-level set is read. An empty set throws here rather
            // than returning a default.
            IRecord model = self.GetRecSetOfTopLevel("VirtualRadioModel")[0];
            IRecord option = self.GetRecSetOfTopLevel("VirtualRadioOptions")[0];
            IBoolField qa571Field = option.GetField("RadInfoLabtoolQA00570VHF_A37151") as IBoolField;
            IBoolField enableVHFField = self as IBoolField;
            IBoolField dualEnableField = option.GetField("RadInfoLabtoolDualBandEnable_A23986") as IBoolField;
            IListField primaryField = option.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            IListField secondaryField = option.GetField("RadInfoLabtoolSecondaryBands_A23988") as IListField;
            // FREON models take VHF from the QA00570 option box. Other models take it from the
            // primary band, or from the secondary band when dual band is on.
            if (UtilityMack.IsFreon(model))
            {
                // A field that is already checked always stays editable, so a set value can always
                // be cleared. It becomes read-only only when it is unchecked and its band is
                // present.
                return !qa571Field.Value || !enableVHFField.Value;
            }
            else
            {
                // The field is locked only when the band is present and the field is unchecked.
                // Example: primary is QA00570 VHF and the field is false, so the method returns
                // false. Any other primary with dual band off returns true.
                return !((primaryField.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00570VHF.Key ||
                         primaryField.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_GA00307VHFHP.Key) ||
                          (dualEnableField.Value && secondaryField.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_GA00309VHFHP.Key) ||
                          (dualEnableField.Value && secondaryField.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00574VHF.Key)) || !enableVHFField.Value;
            }
        }

        /// <summary>
        /// For the FREON, if the mode is 900M only or 7800 modes only, 
        /// the "UHF Range1 Frequency Range Used in Code Plug" should be greyed out
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("VirtualRadioOptions")]
        [ReferSet("VirtualRadioModel")]
        [HostNode(ConstraintType.Editable, "RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504")]
        [ProductCPVersion(Version = "14.00.00")]
        public static bool ConFrequencyRanageUHF1UsedIsEditable(INode self)
        {
            IRecord model = self.GetRecSetOfTopLevel("VirtualRadioModel")[0];
            IRecord option = self.GetRecSetOfTopLevel("VirtualRadioOptions")[0];
            // This reads the QA00571 UHF Range 1 option, whatever the variable is named.
            IBoolField qa570Field = option.GetField("RadInfoLabtoolQA00571UHFRange1_A42594") as IBoolField;
            IBoolField enableVHFField = self as IBoolField;
            IBoolField dualEnableField = option.GetField("RadInfoLabtoolDualBandEnable_A23986") as IBoolField;
            IListField primaryField = option.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            IListField secondaryField = option.GetField("RadInfoLabtoolSecondaryBands_A23988") as IListField;
            if (UtilityMack.IsFreon(model))
            {
                // As with VHF, a checked field is always editable. An unchecked one is locked
                // while UHF Range 1 is fitted.
                return !qa570Field.Value || !enableVHFField.Value;
            }
            else
            {
                // UHF Range 1 counts as present through either primary key, or through either
                // secondary key when dual band is enabled.
                return !(primaryField.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_GA00342UHFR1HP.Key ||
                       primaryField.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00571UHFRANGE1.Key ||
                       (dualEnableField.Value && secondaryField.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_GA00344UHFR1HP.Key) ||
                       (dualEnableField.Value && secondaryField.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00575UHFRANGE1.Key)) || !enableVHFField.Value;
            }
        }

        /// <summary>
        /// For the FREON, if the mode is 900M only or 7800 modes only, 
        /// the "UHF Range2 Frequency Range Used in Code Plug" should be greyed out
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("VirtualRadioOptions")]
        [ReferSet("VirtualRadioModel")]
        [HostNode(ConstraintType.Editable, "RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507")]
        [ProductCPVersion(Version = "14.00.00")]
        public static bool ConFrequencyRanageUHF2UsedIsEditable(INode self)
        {
            IRecord model = self.GetRecSetOfTopLevel("VirtualRadioModel")[0];
            IRecord option = self.GetRecSetOfTopLevel("VirtualRadioOptions")[0];
            // This reads the QA00572 UHF Range 2 option. There is only one primary key and one
            // secondary key for this band.
            IBoolField qa571Field = option.GetField("RadInfoLabtoolQA00572UHFRange2_A42595") as IBoolField;
            IBoolField enableVHFField = self as IBoolField;
            IBoolField dualEnableField = option.GetField("RadInfoLabtoolDualBandEnable_A23986") as IBoolField;
            IListField primaryField = option.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            IListField secondaryField = option.GetField("RadInfoLabtoolSecondaryBands_A23988") as IListField;
            if (UtilityMack.IsFreon(model))
            {
                return !qa571Field.Value || !enableVHFField.Value;
            }
            else
            {
                return !(primaryField.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00572UHFRANGE2.Key ||
                       (dualEnableField.Value && secondaryField.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00576UHFRANGE2.Key)) || !enableVHFField.Value;
            }
        }

        /// <summary>
        /// If "850-870MHz Frequency Range Enable" field under "Option Board" group box is unchecked, the field will be grayed out. (NAPO-298)
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("VirtualRadioOptions")]
        [HostNode(ConstraintType.Editable, "RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502")]
        public static bool ConFrequencyRanage8900MIsEditable(INode self)
        {
            // There is no model check, so this applies to every model. The rule only looks at the
            // primary band.
            IRecord option = self.GetRecSetOfTopLevel("VirtualRadioOptions")[0];
            IBoolField enable900Field = self as IBoolField;
            IListField primaryField = option.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            // The field is locked when the primary band is QA04832 and the field is unchecked. A
            // checked field always stays editable.
            return !(primaryField.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA048328900MHZ.Key) || !enable900Field.Value;
        }

        /// <summary>
        /// For the FREON, if the mode is VHF only or 7800 modes only, 
        /// the "900MHz Frequency Range Used in Code Plug" should be greyed out
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("VirtualRadioOptions")]
        [ReferSet("VirtualRadioModel")]
        [HostNode(ConstraintType.Editable, "RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516")]
        [ProductCPVersion(Version = "14.00.00")]
        public static bool ConFrequencyRanage900MIsEditable(INode self)
        {
            IRecord model = self.GetRecSetOfTopLevel("VirtualRadioModel")[0];
            IRecord option = self.GetRecSetOfTopLevel("VirtualRadioOptions")[0];
            // This reads the 900 MHz enable option, which FREON models use for this band.
            IBoolField qa571Field = option.GetField("RadInfoLabtool900MHzEnable_A42570") as IBoolField;
            IBoolField enable900Field = self as IBoolField;
            IBoolField dualEnableField = option.GetField("RadInfoLabtoolDualBandEnable_A23986") as IBoolField;
            IListField primaryField = option.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            IListField secondaryField = option.GetField("RadInfoLabtoolSecondaryBands_A23988") as IListField;
            if (UtilityMack.IsFreon(model))
            {
                return !qa571Field.Value || !enable900Field.Value;
            }
            else
            {
                // For non-FREON models, only the primary band QA03056 counts. Dual band and the
                // secondary band are ignored here.
                return !(primaryField.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA03056900MHZ.Key) || !enable900Field.Value;
            }
        }

        /// <summary>
        /// On mobile radios, the 80 mV aux transmit sensitivity is invalid while the aux PTT audio source is Aux TX.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [ReferSet("VirtualRadioModel")]
        [HostNode(ConstraintType.Valid_ItemValue, "AdvancedAuxTransmitSensitivity_A7530")]
        public static bool conAuxPttAudioSrcIsAuxTxAndAuxTxSnstvtyIs300mvOrAuxPttAudioSrcIsAuxMic(INode self, string value)
        {
            bool result = true;
            IRecord virtualRadioModel = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            // The rule is checked only on mobile models, and only for the 80 mV choice. Any other
            // model or choice is always valid.
            if (UtilityMack.IsMobile(virtualRadioModel) && value == AdvancedAuxTransmitSensitivity_A7530_Lov.ID_P_80MV.Key)
            {
                // 80 mV is rejected only when the sibling aux PTT audio source is Aux TX.
                result = (self.GetSibling("RadWideAdvancedAuxPTTAudioSource_A7529") as IListField).Value != RadWideAdvancedAuxPTTAudioSource_A7529_Lov.ID_AUX_TX.Key;
            }
            if (result)
            {
                return true;
            }
            else
            {
                // An invalid error is sent before returning false, so the UI can show the reason.
                self.SendInvalidError(CPSErrorCodes.ConAuxPttAudioSrcIsAuxTxAndAuxTxSnstvtyIs300mvOrAuxPttAudioSrcIsAuxMic);
                return false;
            }
        }
        /// <summary>
        /// Portable: applicable when Radio Lock is enabled, secure operation is Hardware and Tactical Inhibit is disabled.
        /// Mobile: applicable when secure operation is Hardware.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>

        [ReferSet("VirtualRadioModel")]
        [ReferSet("SecureWide")]
        [HostNode(ConstraintType.Applicable, "RadWideUserInformationandPasswordsSecureHardwareAutoLogin_A7508")]
        public static bool conSecHwForMobAndSecHwAndRadLockIsEnAndTacticalInhIsDisForPor(INode self)
        {
            // The secure operation mode always comes from the first SecureWide record.
            IRecord secWide = self.GetRecSetOfTopLevel("SecureWide")[0];
            IListField generalSecureOperationField = secWide.GetField("SecWideGeneralSecureOperation_A9067") as IListField;
            IRecord virtualRadioModel = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            bool isPortable = UtilityMack.IsPortable(virtualRadioModel);
            bool isMobile = UtilityMack.IsMobile(virtualRadioModel);
            if (isPortable)
            {
                IBoolField radLockField = self.GetSibling("RadWideUserInformationandPasswordsRadioLock_A8836") as IBoolField;
                IBoolField inhibitField = self.GetSibling("RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405") as IBoolField;
                // Portable models need all three conditions: Radio Lock on, Hardware secure
                // operation, and Tactical Inhibit off.
                return radLockField.Value && generalSecureOperationField.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key && !inhibitField.Value;
            }
            else if (isMobile)
            {
                return generalSecureOperationField.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key;
            }
            // A model that is neither portable nor mobile never gets this field.
            return false;
        }

        /// <summary>
        /// Applicable when secure operation is Disabled or Advanced Digital Privacy,
        /// or when Tactical Inhibit is enabled and secure operation is not Disabled.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("SecureWide")]
        [HostNode(ConstraintType.Applicable, "RadWideUserInformationandPasswordsMandatoryPassword_A8461")]
        [HostNode(ConstraintType.Applicable, "RadWideUserInformationandPasswordsMaximumPasswordLength_A8477")]
        [HostNode(ConstraintType.Applicable, "RadWideUserInformationandPasswordsUnlockPassword_A8690")]
        public static bool conRadLockisEnAndSecOperIsDisOrSecOperIsADP(INode self)
        {
            IRecord secWide = self.GetRecSetOfTopLevel("SecureWide")[0];
            IListField generalSecureOperationField = secWide.GetField("SecWideGeneralSecureOperation_A9067") as IListField;
            IBoolField inhibitField = self.GetSibling("RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405") as IBoolField;
            // The rule is true when secure operation is Disabled or ADP. It is also true when
            // Tactical Inhibit is on and secure operation is anything but Disabled. With Disabled,
            // the second clause never applies.
            return !(generalSecureOperationField.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key &&
                   generalSecureOperationField.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_ADVANCEDDIGITALPRIVACY.Key) ||
                   (inhibitField.Value && generalSecureOperationField.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key);
        }

        /// <summary>
        /// Control Location menu option may be set only when trunking and conventional menu list is turned on.
        /// it is a cross reference of "Portable Digital Location" = Enable with the reference of "Main Menu Structure" setting.
        /// Also, the LOC option button can only be selected once.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("PortableTrunkingSelectedMenuItems")]
        [ReferSet("VirtualRadioModel")]
        [ReferSet("PortableControl")]
        [ReferSet("PortableButton")]
        [ReferSet("AccessoryButtons")]
        [ReferSet("PortableConvSelectedMenuItems")]
        [HostNode(ConstraintType.Valid, "RadWideLocationUserSelectableLocationEnable_A9605")]
        public static bool ConUserSelectableLocationEnableIsValid_Portable(INode self)
        {
            // Leaving location disabled is always valid. Nothing below runs in that case.
            if ((self as IBoolField).Value == false)
                return true;
            IRecord vRadioModelRec = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            // This rule checks only portable models. Mobile models are covered by the _Mobile rule
            // on the same field.
            if (UtilityMack.IsPortable(vRadioModelRec))
            {
                IRecord portableControl = self.GetRecSetOfTopLevel("PortableControl")[0];
                IRecSet portableButtons = (IRecSet)portableControl.GetChild("PortableButton");
                System.Diagnostics.Debug.Assert(portableButtons != null);
                IRecord portableButton = null;
                // The first Location assignment found makes the setting valid. The search order is
                // buttons, then accessories, then menus, and it stops at the first hit.
                foreach (IRecord ptrBtn in portableButtons)
                {
                    portableButton = ptrBtn;
                    if ((portableButton.GetField("BtnTrunkingPortableButtonFeature_A19546") as IListField).Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_LOCATION.Key ||
                        (portableButton.GetField("BtnGeneralConventionalFeature_A19544") as IListField).Value == BtnGeneralConventionalFeature_A19544_Lov.ID_LOCATION.Key)
                    {
                        return true;
                    }
                }
                // Accessory buttons reuse the same variable. They are checked with the RSM
                // conventional and trunking feature fields.
                IRecSet accessoryButtons = (IRecSet)portableControl.GetChild("AccessoryButtons");
                System.Diagnostics.Debug.Assert(accessoryButtons != null);
                foreach (IRecord accessory in accessoryButtons)
                {
                    portableButton = accessory;
                    if ((portableButton.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField).Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_LOCATION.Key ||
                        (portableButton.GetField("RadErgoCfgRSMlTrunkingFeature_A19742") as IListField).Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_LOCATION.Key)
                    {
                        return true;
                    }
                }
                // Unlike the button sets, the menu sets are not asserted non-null before use.
                IRecSet portableConvSelMainMenuItemRecs = (IRecSet)portableControl.GetChild("PortableConvSelectedMenuItems");
                foreach (IRecord menuRec in portableConvSelMainMenuItemRecs)
                {
                    portableButton = menuRec;
                    if ((portableButton.GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField).Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_LOC.Key)
                        return true;
                }
                IRecSet portableTrkSelMainMenuItemRecs = (IRecSet)portableControl.GetChild("PortableTrunkingSelectedMenuItems");
                foreach (IRecord menuRec in portableTrkSelMainMenuItemRecs)
                {
                    portableButton = menuRec;
                    if ((portableButton.GetField("DispMenuTrunkingSelectedMenuItems_A21735") as IListField).Value == DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_LOC.Key)
                        return true;
                }
                // This is reached only when no button, accessory or menu item offers Location.
                self.SendInvalidError(CPSErrorCodes.ConUserSelectableLocationEnableIsValid_Portable);
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Control Location menu option may be set only when trunking and conventional menu list is turned on.
        /// it is a cross reference of "Mobile Digital Location" = Enable with the reference of "Main Menu Structure" setting.
        /// Also, the LOC option button can only be selected once.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("MobileConvSelectedMenuItems")]
        [ReferSet("VirtualRadioModel")]
        [ReferSet("MobileControl")]
        [ReferSet("MobileTrunkingSelectedMenuItems")]
        [HostNode(ConstraintType.Valid, "RadWideLocationUserSelectableLocationEnable_A9605")]
        public static bool ConUserSelectableLocationEnableIsValid_Mobile(INode self)
        {
            if ((self as IBoolField).Value == false)
                return true;
            IRecord vRadioModelRec = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            // On mobile models, only the conventional and trunking menu items are searched.
            // Buttons are not checked.
            if (UtilityMack.IsMobile(vRadioModelRec))
            {
                IRecord mobileControl = self.GetRecSetOfTopLevel("MobileControl")[0];
                IRecSet mobileConvMainMenuItemRecs = (IRecSet)mobileControl.GetChild("MobileConvSelectedMenuItems");
                IRecord menuRec = null;
                foreach (IRecord menuitem in mobileConvMainMenuItemRecs)
                {
                    menuRec = menuitem;
                    if ((menuRec.GetField("DispMenuConventionalSelectedMenuItems_A21736") as IListField).Value == DispMenuConventionalSelectedMenuItems_A21736_Lov.ID_LOC.Key)
                        return true;
                }
                IRecSet mobileTrkMainMenuItemRecs = (IRecSet)mobileControl.GetChild("MobileTrunkingSelectedMenuItems");
                foreach (IRecord menuitem in mobileTrkMainMenuItemRecs)
                {
                    menuRec = menuitem;
                    if ((menuRec.GetField("DispMenuTrunkingSelectedMenuItems_A21735") as IListField).Value == DispMenuTrunkingSelectedMenuItems_A21735_Lov.ID_LOC.Key)
                        return true;
                }
                self.SendInvalidError(CPSErrorCodes.ConUserSelectableLocationEnableIsValid_Mobile);
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// When the "Digital/Analog Balance" is set radio-wide, no radio profile may have an analog or digital AGC enabled.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [ReferSet("RadioProfiles")]
        [HostNode(ConstraintType.Valid_ItemValue, "RadWideLabtoolDigitalAnalogBalance_A7851")]
        public static bool conDigAnalogBalNoAGCChannelEnabled(INode self, string value)
        {
            IRecSet RadioProfileRecs = self.GetRecSetOfTopLevel("RadioProfiles");
            // The rule is checked only when the choice is Radio Wide and the profile set exists.
            // Any other choice is always valid.
            if (RadioProfileRecs != null && value == RadWideLabtoolDigitalAnalogBalance_A7851_Lov.ID_RADIOWIDE.Key)
            {
                foreach (IRecord record in RadioProfileRecs)
                {
                    // One profile with any of the four AGC flags set makes Radio Wide invalid. The
                    // check stops at the first such profile.
                    if ((record.GetField("RadProfAudioSettingsAnalogAGC1_A7440") as IBoolField).Value ||
                        (record.GetField("RadProfAudioSettingsAnalogAGC2_A7439") as IBoolField).Value ||
                        (record.GetField("RadProfAudioSettingsDigitalAGC1_A7854") as IBoolField).Value ||
                        (record.GetField("RadProfAudioSettingsDigitalAGC2_A7853") as IBoolField).Value)
                    {
                        self.SendInvalidError(CPSErrorCodes.conDigAnalogBalNoAGCChannelEnabled);
                        return false;
                    }
                }
            }
            return true;
        }



        /// <summary>
        /// The value of the field "Switch Labtool Channel Selector On/Off Switch" under "Product Model, Switches, Portable Control" is depended on the following conditions:
        /// it is set when a conventional switch position or the rotary control selects channels,
        /// unless the model is a world-wide pro model or an APX3000.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("PortableControl")]
        [ReferSet("VirtualRadioModel")]
        [ReferSet("Switches")]
        [ProductCPVersion(Product = ProductFamily.Portable)]
        [HostNode(ConstraintType.PassiveValueSetter, "RadWideLabtoolChannelSelectorOnSwitch_A19551")]
        public static void ConSyncPosAToSwitchTblAndDriveCnvPosBAndTrkPosAPosB(INode self)
        {
            IBoolField channelSelectorOnSwitch = self.GetSibling("RadWideLabtoolChannelSelectorOnSwitch_A19551") as IBoolField;
            IRecord portableControl = self.GetRecSetOfTopLevel("PortableControl")[0];
            IRecord switches = (portableControl.GetChild("Switches") as IRecSet)[0];
            string knobValue = (switches.GetField("SwitchGeneralRotaryControl_A8984") as IListField).Value;
            IListField conPosA = switches.GetField("SwitchConventionalSwitchesPosition1_A7734") as IListField;
            IListField conPosC = switches.GetField("SwitchConventionalSwitchesPosition3_A7737") as IListField;
            // Channel select on conventional position 1 or 3, or the rotary knob on channel
            // sub-select, marks the channel selector as present.
            if (conPosA.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_CHANNELSELECT.Key ||
                conPosC.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_CHANNELSELECT.Key ||
                knobValue == SwitchGeneralRotaryControl_A8984_Lov.ID_CHANNELSUBSELECT.Key)
            {
                IRecord vRadioModel = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
                // For the targeted models the value is left unchanged.
                if (!(UtilityMack.IsWorldWidePro(vRadioModel) || UtilityMack.IsProductModelIdEqual("APX3000", vRadioModel)))
                {
                    channelSelectorOnSwitch.Value = true;
                }

            }
            else
            {
                channelSelectorOnSwitch.Value = false;
            }
        }

        /// <summary>
        /// Siren PA System Lookup is set unless the siren operation is Disabled.
        /// </summary>
        /// <param name="self"></param>
        [ReferSet("RadioErgonomicsWide")]
        [HostNode(ConstraintType.PassiveValueSetter, "RadWideLabtoolSirenPaSystemLookup_A9143")]
        public static void conSetSirenPASystemLookupAndSirenPAOnly_SirenPaSystemLookup(INode self)
        {
            var rwere = self.GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            IListField operationValue = rwere.GetField("RadErgoWidePASirenSirenOperation_A9139") as IListField;
            // Only Disabled clears the lookup. Every other siren operation sets it.
            if (operationValue.Value == RadErgoWidePASirenSirenOperation_A9139_Lov.ID_DISABLED.Key)
            {
                (self as IBoolField).Value = false;
            }
            else
            {
                (self as IBoolField).Value = true;
            }
        }

        /// <summary>
        /// Sets Siren PA Only when the siren operation is PA Only, and clears it otherwise.
        /// </summary>
        [ReferSet("RadioErgonomicsWide")]
        [HostNode(ConstraintType.PassiveValueSetter, "RadWideLabtoolSirenPaOnly_A9142")]
        public static void conSetSirenPASystemLookupAndSirenPAOnly_SirenPaOnly(INode self)
        {
            var rwere = self.GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            IListField operationValue = rwere.GetField("RadErgoWidePASirenSirenOperation_A9139") as IListField;
            // This is the reverse of the lookup setter. PA Only is the one value that sets this
            // flag.
            if (operationValue.Value == RadErgoWidePASirenSirenOperation_A9139_Lov.ID_PAONLY.Key)
            {
                (self as IBoolField).Value = true;
            }
            else
            {
                (self as IBoolField).Value = false;
            }
        }

        /// <summary>
        /// "7800MHz New Band plan selection" should be "Old" for models without the capability of "853 - 869 MHz", 
        /// i.e. Visibility is limited to the models with "853 - 869 MHz" capability.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("VirtualRadioOptions")]
        [ProductCPVersion(Version = "-15.00.00")]
        [HostNode(ConstraintType.Editable, "RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851")]
        [HostNode(ConstraintType.Visible, "RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851")]
        public static bool ConIs7800BandVisibility(INode self)
        {
            IRecord vRadioOptionRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            // The frequency-range flags are read from the record that holds this field, not from
            // the options record.
            IRecord txPowerLevelsRec = self.RecSet[0];
            IListField primaryField = vRadioOptionRecord.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            IListField secondaryField = vRadioOptionRecord.GetField("RadInfoLabtoolSecondaryBands_A23988") as IListField;
            IBoolField dualEnableField = vRadioOptionRecord.GetField("RadInfoLabtoolDualBandEnable_A23986") as IBoolField;
            IBoolField open = txPowerLevelsRec.GetField("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;
            IBoolField used = txPowerLevelsRec.GetField("RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512") as IBoolField;
            IBoolField forwardOption = txPowerLevelsRec.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField;
            // The field is locked only when nothing involves 7800: no 7800 primary band, no 7800
            // secondary with dual band on, no open 7800 use, and no forward option. A field
            // already set to New always stays available.
            return !(!(primaryField.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key) &&
                     (!dualEnableField.Value || !(secondaryField.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key)) &&
                     (!open.Value || !used.Value) && !forwardOption.Value) ||
                     (self as IListField).Value == RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851_Lov.ID_NEW.Key;
        }
        // V16: Final:
        // FREON without 700MHz-7800 and without - 857.0000 - 869.9875 MHz: greyed out, Old
        // FREON without 700MHz - 857.0000 - 869.9875 MHz: greyed out, Old
        // FREON without 800MHz - 857.0000 - 869.9875 MHz: greyed out, Old
        // 700 or 700-7800 or 800 or 800-7800: visible, default Old
        // APEX – 853 – 869 MHz: visible, Default New
        // “FOR NON FREON: 857.0000 - 869.9875 MHz: greyed out, Old
        // For Non FREON with 7800MHz: 853 – 869 MHz, visible, Default New
        // VHF/UHF: visible, default Old
        [ReferSet("VirtualRadioModel")]
        [ReferSet("VirtualRadioOptions")]
        [ProductCPVersion(Version = "15.00.00")]
        [HostNode(ConstraintType.Visible, "RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851")]
        [HostNode(ConstraintType.Editable, "RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851")]
        public static bool ConIs7800BandVisibility_717(INode self)
        {
            // This version applies from 15.00.00 on. The older rule applies below that.
            IRecord vRadioOptionRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IRecord txPowerLevelsRec = self.RecSet[0];
            IListField primaryField = vRadioOptionRecord.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            IListField secondaryField = vRadioOptionRecord.GetField("RadInfoLabtoolSecondaryBands_A23988") as IListField;
            IBoolField dualEnableField = vRadioOptionRecord.GetField("RadInfoLabtoolDualBandEnable_A23986") as IBoolField;
            IBoolField openFreq = txPowerLevelsRec.GetField("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField;
            IBoolField used7800 = txPowerLevelsRec.GetField("RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512") as IBoolField;
            IBoolField forwardOption = txPowerLevelsRec.GetField("RadInfoFrequencyRangesOpenFrequency_A22699") as IBoolField;

            IBoolField used800 = self.GetSibling("RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552") as IBoolField;
            IBoolField used700 = self.GetSibling("RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551") as IBoolField;
            // Here the 700/7800 mode is read through GetChild, while the 7800 check below reads it
            // through GetField.
            IListField mode_700_7800 = vRadioOptionRecord.GetChild("RadInfoLabtoolQA00569_7800MHZ_A42596") as IListField;
            // The 7800 mode counts as both 700 and 800. Example: the mode is 7800, so both
            // is700Freq and is800Freq are true.
            bool is700Freq = (mode_700_7800.Value == RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_700MHZ.Key ||
                               mode_700_7800.Value == RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_7800MHZ.Key);
            bool is800Freq = (mode_700_7800.Value == RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_800MHZ.Key ||
                               mode_700_7800.Value == RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_7800MHZ.Key);

            IRecord virtualRadioModel = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");

            bool isFreon = UtilityMack.IsFreon(virtualRadioModel);

            // On FREON models, the 700 and 800 state replaces the primary band check. On other
            // models, only the primary band counts. Either path is unlocked by the secondary 7800
            // band, by open 7800 use, by the forward option, or by a New value.
            return !((!isFreon || (!is700Freq && !is800Freq && !(openFreq.Value && (used700.Value || used800.Value)))) &&
                    (isFreon || !(primaryField.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key)) &&
                     (!dualEnableField.Value || !(secondaryField.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key)) &&
                     (!openFreq.Value || !used7800.Value) && !forwardOption.Value) ||
                     (self as IListField).Value == RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851_Lov.ID_NEW.Key;
        }

        

        /// <summary>
        /// It updates the fields "Switch Labtool Zone Selector On/Off Switch", " Conventional Siren Activation/Deactivation Button",
        /// "Conventional All Call Button", "Conventional Event Button", "Conventional Monitor Button",  
        ///(There are more fields under this board)
        ///dependes on the portable parameter buttons fields.
        /// </summary>
        [ReferSet("PortableControl")]
        [ReferSet("PortableButton")]
        [ReferSet("Switches")]
        [HostNode(ConstraintType.PassiveValueSetter, "RadWideLabtoolZoneSelectorOnSwitch_A19550")]
        [ProductCPVersion(Product = ProductFamily.Portable)]
        public static void ConUpdateFieldsDepOnCnvButton(INode self)
        {
            IBoolField switchZoneBool = self as IBoolField;
            IRecSet ports = (IRecSet)self.GetRecSetOfTopLevel("PortableControl")[0].GetChild("PortableButton");
            // Any button set to zone bank up or down sets the flag. It is never cleared inside
            // this loop.
            foreach (IRecord port in ports)
            {
                var cnvBtn = port.GetField("BtnGeneralConventionalFeature_A19544") as IListField;
                if (cnvBtn.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKUP.Key ||
                    cnvBtn.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKDOWN.Key)
                {
                     switchZoneBool.Value = true;
                }
            }
            
            IRecSet switches = (IRecSet)self.GetRecSetOfTopLevel("PortableControl")[0].GetChild("Switches");
            string knobValue = (switches[0].GetField("SwitchGeneralRotaryControl_A8984") as IListField).Value;
            IListField conPosA = switches[0].GetField("SwitchConventionalSwitchesPosition1_A7734") as IListField;
            IListField conPosC = switches[0].GetField("SwitchConventionalSwitchesPosition3_A7737") as IListField;
            // This last step sets the final value in both branches, so the button loop above has
            // no lasting effect.
            if (conPosA.Value == SwitchConventionalSwitchesPosition1_A7734_Lov.ID_ZONESELECT.Key ||
                conPosC.Value == SwitchConventionalSwitchesPosition3_A7737_Lov.ID_ZONESELECT.Key ||
                knobValue == SwitchGeneralRotaryControl_A8984_Lov.ID_ZONESYSSELECT.Key)
            {
                switchZoneBool.Value = true;
            }
            else
            {
                switchZoneBool.Value = false;
            }
        }


        /// <summary>
        /// If the DVRS Hardware attribute is "Enabled" and RF Modem/Application is "Disabled",
        /// the data in the DVRS section will not be read by the radio. If the DVRS feature is applicableThe value option =Disabled is  un-selectable.
        /// Indication of Invalid data into RF Modem/Application when the DVRS Hardware Enable is already set to enabled.
        /// Then, the CPS will display an invalid data notification.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("DVRSWide")]
        [HostNode(ConstraintType.Applicable, "RadWideAdvancedRFModem_A8972")]
        [ProductCPVersion(Version = "-12.00.00")]
        public static bool ConDVRSIsEnAndRFModemApp(INode self)
        {
            // Before 12.00.00, Disabled cannot be chosen while DVRS hardware is on. Every other
            // case is applicable.
            IListField rfmodemField = self as IListField;
            IRecSet dvrsRecs = self.GetRecSetOfTopLevel("DVRSWide");
            IBoolField dvrsField = dvrsRecs[0].GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
            return !dvrsField.Value || !(rfmodemField.Value == RadWideAdvancedRFModem_A8972_Lov.ID_DISABLED.Key);
        }
        /// <summary>
        /// For CPS 12.0 or after, When the "DVRS" settings is enabled, the "RF Modem/Application"  is not applicable and should be greyed out, unchecked and "Don't Write"
        /// The field is applicable only for a standalone radio.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode(ConstraintType.Applicable, "RadWideAdvancedRFModem_A8972")]
        [ProductCPVersion(Version = "12.00.00")]
        [ReferSet("DVRSWide")]
        public static bool ConDVRSIsEnAndRFModemApp_V1200(INode self)
        {
            IListField rfmodemField = self as IListField;
            IRecord dvrsRecs = self.GetRecSetOfTopLevel("DVRSWide")[0];
            IBoolField dvrsField = dvrsRecs.GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
            IListField dualRadioField = (self.GetSibling("RadWideDualRadioSelection_A42236") as IListField);
            // From 12.00.00 on, the field also needs a standalone radio. A dual radio setup always
            // makes it not applicable.
            bool returnValue = !(dualRadioField.Value != RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key) &&
                   (!dvrsField.Value || !(rfmodemField.Value == RadWideAdvancedRFModem_A8972_Lov.ID_DISABLED.Key));
            return returnValue;
        }

        /// <summary>
        /// If the DVRS is enable and RF Modem/Application field is not Disabled, it shows invalid data.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [ReferSet("DVRSWide")]
        [HostNode(ConstraintType.Valid_ItemValue, "RadWideAdvancedRFModem_A8972")]
        public static bool ConDVRSIsEnAndRFModemValid(INode self, string value)
        {
            IRecSet dvrsRecs = self.GetRecSetOfTopLevel("DVRSWide");
            IBoolField dvrsField = dvrsRecs[0].GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
            // While DVRS hardware is on, any RF modem value other than Disabled is invalid.
            if (dvrsField.Value && value != RadWideAdvancedRFModem_A8972_Lov.ID_DISABLED.Key)
            {
                self.SendInvalidError(CPSErrorCodes.ConDVRSIsEnAndRFModemValid);
                return false;
            }
            else
                return true;
        }


        /// <summary>
        /// The "External RF Routing" multiple band selection list varies with the configured RF bands and dual band configuration options.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("VirtualRadioModel")]
        [ReferSet("VirtualRadioOptions")]
        [HostNode(ConstraintType.Editable, "RadWideFeaturesExtRFRoute_A43020")]
        public static bool ConMultiBandAvai(INode self)
        {
            IRecord vRadioRec = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            IRecord vRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            bool result = true;
            // When either identity record is missing, the routing field stays editable.
            if (vRadioRec != null && vRecord != null)
            {
                // VHF/UHF
                int productModelId = (vRadioRec.GetField("RadInfoLabtoolProductModelIdentifier_A37178") as IIntegerField).Value;
                // For product model IDs 1 and 4, routing needs a secondary band. None locks the
                // field.
                if (productModelId == 1 || productModelId == 4)
                {
                    IListField secondaryField = vRecord.GetField("RadInfoLabtoolSecondaryBands_A23988") as IListField;
                    if (secondaryField.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_NONE.Key)
                    {
                        result = false;
                    }
                }
                // FREON
                if (productModelId == 24 || productModelId == 26)
                {
                    bool vhf = (vRecord.GetField("RadInfoLabtoolQA00570VHF_A37151") as IBoolField).Value;
                    bool uhf1 = (vRecord.GetField("RadInfoLabtoolQA00571UHFRange1_A42594") as IBoolField).Value;
                    bool uhf2 = (vRecord.GetField("RadInfoLabtoolQA00572UHFRange2_A42595") as IBoolField).Value;
                    bool freq7800 = (vRecord.GetField("RadInfoLabtoolQA00569_7800MHZ_A42596") as IListField).Value != RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_NONE.Key;

                    // Each fitted band adds one. Example: VHF and UHF1 give 2, so the field stays
                    // editable. One band alone gives 1, which locks it.
                    int bandConfig = Convert.ToInt32(vhf) + Convert.ToInt32(uhf1) + Convert.ToInt32(uhf2) + Convert.ToInt32(freq7800);
                    if (bandConfig <= 1)
                    {
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Modify the NAPO-484 constraint for the new bandplan 853-869 MHz.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [ReferSet("VirtualRadioModel")]
        [ReferSet("VirtualRadioOptions")]
        [HostNode(ConstraintType.Valid_ItemValue, "RadWideFeaturesExtRFRoute_A43020")]
        public static bool ConExtRFRouteBandSelect(INode self, string value)
        {
            IRecord vRadioRec = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            IRecord vRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            bool result = true;
            // When either identity record is missing, no check is made and the value is accepted.
            if (vRadioRec != null && vRecord != null)
            {
                // VHF/UHF
                int productModelId = (vRadioRec.GetField("RadInfoLabtoolProductModelIdentifier_A37178") as IIntegerField).Value;
                if (productModelId == 1 || productModelId == 4)
                {
                    string primaryBand = (vRecord.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField).Value;
                    string secondaryBand = (vRecord.GetField("RadInfoLabtoolSecondaryBands_A23988") as IListField).Value;
                    if (value == RadWideFeaturesExtRFRoute_A43020_Lov.ID_7800.Key)
                    {
                        // 7800 routing needs 7800 as the primary or the secondary band. The dual
                        // band flag is not checked here.
                        if (primaryBand != RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key &&
                            secondaryBand != RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key)
                        {
                            result = false;
                        }
                    }
                    else if (value == RadWideFeaturesExtRFRoute_A43020_Lov.ID_UHF.Key)
                    {
                        if (primaryBand != RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00571UHFRANGE1.Key &&
                            primaryBand != RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00572UHFRANGE2.Key &&
                            secondaryBand != RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00575UHFRANGE1.Key &&
                            secondaryBand != RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00576UHFRANGE2.Key)
                        {
                            result = false;
                        }
                    }
                    else if (value == RadWideFeaturesExtRFRoute_A43020_Lov.ID_VHF.Key)
                    {
                        // For model IDs 1 and 4, VHF is always accepted. All Bands is always
                        // rejected.
                        result = true;
                    }
                    else if (value == RadWideFeaturesExtRFRoute_A43020_Lov.ID_ALLBANDS.Key)
                    {
                        result = false;
                    }

                }
                // FREON
                if (productModelId == 24 || productModelId == 26)
                {
                    bool vhf = (vRecord.GetField("RadInfoLabtoolQA00570VHF_A37151") as IBoolField).Value;
                    bool uhf1 = (vRecord.GetField("RadInfoLabtoolQA00571UHFRange1_A42594") as IBoolField).Value;
                    bool uhf2 = (vRecord.GetField("RadInfoLabtoolQA00572UHFRange2_A42595") as IBoolField).Value;
                    bool freq7800 = (vRecord.GetField("RadInfoLabtoolQA00569_7800MHZ_A42596") as IListField).Value != RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_NONE.Key;
                    if (value == RadWideFeaturesExtRFRoute_A43020_Lov.ID_7800.Key)
                    {
                        if (!freq7800)
                        {
                            result = false;
                        }
                    }
                    else if (value == RadWideFeaturesExtRFRoute_A43020_Lov.ID_UHF.Key)
                    {
                        if (!uhf1 && !uhf2)
                        {
                            result = false;
                        }
                    }
                    else if (value == RadWideFeaturesExtRFRoute_A43020_Lov.ID_VHF.Key)
                    {
                        if (!vhf)
                        {
                            result = false;
                        }
                    }
                    else if (value == RadWideFeaturesExtRFRoute_A43020_Lov.ID_ALLBANDS.Key)
                    {
                        // On FREON, All Bands is always accepted. Any unlisted value also keeps
                        // the default of true.
                        result = true;
                    }
                }
            }
            // One error is sent at the end for every rejected case in either product group.
            if (!result)
            {
                self.SendInvalidError(CPSErrorCodes.ConExtRFRouteBandSelect);
            }
            return result;
        }

        /// <summary>
        /// "PIN/Password readback"  corresponds to 'Encrypted PIN/Password' record in CPS
        /// </summary>
        /// <param name="self"></param>
        [ReferSet("Radios")]
        [HostNode(ConstraintType.PassiveValueSetter, "RadWideLabtoolEncryptedPINPassword_A41702")]
        public static void conPINPasswordValueSetter(INode self)
        {
            IRecord radio = self.Document.CurRadio;
            string PINPasswordValue = (radio.GetField("RadWideUserInformationandPINPassword_41303") as IStrField).Value;
            // Null becomes an empty string, so the readback field is never set to null.
            PINPasswordValue = string.IsNullOrEmpty(PINPasswordValue) ? "" : PINPasswordValue;
            IStrField pINPasswordField = self as IStrField;
            pINPasswordField.Value = PINPasswordValue;
        }

        /// <summary>
        /// The "Bluetooth Personal Area Network IP Address" field should not conflict with the most top-level options.
        ///that is Conventional Network Address and Trunking System ID.When it conflicts, it should return false and pop up an error window.
        /// DataWide: "Conventional Network Address" - added to NAPO-712
        ///  V9.10: 26) Bluetooth IP base address network address not checked against Trunking System ID  CPS-2182
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("DataWide")]
        [HostNode(ConstraintType.Valid, "RadWideBluetoothBluetoothPANNetworkAddress_41983")]
        public static bool ConBluetoothPANNetworkBaseAddressValidity_DataWide(INode self)
        {
            IStrField ip = self as IStrField;

            // An empty or badly formed address is reported with the address error code of
            // RadioWide_Internal.ConBluetoothPANNetworkBaseAddressValidity, not a conflict code.
            // GetAddressBytes gives 4 bytes for IPv4.
            IPAddress parsedIP;
            if (!IPAddress.TryParse(ip.Value, out parsedIP))
            {
                self.SendInvalidError(CPSErrorCodes.RadWideBluetoothPANNetworkBaseAddressInvalidVersionId);
                return false;
            }
            byte[] byteIP = parsedIP.GetAddressBytes();

            IRecord dataWide = self.GetRecSetOfTopLevel("DataWide")[0];
            // This check passes only DataWide. The profile and radio checks are done by the
            // sibling rules, each with its own error code.
            if (ConstraintUtility.CheckIPConflictionWithAllIPs(self, byteIP, dataWide, null, null))
            {
                return true;     
            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.ConBluetoothPANNetworkBaseAddressValidity_DataWide);
                return false;
            }
        }

        /// <summary>
        /// The "Bluetooth Personal Area Network IP Address" field should not conflict with the most top-level options.
        ///that is Conventional Network Address and Trunking System ID.When it conflicts, it should return false and pop up an error window.
        /// DataProfile "Starting IP Address" - added to NAPO-712
        /// V9.10: 27) Bluetooth IP base address network address not checked against starting IP address  CPS-2182
        /// </summary>
        [ReferSet("Radios")]
        [ReferSet("DataProfiles")]
        [HostNode(ConstraintType.Valid, "RadWideBluetoothBluetoothPANNetworkAddress_41983")]
        public static bool ConBluetoothPANNetworkBaseAddressValidity_DataProfile(INode self)
        {
            IStrField ip = self as IStrField;

            IPAddress parsedIP;
            if (!IPAddress.TryParse(ip.Value, out parsedIP))
            {
                self.SendInvalidError(CPSErrorCodes.RadWideBluetoothPANNetworkBaseAddressInvalidVersionId);
                return false;
            }
            byte[] byteIP = parsedIP.GetAddressBytes();

            IRecSet dataProfiles = self.GetRecSetOfTopLevel("DataProfiles");
            IRecord radio = self.Document.CurRadio;
            // Only the data profiles and the current radio are passed for this check.
            if (ConstraintUtility.CheckIPConflictionWithAllIPs(self, byteIP, null, dataProfiles, radio))
            {
                return true;
            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.ConBluetoothPANNetworkBaseAddressValidity_DataProfile);
                return false;
            }        
        }

        /// <summary>
        /// API V14.10: GPS ARS feature is checked for each profile; If it is checked with server/device, Advanced in the RS mode list,
        /// the Advanced internal location server communications feature is 'Read-only enabled',
        /// resulting in other related configuration fields to be editable/visible.
        /// If there is no Advanced server mode, other related fields remain hidden/greyed out
        /// </summary>
        [ReferSet("DataProfiles")]
        [HostNode(ConstraintType.Valid, "RadWideLocationSystemManagedGeofence_43042")]
        public static bool ConSystemManagedGeofenceValid(INode self)
        {
            bool result = false;
            IBoolField localField = self as IBoolField;

            // An unchecked geofence is always valid.
            if (!localField.Value)
            {
                result = true;
            }
            else
            {
                IRecSet dataProfileRS = self.GetRecSetOfTopLevel("DataProfiles");
                if (dataProfileRS != null)
                {
                    // The loop does not stop early. One Enhanced Server ARS mode among the
                    // profiles is enough.
                    foreach (IRecord dataProf in dataProfileRS)
                    {
                        IListField arsModeField = dataProf.GetField("DataProfFeaturesARSMode_A7465") as IListField;
                        if (arsModeField.Value == DataProfFeaturesARSMode_A7465_Lov.ID_ENHANCEDSERVER.Key)
                        {
                            result = true;
                        }
                    }
                }
            }

            // A checked geofence with no Enhanced Server profile, or with no profile set, is
            // invalid.
            if (!result)
            {
                self.SendInvalidError(CPSErrorCodes.ConSystemManagedGeofenceValid);
            }
            return result;
        }

        /// <summary>
        /// The field applies only with Location enabled, and then if the field is already checked
        /// or any profile uses Enhanced Server ARS mode.
        /// </summary>
        [ReferSet("DataProfiles")]
        [HostNode(ConstraintType.Applicable, "RadWideLocationSystemManagedGeofence_43042")]
        public static bool ConSystemManagedGeofenceApplicable(INode self)
        {
            // RadioWide is read as a top-level set even though it is not listed in ReferSet.
            IRecord radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField gpsModeField = radioWide.GetField("RadWideLocationLocationEnable_A8448") as IBoolField;
            IBoolField geoFenceField = radioWide.GetField("RadWideLocationSystemManagedGeofence_43042") as IBoolField;
            // Keeping the field applicable while it is checked lets a checked value stay visible
            // after the profiles change.
            if (gpsModeField.Value) // GPS feature needs to be checked first
            {
                if (geoFenceField.Value)
                {
                    return true;
                }
                else    // If it is checked with server/device, Advanced in the RS mode list
                {
                    IRecSet dataProfileRS = self.GetRecSetOfTopLevel("DataProfiles");
                    if (dataProfileRS != null)
                    {
                        foreach (IRecord dataProf in dataProfileRS)
                        {
                            IListField arsModeField = dataProf.GetField("DataProfFeaturesARSMode_A7465") as IListField;
                            if (arsModeField.Value == DataProfFeaturesARSMode_A7465_Lov.ID_ENHANCEDSERVER.Key)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The "Bluetooth Personal Area Network IP Address" field should not conflict with the most top-level options.
        /// that is Conventional Network Address and Trunking System ID. When it conflicts, it should return false and pop up an error window.
        /// Radio "Trunking System ID" - added to NAPO-712
        /// V9.10	30) Bluetooth IP base address network address not checked against Trunking System ID CPS-2182
        /// </summary>
        [ReferSet("Radios")]
        [HostNode(ConstraintType.Valid, "RadWideBluetoothBluetoothPANNetworkAddress_41983")]
        public static bool ConBluetoothPANNetworkBaseAddressValidity_Radio(INode self)
        {
            IStrField ip = self as IStrField;

            IPAddress parsedIP;
            if (!IPAddress.TryParse(ip.Value, out parsedIP))
            {
                self.SendInvalidError(CPSErrorCodes.RadWideBluetoothPANNetworkBaseAddressInvalidVersionId);
                return false;
            }
            byte[] byteIP = parsedIP.GetAddressBytes();

            IRecord radio = self.Document.CurRadio;
            // Only the current radio is passed here, which covers the Trunking System ID.
            if (ConstraintUtility.CheckIPConflictionWithAllIPs(self, byteIP, null, null, radio))
            {
                return true;
            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.ConBluetoothPANNetworkBaseAddressValidity_Radio);
                return false;
            }
        }

        /// <summary>
        /// Sets the Soft ID username display size from the conventional Soft ID feature: 8 when it
        /// is on, 20 when it is off.
        /// </summary>
        [ReferSet("ConventionalWide")]
        [HostNode(ConstraintType.PassiveValueSetter, "RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453")]
        public static void conChangeLengthOfSoftIDUsername(INode self)
        {
            IRecord conventionalWide = self.GetRecSetOfTopLevel("ConventionalWide")[0];
            IBoolField softIDFeature = conventionalWide.GetField("CnvWideFeaturesSoftIDFeature_A9168") as IBoolField;
            IListField lenghtField = self as IListField;
            if (softIDFeature.Value)
            {
                lenghtField.Value = RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453_Lov.ID_8.Key; // when Soft ID feature is true, the length should be set to 8
            }
            else
            {
                lenghtField.Value = RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453_Lov.ID_20.Key;
            }
        }

        /// <summary>
        /// V14.30 CPS-2938. If any broadband Data Profile has LTE enabled, set the LTE Used field to checked.
        /// Otherwise set it to unchecked.
        /// </summary>
        /// <param name="self"></param>
        [ReferSet("DataProfiles")]
        [HostNode(ConstraintType.PassiveValueSetter, "RadWideLabtoolLTEUsed_A42064")]
        public static void conDataProfileLTEValueSetter(INode self)
        {
            bool isLTEUsed = false;
            IRecSet dataProfileRS = self.GetRecSetOfTopLevel("DataProfiles");
            IBoolField LTEUsedField = self.GetSibling("RadWideLabtoolLTEUsed_A42064") as IBoolField;
            // Only broadband profile types count toward LTE use. The loop stops at the first one
            // with LTE enabled.
            foreach (IRecord dataProfile in dataProfileRS)
            {
                IListField dataProfileTypField = dataProfile.GetField("DataProfGeneralDataProfileType_A21320") as IListField;
                IBoolField lteEnabledField = dataProfile.GetField("DataProfLTEEnabled_A42075") as IBoolField;
                if ((dataProfileTypField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key || 
                    dataProfileTypField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key ||
                    dataProfileTypField.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key) &&
                    lteEnabledField.Value)
                {
                    isLTEUsed = true;
                    break;
                }
            }
            // The value is written only when it changes, so an unchanged field is left alone.
            if (isLTEUsed != LTEUsedField.Value)
            {
                LTEUsedField.Value = isLTEUsed;
            }
        }

        /// <summary>
        /// If allowing target zone and target channel feature, 
        /// make sure the Target Zone is not a Dynamic Zone, and
        /// show invalid data error if the target zone is the Dynamic Zone.
        /// </summary>
        [HostNode(ConstraintType.Valid_Record, "RadWideFeaturesTargetZoneOnOffHook_A42355")]
        [ReferSet("Zones")]
        public static bool conIsTargetZoneValid(INode self, IRecord record)
        {
            // record is the zone chosen as the target. A dynamic zone is rejected.
            IBoolField dynZoneField = record.GetField("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField;
            if (dynZoneField.Value)
            {
                self.SendInvalidError(CPSErrorCodes.conIsTargetZoneValid);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Hide Target Channel field if Change to Target Zone and Target Channel feature is disabled,
        /// or the Target Zone a Dynamic Zone.
        /// </summary>
        [HostNode(ConstraintType.Applicable, "RadWideFeaturesTargetChanOnOffHook_A42356")]
        [ReferSet("Zones")]
        public static bool conIsTargetChannelApplicable(INode self)
        {
            IBoolField allowField = self.GetSibling("RadWideFeaturesChanChangeOnOffHookEnable_A42354") as IBoolField;
            IRefField targetZoneField = self.GetSibling("RadWideFeaturesTargetZoneOnOffHook_A42355") as IRefField;
            // The channel applies only when the feature is on and a non-dynamic zone is chosen.
            // Having no zone selected makes it not applicable.
            if (allowField.Value &&
                targetZoneField.SelRecord != null &&
                !(targetZoneField.SelRecord.GetField("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField).Value)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// The 700 MHz field is locked only when the 700/7800 mode includes 700 and the field is
        /// unchecked.
        /// </summary>
        [ReferSet("VirtualRadioOptions")]
        [HostNode(ConstraintType.Editable, "RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551")]
        public static bool ConFrequencyRanage700MIsEditable(INode self)
        {
            IRecord option = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IBoolField enable700Field = self as IBoolField;
            IListField mode700_7800 = option.GetChild("RadInfoLabtoolQA00569_7800MHZ_A42596") as IListField;
            // The 7800 mode counts as including 700, the same as in the band plan rule.
            return !(mode700_7800.Value == RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_700MHZ.Key || mode700_7800.Value == RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_7800MHZ.Key) || !enable700Field.Value;
        }

        /// <summary>
        /// The 800 MHz field is locked only when the mode is 800 or 7800 and the field is
        /// unchecked.
        /// </summary>
        [ReferSet("VirtualRadioOptions")]
        [HostNode(ConstraintType.Editable, "RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552")]
        public static bool ConFrequencyRanage800MIsEditable(INode self)
        {
            IRecord option = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IBoolField enable800Field = self as IBoolField;
            IListField mode800_7800 = option.GetChild("RadInfoLabtoolQA00569_7800MHZ_A42596") as IListField;
            return !(mode800_7800.Value == RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_800MHZ.Key || mode800_7800.Value == RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_7800MHZ.Key) || !enable800Field.Value;
        }

        /// <summary>
        /// If "853-869.9875 MHz Frequency Range Enable" field under "Option Board" group box is unchecked, the field will be grayed out. (NAPO-298)
        /// </summary>
        [ReferSet("VirtualRadioOptions")]
        [HostNode(ConstraintType.Editable, "RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512")]
        [ProductCPVersion(Version = "14.00.00")]
        public static bool ConFrequencyRanage7800MIsEditable(INode self)
        {
            // Unlike the 14.00 VHF and UHF rules, there is no FREON branch here. Only the primary
            // band, or the secondary band with dual band on, is used.
            IRecord option = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IBoolField enable7800Field = self as IBoolField;
            IListField primaryField = option.GetField("RadInfoLabtoolPrimaryBands_A23987") as IListField;
            IListField secondaryField = option.GetField("RadInfoLabtoolSecondaryBands_A23988") as IListField;
            IBoolField dualEnableField = option.GetField("RadInfoLabtoolDualBandEnable_A23986") as IBoolField;
            return !(primaryField.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key || (dualEnableField.Value && secondaryField.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key)) || !enable7800Field.Value;
        }

        /// <summary>
        /// Unchecks the field when the active mic for Bluetooth PTT is "Wireless Mic Only", otherwise checks it.
        /// </summary>
        /// <param name="self"></param>
        [ReferSet("RadioErgonomicsWide")]
        [HostNode(ConstraintType.PassiveValueSetter, "RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576", Enforced = false)]
        public static void ConSyncNewToActiveRSMInternalMicIfNoBTMic(INode self)
        {
            IBoolField showBTMicField = self as IBoolField;
            IRecord radioErgonomicsWide = self.GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            IListField rswField = radioErgonomicsWide.GetChild("RadErgoWideAdvancedActiveMicForBTPTT_43051") as IListField;
            string rswValue = rswField.Value;

            // Wireless Mic Only clears the flag and every other mic setting sets it. It is written
            // only when the value differs.
            if (rswValue == RadErgoWideAdvancedActiveMicForBTPTT_43051_Lov.ID_WIRELESSMICONLY.Key)
            {
                if (showBTMicField.Value)
                {
                    showBTMicField.Value = false;
                }
            }
            else
            {
                if (!showBTMicField.Value)
                {
                    showBTMicField.Value = true;
                }
            }
        }
    }
}
