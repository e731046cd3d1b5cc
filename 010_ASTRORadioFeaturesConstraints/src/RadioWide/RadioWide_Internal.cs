/*
 * Supplies the rule methods for radio-wide codeplug fields. These rules decide whether a field
 * applies, whether its stored or candidate value is valid, how long it may be, whether it can be
 * edited, and what value it is forced to. Every method is static: it receives the node under
 * check, reads sibling fields through GetSibling, and answers with a bool or an int, or by writing
 * to that node. Methods are bound to fields only through HostNode attributes that pair a rule key
 * with a property id, and some pairs of methods differ only in their ProductCPVersion value.
 * Failed checks report through SendInvalidError or PostVolatileMessage. The dual radio pre-checks
 * manage warnings with RegisterConcreteMessage and UnRegisterConcreteMessage, clearing a related
 * field's warning before setting their own.
 */
using System;
using System.Net;
using ASTRO.RadioFeatures.Constraints.Utility;
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.RadioWide
{
    /// <summary>
    /// Holds no fields, so each rule's answer depends only on the node passed in and the current
    /// values of its siblings at the moment of the call.
    /// </summary>
    [ConstraintSettingClass ( "RadioWide", ConstraintLevel.Internal )]
    public static class RadioWide_Internal
    {
        /// <summary>
        /// Makes the scan alert tone, volume adjust tone offset and power-up self-test alert tone
        /// settings applicable only while the AlertTones sibling is true; the result is that
        /// sibling's value, passed through unchanged.
        /// </summary>
        [HostNode ( "Applicable", RadWideAlertTonesScanAlertToneEnable_A19555_Property.Id )]
        [HostNode ( "Applicable", RadWideAlertTonesVolumeAdjustToneOffset_A9656_Property.Id )]
        [HostNode ( "Applicable", RadProfAlertTonesPowerUpSelfTestAlertTone_A8718_Property.Id )]
        public static                                                        bool ConAlertToneInhIsEnabled ( INode self )
        {
            IBoolField alertTone = self.GetSibling( RadProfAlertTonesAlertTones_A7428_Property.Id ) as IBoolField;
            return alertTone.Value;
        }

        /// <summary>
        /// The pairing-info replacement option applies only when Bluetooth is enabled and the
        /// reconnect timer is not zero. For example, enable true with timer 0 gives false, and
        /// enable true with timer 30 gives true.
        /// </summary>
        [HostNode ( "Applicable", RadWideBluetoothReplacePairingInfo_A41562_Property.Id )]
        public static bool ConBluetoothReplacePairingInfoIsApp ( INode self )
        {
            IBoolField    bluetoothEnable = self.GetSibling ( RadWideBluetoothBluetoothEnable_A37028_Property.Id ) as IBoolField;
            IIntegerField reconnectTimer  = self.GetSibling ( RadWideBluetoothBluetoothReconnectTimer_A37037_Property.Id ) as IIntegerField;

            return bluetoothEnable.Value && reconnectTimer.Value != 0;
        }

        /// <summary>
        /// Radio lock validity for the variant marked "-12.00.00". Only the combination of tactical
        /// inhibit on and radio lock off is rejected, with the tactical inhibit error; the other
        /// three combinations of the two booleans pass.
        /// </summary>
        [ProductCPVersion ( Version = "-12.00.00" )]
        [HostNode ( "Valid", RadWideUserInformationandPasswordsRadioLock_A8836_Property.Id )]
        public static bool ConTacticalInhibitEnabledForRadioLock ( INode self )
        {
            // The node under check is the radio lock field itself, so its own value comes from a
            // cast rather than from GetSibling; later rules use the same pattern.
            IBoolField self_RadioLock = self as IBoolField;

            IBoolField tacticalInhibit = self.GetSibling ( RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405_Property.Id ) as IBoolField;
            if ( tacticalInhibit.Value && !self_RadioLock.Value )
            {
                self.SendInvalidError ( CPSErrorCodes.RadWideUserInformationAndPasswordsTacticalInhibitInvalid );
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Variant marked "12.00.00" of the radio lock check. It keeps the rule above and also
        /// rejects radio lock on while the dual radio selection is the secondary radio. Both
        /// failing cases raise the same tactical inhibit error code.
        /// </summary>
        [ProductCPVersion ( Version = "12.00.00" )]
        [HostNode ( "Valid", RadWideUserInformationandPasswordsRadioLock_A8836_Property.Id )]
        public static bool ConTacticalInhibitEnabledForRadioLock_V1200 ( INode self )
        {
            IBoolField self_RadioLock = self as IBoolField;

            IBoolField tacticalInhibit = self.GetSibling ( RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405_Property.Id ) as IBoolField;

            IListField radioSelection = self.GetSibling ( RadWideDualRadioSelection_A42236_Property.Id ) as IListField;

            // Example: selection secondary with lock true fails on the first clause, whatever
            // tactical inhibit holds. Selection primary with tactical inhibit true and lock false
            // fails on the second clause. Selection primary with lock true passes.
            if ( ( radioSelection.Value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key && self_RadioLock.Value ) ||
                 ( tacticalInhibit.Value && !self_RadioLock.Value ) )
            {
                self.SendInvalidError ( CPSErrorCodes.RadWideUserInformationAndPasswordsTacticalInhibitInvalid );
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Caps the unlock password length at the current value of the maximum password length
        /// sibling, so changing that sibling changes the limit returned here.
        /// </summary>
        [HostNode ( "MaxLength", RadWideUserInformationandPasswordsUnlockPassword_A8690_Property.Id )]
        public static int conSetRadioLockPasswordValidity ( INode self )
        {
            IIntegerField maxLength = self.GetSibling ( RadWideUserInformationandPasswordsMaximumPasswordLength_A8477_Property.Id ) as IIntegerField;
            return maxLength.Value;
        }

        /// <summary>
        /// The tactical inhibit encode password applies only while tactical inhibit is enabled; the
        /// radio lock validity rules read the same flag.
        /// </summary>
        [HostNode ( "Applicable", RadWideUserInformationAndPasswordsTacticalInhibitEncodePassword_A34395_Property.Id )]
        public static bool ConTacticalInhibitEnabled ( INode self )
        {
            IBoolField enabled = self.GetSibling ( RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405_Property.Id ) as IBoolField;
            return enabled.Value;
        }

        /// <summary>
        /// Returns the same maximum password length sibling as conSetRadioLockPasswordValidity, so
        /// the unlock and encode passwords share one limit.
        /// </summary>
        [HostNode ( "MaxLength", RadWideUserInformationAndPasswordsTacticalInhibitEncodePassword_A34395_Property.Id )]
        public static int ConEncodePasswordLength ( INode self )
        {
            IIntegerField maxLength = self.GetSibling ( RadWideUserInformationandPasswordsMaximumPasswordLength_A8477_Property.Id ) as IIntegerField;
            return maxLength.Value;
        }

        /// <summary>
        /// The siren, gunlock and lightbar password-required options apply only while radio lock is
        /// true.
        /// </summary>
        [HostNode ( "Applicable", RadWideUserinfoPassRequiredForSiren_A36533_Property.Id )]
        [HostNode ( "Applicable", RadWideUserinfoPassRequiredForGunlock_A36531_Property.Id )]
        [HostNode ( "Applicable", RadWideUserinfoPassRequiredForLightbar_A36532_Property.Id )]
        public static bool conRadLockisEnForPasswordRequired ( INode self )
        {
            IBoolField radioLock = self.GetSibling ( RadWideUserInformationandPasswordsRadioLock_A8836_Property.Id ) as IBoolField;
            return radioLock.Value;
        }

        /// <summary>
        /// Ignition auto power off applies only when switch position 1 holds one of three list
        /// keys: IGNITIONONLYPOWERUP, REQUIRED or SOFTPOWEROFF. Any other key gives false.
        /// </summary>
        [HostNode ( "Applicable", RadWideFeaturesIgnitionAutoPoweroff_A38014_Property.Id )]
        public static bool ConIsIgnitionAutoPowerOffApplicable ( INode self )
        {
            IListField switchesPosition = self.GetSibling ( SwitchConventionalSwitchesPosition1_A12643_Property.Id ) as IListField;

            return switchesPosition.Value == SwitchConventionalSwitchesPosition1_A12643_Lov.ID_IGNITIONONLYPOWERUP.Key ||
                   switchesPosition.Value == SwitchConventionalSwitchesPosition1_A12643_Lov.ID_REQUIRED.Key ||
                   switchesPosition.Value == SwitchConventionalSwitchesPosition1_A12643_Lov.ID_SOFTPOWEROFF.Key;
        }

        /// <summary>
        /// Eight location settings share one rule: they apply only while the location enable
        /// sibling is true, as read by the private LocationEnableIsEnabled helper.
        /// </summary>
        [HostNode ( "Applicable", RadioErgoConfigACMissionCriticalGeofenceMode_42918_Property.Id )]
        [HostNode ( "Applicable", RadWideLocationUserSelectableLocationEnable_A9605_Property.Id )]
        [HostNode ( "Applicable", GPSFailToneInterval_42329_Property.Id )]
        [HostNode ( "Applicable", RadWideLocationDistanceUnit_A13080_Property.Id )]
        [HostNode ( "Applicable", RadWideLocationExitLocationMenuonPTT_A13081_Property.Id )]
        [HostNode ( "Applicable", RadWideLocationMaxStoredLocationRequests_A8473_Property.Id )]
        [HostNode ( "Applicable", RadWideLocationGpsMode_A22627_Property.Id )]
        [HostNode ( "Applicable", RadWideLocP25LocationReporting_42412_Property.Id )]
        public static bool ConLocationEnableIsEnabled ( INode self )
        {
            return LocationEnableIsEnabled ( self );
        }


        /// <summary>
        /// Eight Bluetooth settings apply only while the Bluetooth enable sibling is true. The
        /// reconnect timer is among them, and ConBluetoothReplacePairingInfoIsApp and
        /// ConValidateBluetoothDropTimer both read that timer.
        /// </summary>
        [HostNode ( "Applicable", RadWideBluetoothBluetoothDropTimer_A37038_Property.Id )]
        [HostNode ( "Applicable", RadWideBluetoothBluetoothTones_A37035_Property.Id )]
        [HostNode ( "Applicable", RadWideBluetoothFriendlyNameEditable_A41182_Property.Id )]
        [HostNode ( "Applicable", RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576_Property.Id )]
        [HostNode ( "Applicable", RadWideBluetoothBluetoothReconnectTimer_A37037_Property.Id )]
        [HostNode ( "Applicable", RadWideBluetoothBluetoothPANNetworkAddress_41983_Property.Id )]
        [HostNode ( "Applicable", RadWideMPPPairingOnlyWithLTE_A42320_Property.Id )]
        [HostNode ( "Applicable", RadWideBluetoothBluetoothPairingType_A37036_Property.Id )]
        public static bool ConBluetoothEnableIsEnabled ( INode self )
        {
            return ( self.GetSibling ( RadWideBluetoothBluetoothEnable_A37028_Property.Id ) as IBoolField ).Value;
        }


        /// <summary>
        /// Checks a candidate drop timer list key. Only the 2, 4 and 8 hour keys are restricted:
        /// they require the reconnect timer sibling to be exactly 255, and every other key passes.
        /// Example: the 4 hour key with timer 255 passes, while the 4 hour key with timer 60 raises
        /// the drop timer error and returns false.
        /// </summary>
        [HostNode ( "Valid_ItemValue", RadWideBluetoothBluetoothDropTimer_A37038_Property.Id )]
        public static bool ConValidateBluetoothDropTimer ( INode self, string value )
        {
            // Starts true so that keys outside the three restricted ones fall through as valid.
            var result = true;

            if ( value == RadWideBluetoothBluetoothDropTimer_A37038_Lov.ID_P_2HR.Key ||
                 value == RadWideBluetoothBluetoothDropTimer_A37038_Lov.ID_P_4HR.Key ||
                 value == RadWideBluetoothBluetoothDropTimer_A37038_Lov.ID_P_8HR.Key )
            {
                // Only an exact 255 satisfies this; 254 or 0 fail.
                result = ( self.GetSibling ( RadWideBluetoothBluetoothReconnectTimer_A37037_Property.Id ) as IIntegerField ).Value == 255;
            }

            if ( result )
            {
                return true;
            }
            else
            {
                self.SendInvalidError ( CPSErrorCodes.RadWideBluetoothDropTimerInvalid );
                return false;
            }
        }

        /// <summary>
        /// The smart low battery threshold applies only when the smart low battery alert list holds
        /// the STANDARD key; the early warning threshold below is keyed to the EARLYWARNING key of
        /// the same list.
        /// </summary>
        [HostNode ( "Applicable", RadWideLabtoolSmartLowBatteryThreshold_A20201_Property.Id )]
        public static bool ConIsSmartLowBatteryThreshold ( INode self )
        {
            return ( self.GetSibling ( RadWideAdvancedSmartLowBatteryAlert_A9165_Property.Id ) as IListField ).Value ==
                   RadWideAdvancedSmartLowBatteryAlert_A9165_Lov.ID_STANDARD.Key;
        }

        [HostNode ( "Applicable", RadWideLabtoolEarlyWarningBatteryThreshold_A23977_Property.Id )]
        public static bool ConIsEarlyWarningBatteryThreshold ( INode self )
        {
            IListField smartLowBattery = self.GetSibling ( RadWideAdvancedSmartLowBatteryAlert_A9165_Property.Id ) as IListField;
            return smartLowBattery.Value == RadWideAdvancedSmartLowBatteryAlert_A9165_Lov.ID_EARLYWARNING.Key;
        }

        /// <summary>
        /// Beacon routing applies whenever the audible emergency beacon value is non-zero: 0 turns
        /// it off, and any other integer, negative ones included, turns it on.
        /// </summary>
        [HostNode ( "Applicable", RadWideTPSAudibleEmergencyBeaconRouting_A41972_Property.Id )]
        public static bool ConAudibleEmergencyBeaconRoutingApplicable ( INode self )
        {
            IIntegerField audibleEmergency = self.GetSibling ( RadWideTPSAudibleEmergencyBeaconsec_A7502_Property.Id ) as IIntegerField;
            return audibleEmergency.Value != 0;
        }

        /// <summary>
        /// Mandatory password, unlock password and maximum password length apply only while radio
        /// lock is true. The body is the same as conRadLockisEnForPasswordRequired and reads no
        /// other field.
        /// </summary>
        [HostNode ( "Applicable", RadWideUserInformationandPasswordsMandatoryPassword_A8461_Property.Id )]
        [HostNode ( "Applicable", RadWideUserInformationandPasswordsUnlockPassword_A8690_Property.Id )]
        [HostNode ( "Applicable", RadWideUserInformationandPasswordsMaximumPasswordLength_A8477_Property.Id )]
        public static bool conRadLockisEnAndSecOperIsDisOrSecOperIsADP ( INode self )
        {
            IBoolField radioLock = self.GetSibling ( RadWideUserInformationandPasswordsRadioLock_A8836_Property.Id ) as IBoolField;
            return radioLock.Value;
        }


        /// <summary>
        /// Shared by ConLocationEnableIsEnabled and both display format rules, so all of them read
        /// the same location enable flag.
        /// </summary>
        private static bool LocationEnableIsEnabled ( INode self )
        {
            return ( self.GetSibling ( RadWideLocationLocationEnable_A8448_Property.Id ) as IBoolField ).Value;
        }

        /// <summary>
        /// All eight frequency range checkboxes apply only while the allow invalid frequencies flag
        /// is true. The 700 MHz and 800 MHz boxes also carry the paired validity rules further
        /// down.
        /// </summary>
        [HostNode ( "Applicable", RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502_Property.Id )]
        [HostNode ( "Applicable", RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552_Property.Id )]
        [HostNode ( "Applicable", RadInfoFrequencyRangesVHFUsedinCodeplug_A8481_Property.Id )]
        [HostNode ( "Applicable", RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504_Property.Id )]
        [HostNode ( "Applicable", RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507_Property.Id )]
        [HostNode ( "Applicable", RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512_Property.Id )]
        [HostNode ( "Applicable", RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516_Property.Id )]
        [HostNode ( "Applicable", RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551_Property.Id )]
        public static bool ConAreInvalidFrequenciesAllowed ( INode self )
        {
            IBoolField invalid = self.GetSibling ( RadInfoFrequencyRangesAllowInvalidFrequencies_A12493_Property.Id ) as IBoolField;
            return invalid.Value;
        }

        /// <summary>
        /// Forces the mute tones operation list from the enhanced mute tones operation sibling.
        /// DISABLED or VATONES map to DISABLED, KEYPADTONES maps to KEYPADTONES, and ALLTONES maps
        /// to ALLTONES. Any other enhanced key leaves the field unchanged. The node written is the
        /// node passed in.
        /// </summary>
        [HostNode ( "PassiveValueSetter", RadProfAlertTonesMuteTonesOperation_A8562_Property.Id )]
        public static void ConValueSetterAttachedEnhancedMuteTones_MuteTonesOperation ( INode self )
        {
            IListField setter = self.GetSibling ( RadProfAlertTonesEnhancedMuteTonesOperation_A42150_Property.Id ) as IListField;
            IListField appliedEnhanceMuteTonesOperation = self as IListField;

            if ( setter.Value == RadProfAlertTonesEnhancedMuteTonesOperation_A42150_Lov.ID_DISABLED.Key ||
                setter.Value == RadProfAlertTonesEnhancedMuteTonesOperation_A42150_Lov.ID_VATONES.Key )
            {
                appliedEnhanceMuteTonesOperation.Value = RadProfAlertTonesMuteTonesOperation_A8562_Lov.ID_DISABLED.Key;
            }
            else if ( setter.Value == RadProfAlertTonesEnhancedMuteTonesOperation_A42150_Lov.ID_KEYPADTONES.Key )
            {
                appliedEnhanceMuteTonesOperation.Value = RadProfAlertTonesMuteTonesOperation_A8562_Lov.ID_KEYPADTONES.Key;
            }
            else if ( setter.Value == RadProfAlertTonesEnhancedMuteTonesOperation_A42150_Lov.ID_ALLTONES.Key )
            {
                appliedEnhanceMuteTonesOperation.Value = RadProfAlertTonesMuteTonesOperation_A8562_Lov.ID_ALLTONES.Key;
            }
        }

        /// <summary>
        /// Clears any of the three labtool password enable flags when the radio password sibling is
        /// null or empty. It only ever writes false; a non-empty password leaves the flag as it is.
        /// Together with ConReadWritePasswordEnable, this keeps the flags off and not editable
        /// while no password exists.
        /// </summary>
        [HostNode ( "PassiveValueSetter", RadWideLabtoolArchiveReadPasswordEnable_A7462_Property.Id )]
        [HostNode ( "PassiveValueSetter", RadWideLabtoolRadioReadPasswordEnable_A8869_Property.Id )]
        [HostNode ( "PassiveValueSetter", RadWideLabtoolRadioWritePasswordEnable_A8889_Property.Id )]
        public static void ConValueSetterAttachedRadioPassword_PasswordEnable ( INode self )
        {
            IStrField radioPassword = self.GetSibling ( RadWideLabtoolRadioPassword_A8837_Property.Id ) as IStrField;
            // IsNullOrEmpty treats null and "" alike; a password of only spaces counts as present
            // and leaves the flag alone.
            if ( string.IsNullOrEmpty ( radioPassword.Value ) )
            {
                IBoolField passwordEnable = self as IBoolField;
                passwordEnable.Value = false;
            }
        }

        /// <summary>
        /// Reads the same source as the mute tones setter above but maps it differently for the new
        /// mute tones field. DISABLED or KEYPADTONES map to DISABLED, ALLTONES maps to ALLTONES,
        /// and VATONES maps to VATONES. So KEYPADTONES survives only in the older field, and
        /// VATONES only in this one.
        /// </summary>
        [HostNode ( "PassiveValueSetter", RadProfAlertTonesNewMuteTonesOperation_A42149_Property.Id )]
        public static void ConValueSetterAttachedEnhancedMuteTones_NewMuteTonesOperation ( INode self )
        {
            IListField setter = self.GetSibling ( RadProfAlertTonesEnhancedMuteTonesOperation_A42150_Property.Id ) as IListField;
            IListField appliedEnhanceMuteTonesOperation = self as IListField;

            if ( setter.Value == RadProfAlertTonesEnhancedMuteTonesOperation_A42150_Lov.ID_DISABLED.Key ||
                setter.Value == RadProfAlertTonesEnhancedMuteTonesOperation_A42150_Lov.ID_KEYPADTONES.Key )
            {
                appliedEnhanceMuteTonesOperation.Value = RadProfAlertTonesNewMuteTonesOperation_A42149_Lov.ID_DISABLED.Key;
            }
            else if ( setter.Value == RadProfAlertTonesEnhancedMuteTonesOperation_A42150_Lov.ID_ALLTONES.Key )
            {
                appliedEnhanceMuteTonesOperation.Value = RadProfAlertTonesNewMuteTonesOperation_A42149_Lov.ID_ALLTONES.Key;
            }
            else if ( setter.Value == RadProfAlertTonesEnhancedMuteTonesOperation_A42150_Lov.ID_VATONES.Key )
            {
                appliedEnhanceMuteTonesOperation.Value = RadProfAlertTonesNewMuteTonesOperation_A42149_Lov.ID_VATONES.Key;
            }
        }

        /// <summary>
        /// The discoverable expiration timer and device inquiry duration apply only when Bluetooth
        /// is enabled and the pairing type is the STANDARD or LFMPPSTANDARD key. Example: Bluetooth
        /// enabled with any other pairing type gives false.
        /// </summary>
        [HostNode ( "Applicable", RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980_Property.Id )]
        [HostNode ( "Applicable", RadWideBluetoothBluetoothDeviceInquiryDuration_41977_Property.Id )]
        public static bool ConBluetoothPANCOTSEnableIsEnabled ( INode self )
        {
            IListField pairingType        = self.GetSibling ( RadWideBluetoothBluetoothPairingType_A37036_Property.Id ) as IListField;
            bool       bPeerToPeerEnabled = pairingType.Value == RadWideBluetoothBluetoothPairingType_A37036_Lov.ID_STANDARD.Key || pairingType.Value == RadWideBluetoothBluetoothPairingType_A37036_Lov.ID_LFMPPSTANDARD.Key;

            return ( self.GetSibling ( RadWideBluetoothBluetoothEnable_A37028_Property.Id ) as IBoolField ).Value && bPeerToPeerEnabled;
        }

        [HostNode ( "Valid", RadWideBluetoothBluetoothPANNetworkAddress_41983_Property.Id )]
        public static bool ConBluetoothPANNetworkBaseAddressValidity ( INode self )
        {
            IStrField self_Address = self as IStrField;
            var       netAddress   = ConstraintUtility.GetIPAddress ( self_Address.Value );

            if ( netAddress == null )
            {
                self.SendInvalidError ( CPSErrorCodes.RadWideBluetoothPANNetworkBaseAddressInvalidVersionId );
                return false;
            }

            byte[] ipByteArray = netAddress.GetAddressBytes ();

            if ( ipByteArray[3] != 1 )
            {
                self.SendInvalidError ( CPSErrorCodes.RadWideBluetoothPANNetworkBaseAddressInvalidHostId );
                return false;
            }
            return true;
        }

        [HostNode ( "PreCheck4SetValue", RadWideBluetoothBluetoothPANNetworkAddress_41983_Property.Id )]
        public static bool ConBluetoothPANNetworkBaseAddressMask ( INode self, string value )
        {
            IPAddress address;

            if ( !IPAddress.TryParse ( value, out address ) )
            {
                self.PostVolatileMessage ( MessageLevel.Error, CPSErrorCodes.RadWideBluetoothPANNetworkBaseAddressInvalidVersionId );
                return false;
            }

            if ( address == null )
            {
                self.PostVolatileMessage ( MessageLevel.Error, CPSErrorCodes.RadWideBluetoothPANNetworkBaseAddressInvalidVersionId );
                return false;
            }

            byte[] ipByteArray = address.GetAddressBytes ();

            // Bytes are unsigned, so below 1 means exactly 0.
            if ( ipByteArray[0] < 1 )
            {
                self.PostVolatileMessage ( MessageLevel.Error, CPSErrorCodes.RadWideBluetoothPANNetworkBaseAddressInvalidNetworkId );
                return false;
            }

            if ( ipByteArray[3] != 1 )
            {
                self.PostVolatileMessage ( MessageLevel.Error, CPSErrorCodes.RadWideBluetoothPANNetworkBaseAddressInvalidHostId );
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs before the secondary radio transmission capability is set, and tests the incoming
        /// value rather than the stored one. It first clears any warning on the radio selection
        /// sibling, which conSetOutputMesgForRadioSelection may have registered. While the
        /// selection is secondary, it registers one of two warnings on this field: a false value
        /// gives the first, a true value the second. Any other selection clears this field's
        /// warning. It always returns true, so it never blocks the set.
        /// </summary>
        [HostNode ( "PreCheck4SetValue", RadWideDualRadioSecRadioTransmissionCapability_A42238_Property.Id )]
        public static bool conSetOutputMesgForDisableSecodaryRadioTx ( INode self, bool value )
        {
            IListField radioSelection = self.GetSibling ( RadWideDualRadioSelection_A42236_Property.Id ) as IListField;

            IBoolField self_SecRadioTransCapabilty = self as IBoolField;
            radioSelection.UnRegisterConcreteMessage ();

            if ( radioSelection.Value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key && !value )
            {
                self.RegisterConcreteMessage ( MessageLevel.Warning, CPSErrorCodes.RadWideDualRadioSecondaryConstraint_OutputMsg );
            }
            else if ( radioSelection.Value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key )
            {
                self.RegisterConcreteMessage ( MessageLevel.Warning, CPSErrorCodes.RadWideDualRadioSecondaryConstraintSec_OutputMsg );
            }
            else
            {
                self.UnRegisterConcreteMessage ();
            }
            return true;
        }

        /// <summary>
        /// Pre-check for the dual radio selection, tested against the candidate key. It first
        /// clears warnings on the transmission capability and emergency radio siblings, whose own
        /// pre-checks register them, then picks one warning for this field. Secondary gives the
        /// same two warnings as conSetOutputMesgForDisableSecodaryRadioTx, chosen by the stored
        /// capability. Primary picks one of three warnings by the emergency radio key. Any other
        /// key clears this field's warning, and the method always returns true.
        /// </summary>
        [HostNode ( "PreCheck4SetValue", RadWideDualRadioSelection_A42236_Property.Id )]
        public static bool conSetOutputMesgForRadioSelection ( INode self, string value )
        {
            IListField self_RadioSelection = self as IListField;

            IBoolField secRadioTransCapabilty = self.GetSibling ( RadWideDualRadioSecRadioTransmissionCapability_A42238_Property.Id ) as IBoolField;

            IListField emergencyRadio = self.GetSibling ( RadWideDualRadioEmergencyRadio_A42239_Property.Id ) as IListField;

            secRadioTransCapabilty.UnRegisterConcreteMessage ();
            emergencyRadio.UnRegisterConcreteMessage ();

            if ( value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key && !secRadioTransCapabilty.Value )
            {
                self.RegisterConcreteMessage ( MessageLevel.Warning, CPSErrorCodes.RadWideDualRadioSecondaryConstraint_OutputMsg );
            }
            else if ( value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key )
            {
                self.RegisterConcreteMessage ( MessageLevel.Warning, CPSErrorCodes.RadWideDualRadioSecondaryConstraintSec_OutputMsg );
            }
            else if ( value == RadWideDualRadioSelection_A42236_Lov.ID_PRIMARYRADIO.Key )
            {
                // When the emergency radio holds a key other than these three, this branch
                // registers nothing and leaves this field's existing message as it was.
                if ( emergencyRadio.Value == RadWideDualRadioEmergencyRadio_A42239_Lov.ID_SELECTEDRADIO.Key )
                {
                    self.RegisterConcreteMessage ( MessageLevel.Warning, CPSErrorCodes.RadWideDualRadioSelectionConstraint_OutputMsg );
                }
                else if ( emergencyRadio.Value == RadWideDualRadioEmergencyRadio_A42239_Lov.ID_PRIMARYRADIO.Key )
                {
                    self.RegisterConcreteMessage ( MessageLevel.Warning, CPSErrorCodes.RadWideDualRadioSelectionConstraintPriSelect_OutputMsg );
                }
                else if ( emergencyRadio.Value == RadWideDualRadioEmergencyRadio_A42239_Lov.ID_SECONDARYRADIO.Key )
                {
                    self.RegisterConcreteMessage ( MessageLevel.Warning, CPSErrorCodes.RadWideDualRadioSelectionConstraintSecSelect_OutputMsg );
                }
            }
            else
            {
                self.UnRegisterConcreteMessage ();
            }

            return true;
        }

        /// <summary>
        /// Radio lock applies unless the selection is secondary; on a secondary radio it stays
        /// applicable only while its own value is true. ConTacticalInhibitEnabledForRadioLock_V1200
        /// rejects lock on for a secondary radio, so a true value there is applicable yet invalid,
        /// and once it is false the field no longer applies.
        /// </summary>
        [HostNode ( "Applicable", RadWideUserInformationandPasswordsRadioLock_A8836_Property.Id )]
        [ProductCPVersion ( Version = "12.00.00" )]
        public static bool ConRadWideRadioLockIsApp ( INode self )
        {
            IBoolField self_RadioLog = self as IBoolField;

            IListField radioSelection = self.GetSibling ( RadWideDualRadioSelection_A42236_Property.Id ) as IListField;

            // Example: secondary with false gives false, and primary with false gives true.
            return !( radioSelection.Value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key ) || self_RadioLog.Value;
        }


        /// <summary>
        /// Same shape for the URC equipped flag: applicable unless the radio is secondary, or while
        /// the flag itself is true.
        /// </summary>
        [HostNode ( "Applicable", RadWideUniversalRelayControllerEquipped_A37191_Property.Id )]
        [ProductCPVersion ( Version = "12.00.00" )]
        public static bool ConRadWideURCIsApp ( INode self )
        {
            var radUrc = self as IBoolField;

            var radioSelection = self.GetSibling ( RadWideDualRadioSelection_A42236_Property.Id ) as IListField;

            return !( radioSelection.Value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key ) || radUrc.Value;
        }

        /// <summary>
        /// Rejects the URC flag being true on a secondary radio. Secondary with true fails with the
        /// URC error; secondary with false, or any other selection, passes. With
        /// ConRadWideURCIsApp, a true flag on a secondary radio is applicable but invalid, and once
        /// set false it stops being applicable.
        /// </summary>
        [HostNode ( "Valid", RadWideUniversalRelayControllerEquipped_A37191_Property.Id )]
        [ProductCPVersion ( Version = "12.00.00" )]
        public static bool ConRadWideURCIsValid ( INode self )
        {
            var radUrc = self as IBoolField;

            var radioSelection = self.GetSibling ( RadWideDualRadioSelection_A42236_Property.Id ) as IListField;

            var validResult = !( radioSelection.Value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key ) || !radUrc.Value;

            if ( !validResult )
            {
                self.SendInvalidError ( CPSErrorCodes.RadWideDualRadioSystemSelectionConstraint_URC_InvalidValue );
            }

            return validResult;
        }

        /// <summary>
        /// Checks a candidate switch position 1 key. Only a secondary radio is restricted, and then
        /// only the BLANK, PTTTXINHIBIT and TXINHIBIT keys pass; any other key raises the secondary
        /// radio switch error. For other selections, every key passes.
        /// </summary>
        [ProductCPVersion ( Version = "12.00.00" )]
        [HostNode ( "Valid_ItemValue", RadioFeatures.Consts.SwitchConventionalSwitchesPosition1_A12643_Property.Id )]
        public static bool ConIgnitionSwitchValidity ( INode self, string value )
        {
            IListField radioSelection = self.GetSibling ( RadWideDualRadioSelection_A42236_Property.Id ) as IListField;
            if ( radioSelection.Value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key )
            {
                if ( value == SwitchConventionalSwitchesPosition1_A12643_Lov.ID_BLANK.Key ||
                     value == SwitchConventionalSwitchesPosition1_A12643_Lov.ID_PTTTXINHIBIT.Key ||
                     value == SwitchConventionalSwitchesPosition1_A12643_Lov.ID_TXINHIBIT.Key )
                {
                    return true;
                }
                self.SendInvalidError ( CPSErrorCodes.SwitchConventionalSwitchesPosition1SecRadio_InvalidValue );
                return false;
            }

            return true;
        }

        /// <summary>
        /// Inactivity auto power off and record audio apply only when the selection is not
        /// secondary, so standalone and primary both count.
        /// </summary>
        [HostNode ( "Applicable", RadWideFeaturesInactivityAutoPoweroff_A38013_Property.Id )]
        [ProductCPVersion ( Version = "12.00.00" )]
        [HostNode ( "Applicable", RadWideAdvancedRecordAudio_A8922_Property.Id )]
        public static bool ConDualRadioSystemIsNOTSecondaryApp ( INode self )
        {
            IListField dualRadio = self.GetSibling ( RadWideDualRadioSelection_A42236_Property.Id ) as IListField;
            return dualRadio.Value != RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key;
        }

        /// <summary>
        /// Forces the multi-radio system enable flag from the dual radio selection: false for the
        /// standalone key and true for every other key. Example: primary or secondary gives true.
        /// </summary>
        [HostNode ( "PassiveValueSetter", MultiRadioSystemEnable_A42248_Property.Id )]
        public static void ConSetMultiRadioSystemEnable ( INode self )
        {
            var dualRadio = self.GetSibling ( RadWideDualRadioSelection_A42236_Property.Id ) as IListField;
            var mrSysEn = self as IBoolField;

            if ( dualRadio.Value != RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key )
            {
                mrSysEn.Value = true;
            }
            else
            {
                mrSysEn.Value = false;
            }
        }

        /// <summary>
        /// Transmission capability and talkgroup mute option apply only on a secondary radio, the
        /// exact complement of ConDualRadioSystemIsNOTSecondaryApp.
        /// </summary>
        [HostNode ( "Applicable", RadWideDualRadioSecRadioTransmissionCapability_A42238_Property.Id )]
        [HostNode ( "Applicable", RadWideDualRadioTalkgroupMuteOption_A42290_Property.Id )]
        public static bool ConDualRadioSystemIsSecondaryApp ( INode self )
        {
            IListField dualRadio = self.GetSibling ( RadWideDualRadioSelection_A42236_Property.Id ) as IListField;
            return dualRadio.Value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key;
        }

        /// <summary>
        /// Pre-check for the emergency radio, tested against the candidate key. It clears the
        /// selection field's warning first, then registers on this field the same warnings that
        /// conSetOutputMesgForRadioSelection registers on the selection. On a primary radio it
        /// picks one of three by the candidate key; on a secondary radio it picks one of two by the
        /// transmission capability sibling. A standalone or other selection clears this field's
        /// warning. It always returns true.
        /// </summary>
        [HostNode ( "PreCheck4SetValue", RadWideDualRadioEmergencyRadio_A42239_Property.Id )]
        public static bool ConDualRadioSystemIsPrimaryApp_CheckValue ( INode self, string value )
        {
            IListField dualRadio = self.GetSibling ( RadWideDualRadioSelection_A42236_Property.Id ) as IListField;
            IListField radioSelection = self.GetSibling ( RadWideDualRadioSelection_A42236_Property.Id ) as IListField;

            radioSelection.UnRegisterConcreteMessage ();

            if ( radioSelection.Value == RadWideDualRadioSelection_A42236_Lov.ID_PRIMARYRADIO.Key )
            {
                var self_SelectionRadio = self as IListField;

                if ( value == RadWideDualRadioEmergencyRadio_A42239_Lov.ID_SELECTEDRADIO.Key )
                {
                    self.RegisterConcreteMessage ( MessageLevel.Warning, CPSErrorCodes.RadWideDualRadioSelectionConstraint_OutputMsg );
                }
                else if ( value == RadWideDualRadioEmergencyRadio_A42239_Lov.ID_PRIMARYRADIO.Key )
                {
                    self.RegisterConcreteMessage ( MessageLevel.Warning, CPSErrorCodes.RadWideDualRadioSelectionConstraintPriSelect_OutputMsg );
                }
                else if ( value == RadWideDualRadioEmergencyRadio_A42239_Lov.ID_SECONDARYRADIO.Key )
                {
                    self.RegisterConcreteMessage ( MessageLevel.Warning, CPSErrorCodes.RadWideDualRadioSelectionConstraintSecSelect_OutputMsg );
                }
            }
            else if ( radioSelection.Value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key )
            {
                var radioryTransCapability = self.GetSibling ( RadWideDualRadioSecRadioTransmissionCapability_A42238_Property.Id ) as IBoolField;

                if ( !radioryTransCapability.Value )
                {
                    self.RegisterConcreteMessage ( MessageLevel.Warning, CPSErrorCodes.RadWideDualRadioSecondaryConstraint_OutputMsg );
                }
                else
                {
                    self.RegisterConcreteMessage ( MessageLevel.Warning, CPSErrorCodes.RadWideDualRadioSecondaryConstraintSec_OutputMsg );
                }
            }
            else self.UnRegisterConcreteMessage ();

            return true;
        }

        /// <summary>
        /// The emergency radio choice applies only when the selection is the primary radio.
        /// </summary>
        [HostNode ( "Applicable", RadWideDualRadioEmergencyRadio_A42239_Property.Id )]
        public static bool ConDualRadioSystemIsPrimaryApp ( INode self )
        {
            IListField dualRadio = self.GetSibling ( RadWideDualRadioSelection_A42236_Property.Id ) as IListField;
            return dualRadio.Value == RadWideDualRadioSelection_A42236_Lov.ID_PRIMARYRADIO.Key;
        }

        /// <summary>
        /// Cross band mute and fixed radio swap menu apply to primary and secondary alike, that is,
        /// to anything but standalone.
        /// </summary>
        [HostNode ( "Applicable", RadWideDualRadioCrossBandMuteOption_A42240_Property.Id )]
        [HostNode ( "Applicable", RadWideDualRadioFixedRadioSwapMenu_A42241_Property.Id )]
        public static bool ConDualRadioSystemEnableApp ( INode self )
        {
            IListField dualRadio = self.GetSibling ( RadWideDualRadioSelection_A42236_Property.Id ) as IListField;
            return dualRadio.Value != RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key;
        }

        /// <summary>
        /// The target zone applies only while channel change on/off hook is enabled.
        /// </summary>
        [HostNode ( "Applicable", RadWideFeaturesTargetZoneOnOffHook_A42355_Property.Id )]
        public static bool conIsTargetZoneApplicable ( INode self )
        {
            IBoolField appliedChanChangeOnOffHook = self.GetSibling ( RadWideFeaturesChanChangeOnOffHookEnable_A42354_Property.Id ) as IBoolField;

            return appliedChanChangeOnOffHook.Value;
        }

        /// <summary>
        /// Runs under the Valid_PrependValue key with the candidate value passed in. While channel
        /// change on/off hook is enabled, the unassigned zone key is rejected; with that feature
        /// off, every value passes.
        /// </summary>
        [HostNode ( "Valid_PrependValue", RadWideFeaturesTargetZoneOnOffHook_A42355_Property.Id )]
        public static bool conIsTargetZoneValid ( INode self, string value )
        {
            IBoolField chanChangeOnOffHookEnable = self.GetSibling ( RadWideFeaturesChanChangeOnOffHookEnable_A42354_Property.Id ) as IBoolField;

            if ( chanChangeOnOffHookEnable.Value && value == RadWideFeaturesTargetZoneOnOffHook_A42355_Lov.ID_UNASSIGNED.Key )
            {
                self.SendInvalidError ( CPSErrorCodes.RadWideFeaturesTargetZoneValidity );
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Rejects the unassigned channel key unless the target zone sibling reports
        /// IsValuePrepend. With IsValuePrepend true, every channel key passes, the unassigned one
        /// included.
        /// </summary>
        [HostNode ( "Valid_PrependValue", RadWideFeaturesTargetChanOnOffHook_A42356_Property.Id )]
        public static bool conIsTargetChannelValid ( INode self, string value )
        {
            IRefField defaultChanChangeOnOffHook = self.GetSibling ( RadWideFeaturesTargetZoneOnOffHook_A42355_Property.Id ) as IRefField;

            if ( !defaultChanChangeOnOffHook.IsValuePrepend && value == RadWideFeaturesTargetChanOnOffHook_A42356_Lov.ID_UNASSIGNED.Key )
            {
                self.SendInvalidError ( CPSErrorCodes.RadWideFeaturesTargetChannelValidity );
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Display format rule for the variant marked "-13.00.00": location enable alone decides.
        /// </summary>
        [ProductCPVersion ( Version = "-13.00.00" )]
        [HostNode ( "Applicable", RadWideLocationDisplayFormat_A41561_Property.Id )]
        public static bool ConLocationEnableIsEnabled_LocationDisplayFormat ( INode self )
        {
            return LocationEnableIsEnabled ( self );
        }

        /// <summary>
        /// Variant marked "13.00.00": display format also applies when display peer location is on,
        /// even with location disabled. Example: location false with peer location true gives true.
        /// </summary>
        [ProductCPVersion( Version = "13.00.00" )]
        [HostNode ( "Applicable", RadWideLocationDisplayFormat_A41561_Property.Id )]
        public static bool ConLocEnOrDisplayPeerLocationIsEnabled ( INode self )
        {
            var displayPeerLocation = self.GetSibling( RadWideLocationDisplayPeerLocation_42433_Property.Id ) as IBoolField;

            return LocationEnableIsEnabled ( self ) || displayPeerLocation.Value;
        }

        /// <summary>
        /// The 700 and 800 MHz validity rules mirror each other: with allow invalid frequencies on,
        /// selecting one range requires the other. Example for this rule: allow true, 800 true and
        /// 700 false give false and the 700 MHz error. With allow false, the rule passes whatever
        /// the boxes hold.
        /// </summary>
        [HostNode ( "Valid", RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551_Property.Id )]
        public static bool con700MHzUsedInCodeplugValidity ( INode self )
        {
            var allowInvalidFreq = self.GetSibling ( RadInfoFrequencyRangesAllowInvalidFrequencies_A12493_Property.Id ) as IBoolField;
            var select800MHzfreqRange = self.GetSibling ( RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552_Property.Id ) as IBoolField;
            var select700MHzfreqRange = self.GetSibling ( RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551_Property.Id ) as IBoolField;

            var result = !( allowInvalidFreq.Value && select800MHzfreqRange.Value ) || select700MHzfreqRange.Value;

            if ( !result )
            {
                self.SendInvalidError ( CPSErrorCodes.Radio700MHzFreqMustSelected );
            }
            return result;
        }

        /// <summary>
        /// Mirror of the rule above: with allow on and 700 selected, 800 must be selected too,
        /// otherwise the 800 MHz error is raised. When both boxes are set under allow, neither rule
        /// fails.
        /// </summary>
        [HostNode ( "Valid", RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552_Property.Id )]
        public static bool con800MHzUsedInCodeplugValidity ( INode self )
        {
            var allowInvalidFreq = self.GetSibling ( RadInfoFrequencyRangesAllowInvalidFrequencies_A12493_Property.Id ) as IBoolField;
            var select800MHzfreqRange = self.GetSibling ( RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552_Property.Id ) as IBoolField;
            var select700MHzfreqRange = self.GetSibling ( RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551_Property.Id ) as IBoolField;

            var result = !( allowInvalidFreq.Value && select700MHzfreqRange.Value ) || select800MHzfreqRange.Value;

            if ( !result )
            {
                self.SendInvalidError ( CPSErrorCodes.Radio800MHzFreqMustSelected );
            }
            return result;
        }

        /// <summary>
        /// Validates the labtool radio password. A null or empty password is valid at once, before
        /// any sibling is read. Otherwise at least one of the read, write and archive read enable
        /// flags must be on, or the no-password-type error is raised. Length and characters are
        /// checked only after that, so the no-password-type error wins when both problems apply.
        /// </summary>
        [HostNode ( "Valid", RadWideLabtoolRadioPassword_A8837_Property.Id )]
        public static bool ConRadioPasswordValidity ( INode self )
        {
            var value = self as IStrField;

            if ( string.IsNullOrEmpty ( value.Value ) )
            {
                return true;
            }

            // check whether it has non-asc chars.
            var hasNonAscChars = false;

            // Every character is checked with no early exit; any code unit of 128 or above, such
            // as 'é' at 233, marks the password as non-ASCII.
            var chars = value.Value.ToCharArray ();

            foreach ( var c in chars )
            {
                if ( c >= 128 )
                {
                    hasNonAscChars = true;
                }
            }

            var readPwdEn    = self.GetSibling ( RadWideLabtoolRadioReadPasswordEnable_A8869_Property.Id ) as IBoolField;
            var writePwdEn   = self.GetSibling ( RadWideLabtoolRadioWritePasswordEnable_A8889_Property.Id ) as IBoolField;
            var archReadPwd  = self.GetSibling ( RadWideLabtoolArchiveReadPasswordEnable_A7462_Property.Id ) as IBoolField;

            if ( !string.IsNullOrEmpty ( value.Value ) && !readPwdEn.Value && !writePwdEn.Value && !archReadPwd.Value )
            {
                self.SendInvalidError ( CPSErrorCodes.RadioPasswordValidity_NoPasswordTypeEnable );
                return false;
            }

            // The length bounds are inclusive and count UTF-16 code units, so 6 to 16 ASCII
            // characters pass. For example, "abcdef" passes, while "abc12" (5 characters) or a
            // 17-character string raises the invalid length error, as does a non-ASCII character
            // at any length.
            if ( ( value.Value.Length >= 6 && value.Value.Length <= 16 ) && !hasNonAscChars )
            {
                return true;
            }
            self.SendInvalidError ( CPSErrorCodes.RadioPasswordValidity_InvalidLength );
            return false;
        }

        /// <summary>
        /// The three password enable flags are editable only while the radio password is non-empty,
        /// which matches the value setter that forces them false when it is empty.
        /// </summary>
        [HostNode ( "Editable", RadWideLabtoolArchiveReadPasswordEnable_A7462_Property.Id )]
        [HostNode ( "Editable", RadWideLabtoolRadioWritePasswordEnable_A8889_Property.Id )]
        [HostNode ( "Editable", RadWideLabtoolRadioReadPasswordEnable_A8869_Property.Id )]
        public static bool ConReadWritePasswordEnable ( INode self )
        {
            var radioPassword = self.GetSibling ( RadWideLabtoolRadioPassword_A8837_Property.Id ) as IStrField;
            return !string.IsNullOrEmpty ( radioPassword.Value );
        }
    }
}
