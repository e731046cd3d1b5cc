/*
 * Keeps the conventional and trunking feature fields of each accessory-button record consistent
 * with each other and with the first record of the radio's PortableButton record set. The static
 * methods are bound to fields through HostNode attributes. The PassiveValueSetter methods write
 * the field they are hooked to, and the Editable methods return whether that field may be changed.
 * Record 0 follows PortableButton[0]: its conventional field copies that record's conventional
 * selection, its trunking field gets a matching value, and both are locked. In every other record,
 * the trunking field follows the conventional field while the conventional field holds one of a
 * fixed set of shared features, and it is locked only for that time.
 */
namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration {
    using BL.Core.Interface;
    using CommonASK;
    using ASTRO.RadioFeatures.Consts;

    /// <summary>
    /// Placeholder for Radio Ergonomics Configuration Constraints and Hooks for
    /// RadioErgonomicsConfig class
    /// </summary>    
    [ConstraintSettingClass("AccessoryButtons", ConstraintLevel.Set)]
    public class AccessoryButtons_Internal {

        /// <summary>
        /// Value setter for the conventional feature field. It acts only when the field's record is
        /// record 0, and there it copies BtnGeneralConventionalFeature_A19544 from the first
        /// PortableButton record. For any other record it returns without writing, so the value
        /// stays as the user chose it. It reaches the PortableButton record set by going up to the
        /// PortableControl record in the same top set. It indexes accButtons[0] without checking
        /// for an empty set, so PortableButton is expected to hold at least one record.
        /// </summary>
        [HostNode("PassiveValueSetter", "RadErgoCfgRSMlConventionalFeature_A19640", RecordPos = 0)]
        public static void conUpdateFieldsDepOnCnvButton_ConventionalFeature(INode self) {
            // Get the top level radio object
            IRecord radio = self.GetIntraTopSetRecord("PortableControl");
            // Get a reference to the portable button recordset
            IRecSet accButtons = radio.GetChild("PortableButton") as IRecSet;

            // Check if this is the first record
            if((self.Parent as IRecord).RecNum == 0) {                
                // Now let's process the portable button recordset
                IRecord record = accButtons[0];

                // The Value key is copied as is from the portable list to the RSM list, with no
                // feature-by-feature mapping. The trunking setter below does map each feature by
                // name.
                IListField rsmCnvFeatureSelector = record.GetField("BtnGeneralConventionalFeature_A19544") as IListField;
                // self is the field this hook is bound to. Assigning to its Value is how a
                // PassiveValueSetter produces its result.
                IListField portableRoamingCnvFeatureSelector = self as IListField;                
                // Mirror the value of the Conventional standard feature                
                portableRoamingCnvFeatureSelector.Value = rsmCnvFeatureSelector.Value;                
            }
        }

        /// <summary>
        /// Value setter for the trunking feature field, run in two stages that must stay in this
        /// order. First the per-record rule makes trunking follow the conventional field of the
        /// same record. Then, for record 0 only, the first PortableButton record overrides that
        /// result, so the portable values win over the first stage. The conventional field is read
        /// from the parent record, so this setter depends on that field already holding its final
        /// value. For record 0, that value comes from
        /// conUpdateFieldsDepOnCnvButton_ConventionalFeature.
        /// </summary>
        [HostNode("PassiveValueSetter", "RadErgoCfgRSMlTrunkingFeature_A19742")]
        public static void conSetRSMTrkFeature_conUpdateFieldsDepOnCnvButton_conSetValueRSMOrangeTrk(INode self) {
            // The PortableButton lookup is done for every record, but its result is used only in
            // the record 0 branch at the end.
            IRecord radio = self.GetIntraTopSetRecord("PortableControl");

            // Get a reference to the portable button recordset
            IRecSet accButtonsTrk = radio.GetChild("PortableButton") as IRecSet;

            // Retrieve the reference to the trunking feature field 
            IListField btnPortableTkSub0Lst3Sel_Orange_Trk_Field = self as IListField;

            // Retrieve the reference to the conventional feature field
            IListField btnPortabeCnvSub0Lst4Sel_Field = (self.Parent as IRecord).GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField;

            // The chain maps each shared conventional feature to the trunking key of the same
            // name. For example, conventional = ZONEUP writes the trunking list's ZONEUP key, and
            // conventional = VOLUMEDOWN writes VOLUMEDOWN. If the conventional value is not one of
            // the fifteen shared features, the last branch checks whether trunking still holds one
            // of them. That would be a value left over from earlier mirroring, and in that case
            // trunking is reset to UNPROGRAMMED. For example, if conventional moves from VOLUMEUP
            // to a feature outside the set, trunking goes from VOLUMEUP to UNPROGRAMMED. A
            // trunking value outside the set is left untouched as the user's own choice.
            if (btnPortabeCnvSub0Lst4Sel_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_ZONEBANKUP.Key) {
                // If Conventional is set to ZoneBankUp, we set the Trunking to ZoneBankUp   
                btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_ZONEBANKUP.Key;
            } else if (btnPortabeCnvSub0Lst4Sel_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_ZONEBANKDOWN.Key) {
                // If Conventional is set to ZoneBankDown, we set the Trunking to ZoneBankDown
                btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_ZONEBANKDOWN.Key;
            } else if (btnPortabeCnvSub0Lst4Sel_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_ZONEUP.Key) {
                // If Conventional is set to ZoneUp, we set the Trunking to ZoneUp
                btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_ZONEUP.Key;
            } else if (btnPortabeCnvSub0Lst4Sel_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_ZONEDOWN.Key) {
                // If Conventional is set to ZoneDown, we set the Trunking to ZoneDown
                btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_ZONEDOWN.Key;
            } else if (btnPortabeCnvSub0Lst4Sel_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_BLUETOOTHHEADSETPTT.Key) {
                // If Conventional is set to BluetoothHeadSetPTT, we set the Trunking to BluetoothHeadSetPTT
                btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHHEADSETPTT.Key;
            } else if (btnPortabeCnvSub0Lst4Sel_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_BLUETOOTHAUDIOREROUTE.Key) {
                // If Conventional is set to BluetoothAudioReroute, we set the Trunking to BluetoothAudioReroute
                btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHAUDIOREROUTE.Key;
            } else if (btnPortabeCnvSub0Lst4Sel_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_BLUETOOTHCONFIGURATION.Key) {
                // If Conventional is set to BluetoothConfiguration, we set the Trunking to BluetoothConfiguration
                btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHCONFIGURATION.Key;
            } else if (btnPortabeCnvSub0Lst4Sel_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_BLUETOOTHONOFF.Key) {
                // If Conventional is set to BluetoothOnOff, we set the Trunking to BluetoothOnOff
                btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHONOFF.Key;
            } else if (btnPortabeCnvSub0Lst4Sel_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key) {
                // If Conventional is set to DiscoverableOnOff, we set the Trunking to DiscoverableOnOff
                btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key;
            } else if (btnPortabeCnvSub0Lst4Sel_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_BLUETOOTHINQUIRYONOFF.Key) {
                // If Conventional is set to BluetoothInquiryOnOff, we set the Trunking to BluetoothInquiryOnOff
                btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHINQUIRYONOFF.Key;
            } else if (btnPortabeCnvSub0Lst4Sel_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_TXINHIBIT.Key) {
                // If Conventional is set to TXInhibit, we set the Trunking to TXInhibit
                btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_TXINHIBIT.Key;
            } else if (btnPortabeCnvSub0Lst4Sel_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_CHANNELUP.Key) {
                // If Conventional is set to ChannelUp, we set the Trunking to ChannelUp
                btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_CHANNELUP.Key;
            } else if (btnPortabeCnvSub0Lst4Sel_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_CHANNELDOWN.Key) {
                // If Conventional is set to ChannelDown, we set the Trunking to ChannelDown
                btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_CHANNELDOWN.Key;
            } else if (btnPortabeCnvSub0Lst4Sel_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_VOLUMEUP.Key) {
                // If Conventional is set to VolumeUp, we set the Trunking to VolumeUp
                btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_VOLUMEUP.Key;
            } else if (btnPortabeCnvSub0Lst4Sel_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_VOLUMEDOWN.Key) {
                // If Conventional is set to VolumeDown, we set the Trunking to VolumeDown
                btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_VOLUMEDOWN.Key;
            } else if (btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_ZONEBANKUP.Key           ||  
                       btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_ZONEBANKDOWN.Key         || 
                       btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_ZONEUP.Key               ||  
                       btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_ZONEDOWN.Key             || 
                       btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHHEADSETPTT.Key  || 
                       btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHAUDIOREROUTE.Key || 
                       btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHCONFIGURATION.Key|| 
                       btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHONOFF.Key        || 
                       btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_TXINHIBIT.Key              || 
                       btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_CHANNELUP.Key              ||  
                       btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_CHANNELDOWN.Key            || 
                       btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_VOLUMEUP.Key               || 
                       btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_VOLUMEDOWN.Key             ||
                       btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key ||
                       btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value == RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHINQUIRYONOFF.Key
                       ) {
                // If Trunking still holds one of the mirrored features, we set the Trunking to Unprogrammed
                btnPortableTkSub0Lst3Sel_Orange_Trk_Field.Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_UNPROGRAMMED.Key;
            }

            // Check if this is the first record
            if((self.Parent as IRecord).RecNum == 0) {
                // Now let's process the portable button recordset
                IRecord acceButtons = accButtonsTrk[0];

                // Conventional selection of the first portable button. It decides whether record
                // 0's trunking value is mapped by feature or copied from the portable trunking
                // field.
                IListField btnCnvSub0Lst4Sel_Cnv_Field = acceButtons.GetField("BtnGeneralConventionalFeature_A19544") as IListField;                
                // Trunking selection of the first portable button. It is copied raw into record 0
                // when the portable conventional value is not a shared feature.
                IListField btnTrkSubCh0Lst1Sel_Trk_Field = acceButtons.GetField("BtnTrunkingPortableButtonFeature_A19546") as IListField;

                // Mirror the value of the Conventional standard feature
                if (btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKUP.Key           ||
                    btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKDOWN.Key         ||
                    btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEUP.Key               ||
                    btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEDOWN.Key             ||
                    btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHHEADSETPTT.Key  ||
                    btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHAUDIOREROUTE.Key ||
                    btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHCONFIGURATION.Key||
                    btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_TXINHIBIT.Key              ||
                    btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_VOLUMEUP.Key               ||
                    btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_VOLUMEDOWN.Key              ||
                    btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_CHANNELUP.Key               ||
                    btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_CHANNELDOWN.Key             ||
                    btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHONOFF.Key          ||
                    btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key||
                    btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHINQUIRYONOFF.Key
                    ) {

                    // Reached only when the portable conventional value is in the shared set
                    // checked just above. Each branch translates a key from the
                    // BtnGeneralConventionalFeature_A19544 list into the trunking key of the same
                    // name in the RSM list. For example, portable conventional = CHANNELDOWN gives
                    // record 0 trunking = CHANNELDOWN. If the portable conventional value is
                    // outside the set, the outer else copies the portable trunking Value key
                    // directly into this field instead.
                    if (btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKUP.Key) {
                        (self as IListField).Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_ZONEBANKUP.Key;
                    } else if (btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKDOWN.Key) {
                        (self as IListField).Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_ZONEBANKDOWN.Key;
                    } else if (btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEUP.Key) {
                        (self as IListField).Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_ZONEUP.Key;
                    } else if (btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEDOWN.Key) {
                        (self as IListField).Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_ZONEDOWN.Key;
                    } else if (btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHHEADSETPTT.Key) {
                        (self  as IListField).Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHHEADSETPTT.Key;
                    } else if (btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHAUDIOREROUTE.Key) {
                        (self as IListField).Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHAUDIOREROUTE.Key;
                    } else if (btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHCONFIGURATION.Key) {
                        (self  as IListField).Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHCONFIGURATION.Key;
                    } else if (btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_TXINHIBIT.Key) {
                        (self  as IListField).Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_TXINHIBIT.Key;
                    } else if (btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_VOLUMEUP.Key) {
                        (self as IListField).Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_VOLUMEUP.Key;
                    } else if (btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_VOLUMEDOWN.Key) {
                        (self as IListField).Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_VOLUMEDOWN.Key;
                    } else if (btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_CHANNELUP.Key) {
                        (self as IListField).Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_CHANNELUP.Key;
                    } else if (btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_CHANNELDOWN.Key) {
                        (self as IListField).Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_CHANNELDOWN.Key;
                    } else if (btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHONOFF.Key) {
                        (self as IListField).Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHONOFF.Key;
                    } else if (btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key) {
                        (self as IListField).Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key;
                    } else if (btnCnvSub0Lst4Sel_Cnv_Field.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHINQUIRYONOFF.Key) {
                        (self  as IListField).Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_BLUETOOTHINQUIRYONOFF.Key;
                    } else if (btnTrkSubCh0Lst1Sel_Trk_Field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_ZONEBANKUP.Key           ||
                               btnTrkSubCh0Lst1Sel_Trk_Field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_ZONEBANKDOWN.Key         ||
                               btnTrkSubCh0Lst1Sel_Trk_Field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_ZONEUP.Key               ||
                               btnTrkSubCh0Lst1Sel_Trk_Field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_ZONEDOWN.Key             ||
                               btnTrkSubCh0Lst1Sel_Trk_Field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHHEADSETPTT.Key  ||
                               btnTrkSubCh0Lst1Sel_Trk_Field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHAUDIOREROUTE.Key ||
                               btnTrkSubCh0Lst1Sel_Trk_Field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHCONFIGURATION.Key||
                               btnTrkSubCh0Lst1Sel_Trk_Field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_TXINHIBIT.Key              ||
                               btnTrkSubCh0Lst1Sel_Trk_Field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_VOLUMEUP.Key               ||
                               btnTrkSubCh0Lst1Sel_Trk_Field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_VOLUMEDOWN.Key              ||
                               btnTrkSubCh0Lst1Sel_Trk_Field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_CHANNELUP.Key               ||
                               btnTrkSubCh0Lst1Sel_Trk_Field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_CHANNELDOWN.Key             ||
                               btnTrkSubCh0Lst1Sel_Trk_Field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHONOFF.Key          ||
                               btnTrkSubCh0Lst1Sel_Trk_Field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key||
                               btnTrkSubCh0Lst1Sel_Trk_Field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHINQUIRYONOFF.Key) {
                        (self as IListField).Value = RadErgoCfgRSMlTrunkingFeature_A19742_Lov.ID_UNPROGRAMMED.Key;
                    }
                } else {

                    (self as IListField).Value = btnTrkSubCh0Lst1Sel_Trk_Field.Value;
                }
            }
        }

        /// <summary>
        /// Editability of the conventional feature field. Record 0 is read-only because its value
        /// is always overwritten from PortableButton[0] by
        /// conUpdateFieldsDepOnCnvButton_ConventionalFeature. Every other record can be edited
        /// freely.
        /// </summary>
        [HostNode("Editable", "RadErgoCfgRSMlConventionalFeature_A19640")]
        public static bool conSetEditabilityRSMCnvFeature(INode self) {
            //Record specific field for capacity +(max one record)
            IRecord customRecord = self.Parent as IRecord;
            // RecNum is the position of the field's parent record inside its record set, and 0 is
            // the first record. The cast expects the field's parent to be an IRecord.
            int recNum = customRecord.RecNum;

            // Only the first record is tied to the portable buttons, so only index 0 is locked.
            if (recNum == 0) {
                //return no edit for Standard Feature
                return false;
            } else {
                // Records after the first are independent of PortableButton, so the conventional
                // choice stays open.
                return true;
            }
        }

        /// <summary>
        /// Editability of the trunking feature field, matching the rules of the trunking value
        /// setter. Record 0 is always locked. Other records are locked while their conventional
        /// field holds a shared feature, because the setter then overwrites trunking to match.
        /// Otherwise they are editable.
        /// </summary>
        [HostNode("Editable", "RadErgoCfgRSMlTrunkingFeature_A19742")]
        public static bool conSetEditabilityRsmTrkFeature(INode self) {            
            //Record specific field for capacity +(max one record)
            IRecord customRecord = self.Parent as IRecord;
            // The parent record is read once here and reused below to reach the sibling
            // conventional field.
            int recNum = customRecord.RecNum;

            // Record 0 gets its trunking value from PortableButton[0], so user edits there would
            // be overwritten.
            if (recNum == 0) {                
                //return no edit for Trunking Feature
                return false;
            } else {
                // The sibling conventional field in the same record. Its value decides whether
                // trunking is driven automatically or left to the user.
                IListField btnGeneralConventionalPortableButton_Field = customRecord.GetField("RadErgoCfgRSMlConventionalFeature_A19640") as IListField;

                // This list has to stay in step with the mapping chain in the trunking value
                // setter. If a feature is added to the chain but not here, the field stays
                // editable while the setter keeps overwriting it. If a feature is added here but
                // not to the chain, the field is locked with no value written to it. For example,
                // conventional = BLUETOOTHONOFF locks trunking, which the setter has already set
                // to BLUETOOTHONOFF.
                if (btnGeneralConventionalPortableButton_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_ZONEBANKUP.Key           ||
                    btnGeneralConventionalPortableButton_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_ZONEBANKDOWN.Key         ||
                    btnGeneralConventionalPortableButton_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_ZONEUP.Key               ||
                    btnGeneralConventionalPortableButton_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_ZONEDOWN.Key             ||
                    btnGeneralConventionalPortableButton_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_BLUETOOTHHEADSETPTT.Key  ||
                    btnGeneralConventionalPortableButton_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_BLUETOOTHAUDIOREROUTE.Key ||
                    btnGeneralConventionalPortableButton_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_BLUETOOTHCONFIGURATION.Key||
                    btnGeneralConventionalPortableButton_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_TXINHIBIT.Key              ||
                    btnGeneralConventionalPortableButton_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_VOLUMEUP.Key               ||
                    btnGeneralConventionalPortableButton_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_VOLUMEDOWN.Key              ||
                    btnGeneralConventionalPortableButton_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_CHANNELUP.Key               ||
                    btnGeneralConventionalPortableButton_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_CHANNELDOWN.Key             ||
                    btnGeneralConventionalPortableButton_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_BLUETOOTHONOFF.Key          ||
                    btnGeneralConventionalPortableButton_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key||
                    btnGeneralConventionalPortableButton_Field.Value == RadErgoCfgRSMlConventionalFeature_A19640_Lov.ID_BLUETOOTHINQUIRYONOFF.Key
                    ) {
                    // Locked because trunking mirrors the conventional feature while it is a
                    // shared one.
                    return false;
                } else {
                    // The conventional value is outside the shared set, so the setter leaves
                    // trunking alone or clears a stale mirrored value to UNPROGRAMMED. The user
                    // may then pick any trunking feature.
                    return true;
                }
            }
        }
    }
}
