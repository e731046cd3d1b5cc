/*
 * Builds the field set of the Labtool feature section. Init creates a field object for each
 * producer field name it recognises, but only when AppInfoManager.DropOperation is true and a
 * non-null name list is passed. Every field built inline gets a starting value, this section as
 * owner, a name string equal to its Contains key, a resource label and the Creator user view, and
 * most also get a DataTransferOrder of -1. Later names hand construction to Init helper methods
 * instead. After the conditional block, the section's own name, Id, UI label and transfer order
 * are set unconditionally, so they hold even when no field is created.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide {
    using System;
    using SeldeTro;
    using global::Common;
    using global::Features;
    using global::Features.Converters;

    // Use this class to define your field construction for this section.
    public partial class Labtool : AcpBusinessLayer.FeatureSection {
        /// <summary>
        /// Overrides the FeatureSection initialisation hook. producerFields works as a whitelist: a
        /// field is constructed only when its exact name appears in the list. Members whose names
        /// are not listed are not assigned by this call, so code that reads a field has to cope
        /// with it not having been built here. For example, a list holding only
        /// "RadWideLabtoolKeypadType_A8372" produces one list field starting at 3. Every other
        /// block is skipped, and the section metadata at the end is still set.
        /// </summary>
        public override void Init(System.Collections.Generic.List<string> producerFields) {
            // When DropOperation is false the whole block is skipped, so no field is built even if
            // producerFields names it. Control then falls straight through to the section name,
            // Id, label and order assignments at the end of the method.
            if(AppInfoManager.DropOperation) {
                // A null list skips every block, so none of the Contains calls below runs on a
                // null reference. An empty list reaches the blocks but matches none of them, so
                // the outcome is the same: no fields, only the section metadata.
                if(producerFields != null) {
                    // List<string>.Contains compares with the default string equality, which is
                    // ordinal and case-sensitive. The key therefore has to match the spelling
                    // exactly, and a differently cased or trimmed name is silently ignored. Each
                    // call scans the list from the start, so the cost grows with the number of
                    // listed names times the number of blocks. Duplicate entries in the list
                    // change nothing, because each block runs once per call.
                    if(producerFields.Contains("RadWideLabtoolArchiveReadPasswordEnable_A7462")) {
                        // The third constructor argument repeats the key tested above. Keeping the
                        // two literals identical is what ties a producer name to the field it
                        // creates, so a rename has to change both strings. The first argument,
                        // false, is the value the field starts with before anything else is
                        // assigned to it.
                        radWideLabtoolArchiveReadPasswordEnable_A7462 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolArchiveReadPasswordEnable_A7462", CommonResources.AcgResources.ID_ARCHIVEREADPASSWORDENABLE);
                        // Every field this method constructs inline is given the Creator
                        // differentiated user view. None of the blocks differ from each other in
                        // this setting.
                        radWideLabtoolArchiveReadPasswordEnable_A7462.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        // -1 is the transfer order given to most fields built here. It is separate
                        // from the section's own DataTransferOrder of 7, which is assigned at the
                        // very end of Init.
                        radWideLabtoolArchiveReadPasswordEnable_A7462.DataTransferOrder = -1 ;
                    }
                    // This flag and the list field after it get no DataTransferOrder assignment,
                    // unlike the block above. They keep whatever value their field type starts
                    // with. The same holds for the display contrast value, the three siren and PA
                    // flags further down, and one hardware capability flag near the end of the
                    // inline blocks.
                    if(producerFields.Contains("RadWideLabtoolControlHeadConfiguration_A7722")) {
                        radWideLabtoolControlHeadConfiguration_A7722 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolControlHeadConfiguration_A7722", CommonResources.AcgResources.ID_CONTROLHEADCONFIGURATION);
                        radWideLabtoolControlHeadConfiguration_A7722.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                    }
                    if(producerFields.Contains("RadWideLabtoolControlHeadSelection_A7723")) {
                        // AcpListField takes its starting value, 0 here, together with the LOVs
                        // string table stored under the same field name. That table supplies the
                        // choices for this setting. The keypad type and the emergency tone set
                        // below use the same constructor shape with their own tables.
                        radWideLabtoolControlHeadSelection_A7723 = new AcpBusinessLayer.AcpListField(0, this, "RadWideLabtoolControlHeadSelection_A7723", CommonResources.AcgResources.ID_CONTROLHEADSELECTION, LOVs.RadWideLabtoolControlHeadSelection_A7723LovStrs);
                        radWideLabtoolControlHeadSelection_A7723.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                    }
                    if(producerFields.Contains("RadWideLabtoolDisplayContrastConfiguration_A7873")) {
                        // AcpSimpleRangeField starts at 0x45, which is 69 in decimal. The two
                        // nulls followed by 0 and 1 are passed the same way by the early warning
                        // battery threshold below. The port and PSK id fields near the end use a
                        // longer overload that puts 0x0 and 0xffff in front of that same tail.
                        radWideLabtoolDisplayContrastConfiguration_A7873 = new AcpBusinessLayer.AcpSimpleRangeField(0x45, this, "RadWideLabtoolDisplayContrastConfiguration_A7873", CommonResources.AcgResources.ID_DISPLAYCONTRASTCONFIGURATION, null, null, 0, 1);
                        radWideLabtoolDisplayContrastConfiguration_A7873.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        // This is the only field in the method with ShowHexValue set to true. The
                        // other range fields that touch the property (the two battery thresholds,
                        // the port and the PSK id) all set it to false.
                        radWideLabtoolDisplayContrastConfiguration_A7873.ShowHexValue = true;
                    }
                    if(producerFields.Contains("RadWideLabtoolFatalError_A8015")) {
                        // The fatal error flag starts false and, unlike the siren and PA fatal
                        // error flag further down, does get the -1 transfer order. The two are
                        // independent fields with different keys and resource labels.
                        radWideLabtoolFatalError_A8015 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolFatalError_A8015", CommonResources.AcgResources.ID_FATALERROR);
                        radWideLabtoolFatalError_A8015.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolFatalError_A8015.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolFlipDisplayOption_A8140")) {
                        // FlipDisplayOption is one of three bool fields here whose starting value
                        // is true. The other two are the channel selector switch flag and the
                        // seamless update out-of-box experience flag. Every other bool field built
                        // inline starts false.
                        radWideLabtoolFlipDisplayOption_A8140 = new AcpBusinessLayer.AcpField<bool>(true, this, "RadWideLabtoolFlipDisplayOption_A8140", CommonResources.AcgResources.ID_FLIPDISPLAYOPTION);
                        radWideLabtoolFlipDisplayOption_A8140.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolFlipDisplayOption_A8140.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolFreeRevolvingRotary_A8147")) {
                        // A plain bool flag starting false with the usual Creator view and -1
                        // order. Nothing in this method reads it after construction, so its block
                        // can move within the list without changing the result.
                        radWideLabtoolFreeRevolvingRotary_A8147 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolFreeRevolvingRotary_A8147", CommonResources.AcgResources.ID_FREEREVOLVINGROTARY);
                        radWideLabtoolFreeRevolvingRotary_A8147.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolFreeRevolvingRotary_A8147.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolKeypadType_A8372")) {
                        // KeypadType starts at 3 rather than 0. It is the only AcpListField in
                        // this method with a non-zero starting value; the control head selection
                        // and emergency tone set list fields both start at 0.
                        radWideLabtoolKeypadType_A8372 = new AcpBusinessLayer.AcpListField(3, this, "RadWideLabtoolKeypadType_A8372", CommonResources.AcgResources.ID_KEYPADTYPE, LOVs.RadWideLabtoolKeypadType_A8372LovStrs);
                        radWideLabtoolKeypadType_A8372.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolKeypadType_A8372.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolRadioPassword_A8837")) {
                        // AcpStringField starts from string.Empty here and takes 32 as its
                        // trailing integer. Across the string fields in this method that integer
                        // is 32, 96, 10 or 64. The password text is held in the field's value,
                        // separate from the enable flags built next.
                        radWideLabtoolRadioPassword_A8837 = new AcpBusinessLayer.AcpStringField(string.Empty, this, "RadWideLabtoolRadioPassword_A8837", CommonResources.AcgResources.ID_READWRITEPASSWORD, 32);
                        radWideLabtoolRadioPassword_A8837.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolRadioPassword_A8837.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolRadioReadPasswordEnable_A8869")) {
                        // The radio read and write password enable flags are two separate bool
                        // fields, each starting false and each controlled by its own key. Listing
                        // one name in producerFields builds only that flag and leaves the other
                        // unassigned by this call.
                        radWideLabtoolRadioReadPasswordEnable_A8869 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolRadioReadPasswordEnable_A8869", CommonResources.AcgResources.ID_RADIOREADPASSWORDENABLE);
                        radWideLabtoolRadioReadPasswordEnable_A8869.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolRadioReadPasswordEnable_A8869.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolRadioWritePasswordEnable_A8889")) {
                        radWideLabtoolRadioWritePasswordEnable_A8889 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolRadioWritePasswordEnable_A8889", CommonResources.AcgResources.ID_RADIOWRITEPASSWORDENABLE);
                        radWideLabtoolRadioWritePasswordEnable_A8889.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolRadioWritePasswordEnable_A8889.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolReadWriteVoiceFiles_A8893")) {
                        // A bool flag starting false. Its block is independent of the password
                        // fields around it, because no block here reads another block's field.
                        radWideLabtoolReadWriteVoiceFiles_A8893 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolReadWriteVoiceFiles_A8893", CommonResources.AcgResources.ID_READWRITEVOICEFILES);
                        radWideLabtoolReadWriteVoiceFiles_A8893.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolReadWriteVoiceFiles_A8893.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolSirenPaFatalError_A9141")) {
                        // The siren and PA fatal error flag, the siren and PA only flag and the
                        // lookup flag after it are all bool fields starting false. All three are
                        // built without a DataTransferOrder assignment.
                        radWideLabtoolSirenPaFatalError_A9141 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolSirenPaFatalError_A9141", CommonResources.AcgResources.ID_SIRENPAFATALERROR);
                        radWideLabtoolSirenPaFatalError_A9141.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                    }
                    if(producerFields.Contains("RadWideLabtoolSirenPaOnly_A9142")) {
                        radWideLabtoolSirenPaOnly_A9142 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolSirenPaOnly_A9142", CommonResources.AcgResources.ID_SIRENPAONLY);
                        radWideLabtoolSirenPaOnly_A9142.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                    }
                    if(producerFields.Contains("RadWideLabtoolSirenPaSystemLookup_A9143")) {
                        radWideLabtoolSirenPaSystemLookup_A9143 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolSirenPaSystemLookup_A9143", CommonResources.AcgResources.ID_SIRENPASYSTEMLOOKUP);
                        radWideLabtoolSirenPaSystemLookup_A9143.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                    }
                    if(producerFields.Contains("TrunkingRadioInhibited_A19483")) {
                        // This key and member drop the RadWideLabtool prefix, yet the block
                        // behaves exactly like its neighbours: the literal key alone decides
                        // whether the field is created. It takes the usual -1 transfer order.
                        trunkingRadioInhibited_A19483 = new AcpBusinessLayer.AcpField<bool>(false, this, "TrunkingRadioInhibited_A19483", CommonResources.AcgResources.ID_TRUNKINGRADIOINHIBITED);
                        trunkingRadioInhibited_A19483.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        trunkingRadioInhibited_A19483.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolZoneSelectorOnSwitch_A19550")) {
                        radWideLabtoolZoneSelectorOnSwitch_A19550 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolZoneSelectorOnSwitch_A19550", CommonResources.AcgResources.ID_ZONESELECTORONSWITCH);
                        radWideLabtoolZoneSelectorOnSwitch_A19550.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolZoneSelectorOnSwitch_A19550.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolChannelSelectorOnSwitch_A19551")) {
                        // The zone selector flag above starts false while this channel selector
                        // flag starts true. A freshly built section therefore has the two switch
                        // settings in opposite states.
                        radWideLabtoolChannelSelectorOnSwitch_A19551 = new AcpBusinessLayer.AcpField<bool>(true, this, "RadWideLabtoolChannelSelectorOnSwitch_A19551", CommonResources.AcgResources.ID_CHANNELSELECTORONSWITCH);
                        radWideLabtoolChannelSelectorOnSwitch_A19551.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolChannelSelectorOnSwitch_A19551.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolSmartLowBatteryThreshold_A20201")) {
                        // AcpRangeField<int, string> is the only generic range field built here.
                        // It starts at 10 and receives a fresh
                        // UnpackAndPackRangeTextBoxSpinnerFields instance created just for this
                        // call, instead of the null and 0, 1 arguments passed to the simple range
                        // fields.
                        radWideLabtoolSmartLowBatteryThreshold_A20201 = new AcpBusinessLayer.AcpRangeField<int, string>(10, new global::Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this, "RadWideLabtoolSmartLowBatteryThreshold_A20201", CommonResources.AcgResources.ID_SMARTLOWBATTERYTHRESHOLD);
                        radWideLabtoolSmartLowBatteryThreshold_A20201.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolSmartLowBatteryThreshold_A20201.DataTransferOrder = -1 ;
                        // ShowHexValue is set explicitly to false, along with the -1 transfer
                        // order, after construction.
                        radWideLabtoolSmartLowBatteryThreshold_A20201.ShowHexValue = false;
                    }
                    if(producerFields.Contains("RadWideLabtoolEarlyWarningBatteryThreshold_A23977")) {
                        // The early warning threshold starts at 15, against 10 for the smart low
                        // battery threshold above. Unlike that field it uses the simple range
                        // type, so no converter object is created for it.
                        radWideLabtoolEarlyWarningBatteryThreshold_A23977 = new AcpBusinessLayer.AcpSimpleRangeField(15, this, "RadWideLabtoolEarlyWarningBatteryThreshold_A23977", CommonResources.AcgResources.ID_EARLYWARNINGBATTERYTHRESHOLD, null, null, 0, 1);
                        radWideLabtoolEarlyWarningBatteryThreshold_A23977.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolEarlyWarningBatteryThreshold_A23977.DataTransferOrder = -1 ;
                        radWideLabtoolEarlyWarningBatteryThreshold_A23977.ShowHexValue = false;
                    }
                    // The blocks are not in ascending order of their numeric suffix; this A7713
                    // block follows A23977. Each block only tests membership and assigns its own
                    // member, and none reads another block's field, so the sequence does not
                    // change which fields get built or with what values.
                    if(producerFields.Contains("RadWideLabtoolConsoletteModelEnable_A7713")) {
                        radWideLabtoolConsoletteModelEnable_A7713 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolConsoletteModelEnable_A7713", CommonResources.AcgResources.ID_CONSOLETTEMODEL);
                        radWideLabtoolConsoletteModelEnable_A7713.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolConsoletteModelEnable_A7713.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolDisplayType_A7887")) {
                        // AcpSparseLOVField starts at 0 and gets a SparseConverter built from two
                        // LOVs tables, an index table and an id table. The display string table is
                        // passed as the last argument. All three tables sit in LOVs under this
                        // field's name, so changing the choices for this setting touches three
                        // tables rather than one.
                        radWideLabtoolDisplayType_A7887 = new AcpBusinessLayer.AcpSparseLOVField(0, new global::ConstraintHelper.SparseConverter(LOVs.indexRadWideLabtoolDisplayType_A7887LovStrs, LOVs.idRadWideLabtoolDisplayType_A7887LovStrs), this, "RadWideLabtoolDisplayType_A7887", CommonResources.AcgResources.ID_DISPLAYTYPE, LOVs.RadWideLabtoolDisplayType_A7887LovStrs);
                        radWideLabtoolDisplayType_A7887.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolDisplayType_A7887.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolDynamicZoneCable_A41258")) {
                        // A bool flag starting false. Its resource label is ID_DYNAMICZONECAPABLE,
                        // so look up its display text by that identifier rather than by the member
                        // name.
                        radWideLabtoolDynamicZoneCable_A41258 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolDynamicZoneCable_A41258", CommonResources.AcgResources.ID_DYNAMICZONECAPABLE);
                        radWideLabtoolDynamicZoneCable_A41258.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolDynamicZoneCable_A41258.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolSirenAndLightsKeypadEnable_A41413")) {
                        radWideLabtoolSirenAndLightsKeypadEnable_A41413 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolSirenAndLightsKeypadEnable_A41413", CommonResources.AcgResources.ID_SIRENANDLIGHTSKEYPADENABLE);
                        radWideLabtoolSirenAndLightsKeypadEnable_A41413.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolSirenAndLightsKeypadEnable_A41413.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideEmergencyRxTxAlertToneSet_A41508")) {
                        // The emergency alert tone set is a list field starting at 0 with its own
                        // LOVs table. Its key begins with RadWideEmergency rather than
                        // RadWideLabtool, which makes no difference to the lookup.
                        radWideEmergencyRxTxAlertToneSet_A41508 = new AcpBusinessLayer.AcpListField(0, this, "RadWideEmergencyRxTxAlertToneSet_A41508", CommonResources.AcgResources.ID_EMERGENCYRXTXALERTTONESET, LOVs.RadWideEmergencyRxTxAlertToneSet_A41508LovStrs);
                        radWideEmergencyRxTxAlertToneSet_A41508.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideEmergencyRxTxAlertToneSet_A41508.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideRadioKilled_A41559")) {
                        // A bool flag starting false with the Creator view and -1 order, following
                        // the same pattern as the surrounding flags.
                        radWideRadioKilled_A41559 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideRadioKilled_A41559", CommonResources.AcgResources.ID_RADIOKILLED);
                        radWideRadioKilled_A41559.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideRadioKilled_A41559.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolEncryptPassword_A41695")) {
                        radWideLabtoolEncryptPassword_A41695 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolEncryptPassword_A41695", CommonResources.AcgResources.ID_ENCRYPTPASSWORD);
                        // IgnoreOnCompare is set to true on exactly two fields: this flag and the
                        // encrypted PIN password string built next. Every other field built inline
                        // keeps its type's own setting for that property.
                        radWideLabtoolEncryptPassword_A41695.IgnoreOnCompare = true;
                        radWideLabtoolEncryptPassword_A41695.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolEncryptPassword_A41695.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolEncryptedPINPassword_A41702")) {
                        // The literal passed first is this string field's starting text. The
                        // trailing 96 is the largest value given to any string field in this
                        // method; the password field above takes 32.
                        radWideLabtoolEncryptedPINPassword_A41702 = new AcpBusinessLayer.AcpStringField("<ENCRYPTED_PIN_PASSWORD>", this, "RadWideLabtoolEncryptedPINPassword_A41702", CommonResources.AcgResources.ID_ENCRYPTEDPINPASSWORD, 96);
                        radWideLabtoolEncryptedPINPassword_A41702.IgnoreOnCompare = true;
                        radWideLabtoolEncryptedPINPassword_A41702.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolEncryptedPINPassword_A41702.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710")) {
                        // From here until the certificate management group, nearly every block has
                        // the same shape: a bool field starting false whose resource label begins
                        // with ID_PRODUCTCAPABILITYINDICATORS. Adding another capability flag
                        // means adding one more block of this shape, with a key literal that
                        // matches the constructor's name argument exactly.
                        radWideLabtoolUltraLowPowerSoldierMacCapable_A41710 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSULTRALOWPOWER);
                        radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolEmergencyRevertCapable_A41918")) {
                        radWideLabtoolEmergencyRevertCapable_A41918 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolEmergencyRevertCapable_A41918", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSMULTIPLEEMERGENCYREVERTCAPABLE);
                        radWideLabtoolEmergencyRevertCapable_A41918.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolEmergencyRevertCapable_A41918.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolAudibleBeaconRoutingCapable_A41974")) {
                        radWideLabtoolAudibleBeaconRoutingCapable_A41974 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolAudibleBeaconRoutingCapable_A41974", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSAUDIBLEEMERGENCYBEACONROUTINGCAPABLE);
                        radWideLabtoolAudibleBeaconRoutingCapable_A41974.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolAudibleBeaconRoutingCapable_A41974.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("ManDownPersonalityConfigurableCapable_42082")) {
                        // This key ends in 42082 without the letter A that most neighbours use,
                        // and the next block does the same. The lookup still works because the
                        // Contains literal and the constructor name are the same string.
                        manDownPersonalityConfigurableCapable_42082 = new AcpBusinessLayer.AcpField<bool>(false, this, "ManDownPersonalityConfigurableCapable_42082", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSMANDOWNEMERGENCYPROFILECONFIGURABILITY);
                        manDownPersonalityConfigurableCapable_42082.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        manDownPersonalityConfigurableCapable_42082.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("ToneEmergencyConfigurableCapable_42083")) {
                        toneEmergencyConfigurableCapable_42083 = new AcpBusinessLayer.AcpField<bool>(false, this, "ToneEmergencyConfigurableCapable_42083", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSEMERGENCYTONECONFIGURABILITY);
                        toneEmergencyConfigurableCapable_42083.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        toneEmergencyConfigurableCapable_42083.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolAPX6000P25Radio_A42121")) {
                        radWideLabtoolAPX6000P25Radio_A42121 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolAPX6000P25Radio_A42121", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSAPX6000P25RADIO);
                        radWideLabtoolAPX6000P25Radio_A42121.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolAPX6000P25Radio_A42121.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolSuppressEmergencyCallCapability_A42143")) {
                        radWideLabtoolSuppressEmergencyCallCapability_A42143 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolSuppressEmergencyCallCapability_A42143", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSDISABLEEMERGENCYCALLINDICATIONSCAPABLE);
                        radWideLabtoolSuppressEmergencyCallCapability_A42143.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolSuppressEmergencyCallCapability_A42143.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolMaritimeRadioSoftware_A42191")) {
                        radWideLabtoolMaritimeRadioSoftware_A42191 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolMaritimeRadioSoftware_A42191", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSMARITIMERADIOSOFTWARE);
                        radWideLabtoolMaritimeRadioSoftware_A42191.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolMaritimeRadioSoftware_A42191.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolMFKEmergencyAccess_A42216")) {
                        radWideLabtoolMFKEmergencyAccess_A42216 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolMFKEmergencyAccess_A42216", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSMFKEMERGENCYACCESS);
                        radWideLabtoolMFKEmergencyAccess_A42216.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolMFKEmergencyAccess_A42216.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("EmergencyHotAuxMicConfigurability_A42301")) {
                        // The member name starts with a lower-case letter while its key starts
                        // with an upper-case one. The Contains test uses the key, so the member's
                        // casing plays no part in deciding whether it is built.
                        emergencyHotAuxMicConfigurability_A42301 = new AcpBusinessLayer.AcpField<bool>(false, this, "EmergencyHotAuxMicConfigurability_A42301", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSEMERGENCYHOTAUXMICCONFIGURABILITY);
                        emergencyHotAuxMicConfigurability_A42301.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        emergencyHotAuxMicConfigurability_A42301.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("TPSCapable_A42312")) {
                        tPSCapable_A42312 = new AcpBusinessLayer.AcpField<bool>(false, this, "TPSCapable_A42312", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSAUDIBLEEMERGENCYBEACONCAPABLEFORMOBILE);
                        tPSCapable_A42312.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        tPSCapable_A42312.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("PASSAlarmFilterCapable_A42387")) {
                        pASSAlarmFilterCapable_A42387 = new AcpBusinessLayer.AcpField<bool>(false, this, "PASSAlarmFilterCapable_A42387", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSPASSALARMFILTERCAPABLE);
                        pASSAlarmFilterCapable_A42387.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        pASSAlarmFilterCapable_A42387.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolAPXDualKnobs_A42537")) {
                        radWideLabtoolAPXDualKnobs_A42537 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolAPXDualKnobs_A42537", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSAPX2KNOBCONTROL);
                        radWideLabtoolAPXDualKnobs_A42537.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolAPXDualKnobs_A42537.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolAudioEnhancement_A42736")) {
                        radWideLabtoolAudioEnhancement_A42736 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolAudioEnhancement_A42736", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSAUDIOENHANCEMENT);
                        radWideLabtoolAudioEnhancement_A42736.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolAudioEnhancement_A42736.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolDynamicZoneScanCapability_42749")) {
                        radWideLabtoolDynamicZoneScanCapability_42749 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolDynamicZoneScanCapability_42749", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSDYNAMICZONESCANCAPABILITY);
                        radWideLabtoolDynamicZoneScanCapability_42749.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolDynamicZoneScanCapability_42749.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadioWideDVRSTrunkingStatusCapability_A42772")) {
                        radioWideDVRSTrunkingStatusCapability_A42772 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadioWideDVRSTrunkingStatusCapability_A42772", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSDVRSTRUNKINGSTATUSCAPABILITY);
                        radioWideDVRSTrunkingStatusCapability_A42772.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radioWideDVRSTrunkingStatusCapability_A42772.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadioWideMOSCADACE3000Capability_A42772")) {
                        radioWideMOSCADACE3000Capability_A42772 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadioWideMOSCADACE3000Capability_A42772", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSMOSCADACE3600CAPABLE);
                        radioWideMOSCADACE3000Capability_A42772.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radioWideMOSCADACE3000Capability_A42772.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadioWideReqFWVersion_A42872")) {
                        // The required firmware version is a string field starting from
                        // string.Empty. Its trailing integer is 10, the smallest passed to any
                        // string field in this method.
                        radioWideReqFWVersion_A42872 = new AcpBusinessLayer.AcpStringField(string.Empty, this, "RadioWideReqFWVersion_A42872", CommonResources.AcgResources.ID_REQUIREDFIRMWAREVERSION, 10);
                        radioWideReqFWVersion_A42872.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radioWideReqFWVersion_A42872.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolPAAlertCapability_A42944")) {
                        // Another capability bool starting false. Its label identifier spells out
                        // the capability in full, while the key uses a short form.
                        radWideLabtoolPAAlertCapability_A42944 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolPAAlertCapability_A42944", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSPERSONNELACCOUNTABILITYALERTCAPABLE);
                        radWideLabtoolPAAlertCapability_A42944.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolPAAlertCapability_A42944.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolUserSelectablePLEnhancement_43031")) {
                        radWideLabtoolUserSelectablePLEnhancement_43031 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolUserSelectablePLEnhancement_43031", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSUSERSELECTABLEPLENHANCEMENT);
                        radWideLabtoolUserSelectablePLEnhancement_43031.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolUserSelectablePLEnhancement_43031.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolConsolidatedActionEnhancement_A43036")) {
                        radWideLabtoolConsolidatedActionEnhancement_A43036 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolConsolidatedActionEnhancement_A43036", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSCONSOLIDATEDACTIONSENHANCEMENT);
                        radWideLabtoolConsolidatedActionEnhancement_A43036.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolConsolidatedActionEnhancement_A43036.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolLimitedISSIDVRSOperationCapable_43045")) {
                        radWideLabtoolLimitedISSIDVRSOperationCapable_43045 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolLimitedISSIDVRSOperationCapable_43045", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSLIMITEDISSIDVRSOPERATIONCAPABLE);
                        radWideLabtoolLimitedISSIDVRSOperationCapable_43045.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolLimitedISSIDVRSOperationCapable_43045.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolActiveMicForBTPTTCapable_43053")) {
                        radWideLabtoolActiveMicForBTPTTCapable_43053 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolActiveMicForBTPTTCapable_43053", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSACTIVEMICFORBLUETOOTHPTTCAPABLE);
                        radWideLabtoolActiveMicForBTPTTCapable_43053.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolActiveMicForBTPTTCapable_43053.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolAPXSingletoneCapable_43080")) {
                        radWideLabtoolAPXSingletoneCapable_43080 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolAPXSingletoneCapable_43080", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSAPXSINGLETONECAPABLE);
                        radWideLabtoolAPXSingletoneCapable_43080.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolAPXSingletoneCapable_43080.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolEnhancedARS_A43084")) {
                        radWideLabtoolEnhancedARS_A43084 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolEnhancedARS_A43084", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSENHANCEDARS);
                        radWideLabtoolEnhancedARS_A43084.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolEnhancedARS_A43084.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162")) {
                        radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSEMERGENCYCALLONLYWITHHOTMICCAPABLE);
                        radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadioWideLabtoolZoneCloneCapable_43238")) {
                        radioWideLabtoolZoneCloneCapable_43238 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadioWideLabtoolZoneCloneCapable_43238", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSZONECLONECAPABLE);
                        radioWideLabtoolZoneCloneCapable_43238.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radioWideLabtoolZoneCloneCapable_43238.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadioWideLabtoolEmergencyCallTermination_43348")) {
                        // The RadioWideLabtool prefix here, instead of RadWideLabtool, is part of
                        // the key literal. It has to be matched exactly by the producer name, like
                        // every other key.
                        radioWideLabtoolEmergencyCallTermination_43348 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadioWideLabtoolEmergencyCallTermination_43348", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSEMERGENCYCALLTERMINATION);
                        radioWideLabtoolEmergencyCallTermination_43348.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radioWideLabtoolEmergencyCallTermination_43348.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolDisableEncryption_43371")) {
                        // A capability bool starting false. Like the others, it only records a
                        // flag value in this method; nothing here branches on it.
                        radWideLabtoolDisableEncryption_43371 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolDisableEncryption_43371", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSDISABLEENCRYPTION);
                        radWideLabtoolDisableEncryption_43371.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolDisableEncryption_43371.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolIntelligentPriorityScanCapable_43411")) {
                        radWideLabtoolIntelligentPriorityScanCapable_43411 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolIntelligentPriorityScanCapable_43411", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSINTELLIGENTPRIORITYSCANCAPABLE);
                        radWideLabtoolIntelligentPriorityScanCapable_43411.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolIntelligentPriorityScanCapable_43411.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548")) {
                        radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSDISABLEWINDNOISEREDUCTIONLEVELFORACCESSORIES);
                        radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolCertMgmtRalroMexPKIPort")) {
                        // The certificate management port starts at 0xC212, which is 49682 in
                        // decimal. The 0x0 and 0xffff arguments that follow span 0 to 65535, so
                        // the starting value lies between them. This longer overload still ends
                        // with the null, null, 0, 1 tail used by the shorter one.
                        radWideLabtoolCertMgmtRalroMexPKIPort = new AcpBusinessLayer.AcpSimpleRangeField(0xC212, this, "RadWideLabtoolCertMgmtRalroMexPKIPort", CommonResources.AcgResources.ID_CERTMGMTRALROMEXPKIPORT, 0x0, 0xffff, null, null, 0, 1);
                        radWideLabtoolCertMgmtRalroMexPKIPort.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolCertMgmtRalroMexPKIPort.DataTransferOrder = -1 ;
                        // Set to false as on the other range fields, so only the display contrast
                        // value above carries ShowHexValue true.
                        radWideLabtoolCertMgmtRalroMexPKIPort.ShowHexValue = false;
                    }
                    if(producerFields.Contains("RadWideLabtoolCertMgmtRalroMexPKIHostname")) {
                        // The hostname string starts from a fixed literal and takes 64 as its
                        // trailing integer. The gateway hostname and the key string in this group
                        // also take 64.
                        radWideLabtoolCertMgmtRalroMexPKIHostname = new AcpBusinessLayer.AcpStringField("devicecertmgmt.pki.example", this, "RadWideLabtoolCertMgmtRalroMexPKIHostname", CommonResources.AcgResources.ID_CERTMGMTRALROMEXPKIHOSTNAME, 64);
                        radWideLabtoolCertMgmtRalroMexPKIHostname.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolCertMgmtRalroMexPKIHostname.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId")) {
                        // The PSK id is a simple range field starting at 0x0. It takes the same
                        // 0x0 and 0xffff pair as the port field, so its starting value sits at the
                        // low end of that span.
                        radWideLabtoolDeviceMgmtSeamlessUpdateRmPskId = new AcpBusinessLayer.AcpSimpleRangeField(0x0, this, "RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId", CommonResources.AcgResources.ID_DEVICEMGMTSEAMLESSUPDATERMPSKID, 0x0, 0xffff, null, null, 0, 1);
                        radWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.DataTransferOrder = -1 ;
                        radWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.ShowHexValue = false;
                    }
                    if(producerFields.Contains("RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk")) {
                        radWideLabtoolDeviceMgmtSeamlessUpdateRmPsk = new AcpBusinessLayer.AcpStringField("0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF", this, "RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk", CommonResources.AcgResources.ID_DEVICEMGMTSEAMLESSUPDATERMPSK, 64);
                        radWideLabtoolDeviceMgmtSeamlessUpdateRmPsk.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolDeviceMgmtSeamlessUpdateRmPsk.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname")) {
                        // Like the certificate hostname, this gateway hostname starts from a fixed
                        // literal with a trailing 64. The two are independent fields with separate
                        // keys.
                        radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname = new AcpBusinessLayer.AcpStringField("api.updategateway.example", this, "RadWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname", CommonResources.AcgResources.ID_DEVICEMGMTSEAMLESSUPDATEGATEWAYHOSTNAME, 64);
                        radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId")) {
                        radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId = new AcpBusinessLayer.AcpStringField("00000000000000000000000000000000", this, "RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId", CommonResources.AcgResources.ID_DEVICEMGMTENTERPRISEWIFICODEPLUGID, 32);
                        radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolSeamlessUpdateOutOfBoxExperience")) {
                        // This flag starts true, so unlike the overwrite flag built next it is on
                        // in a freshly built section. It is the third and last bool field here
                        // with a true starting value.
                        radWideLabtoolSeamlessUpdateOutOfBoxExperience = new AcpBusinessLayer.AcpField<bool>(true, this, "RadWideLabtoolSeamlessUpdateOutOfBoxExperience", CommonResources.AcgResources.ID_RADWIDELABTOOLSEAMLESSUPDATEOUTOFBOXEXPERIENCE);
                        radWideLabtoolSeamlessUpdateOutOfBoxExperience.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolSeamlessUpdateOutOfBoxExperience.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolOverwriteDINCValues")) {
                        radWideLabtoolOverwriteDINCValues = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideLabtoolOverwriteDINCValues", CommonResources.AcgResources.ID_OVERWRITEDINCVALUES);
                        radWideLabtoolOverwriteDINCValues.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolOverwriteDINCValues.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("RadWideLabtoolRCLastJobSetUUID")) {
                        // A string field with a trailing 32, the same as the read/write password
                        // and the codeplug id strings. Its resource label identifier uses
                        // underscores between the words.
                        radWideLabtoolRCLastJobSetUUID = new AcpBusinessLayer.AcpStringField("00000000000000000000000000000000", this, "RadWideLabtoolRCLastJobSetUUID", CommonResources.AcgResources.ID_RC_LASTJOBSET_UUID, 32);
                        radWideLabtoolRCLastJobSetUUID.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        radWideLabtoolRCLastJobSetUUID.DataTransferOrder = -1 ;
                    }
                    if(producerFields.Contains("MARVELL_DNP_43591")) {
                        // This capability flag is the last hardware flag built inline. It gets no
                        // DataTransferOrder assignment, so it keeps its type's starting order like
                        // the control head and siren fields.
                        mARVELL_DNP_43591 = new AcpBusinessLayer.AcpField<bool>(false, this, "MARVELL_DNP_43591", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSWIFINOTSUPPORTEDBYHARDWARE);
                        mARVELL_DNP_43591.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                    }
                    if(producerFields.Contains("TEN_DIGIT_RL_PSWD_capable_43711")) {
                        // This is the last field constructed inline. It is a bool starting false
                        // with the -1 order.
                        tEN_DIGIT_RL_PSWD_capable_43711 = new AcpBusinessLayer.AcpField<bool>(false, this, "TEN_DIGIT_RL_PSWD_capable_43711", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSRADIOLOCKPASSWORDEXTENSIONCAPABLE);
                        tEN_DIGIT_RL_PSWD_capable_43711.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Creator;
                        tEN_DIGIT_RL_PSWD_capable_43711.DataTransferOrder = -1 ;
                    }
                    // From here to the end, a recognised name calls an Init helper instead of
                    // constructing a field inline. The field's type, starting value, view and
                    // transfer order are therefore decided inside that helper rather than by the
                    // pattern above. The helper still runs only when its name appears in
                    // producerFields.
                    if(producerFields.Contains("RadioWideLabtoolExtendedPLToneSet_43769")) {
                        InitRadioWideLabtoolExtendedPLToneSet_43769();
                    }
                    if(producerFields.Contains("AllowPSUSecure_43809")) {
                        InitAllowPSUSecure_43809();
                    }
                    if(producerFields.Contains("UCLContactsLimitationEnhancement_43811")) {
                        InitUCLContactsLimitationEnhancement_43811();
                    }
                    if(producerFields.Contains("DVRSRangeExt_44809")) {
                        InitDVRSRangeExt_44809();
                    }
                    if(producerFields.Contains("RadWideLabtoolADPGatingPCIBit_44813")) {
                        // The helper name omits the numeric suffix that the key carries (_44813),
                        // and the next two blocks do the same. The key literal, not the helper
                        // name, is what producerFields has to contain.
                        InitRadWideLabtoolADPGatingPCIBit();
                    }
                    if(producerFields.Contains("RadWideLabtoolSupportO3ControlHeadPCIBit_44884")) {
                        InitRadWideLabtoolSupportO3ControlHeadPCIBit();
                    }
                    if(producerFields.Contains("RadWideLabtoolAnalogWideBandDataPCIBit_44885")) {
                        InitRadWideLabtoolAnalogWideBandDataPCIBit();
                    }
                    if(producerFields.Contains("RadWideLabtoolMaceAdpKeyLoadingCapablePCIBit")) {
                        // The remaining keys carry no numeric suffix. Each helper is named Init
                        // followed by the key, which makes a key and its helper easy to pair when
                        // searching.
                        InitRadWideLabtoolMaceAdpKeyLoadingCapablePCIBit();
                    }
                    if(producerFields.Contains("RadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit")) {
                        InitRadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit();
                    }
                    if(producerFields.Contains("RadWideLabtool4PowerLevelCapablePCIBit")) {
                        InitRadWideLabtool4PowerLevelCapablePCIBit();
                    }
                    if(producerFields.Contains("RadWideLabtoolSilentEmergencyCapablePCIBit")) {
                        InitRadWideLabtoolSilentEmergencyCapablePCIBit();
                    }
                    if(producerFields.Contains("RadWideLabtoolExpandedVATTSFileCapablePCIBit")) {
                        InitRadWideLabtoolExpandedVATTSFileCapablePCIBit();
                    }
                    if(producerFields.Contains("RadWideLabtoolMalaysianLocationDisplayFormatPCIBit")) {
                        InitRadWideLabtoolMalaysianLocationDisplayFormatPCIBit();
                    }
                    if(producerFields.Contains("RadWideLabtoolSilentEmergencyPerProfilePCIBit")) {
                        InitRadWideLabtoolSilentEmergencyPerProfilePCIBit();
                    }
                    if(producerFields.Contains("RadWideLabtoolSmartMessaging2PCIBit")) {
                        InitRadWideLabtoolSmartMessaging2PCIBit();
                    }
                    if(producerFields.Contains("RadWideLabtoolDincValuePreservationPCIBit")) {
                        // This is the last recognised name. Any other string in producerFields
                        // matches no block and is ignored without error.
                        InitRadWideLabtoolDincValuePreservationPCIBit();
                    }
                }
            }
            // These assignments run whether or not any field was built. They come after the field
            // constructors, which received this before FeatureSectionName, Id and UIName were set.
            // A constructor that reads those values from the section therefore sees what they held
            // before this call.
            FeatureSectionName = "Labtool";
            Id = 10093;
            UIName = CommonResources.AcgResources.ID_LABTOOL;
            // The section's own transfer order is 7, set here independently of the -1 given to
            // most of its fields.
            DataTransferOrder = 7 ;
        }
    }
}
