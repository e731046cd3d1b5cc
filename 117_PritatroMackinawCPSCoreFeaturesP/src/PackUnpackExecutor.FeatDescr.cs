/*
 * Builds the fixed description of one record type: a composite layout of single-byte integer
 * fields and on/off flags, which it attaches to a partition while registering every field with a
 * data exchange manager. One method does all the work in a single pass. For each field it
 * constructs the field object, appends it to the composite's data-area field list, then calls
 * AddExchange with the same two numeric codes and a resource identifier. The layout and the
 * exchange table therefore hold the same field instances. Flags read from
 * ConstraintHelper.UtilityMack decide which fields exist among the entries numbered 3, 4 and 11,
 * so the resulting layout depends on that shared state at call time. The finished composite
 * reaches the partition only as the last step.
 */
using Pritatro.Acp.PackUnpack;
using Pritatro.Acp.PackUnpack.Ish;
using Pritatro.Acp.PackUnpack.Ish.Layouts;
using System;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.PackExec
{
    public partial class PackUnpackExecutor
    {
        /// <summary>
        /// Creates fresh type, layout and field objects on every call, so calling it twice appends
        /// a second composite to partition.Layouts and repeats every AddExchange registration. A
        /// null dataExchangeManager throws at the first AddExchange, after one field has been
        /// appended to the still-unattached layout. A null partition throws only at the final Add,
        /// after every exchange has already been registered.
        /// </summary>
        internal void CreateFEAT_DESCR_CDACompositeLayout(Partition partition, Acp.PackUnpack.Ish.DataExchangeManager dataExchangeManager)
        {
            // The composite type and the layout below share this name string. The numeric and
            // boolean constructor arguments are passed as given, and their meaning is set by
            // CompositeType.
            CompositeType value = new CompositeType("FEAT_DESCR_CDA", 901, true);
            // The layout wraps the type object built just above. Each field created later is
            // appended to its DataAreaLayout.FieldLayouts in the order of the Add calls, not
            // sorted by the numbers each field carries.
            CompositeLayout compositeLayout = new CompositeLayout("FEAT_DESCR_CDA", value, 25);

            // This is the only field whose first number is 0, and the only IntFieldLayout outside
            // the band sections. It is declared as TypeCode.Byte, so its value is limited to the 0
            // to 255 range of that type.
            FieldLayout fieldLayout2 = new IntFieldLayout("IDDB_35711", TypeCode.Byte, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout2);

            // Every AddExchange call in this method passes the same two codes, 2049 and 10107, and
            // differs only in the resource identifier and the field. The field passed is the same
            // instance just appended to the layout, so the layout and the exchange manager both
            // reference one object.
            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_NUMBEROFSYSTEMENHANCEMENTBYTES, fieldLayout2);

            // Boolean fields take a name and two numbers. Within each group sharing a first
            // number, the second number usually runs downward from 5 to 0. For example, this flag
            // takes 1 and 5, and the six group 1 flags go 5, 4, 3, 2, 1, 0, so every pair from (1,
            // 5) to (1, 0) is taken.
            FieldLayout fieldLayout12 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESK_BLK_GEOFENCE_OPTION", 1, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout12);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA04447GA01202APXGEOFENCE, fieldLayout12);

            FieldLayout fieldLayout17 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESC_BLK_H43G170_TRUNKEDRADIOTRACE_REMOTEMONITOR", 1, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout17);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_H43G170TRUNKEDRADIOTRACEREMOTEMONITOR, fieldLayout17);

            FieldLayout fieldLayout19 = new BoolFieldLayout("BOOL_FEAT_DESK_BLK_G996_OTAP_OPTION", 1, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout19);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_G996OTAP, fieldLayout19);

            FieldLayout fieldLayout20 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_QA02006_APX_6000XE", 1, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout20);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA02006APXXE, fieldLayout20);

            FieldLayout fieldLayout22 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_W12_PREAMP", 1, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout22);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_W12PREAMP, fieldLayout22);

            FieldLayout fieldLayout23 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_H806_IMBE_DIG", 1, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout23);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_Q806G806IMBE, fieldLayout23);

            // Group 2 repeats the full descent with six flags, so every pair from (2, 5) to (2, 0)
            // is already in use.
            FieldLayout fieldLayout10 = new BoolFieldLayout("BOOL_FEAT_DESCR_CDA_ASTRO_ALERTING_H_OPT", 2, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout10);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA09000GA09000TONESIGNALING, fieldLayout10);

            FieldLayout fieldLayout16 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESC_BLK_AUTHENTION_OPERATION", 2, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout16);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QGA01767RADIOAUTHENTICATION, fieldLayout16);

            FieldLayout fieldLayout18 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_H868_OTAR_MULTIKEY", 2, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout18);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_H868W968OTARANDMULTIKEY, fieldLayout18);

            FieldLayout fieldLayout21 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_H869_MULTIKEY", 2, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout21);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_H869W969MULTIKEY, fieldLayout21);

            FieldLayout fieldLayout24 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_Q52_CNV_FPP", 2, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout24);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_Q52GA00243FEDFPP, fieldLayout24);

            FieldLayout fieldLayout25 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_G138_MOTORCYCLE_RADIO", 2, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout25);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_G138MOTORCYCLERADIO, fieldLayout25);

            // Group 3 has two mutually exclusive shapes chosen by IsFreonCodeplugLayout. When the
            // flag is false, only the primary-bands integer field below occupies group 3. When it
            // is true, the block under the next if supplies the group 3 entries instead.
            if (!ConstraintHelper.UtilityMack.IsFreonCodeplugLayout)
            {
                // Unlike the one-argument integer in group 0, this field passes three numbers
                // after the type code: 3, 4 and 5. The first matches the group number of the
                // neighbouring flags; the other two are interpreted by IntFieldLayout.
                FieldLayout BandSettings = new IntFieldLayout("MACK_NEW_LISTINFO_FEAT_DESK_BLK_PRIMARY_BANDS", TypeCode.Byte, 3, 4, 5);
                compositeLayout.DataAreaLayout.FieldLayouts.Add(BandSettings);

                dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_PRIMARYBANDS, BandSettings);
            }

            // This is tested separately rather than written as an else of the negated check above.
            // Because both read the same property, exactly one of the two blocks runs as long as
            // its value does not change between the reads.
            if (ConstraintHelper.UtilityMack.IsFreonCodeplugLayout)
            {
                // In the alternative layout, IsMobile() and then IsSingleOption8900MHzRadio choose
                // between a single combined integer field and a boolean-plus-integer pair. The
                // non-mobile path always takes the pair.
                if (ConstraintHelper.UtilityMack.IsMobile())
                {
                    // IsSingleOption8900MHzRadio is read only after IsMobile() returns true; for
                    // non-mobile units it is never consulted.
                    if (ConstraintHelper.UtilityMack.IsSingleOption8900MHzRadio)
                    {
                        // Used only for a mobile unit with the single-option flag set. Its
                        // trailing numbers are 0x03, 5 and 2, so it sits in the same group 3 as
                        // the pair it replaces. In this case neither the 900 MHz boolean nor the
                        // 7800 MHz list field is created.
                        FieldLayout fieldLayout = new IntFieldLayout("LIST_FEAT_DESC_BLK_GA04892_8900MHZ_EN", TypeCode.Byte, 0x03, 5, 2);
                        compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);

                        // Its resource identifier differs from both identifiers used by the pair.
                        // The exchange table therefore gets one group 3 entry here where the other
                        // paths register two.
                        dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA04832_GA04892_8900MHZ, fieldLayout);
                    }
                    else
                    {
                        // The same name, numbers and resource identifier appear in the non-mobile
                        // branch below. A mobile radio without the single-option flag thus ends up
                        // with the same group 3 fields as a non-mobile one.
                        FieldLayout fieldLayout = new BoolFieldLayout("BOOL_FEAT_DESC_900MHZ_ENABLE", 3, 5);
                        compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);

                        dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA03056900MHZ, fieldLayout);

                        // Reassigning fieldLayout does not remove the boolean created above, which
                        // was already appended and registered. The integer built here is a
                        // separate object with its own resource identifier.
                        fieldLayout = new IntFieldLayout("LIST_FEAT_DESC_BLK_QA00569_7800MHZ_EN", TypeCode.Byte, 3, 4, 2);
                        compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);

                        dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA00569GA002447800MHZ, fieldLayout);
                    }
                }
                else
                {
                    // Builds the same boolean as the mobile pair path, using its own local
                    // variable names.
                    FieldLayout fieldLayout4 = new BoolFieldLayout("BOOL_FEAT_DESC_900MHZ_ENABLE", 3, 5);
                    compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout4);

                    dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA03056900MHZ, fieldLayout4);

                    // Same integer field and numbers, 3, 4 and 2, as the mobile pair path, so both
                    // paths leave group 3 identical from this point.
                    FieldLayout fieldLayout38 = new IntFieldLayout("LIST_FEAT_DESC_BLK_QA00569_7800MHZ_EN", TypeCode.Byte, 3, 4, 2);
                    compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout38);

                    dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA00569GA002447800MHZ, fieldLayout38);
                }

                // These three flags, at group 3 positions 2, 1 and 0, are added whenever the
                // alternative layout is in use, whichever branch ran above. With the pair path,
                // group 3 ends up with the boolean at 5, the integer starting at 4, and these
                // three.
                FieldLayout fieldLayout53 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_QA00572_UHFRange2_EN", 3, 2);
                compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout53);

                dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA00572GA00345UHFRANGE2, fieldLayout53);

                FieldLayout fieldLayout55 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_QA00571_UHFRange1_EN", 3, 1);
                compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout55);

                dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA00571GA00341GA00342UHFRANGE1, fieldLayout55);

                FieldLayout fieldLayout57 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_QA00570_VHF_EN", 3, 0);
                compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout57);

                dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA00570GA00306GA00307VHF, fieldLayout57);
            }

            // This flag, at group 4 position 5, is added in both layouts. The rest of group 4
            // depends on IsFreonCodeplugLayout.
            FieldLayout fieldLayout3 = new BoolFieldLayout("BOOL_FEAT_DESCR_CDA_WIFI_CAP", 4, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout3);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA09001GA09001WIFICAPABILITY, fieldLayout3);

            // Group 4 position 4 is filled here only in the alternative layout. In the other
            // layout, the secondary-bands integer, whose numbers are 4, 4 and 5, is added instead.
            if (ConstraintHelper.UtilityMack.IsFreonCodeplugLayout)
            {
                FieldLayout fieldLayout40 = new BoolFieldLayout("BOOL_FEAT_DESCR_CDA_QA07516_MILELIO_TRIGGER", 4, 4);
                compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout40);

                dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA07516NYPDTRIGGER, fieldLayout40);
            }

            if (!ConstraintHelper.UtilityMack.IsFreonCodeplugLayout)
            {
                // Mirrors the primary-bands field in group 3, with the first number changed to 4.
                // Both band integers exist only when IsFreonCodeplugLayout is false, and each is
                // registered with its own resource identifier.
                FieldLayout SecondaryBandSettings = new IntFieldLayout("MACK_NEW_LISTINFO_FEAT_DESK_BLK_SECONDARY_BANDS", TypeCode.Byte, 4, 4, 5);
                compositeLayout.DataAreaLayout.FieldLayouts.Add(SecondaryBandSettings);

                dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_SECONDARYBANDS, SecondaryBandSettings);
            }

            // A third separate check of the same property adds two more group 4 flags, at
            // positions 3 and 2. In the alternative layout, group 4 therefore ends up with
            // positions 5, 4, 3 and 2, and nothing at 1 or 0.
            if (ConstraintHelper.UtilityMack.IsFreonCodeplugLayout)
            {
                FieldLayout fieldLayout47 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESC_BLK_QA06653AAGA01574AA_ADP_SW", 4, 3);
                compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout47);

                dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA06653GA01574SWAES, fieldLayout47);

                // The local variable's name does not match the field name string; only the string
                // and the resource identifier are handed on to the layout and the exchange
                // manager.
                FieldLayout adaptivenoisesuppressionmodes = new BoolFieldLayout("BOOL_FEAT_DESCR_CDA_DINC_PLUS_AUDIO", 4, 2);
                compositeLayout.DataAreaLayout.FieldLayouts.Add(adaptivenoisesuppressionmodes);

                dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA09006ADAPTIVENOISESUPPRESSION, adaptivenoisesuppressionmodes);
            }

            // From here through group 12 the entries are unconditional except group 11 position 5.
            // They follow the downward 5-to-0 order, and groups 5, 6 and 7 each use all six
            // positions.
            FieldLayout fieldLayout5 = new BoolFieldLayout("BOOL_FEAT_DESC_RSI_DATA", 5, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout5);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_GA01267RSIDATA, fieldLayout5);

            FieldLayout zoneBanksettings = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESC_BLK_QA01768_ENHANCED_ZONE_BANK", 5, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(zoneBanksettings);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA01768ENHANCEDZONEBANK, zoneBanksettings);

            FieldLayout fieldLayout6 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_QA01648_ASK_EN", 5, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout6);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA01648ASKENABLE, fieldLayout6);

            FieldLayout fieldLayout8 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_QA01749_LEGACY_SW_EN", 5, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout8);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA01749LEGACYSWENABLE, fieldLayout8);

            FieldLayout fieldLayout28 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESK_BLK_BLUETOOTH_OPTION", 5, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout28);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_BLUETOOTH, fieldLayout28);

            FieldLayout fieldLayout32 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESK_BLK_DUAL_BAND_ENABLE", 5, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout32);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA00579ENABLEDUALBANDOPERATION, fieldLayout32);

            FieldLayout fieldLayout26 = new BoolFieldLayout("BOOL_FEAT_DESCR_CDA_GROUP_SERVICES", 6, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout26);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA09008GA09008GROUPSERVICES, fieldLayout26);

            FieldLayout fieldLayout27 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESC_BLK_H46G683_ONETOUCHSTSMSG", 6, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout27);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_H46G683ONETOUCHSTATUSMSG, fieldLayout27);

            FieldLayout fieldLayout29 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_H38_SMARTZONE_OPERATION", 6, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout29);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_H38G51SMARTZONEOPERATION, fieldLayout29);

            FieldLayout fieldLayout30 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_H37_SMARTNET_OPERATION", 6, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout30);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_H37G50SMARTNETOPERATION, fieldLayout30);

            FieldLayout fieldLayout31 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_QA01843_MAN_DOWN", 6, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout31);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA01843MANDOWNIMPACTDETECTION, fieldLayout31);

            FieldLayout fieldLayout33 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESC_BLK_QA01771GA01771_ENHANCEMENTLEVEL2", 6, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout33);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA01771GA01771ENHANCEMENTLEVEL2, fieldLayout33);

            FieldLayout fieldLayout35 = new BoolFieldLayout("BOOL_FEAT_DESC_MOT_VML_DATA_MODEM_TETHERING", 7, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout35);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_GA01545PRITATROVMLDATAMODEMTETHERING, fieldLayout35);

            FieldLayout fieldLayout36 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESC_BLK_Q667G193_ADP_SW", 7, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout36);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_Q667G193ADPSW, fieldLayout36);

            FieldLayout fieldLayout37 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESC_BLK_Q507_FCC_MANDATE", 7, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout37);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_Q507G507125KHZFCCMANDATE, fieldLayout37);

            FieldLayout fieldLayout39 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_H04_CNV_TACTICAL_REKEY", 7, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout39);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_H04CONVTACTICALREKEY, fieldLayout39);

            FieldLayout fieldLayout41 = new BoolFieldLayout("BOOL_FEAT_DESCR_CDA_QA01833_EXTREME_NOISE_REDUCTION", 7, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout41);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA01833GA01833EXTREMENOISEREDUCTION, fieldLayout41);

            FieldLayout fieldLayout42 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESC_BLK_QA00631_DVRS_PSU_ACT", 7, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout42);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA00631DVRSPSUACTIVATION, fieldLayout42);

            // Group 8 starts at position 4; no field is created for group 8 position 5.
            FieldLayout fieldLayout43 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_LTE_OPERATION", 8, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout43);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA03344LTEOPERATION, fieldLayout43);

            FieldLayout fieldLayout44 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESC_BLK_GA00631_DVRS_MSU_OP", 8, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout44);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_GA00631DVRSMSUOPERATION, fieldLayout44);

            FieldLayout fieldLayout45 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_GA00469AA_EXT_DISPATCH", 8, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout45);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_GA00469EXTENDEDDISPATCH, fieldLayout45);

            FieldLayout fieldLayout46 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESC_BLK_QA01770GA01770_ENHANCEMENTLEVEL1", 8, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout46);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA01770GA01770ENHANCEMENTLEVEL1, fieldLayout46);

            FieldLayout fieldLayout48 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESK_BLK_GPS_ACTIVATION", 8, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout48);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA00782GA00229GPSACTIVATION, fieldLayout48);

            // Group 9 again uses all six positions, from 5 down to 0.
            FieldLayout fieldLayout49 = new BoolFieldLayout("BOOL_FEAT_DESC_MISSION_CRITICAL_GEOFENCING", 9, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout49);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA09012GA09012MISSIONCRITICALGEOFENCE, fieldLayout49);

            FieldLayout fieldLayout50 = new BoolFieldLayout("BOOL_FEAT_DESC_ENH_DATA_OPERATION", 9, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout50);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA03399ENHANCEDDATAOPERATION, fieldLayout50);

            FieldLayout fieldLayout51 = new BoolFieldLayout("BOOL_FEAT_DESC_V24_SOFTWARE", 9, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout51);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_GA00898V24SOFTWARE, fieldLayout51);

            FieldLayout fieldLayout52 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESC_BLK_QA02751_APX_LI_RADIO_TRIGGER", 9, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout52);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA02751APXLIRADIOTRIGGER, fieldLayout52);

            FieldLayout fieldLayout54 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESC_BLK_QA02811_TRK_SINGLE_TRIGGER", 9, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout54);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA0281136009600TRUNKINGSINGLESYSTEMTRIGGER, fieldLayout54);

            FieldLayout fieldLayout56 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_Q947_APCO_PAKT_DATA", 9, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout56);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_Q947W947APCOPACKETDATA, fieldLayout56);

            // Group 10 goes from position 5 straight to 3, so group 10 position 4 has no field.
            FieldLayout fieldLayout58 = new BoolFieldLayout("BOOL_FEAT_DESC_THIRD_PARTY_MODEM_TETHERING", 10, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout58);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_GA09011THIRDPARTYDATAMODEMTETHERING, fieldLayout58);

            FieldLayout fieldLayout59 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESC_BLK_00982_SITESELALERTFORP25", 10, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout59);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA00982GA00982SITESELECTABLEALERTFORP25TRUNKING, fieldLayout59);

            FieldLayout fieldLayout60 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_Q173_OMNILINK", 10, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout60);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_Q173G173OMNILINK, fieldLayout60);

            FieldLayout fieldLayout61 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_Q387_CNV_VOTING_SCAN", 10, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout61);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_Q387G387CONVENTIONALVOTINGSCAN, fieldLayout61);

            FieldLayout fieldLayout63 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_Q53_CNV_RADIO_CLONING", 10, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout63);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_Q53G53NONFEDFPP, fieldLayout63);

            // Group 11 position 5 exists only in the alternative layout. In the default layout,
            // group 11 begins at position 4 with the flag after this block.
            if (ConstraintHelper.UtilityMack.IsFreonCodeplugLayout)
            {
                FieldLayout fieldLayout71 = new BoolFieldLayout("BOOL_FEAT_DESCR_CDA_QA06985_NIGHT_VISION_GOGGLE_FLD", 11, 5);
                compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout71);

                dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA06985NIGHTVISIONGOGGLE, fieldLayout71);
            }

            // Positions 4 down to 0 of group 11 are added in both layouts, whatever
            // IsFreonCodeplugLayout holds.
            FieldLayout fieldLayout65 = new BoolFieldLayout("BOOL_FEAT_DESC_DUAL_RADIO", 11, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout65);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_GA01058DUALRADIOOPERATION, fieldLayout65);

            FieldLayout fieldLayout66 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_Q361_APCO_TRK", 11, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout66);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_Q361G361APCOTRUNKING, fieldLayout66);

            FieldLayout fieldLayout68 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESC_BLK_COLLABORATIVE_PHASE1", 11, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout68);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA03176COLLABORATIVEPHASE1, fieldLayout68);

            FieldLayout fieldLayout69 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESC_BLK_H02_ENCRY_TACTICAL_INHIBIT", 11, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout69);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_H02ENCRYPTEDTACTICALINHIBIT, fieldLayout69);

            FieldLayout fieldLayout70 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESK_BLK_TDMA_OPERATION", 11, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout70);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QGA00580TDMAOPERATION, fieldLayout70);

            // Group 12 is the last group filled in strict descending order, using every position
            // from 5 to 0.
            FieldLayout fieldLayout72 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESK_BLK_SMARTCONNECT_OPTION", 12, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout72);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA07682GA01630SMARTCONNECT, fieldLayout72);

            FieldLayout fieldLayout73 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_ENC_VPN_GATEWAY", 12, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout73);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA03986ENCRYPTEDVPNGATEWAY, fieldLayout73);

            FieldLayout fieldLayout74 = new BoolFieldLayout("BOOL_FEAT_DESC_P25_COMMON_AIR_INTERFACE", 12, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout74);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA03768P25COMMONAIRINTERFACE, fieldLayout74);

            FieldLayout fieldLayout76 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESC_BLK_G857_SOLNEREL_EMG_RX_TX_TONE_SET", 12, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout76);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_G857FDNYEMERGENCYRXTXTONESET, fieldLayout76);

            FieldLayout fieldLayout77 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESK_BLK_FRONT_DISP_FULL_KEYPAD", 12, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout77);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA00577FRONTDISPLAYANDFULLKEYPAD, fieldLayout77);

            FieldLayout fieldLayout78 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_Q445_FG_SUPPORT", 12, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout78);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_Q445G445PERSONNELACCOUNTABILITYSUPPORT, fieldLayout78);

            // No entry uses group 13. From group 14 on, the calls are no longer made in descending
            // position order: group 14 is added as 2, 3, 0, 4, 5 and has no position 1, so the
            // FieldLayouts order differs from the position order.
            FieldLayout fieldLayout79 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_QA07680AA_MULTY_SYSTEM_OTAR", 14, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout79);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA07680GA01620MULTISYSTEMOTAR, fieldLayout79);

            FieldLayout fieldLayout75 = new BoolFieldLayout("MACK_NEW_BOOL_FEAT_DESK_BLK_SMART_CONNECT_OVER_BROADBAND", 14, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout75);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA09022SMARTCONNECTOVERBROADBAND, fieldLayout75);

            FieldLayout fieldLayout112 = new BoolFieldLayout("BOOL_FEAT_DESC_BLK_QA09028_VIQI_VOICE_CONTROL", 14, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout112);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA09028VIQIVOICECONTROL, fieldLayout112);

            FieldLayout fieldLayout98 = new BoolFieldLayout("BOOL_FEAT_DESCR_CDA_SW_DES", 14, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout98);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_GA01731QA07949APXDESSOFTWARECRYPTO, fieldLayout98);

            // Group 14 position 5 is the last group 14 entry appended, even though it holds the
            // highest position. It follows the same append-then-register sequence as every other
            // field.
            FieldLayout fieldLayout63_1 = new BoolFieldLayout("BOOL_FEAT_DESCR_CDA_DVRS_PSU_CONVENTIONAL_ENABLED", 14, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout63_1);
            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED, fieldLayout63_1);

            // Group 15 is added in the order 0, 1, 2, 5, 4, 3, covering all six positions but not
            // in sequence.
            FieldLayout fieldLayout99 = new BoolFieldLayout("BOOL_FEAT_DESC_ETSI_REGUL_REG", 15, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout99);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA08157ETSIREGULATORYREGIONENABLED, fieldLayout99);

            FieldLayout fieldLayout100 = new BoolFieldLayout("FEAT_DESCR_CDA_GERMAN_FED_GOV_ENABLED_FLD", 15, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout100);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_GERMANFEDGOVENABLED, fieldLayout100);

            FieldLayout fieldLayout101 = new BoolFieldLayout("FEAT_DESCR_CDA_ATAK_H_ENABLE_FLD", 15, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout101);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_ATAK_H, fieldLayout101);

            FieldLayout fieldLayout102 = new BoolFieldLayout("FEAT_DESCR_CDA_QA08715_VOICE_CONTROL_BASIC_FLD", 15, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout102);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA08715VOICECONTROLBASIC, fieldLayout102);

            FieldLayout fieldLayout103 = new BoolFieldLayout("FEAT_DESCR_CDA_QA08676_ADAPTIVE_SPEAKER_VOLUME_FLD", 15, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout103);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_QA08676ADAPTIVESPEAKERVOLUME, fieldLayout103);

            FieldLayout fieldLayout104 = new BoolFieldLayout("FEAT_DESCR_CDA_LTE_HW_ENABLEMENT_FLD", 15, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout104);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_LTE_HW_Enablement, fieldLayout104);

            // Group 16 runs upward through 0, 1, 2 and 3 and leaves positions 4 and 5 unused. 16
            // is the highest first number any field in this method uses.
            FieldLayout fieldLayout105 = new BoolFieldLayout("FEAT_DESCR_CDA_TACTICAL_SERVICES_FLD", 16, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout105);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_TACTICALSERVICES, fieldLayout105);

            FieldLayout fieldLayout106 = new BoolFieldLayout("FEAT_DESCR_CDA_MULTICP", 16, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout106);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_Multi_Codeplug_Programming, fieldLayout106);

            FieldLayout fieldLayout107 = new BoolFieldLayout("FEAT_DESCR_CDA_WEB_BROWSER", 16, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout107);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_WEBBROWSER, fieldLayout107);

            FieldLayout fieldLayout109 = new BoolFieldLayout("FEAT_DESCR_CDA_QA10089_INTELLIGENT_NR_FLD", 16, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout109);

            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_INTELLIGENTNOISEREDUCTION, fieldLayout109);

            // Appending the composite is the final step, so the partition only receives the fully
            // populated layout. If an exception is thrown earlier, the partition is left
            // unchanged, while exchanges registered before the failure remain in
            // dataExchangeManager.
            partition.Layouts.Add(compositeLayout);
        }
    }
}
