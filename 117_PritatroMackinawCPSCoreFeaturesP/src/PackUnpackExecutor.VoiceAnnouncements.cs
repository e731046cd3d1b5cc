/*
 * Builds the layout descriptions for a voice announcement record, for the voice file list that it
 * can refer to, and for a virtual partner alert text list. Each method follows the same path: it
 * creates the type objects, creates a layout from them, and then adds each field layout to a data
 * area. Each field is also passed to the DataExchangeManager together with a resource string, and
 * the finished layout is added to the given Partition last. The methods share no fields and the
 * shown code does not enforce a call order. The CDA's reference fields are linked to the voice
 * list by a matching type name and id (VOICE_ANNOUNCEMENT_LIST, 3797 = 0xed5), not by any object
 * passed between the methods.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Pritatro.Acp.PackUnpack.Ish;
using Pritatro.Acp.PackUnpack.Ish.Layouts;

using CommonResources;


namespace Pritatro.MackinawCPS.CoreFeatures.PackExec
{
    /// <summary>
    /// Unpacker for .ACP and .ACO files.
    /// </summary>
    public partial class PackUnpackExecutor
    {
        #region VOICE ANNOUNCEMENT

        /// <summary>
        /// Builds the composite layout for the voice announcement CDA and registers each field it
        /// adds with the exchange manager under the pair 2301 and 10501. Each field goes through
        /// three steps: create the field layout, add it to DataAreaLayout, then pass the same
        /// object to AddExchange. The partition receives the layout only at the very end. Every
        /// reference field from fieldLayout3 onward shares one array of target types, so they all
        /// accept the same two list types.
        /// </summary>
        public void CreateVOICE_ANNOUNCEMENT_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            // create tsnp type
            CompositeType voiceAnnouncementCdaType = new CompositeType("VOICE_ANNOUNCEMENT_CDA", 0x42c, true);

            // create the layout
            CompositeLayout voiceAnnouncementCdaLayout = new CompositeLayout("VOICE_ANNOUNCEMENT_CDA",
                voiceAnnouncementCdaType, 219 - 61);

            // The layout above gets 219 - 61 = 158 as its third argument. The highest position
            // used below is 154, on the last reference field, and 154 + 4 = 158, which matches the
            // step of four between most reference fields. This Byte-coded integer and the Boolean
            // after it both use the leading argument 0 and differ only in their later arguments
            // (7, 1 here and 1 there).
            FieldLayout fieldLayout1 = new IntFieldLayout(
                "LISTINFO_RAD_ERG_PATH_VOICE_ANN_PRIORITY",
                System.TypeCode.Byte,
                0,
                7,
                1);

            // The same object is added to the data area and then handed to AddExchange, so the
            // layout and the exchange entry refer to one instance. This add-then-register pairing
            // repeats for every field in the method.
            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout1);
            // Every AddExchange call in this method passes 2301 and 10501 unchanged; only the
            // resource string and the field layout vary. A new field should use the same pair to
            // be grouped with its siblings.
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Voice_Announcement_Priority,
                fieldLayout1);

            // The Boolean takes only a name and two numbers, the first of which is the same 0 as
            // the priority field above.
            FieldLayout fieldLayout2 = new BoolFieldLayout(
                "BOOL_RAD_ERG_PATH_SUPPRESS_REPLAY_FLD",
                0,
                1);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout2);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Suppress_Replay,
                fieldLayout2);


            // create the tsnp type for the VOICE ANNOUNCEMENT LIST list layout
            ListHeaderType voiceAnnouncementListType = new ListHeaderType(
                "VOICE_ANNOUNCEMENT_LIST",
                3797,
                false);

            // These are the two header types that reference fields may target. The first,
            // VOICE_ANNOUNCEMENT_LIST with id 3797, has the same name and the same id (0xed5) as
            // the header type built in CreateVOICE_ANNOUNCEMENT_LISTLayout. That match is the only
            // link between this CDA and that list. VC_TTS_DATA_LST with id 3649 is the other
            // accepted target.
            ListHeaderType voiceTtsDataListType = new ListHeaderType(
				"VC_TTS_DATA_LST",
                3649,
                false);

            // A single array is passed to every DynamicItemReferenceFieldLayout below, so each
            // reference field lists the same targets in the same order: the voice announcement
            // list first, then the TTS data list.
            IshType[] possibleItemReferenceTargets = new IshType[]{
				voiceAnnouncementListType, voiceTtsDataListType};

            // Every reference field has the same shape: a name, a position, the shared target
            // array, ReferenceRelationship.Instance and true. Only the name and the position
            // change. Positions start at 1, just after the two fields at 0, and climb by four (1,
            // 5, 9, … 69). A new reference field must therefore take a position that no other
            // field already uses.
            FieldLayout fieldLayout3 = new DynamicItemReferenceFieldLayout(
                "RANGE_RAD_ERG_PATH_VOICE_ANN_SCAN_ON",
                1,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout3);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Scan_On,
                fieldLayout3);

            // Position 5 is 1 + 4. The run continues in steps of four up to WRONG_TYPE at 69, with
            // each field registered right after it is added.
            FieldLayout fieldLayout4 = new DynamicItemReferenceFieldLayout(
                "RANGE_RAD_ERG_PATH_VOICE_ANN_SCAN_OFF",
                5,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout4);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Scan_Off,
                fieldLayout4);

            FieldLayout fieldLayout5 = new DynamicItemReferenceFieldLayout(
                "RANGE_RAD_ERG_PATH_VOICE_ANN_MON_ON",
                9,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout5);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Monitor_On,
                fieldLayout5);

            FieldLayout fieldLayout6 = new DynamicItemReferenceFieldLayout(
                "RANGE_RAD_ERG_PATH_VOICE_ANN_MON_OFF",
                13,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout6);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Monitor_Off,
                fieldLayout6);

            FieldLayout fieldLayout7 = new DynamicItemReferenceFieldLayout(
                "RANGE_RAD_ERG_PATH_VOICE_ANN_DIR_MOD_ON",
                17,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout7);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Direct_Mode_On,
                fieldLayout7);


            FieldLayout fieldLayout8 = new DynamicItemReferenceFieldLayout(
                "RANGE_RAD_ERG_PATH_VOICE_ANN_DIR_MOD_OFF",
                21,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout8);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Direct_Mode_Off,
                fieldLayout8);

            FieldLayout fieldLayout9 = new DynamicItemReferenceFieldLayout(
                "RANGE_RAD_ERG_PATH_VOICE_ANN_TX_INHIBIT_ON",
                25,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout9);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Tx_Inhibit_On,
                fieldLayout9);

            FieldLayout fieldLayout10 = new DynamicItemReferenceFieldLayout(
                "RANGE_RAD_ERG_PATH_VOICE_ANN_TX_INHIBIT_OFF",
                29,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout10);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Tx_Inhibit_Off,
                fieldLayout10);

            // The fields from here to 69 use the MACK_NEW_RECREF prefix but are built exactly like
            // the RANGE fields above, with the same target array, relationship and flag.
            FieldLayout fieldLayout11 = new DynamicItemReferenceFieldLayout(
                "MACK_NEW_RECREF_RAD_ERGO_CFG_VA_WIDE_ICUA_ON",
                33,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout11);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.ICUA_On_ID,
                fieldLayout11);

            FieldLayout fieldLayout12 = new DynamicItemReferenceFieldLayout(
                "MACK_NEW_RECREF_RAD_ERGO_CFG_VA_WIDE_ICUA_OFF",
                37,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout12);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.ICUA_Off_ID,
                fieldLayout12);

            FieldLayout fieldLayout13 = new DynamicItemReferenceFieldLayout(
                "MACK_NEW_RECREF_RAD_ERGO_CFG_VA_WIDE_EMERGENCY_ON",
                41,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout13);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Emergency_On_ID,
                fieldLayout13);

            FieldLayout fieldLayout14 = new DynamicItemReferenceFieldLayout(
                "MACK_NEW_RECREF_RAD_ERGO_CFG_VA_WIDE_SEC_TX_SEL_ON",
                45,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout14);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Secure_Tx_Select_On_ID,
                fieldLayout14);

            FieldLayout fieldLayout15 = new DynamicItemReferenceFieldLayout(
                "MACK_NEW_RECREF_RAD_ERGO_CFG_VA_WIDE_SEC_TX_SEL_OFF",
                49,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout15);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Secure_Tx_Select_Off_ID,
                fieldLayout15);

            FieldLayout fieldLayout16 = new DynamicItemReferenceFieldLayout(
                "MACK_NEW_RECREF_RAD_ERGO_CFG_VA_WIDE_KEY_CTL_LOCK_ON",
                53,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout16);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Keypad_Controls_Lock_On_ID,
                fieldLayout16);

            FieldLayout fieldLayout17 = new DynamicItemReferenceFieldLayout(
                "MACK_NEW_RECREF_RAD_ERGO_CFG_VA_WIDE_KEY_CTL_LOCK_OFF",
                57,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout17);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Keypad_Controls_Lock_Off_ID,
                fieldLayout17);

            FieldLayout fieldLayout18 = new DynamicItemReferenceFieldLayout(
                "MACK_NEW_RECREF_RAD_ERGO_CFG_VA_WIDE_MTB_PRIM_MODE",
                61,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout18);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Multi_Functional_Button_Primary_Mode_ID,
                fieldLayout18);

            FieldLayout fieldLayout19 = new DynamicItemReferenceFieldLayout(
                "MACK_NEW_RECREF_RAD_ERGO_CFG_VA_WIDE_MTB_SEC_MODE",
                65,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout19);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Multi_Functional_Button_Secondary_Mode_ID,
                fieldLayout19);

            // Position 69 closes the unbroken run of steps of four that started at 1.
            FieldLayout fieldLayout20 = new DynamicItemReferenceFieldLayout(
                "MACK_NEW_RECREF_RAD_ERGO_CFG_VA_WIDE_WRONG_TYPE",
                69,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);
            
            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout20);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Wrong_Battery_ID,
                fieldLayout20);


            // After 69 this field jumps to 77. Position 73 is taken by the POWER_DOWN field added
            // further down, and no field in this method uses 81. From here on, positions no longer
            // rise in the order fields are added.
            FieldLayout fieldLayout23 = new DynamicItemReferenceFieldLayout(
                "RANGE_RAD_ERGO_CFG_VA_WIDE_OUT_OF_RANGE",
                77,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout23);

            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.VC_OUT_OF_RANGE,
                fieldLayout23);

            // 85 and 89 continue after 77. Position 93, between ACCESSORY_FAILURE and
            // OVER_TEMPERATURE, is filled later by the antenna field.
            FieldLayout fieldLayout24 = new DynamicItemReferenceFieldLayout(
                "RANGE_RAD_ERGO_CFG_VA_WIDE_SELF_CHECK_FAILURE",
                85,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout24);

            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.SELF_CHECK_FAILURE,
                fieldLayout24);

            FieldLayout fieldLayout25 = new DynamicItemReferenceFieldLayout(
                "RANGE_RAD_ERGO_CFG_VA_WIDE_ACCESSORY_FAILURE",
                89,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout25);

            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.ACCESSORY_FAILURE,
                fieldLayout25);

            FieldLayout fieldLayout26 = new DynamicItemReferenceFieldLayout(
                "RANGE_RAD_ERGO_CFG_VA_WIDE_OVER_TEMPERATURE",
                97,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout26);

            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.OVER_TEMPERATURE,
                fieldLayout26);

            // Position 109 is added before the fields at 73, 93, 101 and 105. The collection
            // therefore receives fields in this sequence, not sorted by position.
            FieldLayout fieldLayout27 = new DynamicItemReferenceFieldLayout(
                "RANGE_RAD_ERGO_CFG_VA_WIDE_EXITHAZARD_ZONEMODE",
                109,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);
            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout27);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Exit_Hazard_Zone_Mode,
                fieldLayout27);

            // Fills position 73, the gap left between WRONG_TYPE at 69 and OUT_OF_RANGE at 77.
            FieldLayout fieldLayout31 = new DynamicItemReferenceFieldLayout(
                "RANGE_RAD_ERGO_CFG_VA_WIDE_POWER_DOWN",
                73,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout31);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Power_Down_ID,
                fieldLayout31);

            // Fills position 93, between ACCESSORY_FAILURE at 89 and OVER_TEMPERATURE at 97.
            FieldLayout fieldLayout32 = new DynamicItemReferenceFieldLayout(
                "RANGE_RAD_ERGO_CFG_VA_WIDE_ANTENNA_FAILURE",
                93,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout32);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Antenna_Failure_ID,
                fieldLayout32);

            // 101 and the following 105 fill the space between OVER_TEMPERATURE at 97 and
            // EXITHAZARD_ZONEMODE at 109, so every multiple-of-four step from 97 to 109 is now
            // used.
            FieldLayout fieldLayout33 = new DynamicItemReferenceFieldLayout(
                "RANGE_RAD_ERGO_CFG_VA_RF_DEVICE_CUMULATIVE_OVER_TEMPERATURE",
                101,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout33);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.RF_Device_Cumulative_Over_Temperature_ID,
                fieldLayout33);

            FieldLayout fieldLayout34 = new DynamicItemReferenceFieldLayout(
                "RANGE_RAD_ERGO_CFG_VA_WIDE_OPTIONAL_COMPONENT_CUMULATIVE_OVER_TEMPERATURE",
                105,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout34);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Optional_Component_Cumulative_Over_Temperature_ID,
                fieldLayout34);

            // 113 and 117 resume after 109. The channel fallback pair that follows continues the
            // sequence at 121 and 125.
            FieldLayout fieldLayout35 = new DynamicItemReferenceFieldLayout(
                "RANGE_RAD_ERGO_CFG_VA_WIDE_NON_HZM_ACCESSORY",
                113,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout35);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Non_HZM_Accessory_ID,
                fieldLayout35);

            FieldLayout fieldLayout36 = new DynamicItemReferenceFieldLayout(
                "RANGE_RAD_ERGO_CFG_VA_WIDE_BATTERY_CUMULATIVE_OVER_TEMPERATURE",
                117,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout36);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.Battery_Cumulative_Over_Temperature_ID,
                fieldLayout36);

            //Add new sound file for channel fallback
            FieldLayout fieldLayout37 = new DynamicItemReferenceFieldLayout(
                "ID_RAD_ERGO_CHANNEL_FALLBACK_OFF",
                121,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout37);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.ID_RAD_ERGO_CHANNEL_FALLBACK_OFF,
                fieldLayout37);

            FieldLayout fieldLayout38 = new DynamicItemReferenceFieldLayout(
                "ID_RAD_ERGO_CHANNEL_FALLBACK_ON",
                125,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout38);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.ID_RAD_ERGO_CHANNEL_FALLBACK_ON,
                fieldLayout38);

            // This is the only integer field after the first one. At 129 it sits between the
            // reference fields at 125 and 133. It uses Byte with the later arguments 7 and 8,
            // where the priority field used 7 and 1. It is registered under the same 2301/10501
            // pair as the references.
            FieldLayout fieldLayout39 = new IntFieldLayout(
                "VOICE_ANNOUNCEMENT_CDA_MAX_REPLAY_ATTEMPTS",
                TypeCode.Byte,
                129,
                7,
                8);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout39);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.ID_Maximum_Replay_Attempts,
                fieldLayout39);

            // New fields added to support battery level voice announcements
            FieldLayout fieldLayout40 = new DynamicItemReferenceFieldLayout(
                "ID_RAD_ERGO_BATTERY_MEDIUM",
                133,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout40);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.ID_RAD_ERGO_BATTERY_MEDIUM,
                fieldLayout40);

            // The battery fields step by four from 133 through 137 to 141.
            FieldLayout fieldLayout41 = new DynamicItemReferenceFieldLayout(
                "ID_RAD_ERGO_BATTERY_LOW",
                137,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout41);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.ID_RAD_ERGO_BATTERY_LOW,
                fieldLayout41);

            FieldLayout fieldLayout42 = new DynamicItemReferenceFieldLayout(
                "ID_RAD_ERGO_BATTERY_CRITICAL",
                141,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);
            
            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout42);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.ID_RAD_ERGO_BATTERY_CRITICAL,
                fieldLayout42);

            // BATTERY_HIGH is added last but sits at 154, not at 145. No field in this method uses
            // 145 to 153. As traced at the top, 154 + 4 gives the 158 passed to the layout.
            FieldLayout fieldLayout43 = new DynamicItemReferenceFieldLayout(
                "ID_RAD_ERGO_BATTERY_HIGH",
                154,
                possibleItemReferenceTargets,
                ReferenceRelationship.Instance,
                true);

            voiceAnnouncementCdaLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout43);
            dataExchangeManager.AddExchange(
                2301,
                10501,
                AppResources.ID_RAD_ERGO_BATTERY_HIGH,
                fieldLayout43);

            // The layout reaches the partition only after all fields and exchanges are attached.
            // Nothing here checks whether partition.Layouts already holds a layout with this name.
            partition.Layouts.Add(voiceAnnouncementCdaLayout);
        }

        /// <summary>
        /// Generates the list layout object for Voice Announcement list
        /// </summary>
        /// <param name="partition">partition that contains the layout</param>
        /// <param name="dataExchangeManager">data exchange manager</param>
        public void CreateVOICE_ANNOUNCEMENT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            // Create the ish type for the voice announcement list layout
            ListHeaderType fieldLayout1 = new ListHeaderType(
                "VOICE_FILE_NAME_AND_DATA_ELH_TYPE",
                0xed5,
                false);

            // The header id 0xed5 (3797) is the value that the CDA's reference target uses; the
            // listlet id 0xed4 is one lower.
            ListListletType fieldLayout2 = new ListListletType(
                "VOICE_FILE_NAME_AND_DATA_ELL_TYPE",
                0xed4);

            // The repeat limit is chosen each time the method runs. If
            // ConstraintHelper.UtilityMack.IsAPXNextOrAloha is true at that moment,
            // MaxVAFileSizeForNextRadios is used; otherwise MaxVAFileSizeForLegacyRadios is used.
            int maxRepeat = ConstraintHelper.UtilityMack.IsAPXNextOrAloha ? MaxVAFileSizeForNextRadios : MaxVAFileSizeForLegacyRadios;

            // The list is named VOICE_ANNOUNCEMENT_LIST, the same name as the target type in the
            // CDA's reference fields. The trailing values 0x47 and 1 are passed unchanged.
            ListLayout voiceAnnouncementListLayout = new ListLayout(
                "VOICE_ANNOUNCEMENT_LIST",
                fieldLayout1,
                fieldLayout2,
                maxRepeat,
                0, // displayKeyLength -
                2000, // capacity
                0x47,
                1);

            // The three header fields sit at 0, 1 and 5. The Byte at 0 takes 3 and 4 as its later
            // arguments, the UInt32 hash starts at 1, and the file name string follows at 5.
            FieldLayout fieldLayout4 = new IntFieldLayout(
                "LISTINFO_VOICE_ANNOUNCEMENT_LIST_PATH_ENCODE_TYPE",
                System.TypeCode.Byte,
                0,
                3,
                4);

            voiceAnnouncementListLayout.HeaderDataAreaLayout.FieldLayouts.Add(fieldLayout4);
            dataExchangeManager.AddExchange(
                2300,
                10500,
                AppResources.Encode_Type,
                fieldLayout4);

            // A UInt32 spans four bytes, so starting at 1 it covers 1 to 4. That is why the string
            // below starts at 1 + 4 = 5.
            FieldLayout fieldLayout5 = new IntFieldLayout(
                "INTEGER_VOICE_ANNOUNCEMENT_LIST_PATH_HASHCODE",
                System.TypeCode.UInt32,
                1);

            voiceAnnouncementListLayout.HeaderDataAreaLayout.FieldLayouts.Add(fieldLayout5);
            dataExchangeManager.AddExchange(
                2300,
                10500,
                AppResources.Voice_Hashcode,
                fieldLayout5);

            // The file name is an ASCII string at 5 with LeftTruncateFill and 0x21. Unlike the VP
            // alert list name, no fill character is passed.
            FieldLayout fieldLayout6 = new StringFieldLayout(
                "RECKEY_VOICE_FILE",
                StringEncoding.Ascii,
                5,
                FieldJustification.LeftTruncateFill,
                0x21);

            voiceAnnouncementListLayout.HeaderDataAreaLayout.FieldLayouts.Add(fieldLayout6);
            dataExchangeManager.AddExchange(
                2300,
                10500,
                AppResources.Voice_Filename,
                fieldLayout6);

            // The voice bytes go into ListEntryLayout, a different area from HeaderDataAreaLayout.
            // Its position 0 is therefore independent of the header fields' positions 0, 1 and 5.
            FieldLayout fieldLayout3 = new ByteArrayFieldLayout(
                "VOICE_DATA",
                0);

            voiceAnnouncementListLayout.ListEntryLayout.FieldLayouts.Add(fieldLayout3);
            // Every field of this list is registered with 2300 and 10500, each one lower than the
            // CDA's 2301 and 10501.
            dataExchangeManager.AddExchange(
                2300,
                10500,
                AppResources.Voice_Data,
                fieldLayout3);

            // As in the CDA method, the partition receives the list only after the header and
            // entry fields are attached.
            partition.Layouts.Add(voiceAnnouncementListLayout);
		}
        
		#endregion VOICE ANNOUNCEMENT

		#region Virtual Partner Text Strings for Conventional Mode ALS
		/// <summary>
		/// Virtual Partner Alert Text List Layout
		/// </summary>
		/// <param name="partition">The Partition into which the List Layout should be added</param>
		/// <param name="dataExchangeManager">The data exchange manager</param>
		internal void CreateVP_ALERT_ALS_TXT_LST_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            // This header type passes true as its third argument, like the CDA's CompositeType and
            // unlike the two voice list header types, which pass false.
            ListHeaderType fieldLayout1 = new ListHeaderType(
                "VP_ALERT_ALS_TXT_LST_ELH",
                0x48d,
                true);

            ListListletType fieldLayout2 = new ListListletType(
                "VP_ALERT_ALS_TXT_LST_ELL",
                0xe46);

            // Reading positions from the voice list call, where the comments mark displayKeyLength
            // and capacity, this list passes 1 as the repeat limit, 1 as displayKeyLength and 0 as
            // capacity, followed by 0 and 32.
            ListLayout listLayout = new ListLayout("VP_ALERT_ALS_TXT_LST_LIST", fieldLayout1, fieldLayout2, 1, 1, 0, 0, 32);

            // The list name is this list's only entry field. It starts at 0 with 0xf and passes
            // '\0' explicitly as its last argument.
            FieldLayout fieldLayout3 = new StringFieldLayout(
                "RECKEY_VP_ALERT_LIST_NAME",
                StringEncoding.Ascii,
                0,
                FieldJustification.LeftTruncateFill,
                0xf,
                '\0');

            listLayout.ListEntryLayout.FieldLayouts.Add(fieldLayout3);
            // This registration uses AcgResources rather than AppResources, under the pair 4231
            // and 10891, which no other field here uses.
            dataExchangeManager.AddExchange(
                4231,
                10891,
                AcgResources.ID_VIRTUALPARTNERALERTLISTNAME,
                fieldLayout3);                    

            // The layout is added to the partition after its single field and exchange are
            // attached, the same order used by both voice methods.
            partition.Layouts.Add(listLayout);
        }
        #endregion Virtual Partner Text Strings for Conventional Mode ALS
    }
}
