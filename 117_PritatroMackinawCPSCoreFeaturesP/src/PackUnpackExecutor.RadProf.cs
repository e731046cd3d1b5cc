/*
 * Builds the description of one composite layout named RAD_PROF_CDA and links each of its fields
 * to a resource identifier through a data exchange manager. A single method creates the composite
 * type and layout. For each field it then creates a field layout, appends it to the layout's field
 * list and registers it with the manager under 2077, a group number from 10188 to 10191 and a
 * resource ID. Only after all 106 fields are in place is the finished layout appended to the
 * partition's layout list. The partition and the manager passed in are the only state the method
 * touches, and the method returns nothing.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.PackExec
{
    public partial class PackUnpackExecutor
    {
        /// <summary>
        /// Builds every field of RAD_PROF_CDA in one straight pass, with no branches or loops. Each
        /// field layout from fieldLayout_0 to fieldLayout_105 is appended to the field list once
        /// and passed to AddExchange once, always in that order. Callers see the result only
        /// through partition.Layouts and whatever the manager keeps from the AddExchange calls. The
        /// manager is first used on the first registration and the partition only on the last
        /// statement. A null manager therefore fails before anything is built, while a null
        /// partition fails only after all 106 registrations have been made.
        /// </summary>
        internal void CreateRAD_PROF_CDACompositeLayout(Partition partition, Pritatro.Acp.PackUnpack.Ish.DataExchangeManager dataExchangeManager)
        {
            // The type and the layout share the name RAD_PROF_CDA. The number 3924 and the false
            // flag are passed through as given, and nothing else in this method reads them.
            CompositeType compositeType_0 = new CompositeType("RAD_PROF_CDA", 3924, false);
            // The 76 here is one more than the highest offset any field below uses, which is 75
            // for the last field. A new field at offset 76 or beyond would lie past that value, so
            // this number and the field offsets have to be changed together.
            CompositeLayout compositeLayout_0 = new CompositeLayout("RAD_PROF_CDA", compositeType_0, 76);
            // Offset 0 holds a single field typed SByte, so its stored value ranges from -128 to
            // 127. The three-argument IntFieldLayout form is used throughout for fields that take
            // a whole offset. Packed fields use the five-argument form.
            FieldLayout fieldLayout_0 = new IntFieldLayout("RANGE_DYN_BLK_PATH_BLUETOOTH_MIC_GAIN_LEVEL", System.TypeCode.SByte, 0);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_0);
            // Every registration in this method passes 2077 first. The second number sorts the
            // entries into groups. 10191 is used only for the three alert-tone volume values.
            // 10189 covers the surveillance, lighting, display, LED and noise-sensing entries.
            // 10190 covers bass, source mode, wind and background noise modes, directivity and the
            // two profile references. All remaining entries use 10188.
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_BLUETOOTHMICGAINLEVELDB, fieldLayout_0);

            // Offset 1 is shared by two four-wide fields, the radio one with 7 and the accessory
            // one with 3. Taken as a top position and a count, they cover 7 to 4 and 3 to 0,
            // filling all eight positions without overlap.
            FieldLayout fieldLayout_1 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_PRO_FEAT_RAD_MIC_AUTO_MODE", System.TypeCode.Byte, 1, 7, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_1);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_MICROPHONETXSETTINGSAUTOMODERADIO, fieldLayout_1);
            FieldLayout fieldLayout_2 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_PRO_FEAT_ACC_MIC_AUTO_MODE", System.TypeCode.Byte, 1, 3, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_2);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_MICROPHONETXSETTINGSAUTOMODEACCESSORY, fieldLayout_2);

            // Offset 2 is a Byte field, so its value ranges from 0 to 255. Its registration uses
            // group 10191, unlike the two signed gain fields at offsets 3 and 4 that follow, which
            // use 10188.
            FieldLayout fieldLayout_3 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_MIN_ALERT_TONE_VOL", System.TypeCode.Byte, 2);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_3);
            dataExchangeManager.AddExchange(2077, 10191, CommonResources.AcgResources.ID_MINIMUMVOLUME, fieldLayout_3);
            FieldLayout fieldLayout_4 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_OUTPUT_PER_MOD", System.TypeCode.SByte, 3);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_4);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_AGCAGCGAINCONTROLOUTPUTRADIO, fieldLayout_4);
            FieldLayout fieldLayout_5 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_TTL_PER_MOD", System.TypeCode.SByte, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_5);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_AGCAGCGAINCONTROLTOTALRADIO, fieldLayout_5);
            // Offset 5 carries eight flags whose second arguments run from 7 down to 0, each used
            // exactly once. Because every position at this offset is taken, another flag would
            // need a different offset. The first two flags here register under 10189, and the six
            // gain-mode flags after them use 10188.
            FieldLayout fieldLayout_6 = new BoolFieldLayout("BOOL_CNV_CFG_PATH_DIS_TONE", 5, 7);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_6);
            dataExchangeManager.AddExchange(2077, 10189, CommonResources.AcgResources.ID_SURVEILLANCEMODEDISABLETONES, fieldLayout_6);

            FieldLayout fieldLayout_7 = new BoolFieldLayout("BOOL_CNV_CFG_PATH_DIS_LIGHT", 5, 6);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_7);
            dataExchangeManager.AddExchange(2077, 10189, CommonResources.AcgResources.ID_SURVEILLANCEMODEDISABLELIGHTS, fieldLayout_7);
            FieldLayout fieldLayout_8 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_EXT_DGTL", 5, 5);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_8);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_EXTERNALMICGAINDIGITALAGCACCESSORY, fieldLayout_8);
            FieldLayout fieldLayout_9 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_INT_DGTL", 5, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_9);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_INTERNALMICGAINDIGITALAGCRADIO, fieldLayout_9);
            FieldLayout fieldLayout_10 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_EXT_SECRNT", 5, 3);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_10);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_EXTERNALMICGAINSECURENETAGCACCESSORY, fieldLayout_10);
            FieldLayout fieldLayout_11 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_INT_SECRNT", 5, 2);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_11);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_INTERNALMICGAINSECURENETAGCRADIO, fieldLayout_11);
            FieldLayout fieldLayout_12 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_EXT_ANLG", 5, 1);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_12);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_EXTERNALMICGAINANALOGAGCACCESSORY, fieldLayout_12);
            FieldLayout fieldLayout_13 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_INT_ANLG", 5, 0);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_13);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_INTERNALMICGAINANALOGAGCRADIO, fieldLayout_13);
            // Offsets 6 through 11 hold six consecutive signed fixed-gain fields, each SByte with
            // a range of -128 to 127, and each registered under 10188. Each call pairs one field
            // name with one resource ID, so the two have to be edited together when a field moves.
            FieldLayout fieldLayout_14 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_INT_ANLG_FIXD_GAIN", System.TypeCode.SByte, 6);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_14);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_INTERNALMICGAINANALOGFIXEDGAINRADIO, fieldLayout_14);
            FieldLayout fieldLayout_15 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_EXT_SECRNT_FIXD_GAIN", System.TypeCode.SByte, 7);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_15);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_INTERNALMICGAINSECURENETFIXEDGAINRADIO, fieldLayout_15);
            FieldLayout fieldLayout_16 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_EXT_ANLG_FIXD_GAIN", System.TypeCode.SByte, 8);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_16);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_EXTERNALMICGAINANALOGFIXEDGAINACCESSORY, fieldLayout_16);
            FieldLayout fieldLayout_17 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_INT_SECRNT_FIXD_GAIN", System.TypeCode.SByte, 9);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_17);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_EXTERNALMICGAINSECURENETFIXEDGAINACCESSORY, fieldLayout_17);
            FieldLayout fieldLayout_18 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_INT_DGTL_FIXD_GAIN", System.TypeCode.SByte, 10);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_18);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_INTERNALMICGAINDIGITALFIXEDGAINRADIO, fieldLayout_18);
            FieldLayout fieldLayout_19 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_EXT_DGTL_FIXD_GAIN", System.TypeCode.SByte, 11);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_19);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_EXTERNALMICGAINDIGITALFIXEDGAINACCESSORY, fieldLayout_19);
            // Offset 12 is shared by four entries: this field (7, 4), two flags at 3 and 2, and
            // IDDB_34414 (1, 2). Taken as top positions and counts, they cover 7 to 4, 3, 2, and 1
            // to 0, so the offset is fully used.
            FieldLayout fieldLayout_20 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_PRO_FEAT_RAD_SAM_MODE", System.TypeCode.Byte, 12, 7, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_20);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_MICROPHONETXSETTINGSSAMMODERADIO, fieldLayout_20);
            FieldLayout fieldLayout_21 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_PRO_FEAT_EXT_MIC_PASS_ALARM_FILTER", 12, 3);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_21);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_NOISEREDUCTIONPASSALARMFILTERACCESSORY, fieldLayout_21);
            FieldLayout fieldLayout_22 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_PRO_FEAT_INT_MIC_PASS_ALARM_FILTER", 12, 2);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_22);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_NOISEREDUCTIONPASSALARMFILTERRADIO, fieldLayout_22);
            // IDDB_34414 takes the two lowest positions of offset 12. It is the only entry at
            // offset 12 registered under group 10189 rather than 10188.
            FieldLayout fieldLayout_23 = new IntFieldLayout("IDDB_34414", System.TypeCode.Byte, 12, 1, 2);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_23);
            dataExchangeManager.AddExchange(2077, 10189, CommonResources.AcgResources.ID_SURVEILLANCEMODESPEAKERAUDIOROUTING, fieldLayout_23);
            // Offsets 13 to 15 are signed treble fields registered under 10188. The matching bass
            // fields at offsets 18 to 20 are registered under 10190 instead, so the tone controls
            // are split across two groups.
            FieldLayout fieldLayout_24 = new IntFieldLayout("RANGE_DYN_BLK_PATH_ANALOG_TREBLE_CTRL", System.TypeCode.SByte, 13);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_24);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_TREBLECONTROLANALOGHIGHFREQUENCYBANDRADIO, fieldLayout_24);
            FieldLayout fieldLayout_25 = new IntFieldLayout("RANGE_DYN_BLK_PATH_DIGITAL_TREBLE_CTRL", System.TypeCode.SByte, 14);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_25);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_TREBLECONTROLDIGITALHIGHFREQUENCYBANDRADIO, fieldLayout_25);
            FieldLayout fieldLayout_26 = new IntFieldLayout("RANGE_DYN_BLK_PATH_SECURENET_TREBLE_CTRL", System.TypeCode.SByte, 15);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_26);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_TREBLECONTROLSECURENETHIGHFREQUENCYBANDRADIO, fieldLayout_26);
            // Offset 16 is unsigned, with a range of 0 to 255, and joins offsets 2 and 22 in group
            // 10191. Offset 17 next to it is also unsigned but uses 10188.
            FieldLayout fieldLayout_27 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_ALERT_TONE_VOL_OFST", System.TypeCode.Byte, 16);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_27);
            dataExchangeManager.AddExchange(2077, 10191, CommonResources.AcgResources.ID_VOLUMEOFFSETDB, fieldLayout_27);
            FieldLayout fieldLayout_28 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_MIN_AUDIO_VOL", System.TypeCode.Byte, 17);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_28);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_VOLUMECONTROLMINIMUMAUDIOVOLUME, fieldLayout_28);
            FieldLayout fieldLayout_29 = new IntFieldLayout("RANGE_DYN_BLK_PATH_ANALOG_BASS_CTRL", System.TypeCode.SByte, 18);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_29);
            dataExchangeManager.AddExchange(2077, 10190, CommonResources.AcgResources.ID_ANALOGLOWFREQUENCYBANDRADIO, fieldLayout_29);
            FieldLayout fieldLayout_30 = new IntFieldLayout("RANGE_DYN_BLK_PATH_DIGITAL_BASS_CTRL", System.TypeCode.SByte, 19);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_30);
            dataExchangeManager.AddExchange(2077, 10190, CommonResources.AcgResources.ID_DIGITALLOWFREQUENCYBANDRADIO, fieldLayout_30);
            FieldLayout fieldLayout_31 = new IntFieldLayout("RANGE_DYN_BLK_PATH_SECURENET_BASS_CTRL", System.TypeCode.SByte, 20);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_31);
            dataExchangeManager.AddExchange(2077, 10190, CommonResources.AcgResources.ID_SECURENETLOWFREQUENCYBANDRADIO, fieldLayout_31);
            // Offsets 21 and 22 are the last single-offset fields of this run. No field is placed
            // at offsets 23 to 26, and the next one starts at 27.
            FieldLayout fieldLayout_32 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_MAX_AUDIO_VOL", System.TypeCode.Byte, 21);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_32);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_VOLUMECONTROLMAXIMUMAUDIOVOLUME, fieldLayout_32);
            FieldLayout fieldLayout_33 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_MAX_ALERT_TONE_VOL", System.TypeCode.Byte, 22);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_33);
            dataExchangeManager.AddExchange(2077, 10191, CommonResources.AcgResources.ID_MAXIMUMVOLUME, fieldLayout_33);

            // Offset 27 holds eight flags at positions 7 down to 0, each used once. The first two
            // register under 10188 and the remaining six under 10189.
            FieldLayout fieldLayout_34 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_PRO_FEAT_CUSTOM_GLB_NOISE_REDUCTION", 27, 7);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_34);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_NOISEREDUCTIONCUSTOMGLOBALNOISEREDUCTIONENABLE, fieldLayout_34);
            FieldLayout fieldLayout_35 = new BoolFieldLayout("BOOL_RAD_PROF_PATH_DIG_AN_BALANCE_ACCESSORY", 27, 6);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_35);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_MICROPHONETXSETTINGSDIGITALANALOGBALANCEACCESSORY, fieldLayout_35);
            FieldLayout fieldLayout_36 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_PROF_PATH_NVG_EN", 27, 5);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_36);
            dataExchangeManager.AddExchange(2077, 10189, CommonResources.AcgResources.ID_NIGHTVISIONGOGGLESENABLE, fieldLayout_36);
            FieldLayout fieldLayout_37 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_PROF_PATH_PERMANENT_TX_RX_LED", 27, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_37);
            dataExchangeManager.AddExchange(2077, 10189, CommonResources.AcgResources.ID_PERMANENTDISABLETXRXLED, fieldLayout_37);
            FieldLayout fieldLayout_38 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_PER_FRO_DIS_BAKLIGHT", 27, 3);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_38);
            dataExchangeManager.AddExchange(2077, 10189, CommonResources.AcgResources.ID_PERMANENTFRONTDISPLAYBACKLIGHT, fieldLayout_38);
            FieldLayout fieldLayout_39 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_PRO_FEAT_DIS_CRITICAL_ALT_NOT", 27, 2);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_39);
            dataExchangeManager.AddExchange(2077, 10189, CommonResources.AcgResources.ID_INTELLIGENTLIGHTINGDISABLECRITICALNOTIFICATION, fieldLayout_39);
            FieldLayout fieldLayout_40 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_PRO_FEAT_DIS_EMR_ALT_NOT", 27, 1);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_40);
            dataExchangeManager.AddExchange(2077, 10189, CommonResources.AcgResources.ID_INTELLIGENTLIGHTINGDISABLEEMERGENCYNOTIFICATION, fieldLayout_40);
            FieldLayout fieldLayout_41 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_PRO_FEAT_DIS_CAL_ALT_NOT", 27, 0);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_41);
            dataExchangeManager.AddExchange(2077, 10189, CommonResources.AcgResources.ID_INTELLIGENTLIGHTINGDISABLECALLNOTIFICATION, fieldLayout_41);

            // Offset 28 is divided among three fields: a flag at 7, a four-wide level at 6, and a
            // three-wide level at 2. Taken as top positions and counts, these are 7, 6 to 3, and 2
            // to 0, which together use all eight positions.
            FieldLayout fieldLayout_42 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_PRO_FEAT_CUSTOM_INT_MIC_NOISE_REDUCTION", 28, 7);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_42);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_NOISEREDUCTIONCUSTOMNOISEREDUCTIONRADIO, fieldLayout_42);
            FieldLayout fieldLayout_43 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_PRO_FEAT_INT_MIC_GENERAL_NOISE_REDUCTION_LEV", System.TypeCode.Byte, 28, 6, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_43);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_NOISEREDUCTIONBACKGROUNDNOISEREDUCTIONLEVELRADIO, fieldLayout_43);
            FieldLayout fieldLayout_44 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_PRO_FEAT_INT_MIC_WIND_NOISE_REDUCTION_LEV", System.TypeCode.Byte, 28, 2, 3);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_44);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_NOISEREDUCTIONWINDNOISEREDUCTIONLEVELRADIO, fieldLayout_44);

            // Offset 29 repeats the layout of offset 28 for the accessory side: a flag at 7, a
            // four-wide field from 6 and a three-wide field from 2. All three entries register
            // under 10188.
            FieldLayout fieldLayout_45 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_PRO_FEAT_CUSTOM_EXT_MIC_NOISE_REDUCTION", 29, 7);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_45);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_NOISEREDUCTIONCUSTOMNOISEREDUCTIONACCESSORY, fieldLayout_45);
            FieldLayout fieldLayout_46 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_PRO_FEAT_EXT_MIC_GENERAL_NOISE_REDUCTION", System.TypeCode.Byte, 29, 6, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_46);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_NOISEREDUCTIONBACKGROUNDNOISEREDUCTIONLEVELACCESSORY, fieldLayout_46);
            FieldLayout fieldLayout_47 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_PRO_FEAT_EXT_MIC_WIND_NOISE_REDUCTION_LEV", System.TypeCode.Byte, 29, 2, 3);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_47);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_NOISEREDUCTIONWINDNOISEREDUCTIONLEVELACCESSORY, fieldLayout_47);

            // Offsets 30 to 33 follow one pattern. The accessory field takes (7, 4) and the radio
            // field takes (3, 4), so each offset splits into an upper and a lower four-wide half.
            // All eight of these entries register under 10190.
            FieldLayout fieldLayout_48 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_PRO_FEAT_EXT_MIC_SOURCE_MOD", System.TypeCode.Byte, 30, 7, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_48);
            dataExchangeManager.AddExchange(2077, 10190, CommonResources.AcgResources.ID_SOURCEMODEACCESSORY, fieldLayout_48);
            FieldLayout fieldLayout_49 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_PRO_FEAT_INT_MIC_SOURCE_MOD", System.TypeCode.Byte, 30, 3, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_49);
            dataExchangeManager.AddExchange(2077, 10190, CommonResources.AcgResources.ID_SOURCEMODERADIO, fieldLayout_49);

            // Offset 31 holds the two wind noise modes, in the same upper accessory, lower radio
            // split as offset 30.
            FieldLayout fieldLayout_50 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_PRO_FEAT_EXT_MIC_WIND_NOISE_REDUCTION_MOD", System.TypeCode.Byte, 31, 7, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_50);
            dataExchangeManager.AddExchange(2077, 10190, CommonResources.AcgResources.ID_WINDNOISEREDUCTIONMODEACCESSORY, fieldLayout_50);

            FieldLayout fieldLayout_51 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_PRO_FEAT_INT_MIC_WIND_NOISE_REDUCTION_MOD", System.TypeCode.Byte, 31, 3, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_51);
            dataExchangeManager.AddExchange(2077, 10190, CommonResources.AcgResources.ID_WINDNOISEREDUCTIONMODERADIO, fieldLayout_51);

            // Offset 32 holds the two directivity modes, again with the accessory field in the
            // upper half and the radio field in the lower half.
            FieldLayout fieldLayout_52 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_PRO_FEAT_EXT_MIC_DIR_MOD", System.TypeCode.Byte, 32, 7, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_52);
            dataExchangeManager.AddExchange(2077, 10190, CommonResources.AcgResources.ID_DIRECTIVITYMODEACCESSORY, fieldLayout_52);
            FieldLayout fieldLayout_53 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_PRO_FEAT_INT_MIC_DIR_MOD", System.TypeCode.Byte, 32, 3, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_53);
            dataExchangeManager.AddExchange(2077, 10190, CommonResources.AcgResources.ID_DIRECTIVITYMODERADIO, fieldLayout_53);

            // Offset 33 holds the two background noise modes and completes the four-offset run
            // that began at offset 30.
            FieldLayout fieldLayout_54 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_PRO_FEAT_EXT_MIC_OTH_NOISE_MOD", System.TypeCode.Byte, 33, 7, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_54);
            dataExchangeManager.AddExchange(2077, 10190, CommonResources.AcgResources.ID_BACKGROUNDNOISEREDUCTIONMODEACCESSORY, fieldLayout_54);

            FieldLayout fieldLayout_55 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_PRO_FEAT_INT_MIC_OTH_NOISE_MOD", System.TypeCode.Byte, 33, 3, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_55);
            dataExchangeManager.AddExchange(2077, 10190, CommonResources.AcgResources.ID_BACKGROUNDNOISEREDUCTIONMODERADIO, fieldLayout_55);

            // This flag sits at position 0 of offset 73, but it is appended here, ahead of fields
            // at offsets 34 to 72. The field list keeps append order, not offset order. The other
            // entries at offset 73 are added near the end of the method.
            FieldLayout fieldLayout_56 = new BoolFieldLayout("RAD_PROF_CDA_NOISE_SENSING_VOLUME_CONTROL_FLD", 73, 0);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_56);
            dataExchangeManager.AddExchange(2077, 10189, CommonResources.AcgResources.ID_RADPROFILENOISESENSINGVOLUMECONTROL, fieldLayout_56);

            // This composite type exists only as the target of the reference field that follows.
            // It is never added to the partition in this method, and 3769 and false are passed
            // through as given.
            CompositeType compositeType_1 = new CompositeType("CPS_PART_AUDIO_INT_MIC_NOISE_REDUCTION_PROF_CDA", 3769, false);
            // The reference field starts at offset 34, and the next field begins at 38, leaving
            // offsets 34 to 37 to this field alone. It is registered under 10190 with
            // ReferenceRelationship.Strong.
            FieldLayout fieldLayout_57 = new ItemReferenceFieldLayout("IDDB_37771", 34, compositeType_1, ReferenceRelationship.Strong);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_57);
            dataExchangeManager.AddExchange(2077, 10190, CommonResources.AcgResources.ID_NOISEREDUCTIONPROFILESELECTIONRADIO, fieldLayout_57);
            CompositeType compositeType_2 = new CompositeType("CPS_PART_AUDIO_EXT_MIC_NOISE_REDUCTION_PROF_CDA", 3768, false);
            // The second reference starts at offset 38, points at its own composite type numbered
            // 3768, and is followed by the next field at 42. That gives it the same four offsets
            // of room as the first reference.
            FieldLayout fieldLayout_58 = new ItemReferenceFieldLayout("IDDB_37773", 38, compositeType_2, ReferenceRelationship.Strong);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_58);
            dataExchangeManager.AddExchange(2077, 10190, CommonResources.AcgResources.ID_NOISEREDUCTIONPROFILESELECTIONACCESSORY, fieldLayout_58);

            // At offset 42, this four-wide field takes positions 7 to 4. Flags are then appended
            // at positions 1, 0 and 3, in that order, and position 2 is left unused.
            FieldLayout fieldLayout_59 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_PRO_FEAT_RAD_MIC_OL_COMP", System.TypeCode.Byte, 42, 7, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_59);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_MICROPHONETXSETTINGSOVERLOADCOMPRADIO, fieldLayout_59);

            FieldLayout fieldLayout_60 = new BoolFieldLayout("BOOL_RAD_PROF_MIC_HW_AGC", 42, 1);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_60);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_MICHWAGC, fieldLayout_60);

            FieldLayout fieldLayout_61 = new BoolFieldLayout("BOOL_RAD_PROF_PATH_TX_DIG_AN_BALANCE", 42, 0);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_61);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_DIGITALANALOGBALANCERADIO, fieldLayout_61);

            // This flag fills position 3 of offset 42 and registers under 10189, while the other
            // three entries at offset 42 use 10188.
            FieldLayout fieldLayout_62 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_PER_TOP_DIS_BAKLIGHT", 42, 3);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_62);
            dataExchangeManager.AddExchange(2077, 10189, CommonResources.AcgResources.ID_PERMANENTTOPDISPLAYBACKLIGHT, fieldLayout_62);
            // Offsets 43 to 45 are signed mid-band fields for the radio's analog, digital and
            // SecureNet paths, each ranging from -128 to 127 and registered under 10188.
            FieldLayout fieldLayout_63 = new IntFieldLayout("RANGE_RAD_PRO_PATH_SPE_ANALOG_MID_FREQUENCY_BAND_RADIO", System.TypeCode.SByte, 43);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_63);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSANALOGMIDFREQUENCYBANDRADIO, fieldLayout_63);
            FieldLayout fieldLayout_64 = new IntFieldLayout("RANGE_RAD_PRO_PATH_SPE_DIGITAL_MID_FREQUENCY_BAND_RADIO", System.TypeCode.SByte, 44);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_64);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSDIGITALMIDFREQUENCYBANDRADIO, fieldLayout_64);
            FieldLayout fieldLayout_65 = new IntFieldLayout("RANGE_RAD_PRO_PATH_SPE_SEC_MID_FREQUENCY_BAND_RADIO", System.TypeCode.SByte, 45);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_65);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSSECURENETMIDFREQUENCYBANDRADIO, fieldLayout_65);
            // Offsets 46 to 54 hold nine signed accessory band fields. They are ordered by path
            // (analog, digital, SecureNet) and, within each path, by band (low, mid, high), so
            // each offset is 46 plus three times the path index plus the band index.
            FieldLayout fieldLayout_66 = new IntFieldLayout("RANGE_RAD_PRO_PATH_SPE_ANALOG_LOW_FREQUENCY_BAND_ACCESSORY", System.TypeCode.SByte, 46);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_66);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSANALOGLOWFREQUENCYBANDACCESSORY, fieldLayout_66);
            FieldLayout fieldLayout_67 = new IntFieldLayout("RANGE_RAD_PRO_PATH_SPE_ANALOG_MID_FREQUENCY_BAND_ACCESSORY", System.TypeCode.SByte, 47);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_67);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSANALOGMIDFREQUENCYBANDACCESSORY, fieldLayout_67);
            FieldLayout fieldLayout_68 = new IntFieldLayout("RANGE_RAD_PRO_PATH_SPE_ANALOG_HIGH_FREQUENCY_BAND_ACCESSORY", System.TypeCode.SByte, 48);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_68);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSANALOGHIGHFREQUENCYBANDACCESSORY, fieldLayout_68);
            FieldLayout fieldLayout_69 = new IntFieldLayout("RANGE_RAD_PRO_PATH_SPE_DIGITAL_LOW_FREQUENCY_BAND_ACCESSORY", System.TypeCode.SByte, 49);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_69);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSDIGITALLOWFREQUENCYBANDACCESSORY, fieldLayout_69);
            FieldLayout fieldLayout_70 = new IntFieldLayout("RANGE_RAD_PRO_PATH_SPE_DIGITAL_MID_FREQUENCY_BAND_ACCESSORY", System.TypeCode.SByte, 50);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_70);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSDIGITALMIDFREQUENCYBANDACCESSORY, fieldLayout_70);
            FieldLayout fieldLayout_71 = new IntFieldLayout("RANGE_RAD_PRO_PATH_SPE_DIGITAL_HIGH_FREQUENCY_BAND_ACCESSORY", System.TypeCode.SByte, 51);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_71);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSDIGITALHIGHFREQUENCYBANDACCESSORY, fieldLayout_71);
            FieldLayout fieldLayout_72 = new IntFieldLayout("RANGE_RAD_PRO_PATH_SPE_SEC_LOW_FREQUENCY_BAND_ACCESSORY", System.TypeCode.SByte, 52);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_72);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSSECURENETLOWFREQUENCYBANDACCESSORY, fieldLayout_72);
            FieldLayout fieldLayout_73 = new IntFieldLayout("RANGE_RAD_PRO_PATH_SPE_SEC_MID_FREQUENCY_BAND_ACCESSORY", System.TypeCode.SByte, 53);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_73);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSSECURENETMIDFREQUENCYBANDACCESSORY, fieldLayout_73);
            FieldLayout fieldLayout_74 = new IntFieldLayout("RANGE_RAD_PRO_PATH_SPE_SEC_HIGH_FREQUENCY_BAND_ACCESSORY", System.TypeCode.SByte, 54);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_74);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSSECURENETHIGHFREQUENCYBANDACCESSORY, fieldLayout_74);
            // Offsets 55 to 60 hold signed microphone band fields: low, mid and high for the radio
            // at 55 to 57, then the same three for the accessory at 58 to 60.
            FieldLayout fieldLayout_75 = new IntFieldLayout("RANGE_DYN_BLK_PATH_MIC_LOW_FREQUENCY_BAND_RADIO", System.TypeCode.SByte, 55);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_75);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_MICROPHONETXSETTINGSLOWFREQUENCYBANDRADIO, fieldLayout_75);
            FieldLayout fieldLayout_76 = new IntFieldLayout("RANGE_DYN_BLK_PATH_MIC_MID_FREQUENCY_BAND_RADIO", System.TypeCode.SByte, 56);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_76);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_MICROPHONETXSETTINGSMIDFREQUENCYBANDRADIO, fieldLayout_76);
            FieldLayout fieldLayout_77 = new IntFieldLayout("RANGE_DYN_BLK_PATH_MIC_HIGH_FREQUENCY_BAND_RADIO", System.TypeCode.SByte, 57);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_77);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_MICROPHONETXSETTINGSHIGHFREQUENCYBANDRADIO, fieldLayout_77);
            FieldLayout fieldLayout_78 = new IntFieldLayout("RANGE_DYN_BLK_PATH_MIC_LOW_FREQUENCY_BAND_ACCESSORY", System.TypeCode.SByte, 58);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_78);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_MICROPHONETXSETTINGSLOWFREQUENCYBANDACCESSORY, fieldLayout_78);
            FieldLayout fieldLayout_79 = new IntFieldLayout("RANGE_DYN_BLK_PATH_MIC_MID_FREQUENCY_BAND_ACCESSORY", System.TypeCode.SByte, 59);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_79);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_MICROPHONETXSETTINGSMIDFREQUENCYBANDACCESSORY, fieldLayout_79);
            FieldLayout fieldLayout_80 = new IntFieldLayout("RANGE_DYN_BLK_PATH_MIC_HIGH_FREQUENCY_BAND_ACCESSORY", System.TypeCode.SByte, 60);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_80);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_MICROPHONETXSETTINGSHIGHFREQUENCYBANDACCESSORY, fieldLayout_80);

            // Offsets 61 and 62 are the signed accessory output and total gain fields. Both
            // register under 10188.
            FieldLayout fieldLayout_81 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_AGC_GAIN_CONTROL_OUTPUT_ACCESSORY", System.TypeCode.SByte, 61);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_81);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_MICROPHONETXSETTINGSAGCGAINCONTROLOUTPUTACCESSORY, fieldLayout_81);
            FieldLayout fieldLayout_82 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_AGC_GAIN_CONTROL_TOTAL_ACCESSORY", System.TypeCode.SByte, 62);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_82);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_MICROPHONETXSETTINGSAGCGAINCONTROLTOTALACCESSORY, fieldLayout_82);

            // Offsets 63 to 66 each hold a pair of group selections. The radio selection takes (7,
            // 4) and the accessory selection takes (3, 4), splitting each offset into an upper and
            // a lower half.
            FieldLayout fieldLayout_83 = new IntFieldLayout("RAD_WIDE_PATH_NOISE_REDUCTION_GROUP_SETTING_RADIO_SEL", System.TypeCode.Byte, 63, 7, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_83);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_MICROPHONETXSETTINGSNOISEREDUCTIONGROUPSETTINGRADIO, fieldLayout_83);
            FieldLayout fieldLayout_84 = new IntFieldLayout("RAD_WIDE_PATH_NOISE_REDUCTION_GROUP_SETTING_ACCESSORY_SEL", System.TypeCode.Byte, 63, 3, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_84);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_MICROPHONETXSETTINGSNOISEREDUCTIONGROUPSETTINGACCESSORY, fieldLayout_84);

            FieldLayout fieldLayout_85 = new IntFieldLayout("RAD_WIDE_PATH_GAIN_SENSITIVITY_GROUP_SETTING_RADIO_SEL", System.TypeCode.Byte, 64, 7, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_85);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_MICROPHONETXSETTINGSGAINSENSITIVITYGROUPSETTINGRADIO, fieldLayout_85);
            FieldLayout fieldLayout_86 = new IntFieldLayout("RAD_WIDE_PATH_GAIN_SENSITIVITY_GROUP_SETTING_ACCESSORY_SEL", System.TypeCode.Byte, 64, 3, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_86);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_MICROPHONETXSETTINGSGAINSENSITIVITYGROUPSETTINGACCESSORY, fieldLayout_86);

            FieldLayout fieldLayout_87 = new IntFieldLayout("RAD_WIDE_PATH_MIC_AUDIO_EQU_GROUP_SETTING_RADIO_SEL", System.TypeCode.Byte, 65, 7, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_87);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_MICROPHONETXSETTINGSMICROPHONEAUDIOEQUALIZATIONGROUPSETTINGRADIO, fieldLayout_87);
            FieldLayout fieldLayout_88 = new IntFieldLayout("RAD_WIDE_PATH_MIC_AUDIO_EQU_GROUP_SETTING_ACCESSORY_SEL", System.TypeCode.Byte, 65, 3, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_88);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_MICROPHONETXSETTINGSMICROPHONEAUDIOEQUALIZATIONGROUPSETTINGACCESSORY, fieldLayout_88);

            FieldLayout fieldLayout_89 = new IntFieldLayout("RAD_WIDE_PATH_SPE_AUDIO_EQU_GROUP_SETTING_RADIO_SEL", System.TypeCode.Byte, 66, 7, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_89);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSSPEAKERAUDIOEQUALIZATIONGROUPSETTINGRADIO, fieldLayout_89);
            FieldLayout fieldLayout_90 = new IntFieldLayout("RAD_WIDE_PATH_SPE_AUDIO_EQU_GROUP_SETTING_ACCESSORY_SEL", System.TypeCode.Byte, 66, 3, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_90);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSSPEAKERAUDIOEQUALIZATIONGROUPSETTINGACCESSORY, fieldLayout_90);

            // Offsets 68 to 71 alternate between output and total fields. This total is at 69 and
            // the accessory total is at 71. They are appended before offsets 72, 67, 68 and 70, so
            // the list order departs from offset order in this stretch.
            FieldLayout fieldLayout_91 = new IntFieldLayout("RANGE_RAD_PRO_PATH_SPE_REC_ACG_GAIN_CONTROL_TOTAL_RADIO", System.TypeCode.SByte, 69);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_91);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSRECEIVEAGCGAINCONTROLTOTALRADIO, fieldLayout_91);
            FieldLayout fieldLayout_92 = new IntFieldLayout("RANGE_RAD_PRO_PATH_SPE_REC_ACG_GAIN_CONTROL_TOTAL_ACCESSORY", System.TypeCode.SByte, 71);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_92);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSRECEIVEAGCGAINCONTROLTOTALACCESSORY, fieldLayout_92);

            // Unlike offsets 63 to 66, at offset 72 the radio entry takes the lower position pair
            // (3, 4) and the accessory entry takes the upper pair (7, 4).
            FieldLayout fieldLayout_93 = new IntFieldLayout("RANGE_RAD_PRO_PATH_SPE_REC_ACG_GROUP_SETTING_RADIO", System.TypeCode.Byte, 72, 3, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_93);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSRECEIVEAGCGAINGROUPSETTINGRADIO, fieldLayout_93);
            FieldLayout fieldLayout_94 = new IntFieldLayout("RANGE_RAD_PRO_PATH_SPE_REC_ACG_GROUP_SETTING_ACCESSORY", System.TypeCode.Byte, 72, 7, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_94);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSRECEIVEAGCGAINGROUPSETTINGACCESSORY, fieldLayout_94);
            // Offset 67 receives flags at positions 0 and 1 here. The six-wide field appended
            // later at (7, 6) covers positions 7 to 2, so offset 67 ends up fully used.
            FieldLayout fieldLayout_95 = new BoolFieldLayout("RAD_PRO_CDA_BOOL_REC_AGC_ENABLE_RADIO", 67, 0);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_95);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSRECEIVEAGCENABLERADIO, fieldLayout_95);
            FieldLayout fieldLayout_96 = new BoolFieldLayout("RAD_PRO_CDA_BOOL_REC_AGC_ENABLE_ACCESSORY", 67, 1);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_96);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSRECEIVEAGCENABLEACCESSORY, fieldLayout_96);
            // The output fields at offsets 68 and 70 sit just before the matching total fields at
            // 69 and 71, giving radio and accessory one output and total pair each.
            FieldLayout fieldLayout_97 = new IntFieldLayout("RANGE_RAD_PRO_PATH_SPE_REC_ACG_GAIN_CONTROL_OUTPUT_RADIO", System.TypeCode.SByte, 68);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_97);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSRECEIVEGCGAINCONTROLOUTPUTRADIO, fieldLayout_97);
            FieldLayout fieldLayout_98 = new IntFieldLayout("RANGE_RAD_PRO_PATH_SPE_REC_ACG_GAIN_CONTROL_OUTPUT_ACCESSORY", System.TypeCode.SByte, 70);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_98);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_SPEAKERRXSETTINGSRECEIVEGCGAINCONTROLOUTPUTACCESSORY, fieldLayout_98);

            // Taken as a top position and a count, (7, 6) covers positions 7 down to 2 of offset
            // 67. That leaves exactly positions 1 and 0 for the two receive flags added earlier.
            FieldLayout fieldLayout_99 = new IntFieldLayout("RAD_PRO_AUDIO_SETTINGS_FEEDBACK_SUPRESSION_TIME", System.TypeCode.Byte, 67, 7, 6);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_99);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_ACOUSTICFEEDBACKSUPPRESSIONTIME, fieldLayout_99);
            // Positions 1 and 2 of offset 73 join the flag at position 0 that was appended earlier
            // in the method. All three are single flags.
            FieldLayout fieldLayout_100 = new BoolFieldLayout("RAD_PROF_CDA_AFS_FLD", 73, 1);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_100);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_Acoustic_Feedback_Suppression, fieldLayout_100);
            FieldLayout fieldLayout_101 = new BoolFieldLayout("RAD_PROF_CDA_PASS_ALARM_FILTER_INTELLIGENT_ACC_FLD", 73, 2);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_101);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_NOISEREDUCTIONPASSALARMFILTERINTELLIGENTACCESSORY, fieldLayout_101);
            // This four-wide field at (7, 4) takes positions 7 to 4 of offset 73. With the flags
            // at 0, 1 and 2, position 3 is left unused.
            FieldLayout fieldLayout_102 = new IntFieldLayout("RAD_PROF_CDA_NR_GRP_SETTING_INTELLIGENT_ACC", System.TypeCode.Byte, 73, 7, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_102);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_MICROPHONETXSETTINGSNOISEREDUCTIONGROUPSETTINGINTELLIGENTACCESSORY, fieldLayout_102);
            // Offset 74 splits into a lower (3, 4) field for background noise reduction and an
            // upper (7, 4) field for wind noise reduction. The lower one is appended first.
            FieldLayout fieldLayout_103 = new IntFieldLayout("RAD_PROF_CDA_BKG_NR_INTELLIGENT_ACC", System.TypeCode.Byte, 74, 3, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_103);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_NOISEREDUCTIONBACKGROUNDNOISEREDUCTIONLEVELINTELLIGENTACCESSORY, fieldLayout_103);
            FieldLayout fieldLayout_104 = new IntFieldLayout("RAD_PROF_CDA_WIND_NR_LVL_INTELLIGENT_ACC_FLD", System.TypeCode.Byte, 74, 7, 4);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_104);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_NOISEREDUCTIONWINDNOISEREDUCTIONLEVELINTELLIGENTACCESSORY, fieldLayout_104);

            // (7, 8) covers all eight positions of offset 75, the last offset used. The field is
            // an unsigned Byte with a range of 0 to 255, and 75 is why the layout was given the
            // value 76.
            FieldLayout fieldLayout_105 = new IntFieldLayout("RAD_PROF_CDA_RSM_VOICE_AMP_VOLUME", System.TypeCode.Byte, 75, 7, 8);
            compositeLayout_0.DataAreaLayout.FieldLayouts.Add(fieldLayout_105);
            dataExchangeManager.AddExchange(2077, 10188, CommonResources.AcgResources.ID_RSMVOICEAMPVOLUME, fieldLayout_105);
            // The layout reaches the partition only after every field is built and registered. If
            // anything throws before this point, the registrations already made stay in place,
            // because this method does not undo them. Nothing here checks for an existing
            // RAD_PROF_CDA layout, so a second call appends another layout and repeats all 106
            // registrations.
            partition.Layouts.Add(compositeLayout_0);
        }
    }
}
