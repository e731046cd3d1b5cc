/*
 * Builds the "MDF_CDA" composite layout, which is made up only of boolean flags, and adds it to a
 * partition while registering every flag with a data exchange manager. Each flag is a
 * BoolFieldLayout placed by two numbers, the first from 0 to 7 and the second from 0 to 7. The
 * same instance is appended to the layout's DataAreaLayout.FieldLayouts and then passed to
 * AddExchange with a numeric pair and a resource id from AcgResources. The layout reaches the
 * partition only in the last step, after all registrations, so a failure partway through leaves
 * exchanges registered for a layout the partition never receives.
 */
using Pritatro.Acp.PackUnpack.Ish;
using Pritatro.Acp.PackUnpack.Ish.Exceptions;
using Pritatro.Acp.PackUnpack.Ish.Layouts;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.PackExec
{
    public partial class PackUnpackExecutor
    {
        /// <summary>
        /// Neither argument is checked. A null dataExchangeManager throws NullReferenceException at
        /// the first AddExchange, before the partition is touched. A null partition throws only at
        /// the final Add, after all 56 fields have already been registered with the manager. Each
        /// call creates new type, layout and field objects, so a second call registers every flag
        /// again and calls partition.Layouts.Add again with a separate layout object.
        /// </summary>
        internal void CreateMDF_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            // The type and the layout share the name "MDF_CDA". The number and flag given to the
            // type are passed as they stand, and within this method the type is used only to build
            // the layout below.
            CompositeType compositeType = new CompositeType("MDF_CDA", 903, true);
            // The third argument, 8, equals the number of distinct first position numbers used by
            // the fields below, 0 through 7. The data area's field list is filled only by the Add
            // calls that follow.
            CompositeLayout layout = new CompositeLayout("MDF_CDA", compositeType, 8);

            // Fields are built in groups by their first number, and within most groups the second
            // number runs downward. The name string is passed separately from the AcgResources id
            // given at registration, so renaming one does not change the other.
            FieldLayout fieldLayout0_7 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_TONE_EMER_CFG_CAP", 0, 7);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout0_7);
            // Registration hands the manager the same object just added to the layout, so both
            // refer to one field instance. The pair 2045, 10093 is used by most flags, and the
            // other pairs are noted where they occur.
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSEMERGENCYTONECONFIGURABILITY, fieldLayout0_7);

            FieldLayout fieldLayout0_6 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_MAND_PER_CFG_CAP", 0, 6);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout0_6);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSMANDOWNEMERGENCYPROFILECONFIGURABILITY, fieldLayout0_6);

            FieldLayout fieldLayout0_5 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_AUD_BEACON_ROUTING_CAP", 0, 5);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout0_5);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSAUDIBLEEMERGENCYBEACONROUTINGCAPABLE, fieldLayout0_5);

            FieldLayout fieldLayout0_4 = new BoolFieldLayout("BOOL_CNV_SYS_PATH_GEN_EXPANDED_E_F_MDC_ID", 0, 4);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout0_4);
            // This is the only registration that uses the pair 2024, 10051.
            dataExchangeManager.AddExchange(2024, 10051, AcgResources.ID_EXPANDEDMDC1200SOFTWARECAPABLE, fieldLayout0_4);

            FieldLayout fieldLayout0_3 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_EMG_RVT_CAP", 0, 3);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout0_3);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSMULTIPLEEMERGENCYREVERTCAPABLE, fieldLayout0_3);

            FieldLayout fieldLayout0_2 = new BoolFieldLayout("BOOL_RADIOWIDE_LABTOOL_ULTRA_LOW_POWER_SOLDIER_MAC_CAPABLE_VIEWONLY", 0, 2);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout0_2);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSULTRALOWPOWER, fieldLayout0_2);

            FieldLayout fieldLayout0_1 = new BoolFieldLayout("MACK_NEW_BOOL_LABTOOL_RAD_CFG_FREQ_RANGE_EXT_UHF_R1_CAP", 0, 1);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout0_1);
            // The pair 2049, 10110 is used here and by the three fields at (4,4), (4,3) and (4,2),
            // four registrations in all.
            dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_EXTENDEDUHFR1CAPABLE, fieldLayout0_1);

            // This closes group 0 with all eight positions, 7 down to 0, each holding one field.
            FieldLayout fieldLayout0_0 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_ENCRYPT_PWD", 0, 0);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout0_0);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_ENCRYPTPASSWORD, fieldLayout0_0);


            // From here on, the variable suffix and the position can differ. This field sits at
            // (1,6), and group 1 uses second numbers 6 down to 0, so (1,7) gets no field. To
            // locate a flag, read the constructor arguments rather than the variable name.
            FieldLayout fieldLayout1_7 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_PASS_ALARM_FILTER_CAPABLE", 1, 6);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout1_7);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSPASSALARMFILTERCAPABLE, fieldLayout1_7);

            FieldLayout fieldLayout1_6 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_TPS_CAP", 1, 5);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout1_6);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSAUDIBLEEMERGENCYBEACONCAPABLEFORMOBILE, fieldLayout1_6);

            FieldLayout fieldLayout1_5 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_MFK_EMG_ACCESS", 1, 4);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout1_5);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSMFKEMERGENCYACCESS, fieldLayout1_5);

            FieldLayout fieldLayout1_4 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_EMG_HOT_MIC_CAP", 1, 3);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout1_4);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSEMERGENCYHOTAUXMICCONFIGURABILITY, fieldLayout1_4);

            FieldLayout fieldLayout1_3 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_MARTIME_RADIO_SOFTWARE", 1, 2);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout1_3);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSMARITIMERADIOSOFTWARE, fieldLayout1_3);

            FieldLayout fieldLayout1_2 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_SUPPRESS_EMER_CALL_CAP", 1, 1);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout1_2);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSDISABLEEMERGENCYCALLINDICATIONSCAPABLE, fieldLayout1_2);

            // This is the last field of group 1, at (1,0). The group holds seven fields, while
            // groups 0, 2 and 3 hold eight each.
            FieldLayout fieldLayout1_1 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_APX6000_P25_RADIO", 1, 0);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout1_1);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSAPX6000P25RADIO, fieldLayout1_1);


            // Group 2 uses all eight positions in descending order, and here each variable suffix
            // matches its constructor arguments.
            FieldLayout fieldLayout2_7 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_USER_SEL_PL_EN", 2, 7);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout2_7);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSUSERSELECTABLEPLENHANCEMENT, fieldLayout2_7);

            FieldLayout fieldLayout2_6 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_CON_ACT_ENH", 2, 6);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout2_6);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSCONSOLIDATEDACTIONSENHANCEMENT, fieldLayout2_6);

            FieldLayout fieldLayout2_5 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_PA_ALERT_CAP", 2, 5);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout2_5);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSPERSONNELACCOUNTABILITYALERTCAPABLE, fieldLayout2_5);

            FieldLayout fieldLayout2_4 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_MOSCAD_CAPABLE", 2, 4);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout2_4);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSMOSCADACE3600CAPABLE, fieldLayout2_4);

            FieldLayout fieldLayout2_3 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_DVRS_TRK_STATUS", 2, 3);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout2_3);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSDVRSTRUNKINGSTATUSCAPABILITY, fieldLayout2_3);

            FieldLayout fieldLayout2_2 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_DYN_ZONE_SCAN_CAP", 2, 2);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout2_2);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSDYNAMICZONESCANCAPABILITY, fieldLayout2_2);

            FieldLayout fieldLayout2_1 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_AUDIO_ENH", 2, 1);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout2_1);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSAUDIOENHANCEMENT, fieldLayout2_1);

            FieldLayout fieldLayout2_0 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_APX_DUAL_KNOBS", 2, 0);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout2_0);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSAPX2KNOBCONTROL, fieldLayout2_0);


            // Group 3 also fills all eight positions from 7 down to 0, and every field in it is
            // registered under 2045, 10093.
            FieldLayout fieldLayout3_7 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_EMERGENCY_CALL_TERM", 3, 7);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout3_7);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSEMERGENCYCALLTERMINATION, fieldLayout3_7);

            FieldLayout fieldLayout3_6 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_IPS_CAPABLE", 3, 6);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout3_6);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSINTELLIGENTPRIORITYSCANCAPABLE, fieldLayout3_6);

            FieldLayout fieldLayout3_5 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_ZN_CLONE_CAP", 3, 5);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout3_5);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSZONECLONECAPABLE, fieldLayout3_5);

            FieldLayout fieldLayout3_4 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_EMERGENCY_CALL_ONLY_WITH_HOTMIC_CAPABLE", 3, 4);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout3_4);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSEMERGENCYCALLONLYWITHHOTMICCAPABLE, fieldLayout3_4);

            FieldLayout fieldLayout3_3 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_ENH_ARS", 3, 3);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout3_3);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSENHANCEDARS, fieldLayout3_3);

            FieldLayout fieldLayout3_2 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_APX_SINGLETONE_CAPABLE", 3, 2);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout3_2);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSAPXSINGLETONECAPABLE, fieldLayout3_2);

            FieldLayout fieldLayout3_1 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_ACTIVE_MIC_FOR_BT_PTT_CAPABLE", 3, 1);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout3_1);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSACTIVEMICFORBLUETOOTHPTTCAPABLE, fieldLayout3_1);

            FieldLayout fieldLayout3_0 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_LIMITED_ISSI_DVRS_OPERATION_CAPABLE", 3, 0);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout3_0);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSLIMITEDISSIDVRSOPERATIONCAPABLE, fieldLayout3_0);


            // The name prefix does not decide which numeric pair is used. Both (4,7) and (4,6)
            // register under 2045, 10093, while (4,4) through (4,2) register under 2049, 10110.
            FieldLayout fieldLayout4_7 = new BoolFieldLayout("PCI_CDA_TEN_DIGIT_RL_PSWD_CAPABLE_FLD", 4, 7);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout4_7);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSRADIOLOCKPASSWORDEXTENSIONCAPABLE, fieldLayout4_7);

            FieldLayout fieldLayout4_6 = new BoolFieldLayout("PCI_CDA_MARVELL_DNP_FLD", 4, 6);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout4_6);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSWIFINOTSUPPORTEDBYHARDWARE, fieldLayout4_6);

            // Group 4 skips second number 5, so its positions run 7, 6, 4, 3, 2, 1, 0, which makes
            // seven fields.
            FieldLayout fieldLayout4_4 = new BoolFieldLayout("MACK_NEW_BOOL_LABTOOL_RAD_CFG_FR_FW_COMPARE_EXT_UHF_R1_480", 4, 4);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout4_4);
            dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_FWCOMPAREWITHUHF1480MHZEXTENSION, fieldLayout4_4);

            FieldLayout fieldLayout4_3 = new BoolFieldLayout("MACK_NEW_BOOL_LABTOOL_RAD_CFG_FREQ_RANGE_UHF_R1_480_HOPTION", 4, 3);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout4_3);
            dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_UHF1480MHZHOPTIONENABLED, fieldLayout4_3);

            FieldLayout fieldLayout4_2 = new BoolFieldLayout("MACK_NEW_BOOL_LABTOOL_RAD_CFG_FREQ_RANGE_EXT_700MHZ_CAP", 4, 2);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout4_2);
            dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_EXTENDED700MHZRANGE, fieldLayout4_2);

            // The last two fields of group 4, at (4,1) and (4,0), go back to the common pair 2045,
            // 10093.
            FieldLayout fieldLayout4_1 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_WIND_NOISE_REDUCTION_LEVEL", 4, 1);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout4_1);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSDISABLEWINDNOISEREDUCTIONLEVELFORACCESSORIES, fieldLayout4_1);

            FieldLayout fieldLayout4_0 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_DISABLE_ENC", 4, 0);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout4_0);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSDISABLEENCRYPTION, fieldLayout4_0);


            // Group 5 is declared out of position order: 7, 0, 1, 5, 6, 2. Positions 3 and 4
            // receive no field. The variable suffixes here do not follow the positions; for
            // example, fieldLayout5_6 is placed at (5,0).
            FieldLayout fieldLayout5_7 = new BoolFieldLayout("PCI_CDA_UCL_12500_LIMIT_FLD", 5, 7);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout5_7);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSUCLCONTACTSLIMITATIONENHANCEMENT, fieldLayout5_7);

            FieldLayout fieldLayout5_6 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_EXTENDED_PL_TONE_SET", 5, 0);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout5_6);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSEXTENDEDPLTONESET, fieldLayout5_6);

            FieldLayout fieldLayout5_5 = new BoolFieldLayout("PCI_ANALOGWIDEBANDDATA", 5, 1);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout5_5);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_ANALOGWIDEBANDDATAPCI, fieldLayout5_5);

            // The position here is (5,5) and the next field's is (5,6). They are added in this
            // order, so FieldLayouts lists (5,5) before (5,6), between (5,1) and (5,2).
            FieldLayout fieldLayout5_4 = new BoolFieldLayout("PCI_CDA_ALLOW_PSU_SECURE_FLD", 5, 5);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout5_4);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_ALLOWPSUSECURE, fieldLayout5_4);

            FieldLayout fieldLayout5_3 = new BoolFieldLayout("PCI_CDA_DVRS_RANGE_EXT_FLD", 5, 6);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout5_3);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSDVRSRANGEEXT, fieldLayout5_3);
			
			 FieldLayout fieldLayout5_2 = new BoolFieldLayout("PCI_CDA_DVRS_RANGE_EXT_FLD", 5, 2);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout5_2);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_PRODUCTCAPABILITYINDICATORSDINDIRECTPTTAUDIOROUTINGPCI, fieldLayout5_2);
			

            // Group 6 returns to descending order with 7 through 3, then 1 and 0. Nothing is
            // placed at (6,2), giving seven fields.
            FieldLayout fieldLayout6_7 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_LABTOOL_4_POWER_LEVEL_CAPABLE", 6, 7);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout6_7);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_4POWERLEVELCAPABLE_PCI, fieldLayout6_7);

            FieldLayout fieldLayout6_6 = new BoolFieldLayout("PCI_CDA_SILENT_EMERGENCY_FLD", 6, 6);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout6_6);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_SILENTEMERGENCY_PCI, fieldLayout6_6);

            FieldLayout fieldLayout6_5 = new BoolFieldLayout("PCI_SUPPORT_EXPANDED_VATTS_FILE_CAPABLE", 6, 5);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout6_5);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_EXPANDED_VATTS_FILE_CAPABLE, fieldLayout6_5);

            FieldLayout fieldLayout6_4 = new BoolFieldLayout("PCI_CDA_CLOUD_SERVICES_DISABLEMENT", 6, 4);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout6_4);
            // This is the only registration that uses 2049, 10107. Every other field uses one of
            // the three other pairs: 2045, 10093; 2024, 10051; or 2049, 10110.
            dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_CLOUDSERVICESDISABLEMENT, fieldLayout6_4);

            FieldLayout fieldLayout6_3 = new BoolFieldLayout("PCI_MACE_ADP_KEY_LOADING_CAPABLE", 6, 3);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout6_3);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_MACE_ADP_KEY_LOADING_CAPABLE_PCI, fieldLayout6_3);

            // After (6,3) the sequence jumps straight to (6,1), which is the gap at second number
            // 2 in this group.
            FieldLayout fieldLayout6_1 = new BoolFieldLayout("PCI_SUPPORT_O3_CH", 6, 1);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout6_1);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_SUPPORTO3CHPCI, fieldLayout6_1);

            FieldLayout fieldLayout6_0 = new BoolFieldLayout("PCI_ADP_FLASHCODE_GATING", 6, 0);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout6_0);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_RADWIDELABTOOLADPGATINGPCIBIT, fieldLayout6_0);

            // Group 7 is declared in ascending order, 0 through 4, and holds five fields.
            // Positions 5 to 7 receive none. That brings the layout to 8+7+8+8+7+6+7+5 = 56
            // boolean fields.
            FieldLayout fieldLayout7_0 = new BoolFieldLayout("PCI_CDA_WIRELESS_MIC_WITH_FALLBACK_TO_WIRED_RSM_FLD", 7, 0);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout7_0);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_RADWIDELABTOOLWIRELESSMICWITHFALLBACKTOWIREDRSMCAPABLE, fieldLayout7_0);

            FieldLayout fieldLayout7_1 = new BoolFieldLayout("PCI_CDA_MALAYSIAN_LOCATION_DISPLAY_FORMAT_PCI", 7, 1);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout7_1);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_MALAYSIAN_LOCATION_DISPLAY_FORMAT_PCI, fieldLayout7_1);

            FieldLayout fieldLayout7_2 = new BoolFieldLayout("PCI_CDA_SILENT_EMERGENCY_PER_PROFILE_PCI", 7, 2);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout7_2);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_SILENT_EMERGENCY_PER_PROFILE_PCI, fieldLayout7_2);

            FieldLayout fieldLayout7_3 = new BoolFieldLayout("PCI_CDA_SMART_MESSAGING_2_FLD", 7, 3);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout7_3);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_SMARTMESSAGING2_PCI, fieldLayout7_3);

            // This is the final field, at (7,4). Like the rest of group 7, it is registered under
            // 2045, 10093 before the layout is handed to the partition.
            FieldLayout fieldLayout7_4 = new BoolFieldLayout("PCI_CDA_DINC_VALUE_PRESERVATION_FLD", 7, 4);
            layout.DataAreaLayout.FieldLayouts.Add(fieldLayout7_4);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_DINCVALUEPRESERVATION_PCI, fieldLayout7_4);

            // The layout is added only after every field has been appended and registered, so the
            // partition never holds a partly filled layout from this method. If any step above
            // throws, this line is skipped, and the manager keeps its registrations without a
            // matching layout in the partition.
            partition.Layouts.Add(layout);
        }
    }
}
