/*
 * Builds the byte layout of the TRK_SYS_CDA record and binds each of its fields to an AcgResources
 * id through the exchange manager. The single method first creates a composite type and a layout.
 * For each field it then builds an int, bool or item-reference field layout at a fixed byte
 * offset, with a bit position for fields that share a byte, appends it to the layout's data area,
 * and hands the same instance to AddExchange. The finished layout is added to the partition only
 * at the very end, after every exchange has been registered.
 */
using System;

using Pritatro.Acp.PackUnpack.Ish;
using Pritatro.Acp.PackUnpack.Ish.Layouts;
using System.Security.Cryptography;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.PackExec
{
    public partial class PackUnpackExecutor
    {
        /// <summary>
        /// Fills the given exchange manager with one exchange per field and adds the finished
        /// layout to the given partition; nothing is returned. Every AddExchange call passes 2064
        /// as its first argument, while the second ranges from 10154 to 10173 and sorts the fields
        /// into groups. Exchanges are registered as each field is built, but partition.Layouts.Add
        /// runs last. So if any constructor or Add throws partway, the exchanges already registered
        /// stay in the manager while the partition never receives the layout.
        /// </summary>
        internal void CreateTRK_SYS_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            //Create ID4168 composite type
            CompositeType idm4168CompositeType = new CompositeType("TRK_SYS_CDA", 3852, false);

            //Create VIX4168 layout
            CompositeLayout idm4168Layout = new CompositeLayout("TRK_SYS_CDA", idm4168CompositeType, 132);


            // Field 1 - 1 - 1:  TRK_SYS_PATH_TRK_SYS_TYPE( '4168_1' , 1) 
            FieldLayout field1_1_1 = new IntFieldLayout("LISTINFO_TRK_SYS_PATH_TRK_SYS_TYPE", TypeCode.Byte, 0);
            // The byte at offset 0 is a whole-byte field with no bit arguments, and the next field
            // starts at offset 1. Every offset in this method is a literal, so nothing is computed
            // from the width of the previous field.
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field1_1_1);
            // AddExchange receives the same FieldLayout instance that was just added to the data
            // area, which ties the resource id to exactly that offset and width. Passing a
            // separately built instance would register a field that the layout does not contain.
            dataExchangeManager.AddExchange(2064, 10157, AcgResources.ID_SYSTEMTYPE, field1_1_1);
            //Field 2 - 4 - 4:  DATA_PROF_CDA( '4168_2', VIX4000 ) 
            CompositeType idm3923CompositeType = new CompositeType("DATA_PROF_CDA", 3923, false);
            // The reference starts at offset 0x1, right after the byte at 0, and the next
            // reference starts at 5, so each item reference here spans four bytes (1 to 4). It
            // targets a CompositeType rather than a ListHeaderType and uses Allow, unlike the list
            // references from 5 to 41.
            FieldLayout field2_4_4 = new ItemReferenceFieldLayout("BOOL_TRK_SYS_PATH_PAKT_DATA_CAPBL_SYS", 0x1, idm3923CompositeType, ReferenceRelationship.Allow);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field2_4_4);
            dataExchangeManager.AddExchange(2064, 10157, AcgResources.ID_DATAPROFILESELECTION, field2_4_4);
            //Field 3 - 5 - 5:  ONE_TOUCH_LIST( '4168_3', VIX4360 ) 
            ListHeaderType idm3843ListHeaderType = new ListHeaderType("TRK_SYS_ONE_TOUCH_LIST", 3843, false);
            // Offsets 5, 9, 13 and so on up to 41 step by four, giving ten consecutive list
            // references. Each is Required and each points at its own newly built ListHeaderType.
            // Inserting a field anywhere in this run means editing every later offset by hand.
            FieldLayout field3_5_5 = new ItemReferenceFieldLayout("IDDB_35658", 5, idm3843ListHeaderType, ReferenceRelationship.Required);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field3_5_5);

            // This exchange and the nine list-reference exchanges after it, up to offset 41, all
            // pass 10156 as the second argument. No other field in this method uses that value.
            dataExchangeManager.AddExchange(2064, 10156, AcgResources.ID_TRUNKINGSYSTEMONETOUCHLISTITEMNAMEID, field3_5_5);
            //Field 4 - 9 - 9:  CC( '4168_4', VIX4358 ) 
            ListHeaderType idm3849ListHeaderType = new ListHeaderType("TRK_SYS_CC_LIST", 3849, false);
            // The list header is created inline and passed only to this one reference. No header
            // object is shared between two fields, so changing one header's id or name affects one
            // field only.
            FieldLayout field4_9_9 = new ItemReferenceFieldLayout("IDDB_34609", 9, idm3849ListHeaderType, ReferenceRelationship.Required);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field4_9_9);
            dataExchangeManager.AddExchange(2064, 10156, AcgResources.ID_TRUNKINGSYSTEMCONTROLCHANNELLISTITEMID, field4_9_9);

            //Field 5 - 13 - 13:  APCO_CHAN_ID( '4168_5', VIX4322 ) 
            ListHeaderType idm3851ListHeaderType = new ListHeaderType("TRK_SYS_APCO_CHAN_ID_LIST", 3851, false);
            // Reference at 13 covers bytes 13 to 16. The next one starts at 17, which keeps the
            // four-byte spacing.
            FieldLayout field5_13_13 = new ItemReferenceFieldLayout("IDDB_34610", 13, idm3851ListHeaderType, ReferenceRelationship.Required);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field5_13_13);
            dataExchangeManager.AddExchange(2064, 10156, AcgResources.ID_TRUNKINGSYSTEMAPCOCHANNELIDENTIFIERLISTITEMID, field5_13_13);


            //Field 6 - 17 - 17:  IIOBT_CHAN_ASGN( '4168_6', VIX4334 ) 
            ListHeaderType idm3833ListHeaderType = new ListHeaderType("TRK_SYS_T2_OBT_CHAN_ASGN_LIST", 3833, false);
            // Reference at 17 spans 17 to 20. Like the references around it, it is registered
            // under 10156.
            FieldLayout field6_17_17 = new ItemReferenceFieldLayout("IDDB_34611", 17, idm3833ListHeaderType, ReferenceRelationship.Required);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field6_17_17);
            dataExchangeManager.AddExchange(2064, 10156, AcgResources.ID_TRUNKINGSYSTEMIIOBTCHANNELASSIGNMENTLISTITEMID, field6_17_17);

            //Field 7 - 21 - 21:  STS_ALS( '4168_7', VIX4366 ) 
            ListHeaderType idm3837ListHeaderType = new ListHeaderType("TRK_SYS_STS_ALS_LIST", 3837, false);
            // Reference at 21 covers 21 to 24. The status-alias list and the status-alias-text
            // list (at 25) use different header ids, 3837 and 3835.
            FieldLayout field7_21_21 = new ItemReferenceFieldLayout("IDDB_34612", 21, idm3837ListHeaderType, ReferenceRelationship.Required);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field7_21_21);
            dataExchangeManager.AddExchange(2064, 10156, AcgResources.ID_TRUNKINGSYSTEMSTATUSALIASLISTITEMID, field7_21_21);


            //Field 8 - 25 - 25:  STS_ALS_TXT( '4168_8', VIX4282 ) 
            ListHeaderType idm3835ListHeaderType = new ListHeaderType("TRK_SYS_STS_ALS_TXT_LIST", 3835, false);
            // Reference at 25 covers 25 to 28.
            FieldLayout field8_25_25 = new ItemReferenceFieldLayout("IDDB_34613", 25, idm3835ListHeaderType, ReferenceRelationship.Required);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field8_25_25);
            dataExchangeManager.AddExchange(2064, 10156, AcgResources.ID_TRUNKINGSYSTEMSTATUSALIASTEXTLISTITEMID, field8_25_25);

            //Field 9 - 29 - 29:  MSG_ALS( '4168_9', VIX4398 ) 
            ListHeaderType idm3847ListHeaderType = new ListHeaderType("TRK_SYS_MSG_ALS_LIST", 3847, false);
            // Reference at 29 covers 29 to 32. The message-alias pair continues at 33 with its
            // text list.
            FieldLayout field9_29_29 = new ItemReferenceFieldLayout("IDDB_34614", 29, idm3847ListHeaderType, ReferenceRelationship.Required);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field9_29_29);
            dataExchangeManager.AddExchange(2064, 10156, AcgResources.ID_TRUNKINGSYSTEMMESSAGEALIASLISTITEMID, field9_29_29);

            //Field 10 - 33 - 33:  MSG_ALS_TXT( '4168_10', VIX4454 ) 
            ListHeaderType idm3845ListHeaderType = new ListHeaderType("TRK_SYS_MSG_ALS_TXT_LIST", 3845, false);
            // Reference at 33 covers 33 to 36.
            FieldLayout field10_33_33 = new ItemReferenceFieldLayout("IDDB_34615", 33, idm3845ListHeaderType, ReferenceRelationship.Required);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field10_33_33);
            dataExchangeManager.AddExchange(2064, 10156, AcgResources.ID_TRUNKINGSYSTEMMESSAGEALIASTEXTLISTITEMID, field10_33_33);

            //Field 11 - 37 - 37:  SITE_ALS( '4168_11', VIX4620 ) 
            ListHeaderType idm3841ListHeaderType = new ListHeaderType("TRK_SYS_SITE_ALS_LIST", 3841, false);
            // Reference at 37 covers 37 to 40. The site-alias text reference follows at 41, the
            // last entry of the 10156 group.
            FieldLayout field11_37_37 = new ItemReferenceFieldLayout("IDDB_34616", 37, idm3841ListHeaderType, ReferenceRelationship.Required);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field11_37_37);
            dataExchangeManager.AddExchange(2064, 10156, AcgResources.ID_TRUNKINGSYSTEMSITEALIASLISTITEMID, field11_37_37);

            //Field 12 - 41 - 41:  SITE_ALS_TXT( '4168_12', VIX4648 ) 
            ListHeaderType idm3839ListHeaderType = new ListHeaderType("TRK_SYS_SITE_ALS_TXT_LIST", 3839, false);
            // Reference at 41 covers 41 to 44 and ends the run of ten Required list references.
            FieldLayout field12_41_41 = new ItemReferenceFieldLayout("IDDB_34617", 41, idm3839ListHeaderType, ReferenceRelationship.Required);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field12_41_41);
            dataExchangeManager.AddExchange(2064, 10156, AcgResources.ID_TRUNKINGSYSTEMSITEALIASTEXTLISTITEMID, field12_41_41);


            //Field 13 - 45 - 45:  KMF_PROF_IDX( '4168_13', VIX4630 ) 
            ListHeaderType idm3859ListHeaderType = new ListHeaderType("SEC_KMF_PROFILE_LIST", 3859, false);
            // The last four-byte reference occupies 45 to 48 and uses Allow. Its exchange joins
            // the 10158 group, which also holds the OTAR flags, the key-select fields and the
            // secure/clear strapping fields further on.
            FieldLayout field13_45_45 = new ItemReferenceFieldLayout("RECREF_TRK_SYS_PATH_KMF_PROFILE_INDEX", 45, idm3859ListHeaderType, ReferenceRelationship.Allow);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field13_45_45);
            dataExchangeManager.AddExchange(2064, 10158, AcgResources.ID_OTARASTROOTARPROFILEINDEX, field13_45_45);

            //Field 14 - 49 - 49:  POSN_CHAN_CNT( '4168_14', VIX4196 ) 
            FieldLayout field14_49_49 = new IntFieldLayout("RECREF_TRK_SYS_PATH_DYN_TLKGRP_POSN_ZN", TypeCode.UInt16, 49);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field14_49_49);
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_DYNAMICREGROUPINGZONE, field14_49_49);

            //Field 15 - 51 - 51:  POSN_SUBZN_CNT( '4168_15', VIX4184 ) 
            FieldLayout field15_51_51 = new IntFieldLayout("RECREF_TRK_SYS_PATH_DYN_TLKGRP_POSN_CHAN", TypeCode.UInt16, 51);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field15_51_51);
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_DYNAMICREGROUPINGCHANNEL, field15_51_51);

            //Field 16 - 53 - 53:  TRK_CHAN_BAND_WDTH( '4168_16', VIX4682 ) 
            FieldLayout field16_53_53 = new IntFieldLayout("LISTINFO_TRK_SYS_PATH_TRK_CHAN_BAND_WDTH", TypeCode.Byte, 53);
            // A full byte at 53, registered under 10155. The next offset, 54, is the first byte in
            // this record whose value is given with extra bit arguments.
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field16_53_53);
            dataExchangeManager.AddExchange(2064, 10155, AcgResources.ID_CHANNELBANDWIDTHKHZ, field16_53_53);

            //Field 17 - 54 - 54:  GEOFENCE_MODE( '4168_17', VIX4012 ) 
            FieldLayout field17_54_54 = new IntFieldLayout("MACK_NEW_BOOL_TRK_SYS_PATH_GEOFENCE_MODE", TypeCode.Byte, 54, 7, 4);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field17_54_54);
            dataExchangeManager.AddExchange(2064, 10162, AcgResources.ID_GEOFENCEMODE, field17_54_54);

            //Field 18 - 55 - 55:  HOME_RAS_WACN( '4168_18', VIX4566 ) 
            FieldLayout field18_55_55 = new IntFieldLayout("RANGE_TRK_SYS_PATH_HOME_RAS_WACN", TypeCode.UInt32, 55, 31, 24);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field18_55_55);
            dataExchangeManager.AddExchange(2064, 10157, AcgResources.ID_HOMEWACNID, field18_55_55);

            //Field 19 - 58 - 58:  SYS_ID( '4168_19', VIX4802 ) 
            FieldLayout field19_58_58 = new IntFieldLayout("RANGE_TRK_SYS_PATH_SYS_ID", TypeCode.UInt16, 58);
            // A UInt16 at 58 covers 58 and 59. RFSS_ID and SITE_ID then take the single bytes 60
            // and 61.
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field19_58_58);
            dataExchangeManager.AddExchange(2064, 10157, AcgResources.ID_SYSTEMID, field19_58_58);

            //Field 20 - 60 - 60:  RFSS_ID( '4168_20', VIX3844 ) 
            FieldLayout field20_60_60 = new IntFieldLayout("RANGE_TRK_SYS_PATH_RFSS_ID", TypeCode.Byte, 60);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field20_60_60);
            dataExchangeManager.AddExchange(2064, 10157, AcgResources.ID_RFSSID, field20_60_60);

            //Field 21 - 61 - 61:  SITE_ID( '4168_21', VIX4292 ) 
            FieldLayout field21_61_61 = new IntFieldLayout("RANGE_TRK_SYS_PATH_SITE_ID", TypeCode.Byte, 61);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field21_61_61);
            dataExchangeManager.AddExchange(2064, 10157, AcgResources.ID_SITEID, field21_61_61);

            //Field 22 - 62 - 62:  UNT_ID( '4168_22', VIX4556 ) 
            FieldLayout field22_62_62 = new IntFieldLayout("INTEGER_TRK_SYS_PATH_UNT_ID", TypeCode.UInt32, 62);
            // A UInt32 at 62 with no bit arguments uses all four bytes, 62 to 65. The packed byte
            // 66 comes next.
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field22_62_62);
            dataExchangeManager.AddExchange(2064, 10157, AcgResources.ID_UNITID, field22_62_62);

            //Field 23 - 66 - 66:  CNCT_TONE_CODE( '4168_23', VIX3776 ) 
            FieldLayout field23_66_66 = new IntFieldLayout("LISTINFO_TRK_SYS_PATH_CNCT_TONE_CODE", TypeCode.Byte, 66, 7, 3);
            // Byte 66 holds three fields, given as (7,3), (4,1) and (3,4). Read as top bit and
            // count, they cover bits 7-5, bit 4 and bits 3-0: all eight bits with no overlap.
            // Changing one pair means checking both of its neighbours.
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field23_66_66);
            dataExchangeManager.AddExchange(2064, 10157, AcgResources.ID_CONNECTTONEHZ, field23_66_66);

            //Field 24 - 66 - 66:  TRK_CHAN_821_BAND_WDTH( '4168_24', VIX3892 )  
            FieldLayout field24_66_66 = new IntFieldLayout("LISTINFO_TRK_SYS_PATH_TRK_CHAN_821_BAND_WDTH", TypeCode.Byte, 66, 4, 1);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field24_66_66);
            // This field shares byte 66 with two fields registered under 10157, yet its own
            // exchange uses 10155. Fields packed into one byte can therefore belong to different
            // exchange groups.
            dataExchangeManager.AddExchange(2064, 10155, AcgResources.ID_NPSPACCHANNELBANDWIDTHKHZ, field24_66_66);

            //Field 25 - 66 - 66:  FS_CNCT_TONE_CODE( '4168_25', VIX3886 ) 
            FieldLayout field25_66_66 = new IntFieldLayout("LISTINFO_TRK_SYS_PATH_FS_CNCT_TONE_CODE", TypeCode.Byte, 66, 3, 4);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field25_66_66);
            // Takes bits 3 to 0 of byte 66, so it fills the low nibble left below the single bit
            // at 4.
            dataExchangeManager.AddExchange(2064, 10157, AcgResources.ID_FAILSOFTCONNECTTONEHZ, field25_66_66);

            //Field 26 - 67 - 67:  CHAN_ASGMNT_TYPE( '4168_26', VIX3782 ) 
            FieldLayout field26_67_67 = new IntFieldLayout("LISTINFO_TRK_SYS_PATH_CHAN_ASGMNT_TYPE", TypeCode.Byte, 67, 6, 1);
            // Byte 67 mixes one IntFieldLayout given as 6, 1, which is a single bit at 6, with
            // BoolFieldLayouts at bits 5, 3, 2, 1 and 0.
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field26_67_67);
            dataExchangeManager.AddExchange(2064, 10155, AcgResources.ID_CHANNELASSIGNMENTTYPE, field26_67_67);

            //Field 27 - 67 - 67:  SPLNTR_CHAN( '4168_27', VIX4446 ) 
            FieldLayout field27_67_67 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_SPLNTR_CHAN", 67, 5);
            // BoolFieldLayout takes a name, a byte offset and one bit index, with no TypeCode or
            // width. Here that is bit 5 of byte 67.
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field27_67_67);
            dataExchangeManager.AddExchange(2064, 10155, AcgResources.ID_SPLINTERCHANNEL, field27_67_67);

            //Field 28 - 67 - 67:  LEGACY_TRANSIT_SYS( '4168_28', VIX3856 ) 
            FieldLayout field28_67_67 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_LEGACY_TRANSIT_SYS", 67, 3);
            // Bit 3 of byte 67, still in the 10155 group like the two fields before it.
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field28_67_67);
            dataExchangeManager.AddExchange(2064, 10155, AcgResources.ID_LEGACYTRANSITSYSTEM, field28_67_67);
            //Field 29 - 67 - 67:  ASTRO_OTAR( '4168_29', VIX4518 ) 
            FieldLayout field29_67_67 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_ASTRO_OTAR", 67, 2);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field29_67_67);
            // From here the bools in byte 67 leave the 10155 group. Bits 2 and 1 are registered
            // under 10158, with the OTAR and key-select fields.
            dataExchangeManager.AddExchange(2064, 10158, AcgResources.ID_OTARASTROOTAR, field29_67_67);

            //Field 30 - 67 - 67:  OTAR_TX( '4168_30', VIX4486 ) 
            FieldLayout field30_67_67 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_OTAR_TX", 67, 1);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field30_67_67);
            dataExchangeManager.AddExchange(2064, 10158, AcgResources.ID_OTAROTARTX, field30_67_67);

            //Field 31 - 67 - 67:  OTAP_EN( '4168_31', VIX4424 ) 
            FieldLayout field31_67_67 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_OTAP_EN", 67, 0);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field31_67_67);
            // Bit 0 of byte 67 closes this byte. Its exchange uses 10154, a third group within the
            // same byte.
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_POP25ENABLE, field31_67_67);

            //Field 32 - 68 - 68:  LOC_ON_PTT( '4168_32', VIX4234 ) 
            FieldLayout field32_68_68 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_LOC_ON_PTT", 68, 0);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field32_68_68);
            // Byte 68 carries only this bit-0 flag. The next field starts at 69.
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_LOCATIONONPTT, field32_68_68);

            //Field 33 - 69 - 69:  TX_PWR_SEL( '4168_33', VIX4696 ) 
            FieldLayout field33_69_69 = new IntFieldLayout("LISTINFO_TRK_SYS_PATH_TX_PWR_SEL", TypeCode.Byte, 69, 7, 3);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field33_69_69);
            // Byte 69 is filled completely: (7,3) takes bits 7-5, BoolFieldLayouts take bits 4, 3
            // and 2, and the entry numbered 36.1 takes bits 1-0 with (1,2).
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_TXPOWERLEVEL, field33_69_69);

            //Field 34 - 69 - 69:  DYN_RGRP( '4168_34', VIX3836 ) 
            FieldLayout field34_69_69 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_DYN_RGRP", 69, 4);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field34_69_69);
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_DYNAMICREGROUPINGDYNAMICREGROUPINGENABLE, field34_69_69);

            //Field 35 - 69 - 69:  NON_ADJACENT_SEARCH( '4168_35', VIX4072 ) 
            FieldLayout field35_69_69 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_NON_ADJACENT_SEARCH", 69, 3);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field35_69_69);
            // Bit 3 of byte 69, registered under 10157 while its neighbours in the byte use 10154
            // and 10155.
            dataExchangeManager.AddExchange(2064, 10157, AcgResources.ID_NONADJACENTSITESEARCH, field35_69_69);

            //Field 36 - 69 - 69:  SHUFFLED_BAND_PLAN( '4168_36', VIX4346 ) 
            FieldLayout field36_69_69 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_SHUFFLED_BAND_PLAN", 69, 2);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field36_69_69);
            dataExchangeManager.AddExchange(2064, 10155, AcgResources.ID_SHUFFLEDBANDPLAN, field36_69_69);

            //Field 36.1 - 69 - 69:  TXT_MSG_SERVICE( '4168_69_1_fls_i2', VIX5244 ) 
            FieldLayout field36_1_69 = new IntFieldLayout("LISTINFO_TRK_SYS_PATH_TXT_MSG_SERVICE", TypeCode.Byte, 69, 1, 2);
            // With (1,2) this field takes the last two bits, 1 and 0, of byte 69. The next offset
            // is 70.
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field36_1_69);
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_TEXTMESSAGINGSERVICE, field36_1_69);

            //Field 37 - 70 - 70:  IN_CALL_RST_TYPE( '4168_37', VIX4072 ) 
            FieldLayout field37_70_70 = new IntFieldLayout("LISTINFO_TRK_SYS_PATH_IN_CALL_RST_TYPE", TypeCode.Byte, 70, 7, 2);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field37_70_70);
            // Byte 70 is also full: (7,2) gives bits 7-6 to this field, and six BoolFieldLayouts
            // take bits 5 down to 0.
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_INCALLUSERALERTICUARESET, field37_70_70);

            //Field 38 - 70 - 70:  SEC_LED( '4168_38', VIX3862 ) 
            FieldLayout field38_70_70 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_SEC_LED", 70, 5);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field38_70_70);
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_RADIOERGOSECURELED, field38_70_70);

            //Field 39 - 70 - 70:  TRK_DES_XL_TX_DEF( '4168_39', VIX4760 ) 
            FieldLayout field39_70_70 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_TRK_DES_XL_TX_DEF", 70, 4);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field39_70_70);
            dataExchangeManager.AddExchange(2064, 10158, AcgResources.ID_DESXLTXRXDEFAULT, field39_70_70);

            //Field 40 - 70 - 70:  TRK_MSG_ALS_INDICATOR( '4168_40', VIX4506 ) 
            FieldLayout field40_70_70 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_TRK_MSG_ALS_INDICATOR", 70, 3);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field40_70_70);
            // This is the only exchange in the method with second argument 10163.
            dataExchangeManager.AddExchange(2064, 10163, AcgResources.ID_MESSAGEALIASENABLE, field40_70_70);

            //Field 41 - 70 - 70:  TRK_STS_ALS_INDICATOR( '4168_41', VIX4512 ) 
            FieldLayout field41_70_70 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_TRK_STS_ALS_INDICATOR", 70, 2);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field41_70_70);
            // This is the only exchange in the method with second argument 10173.
            dataExchangeManager.AddExchange(2064, 10173, AcgResources.ID_STATUSALIASENABLE, field41_70_70);

            //Field 42 - 70 - 70:  TRK_SITE_ALS_INDICATOR( '4168_42', VIX4842 ) 
            FieldLayout field42_70_70 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_TRK_SITE_ALS_INDICATOR", 70, 1);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field42_70_70);
            // This is the only exchange in the method with second argument 10171.
            dataExchangeManager.AddExchange(2064, 10171, AcgResources.ID_SITEALIASENABLE, field42_70_70);

            //Field 43 - 70 - 70:  EMER_ALARM_RX_INDICATOR( '4168_43', VIX3812 )  
            FieldLayout field43_70_70 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_EMER_ALARM_RX_INDICATOR", 70, 0);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field43_70_70);
            // Bit 0 of byte 70. After it the record returns to whole-width fields, starting with a
            // UInt16 at 71.
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_RADIOERGOEMERGENCYALARMRXINDICATOR, field43_70_70);

            //Field 44 - 71 - 71:  PC_KEY_SEL( '4168_44_1', VIX4248 ) 
            FieldLayout field44_71_71 = new IntFieldLayout("RECREF_TRK_SYS_PATH_PC_KEY_SEL", TypeCode.UInt16, 71);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field44_71_71);
            // Seven UInt16 key-select fields sit at 71, 73, 75, 77, 79, 81 and 83, each two bytes
            // wide. All of them are registered under 10158, as is the UInt16 at 130.
            dataExchangeManager.AddExchange(2064, 10158, AcgResources.ID_PRIVATECALLKEYSELECT_1, field44_71_71);

            //Field 45 - 73 - 73:  INTRCNCT_KEY_SEL( '4168_44_2', VIX4546 ) 
            FieldLayout field45_73_73 = new IntFieldLayout("RECREF_TRK_SYS_PATH_INTRCNCT_KEY_SEL", TypeCode.UInt16, 73);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field45_73_73);
            dataExchangeManager.AddExchange(2064, 10158, AcgResources.ID_INTERCONNECTKEYSELECT_1, field45_73_73);

            //Field 46 - 75 - 75:  DYN_AG_KEY_SEL( '4168_45', VIX3832 ) 
            FieldLayout field46_75_75 = new IntFieldLayout("RECREF_TRK_SYS_PATH_DYN_AG_KEY_SEL", TypeCode.UInt16, 75);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field46_75_75);
            dataExchangeManager.AddExchange(2064, 10158, AcgResources.ID_DYNAMICREGROUPINGAGKEYSELECT, field46_75_75);

            //Field 47 - 77 - 77:  DYN_TLKGRP_KEY_SEL( '4168_46', VIX3838 ) 
            FieldLayout field47_77_77 = new IntFieldLayout("RECREF_TRK_SYS_PATH_DYN_TLKGRP_KEY_SEL", TypeCode.UInt16, 77);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field47_77_77);
            dataExchangeManager.AddExchange(2064, 10158, AcgResources.ID_DYNAMICREGROUPINGTALKGROUPKEYSELECT, field47_77_77);

            //Field 48 - 79 - 79:  SYS_WIDE_KEY_SEL( '4168_47', VIX4806 ) 
            FieldLayout field48_79_79 = new IntFieldLayout("RECREF_TRK_SYS_PATH_SYS_WIDE_KEY_SEL", TypeCode.UInt16, 79);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field48_79_79);
            dataExchangeManager.AddExchange(2064, 10158, AcgResources.ID_SYSTEMWIDEKEYSELECT, field48_79_79);

            //Field 49 - 81 - 81:  FS_KEY_SEL( '4168_48_1', VIX3754 ) 
            FieldLayout field49_81_81 = new IntFieldLayout("RECREF_TRK_SYS_PATH_FS_KEY_SEL", TypeCode.UInt16, 81);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field49_81_81);
            // The key-select run continues two bytes at a time. This field covers 81 and 82, and
            // the last one covers 83 and 84.
            dataExchangeManager.AddExchange(2064, 10158, AcgResources.ID_FAILSOFTKEYSELECT_1, field49_81_81);

            //Field 50 - 83 - 83:  PATCH_KEY_SEL( '4168_48_2', VIX4494 ) 
            FieldLayout field50_83_83 = new IntFieldLayout("RECREF_TRK_SYS_PATH_PATCH_KEY_SEL", TypeCode.UInt16, 83);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field50_83_83);
            dataExchangeManager.AddExchange(2064, 10158, AcgResources.ID_PATCHKEYSELECT, field50_83_83);

            //Field 51 - 85 - 85:  IN_CALL_AUTO_RST_TIME( '4168_49', VIX3824 ) 
            FieldLayout field51_85_85 = new IntFieldLayout("RANGE_TRK_SYS_PATH_IN_CALL_AUTO_RST_TIME", TypeCode.Byte, 85);
            // A full byte at 85, right after the key-select run that ended at 84.
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field51_85_85);
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_INCALLUSERALERTICUAAUTORESETTIMESEC, field51_85_85);

            //Field 52 - 86 - 86:  TC_SEL( '4168_50', VIX4422 ) 
            FieldLayout field52_86_86 = new IntFieldLayout("LISTINFO_TRK_SYS_PATH_PHN_DTMF_OPT_SEL", TypeCode.UInt16, 86);
            // A UInt16 at 86 takes bytes 86 and 87, so the next packed byte starts at 88.
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field52_86_86);
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_DTMFTIMINGSELECT, field52_86_86);

            //Field 53 - 88 - 88:  MAX_SLOT_SZ( '4168_51', VIX4196 ) 
            FieldLayout field53_88_88 = new IntFieldLayout("RANGE_TRK_SYS_PATH_MAX_SLOT_SZ_VAR", TypeCode.Byte, 88, 7, 4);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field53_88_88);
            // Byte 88 holds three fields: (7,4) for bits 7-4 here, a BoolFieldLayout at bit 3, and
            // (2,3) for bits 2-0. Together they use the whole byte.
            dataExchangeManager.AddExchange(2064, 10162, AcgResources.ID_MAXIMUMSLOTSIZEMS, field53_88_88);

            //Field 54 - 88 - 88:  REM_MON_RAD_TRCE( '4168_52', VIX4264 ) 
            FieldLayout field54_88_88 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_REM_MON_RAD_TRCE", 88, 3);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field54_88_88);
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_REMOTEMONITORRADIOTRACEENABLE, field54_88_88);

            //Field 55 - 88 - 88:  AMSS_SEL( '4168_53', VIX3776 ) 
            FieldLayout field55_88_88 = new IntFieldLayout("LISTINFO_TRK_SYS_PATH_AMSS_SEL", TypeCode.Byte, 88, 2, 3);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field55_88_88);
            // With (2,3), bits 2, 1 and 0 of byte 88 belong to this field, which fills the byte.
            dataExchangeManager.AddExchange(2064, 10157, AcgResources.ID_COVERAGETYPE, field55_88_88);

            //Field 56 - 89 - 89:  ASTRO_AUTO_PWR_ADPT_I_ON( '4168_54', VIX3850 ) 
            FieldLayout field56_89_89 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_ASTRO_AUTO_PWR_ADPT_I_ON", 89, 7);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field56_89_89);
            // Byte 89 starts with a flag at bit 7. The rest is split into (6,2) for bits 6-5,
            // flags at bits 4, 3 and 2, and (1,2) for bits 1-0. Several of these use the 10159
            // group.
            dataExchangeManager.AddExchange(2064, 10159, AcgResources.ID_ADAPTIVEPOWER, field56_89_89);

            //Field 57 - 89 - 89:  ASTRO_TRK_DGTL_MD_TYPE( '4168_55', VIX4256 ) 
            FieldLayout field57_89_89 = new IntFieldLayout("LISTINFO_TRK_SYS_PATH_ASTRO_TRK_DGTL_MD_TYPE", TypeCode.Byte, 89, 6, 2);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field57_89_89);
            dataExchangeManager.AddExchange(2064, 10159, AcgResources.ID_DIGITALMODULATORTYPE, field57_89_89);

            //Field 58 - 89 - 89:  ASTRO_HIGH_DEV_TX( '4168_56', VIX4160 ) 
            FieldLayout field58_89_89 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_ASTRO_HIGH_DEV_TX", 89, 4);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field58_89_89);
            dataExchangeManager.AddExchange(2064, 10159, AcgResources.ID_HIGHDEVIATIONTX, field58_89_89);

            //Field 59 - 89 - 89:  MPF( '4168_57', VIX3950 ) 
            FieldLayout field59_89_89 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_MPF", 89, 3);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field59_89_89);
            dataExchangeManager.AddExchange(2064, 10162, AcgResources.ID_PRITATROPROPRIETARYFEATURES, field59_89_89);

            //Field 60 - 89 - 89:  RAD_INH( '4168_58', VIX3810 ) 
            FieldLayout field60_89_89 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_RAD_INH", 89, 2);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field60_89_89);
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_RADIOINHIBIT, field60_89_89);

            //Field 61 - 89 - 89:  REM_MON_RAD_TRCE_BASE_TMR( '4168_59', VIX4734 ) 
            FieldLayout field61_89_89 = new IntFieldLayout("LISTINFO_TRK_SYS_PATH_REM_MON_RAD_TRCE_BASE_TMR", TypeCode.Byte, 89, 1, 2);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field61_89_89);
            // Bits 1-0 complete byte 89. From 90 to 99 each offset is a single full byte.
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_REMOTEMONITORRADIOTRACETXBASETIMESEC, field61_89_89);

            //Field 62 - 90 - 90:  PREAM_LNGTH( '4168_60', VIX3768 ) 
            FieldLayout field62_90_90 = new IntFieldLayout("RANGE_TRK_SYS_PATH_ASTRO_PREAM_LNGTH", TypeCode.Byte, 90);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field62_90_90);
            // Offsets 90 through 99 are ten Byte fields with no bit arguments, one per offset.
            // Each therefore uses its byte in full.
            dataExchangeManager.AddExchange(2064, 10159, AcgResources.ID_PREAMBLELENGTH, field62_90_90);

            //Field 63 - 91 - 91:  RFSS_DEBNC_TMR( '4168_61', VIX4392 ) 
            FieldLayout field63_91_91 = new IntFieldLayout("RANGE_TRK_SYS_PATH_RFSS_DEBNC_TMR", TypeCode.Byte, 91);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field63_91_91);
            dataExchangeManager.AddExchange(2064, 10157, AcgResources.ID_RFSSDEBOUNCETIMERSEC, field63_91_91);

            //Field 64 - 92 - 92:  RFSS_RPNS_TIME( '4168_62', VIX4376 ) 
            FieldLayout field64_92_92 = new IntFieldLayout("RANGE_TRK_SYS_PATH_RFSS_RPNS_TIME", TypeCode.Byte, 92);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field64_92_92);
            dataExchangeManager.AddExchange(2064, 10157, AcgResources.ID_RFSSRESPONSETIMEMS, field64_92_92);

            //Field 65 - 93 - 93:  ISP_SEQX_LNGTH( '4168_63', VIX4366 ) 
            FieldLayout field65_93_93 = new IntFieldLayout("RANGE_TRK_SYS_PATH_ISP_SEQX_LNGTH", TypeCode.Byte, 93);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field65_93_93);
            // Bytes 93 to 95 and 97 to 99 are all in the 10162 group. Bytes 90 and 96 use 10159,
            // and 91 and 92 use 10157.
            dataExchangeManager.AddExchange(2064, 10162, AcgResources.ID_ISPSEQUENCELENGTHSEC, field65_93_93);

            //Field 66 - 94 - 94:  FRC_UNMUTE_TIME( '4168_64', VIX4348 ) 
            FieldLayout field66_94_94 = new IntFieldLayout("RANGE_TRK_SYS_PATH_FRC_UNMUTE_TIME", TypeCode.Byte, 94);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field66_94_94);
            dataExchangeManager.AddExchange(2064, 10162, AcgResources.ID_FORCEUNMUTETIMEMS, field66_94_94);

            //Field 67 - 95 - 95:  QUICK_FADE_PRTCTN_TIME( '4168_65', VIX4386 ) 
            FieldLayout field67_95_95 = new IntFieldLayout("RANGE_TRK_SYS_PATH_QUICK_FADE_PRTCTN_TIME", TypeCode.Byte, 95);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field67_95_95);
            dataExchangeManager.AddExchange(2064, 10162, AcgResources.ID_QUICKFADEPROTECTMS, field67_95_95);

            //Field 68 - 96 - 96:  FRAME_SYNC_NID_BER_THRSHLD( '4168_66', VIX3798 ) 
            FieldLayout field68_96_96 = new IntFieldLayout("RANGE_TRK_SYS_PATH_FRAME_SYNC_NID_BER_THRSHLD", TypeCode.Byte, 96);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field68_96_96);
            dataExchangeManager.AddExchange(2064, 10159, AcgResources.ID_FDMAFRAMESYNCNIDBERTHRESHOLD, field68_96_96);

            //Field 69 - 97 - 97:  PTT_WARN_TIME( '4168_67 ', VIX4444 ) 
            FieldLayout field69_97_97 = new IntFieldLayout("RANGE_TRK_SYS_PATH_PTT_WARN_TIME", TypeCode.Byte, 97);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field69_97_97);
            dataExchangeManager.AddExchange(2064, 10162, AcgResources.ID_PTTWARNINGTIMEMS, field69_97_97);

            //Field 70 - 98 - 98:  BUSY_UPDATE_TIME( '4168_68', VIX3762 ) 
            FieldLayout field70_98_98 = new IntFieldLayout("RANGE_TRK_SYS_PATH_BUSY_UPDATE_TIME", TypeCode.Byte, 98);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field70_98_98);
            dataExchangeManager.AddExchange(2064, 10162, AcgResources.ID_BUSYUPDATETIMESEC, field70_98_98);

            //Field 71 - 99 - 99:  RPNS_PEND_TIME( '4168_69', VIX4368 ) 
            FieldLayout field71_99_99 = new IntFieldLayout("RANGE_TRK_SYS_PATH_RPNS_PEND_TIME", TypeCode.Byte, 99);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field71_99_99);
            dataExchangeManager.AddExchange(2064, 10162, AcgResources.ID_RESPONSEPENDINGTIMESEC, field71_99_99);


            //Field 72 - 100 - 100:  DEF_RCM_ADDR( '4168_70', VIX4838 ) 
            FieldLayout field72_100_100 = new IntFieldLayout("RANGE_TRK_SYS_PATH_DEF_RCM_ADDR", TypeCode.UInt32, 100);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field72_100_100);
            // A UInt32 at 100 with no bit arguments covers 100 to 103, which places the next byte
            // field at 104.
            dataExchangeManager.AddExchange(2064, 10162, AcgResources.ID_DEFAULTRCMID, field72_100_100);

            //Field 73 NEW FIELD for MACK - 104 - 104:  FREQ_BAND_SELECT( 'MACK4344_2', VIX4334 ) 
            FieldLayout field73_104_104 = new IntFieldLayout("MACK_NEW_TRK_SYS_TYPE2_FREQ_BAND_SELECT", TypeCode.Byte, 104);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field73_104_104);
            // A full byte at 104, registered under 10157 with the system identity fields.
            dataExchangeManager.AddExchange(2064, 10157, AcgResources.ID_TYPEIIFREQUENCYBAND, field73_104_104);

            //Field 74 - 105 - 105:  HRCLR( '4168_71', VIX4856 ) ( new / change) 
            FieldLayout field74_105_105 = new IntFieldLayout("MACK_NEW_LISTINFO_TRK_SYS_PATH_HRCLR", TypeCode.Byte, 105, 7, 3);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field74_105_105);
            // Byte 105 is split into (7,3) for bits 7-5 and five BoolFieldLayouts at bits 4, 3, 2,
            // 1 and 0.
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_HEARCLEAR, field74_105_105);

            //Field 75 - 105 - 105:  TRK_AUTO_KEY_ID_RX( 'MACK4344_6', VIX4786 ) 
            FieldLayout field75_105_105 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_TRK_AUTO_KEY_ID_RX", 105, 4);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field75_105_105);
            dataExchangeManager.AddExchange(2064, 10158, AcgResources.ID_AUTOKEYIDRX, field75_105_105);

            //Field 76 - 105 - 105:  FT_OTA_RAD_ALIAS_UPT_EN_FS( '4168_72', VIX5228 ) 
            FieldLayout field76_105_105 = new BoolFieldLayout("BOOL_TRK_SYS_PATH_FT_OTA_RAD_ALIAS_UPT_EN", 105, 3);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field76_105_105);
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_OTARADIOALIASUPDATEENABLE, field76_105_105);

            //Field 77 NEW FIELD for MACK - 105 - 105:  VALIDATE_NAC_AGAINST_SYS_ID( 'MACK4344_4', VIX4358 ) 
            FieldLayout field77_105_105 = new BoolFieldLayout("MACK_NEW_BOOL_TRK_SYS_PATH_VALIDATE_NAC_AGAINST_SYS_ID", 105, 2);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field77_105_105);
            dataExchangeManager.AddExchange(2064, 10162, AcgResources.ID_VALIDATENACAGAINSTSYSTEMID, field77_105_105);

            //Field 78 NEW FIELD for MACK - 105 - 105:  F2_VOICE_CAPABLE( 'MACK4818_3', VIX4228 ) 
            FieldLayout field78_105_105 = new BoolFieldLayout("MACK_NEW_BOOL_TRK_SYS_PATH_F2_VOICE_CAPABLE", 105, 1);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field78_105_105);
            dataExchangeManager.AddExchange(2064, 10162, AcgResources.ID_X2VOICECAPABLE, field78_105_105);

            //Field 79 NEW FIELD for MACK - 105 - 105:  END_F2_TDMA_TX_ON_OUT_OF_RANGE( '4344_5', VIX4390 ) 
            FieldLayout field79_105_105 = new BoolFieldLayout("MACK_NEW_BOOL_TRK_SYS_PATH_END_F2_TDMA_TX_ON_OUT_OF_RANGE", 105, 0);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field79_105_105);
            // Bit 0 ends byte 105. Byte 106 that follows is a single full-byte field.
            dataExchangeManager.AddExchange(2064, 10162, AcgResources.ID_ENDX2TDMATRANSMITONOUTOFRANGE, field79_105_105);

            //Field 80 NEW FIELD for MACK - 106 - 106: F2_TDMA_FRAME_SYNC_BER_THRESHOLD ( 'MACK4344_7', VIX4808 ) 
            FieldLayout field80_106_106 = new IntFieldLayout("MACK_NEW_RANGE_TRK_SYS_PATH_F2_TDMA_FRAME_SYNC_BER_THRESHOLD", TypeCode.Byte, 106);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field80_106_106);
            // A whole byte at 106 with no bit arguments. Packed fields resume at 107.
            dataExchangeManager.AddExchange(2064, 10159, AcgResources.ID_X2TDMAFRAMESYNCBERTHRESHOLD, field80_106_106);

            //Field 81 NEW FIELD for MACK - 107 - 107:  PHASE2_VOICE_CAPABLE( '4168_P2VC', VIX4210 ) 
            FieldLayout field81_107_107 = new BoolFieldLayout("MACK_NEW_BOOL_TRK_SYS_PATH_PHASE2_VOICE_CAPABLE", 107, 7);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field81_107_107);
            // Byte 107 holds flags at bits 7, 6, 5 and 4, then a four-bit field given as (3,4) for
            // bits 3-0.
            dataExchangeManager.AddExchange(2064, 10162, AcgResources.ID_PHASE2VOICECAPABLE, field81_107_107);

            //Field82 NEW FIELD FOR MACK - 107 - 107: END_F2_TDMA_TX_ON_OUT_OF_RANGE ( '4168_EP2', VIX4938)
            FieldLayout field82_107_107 = new BoolFieldLayout("MACK_NEW_BOOL_TRK_SYS_PATH_END_PHASE2_TDMA_TX_ON_OUT_OF_RANGE", 107, 6);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field82_107_107);
            dataExchangeManager.AddExchange(2064, 10162, AcgResources.ID_ENDPHASE2TDMATRANSMITONOUTOFRANGE, field82_107_107);

            //Field83 NEW FIELD FOR MACK - 107 - 107: BOOL_TRK_SYS_PATH_WUID_VALIDITY_SUPPORT ( 'IDM4168_W', VIX4408 )
            FieldLayout field83_107_107 = new BoolFieldLayout("MACK_NEW_BOOL_TRK_SYS_PATH_WUID_VALIDITY_SUPPORT", 107, 5);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field83_107_107);
            dataExchangeManager.AddExchange(2064, 10162, AcgResources.ID_WUIDVALIDITYSUPPORT, field83_107_107);

            //Field84 NEW FIELD FOR MACK - 107 - 107: IDM4168_IF ( 'IDM4168_IF', VIX5448)
            FieldLayout field84_107_107 = new BoolFieldLayout("IDDB_NEW_TRK_SYS_LTE_INTER_FRQ_PRESENT", 107, 4);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field84_107_107);
            // This is the only exchange in the method with second argument 10160.
            dataExchangeManager.AddExchange(2064, 10160, AcgResources.ID_LTEINTERFERENCEFREQPRESENT, field84_107_107);

            //Field 85 - 107 - 107:  SYS_KEY_TYPE( '4168_73', VIX5560 ) 
            FieldLayout field85_107_107 = new IntFieldLayout("LISTINFO_TRK_SYS_PATH_SYS_KEY_TYPE", TypeCode.Byte, 107, 3, 4);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field85_107_107);
            // Bits 3-0 complete byte 107. The four-byte references at 108 and 112 follow.
            dataExchangeManager.AddExchange(2064, 10157, AcgResources.ID_SYSTEMKEYTYPE, field85_107_107);


            //Field 86 - 108 - 108:  SITE_SEL_ALERT_LIST_SELECTION( '4168_74_1', VIX4874 ) 
            ListHeaderType idm3692ListHeaderType = new ListHeaderType("SITE_SEL_ALERT_LIST", 3692, false);
            // References at 108 and 112 keep the four-byte spacing used from offset 1 onward,
            // covering 108-111 and 112-115. Both use Allow, like the data-profile and KMF
            // references.
            FieldLayout field86_108_108 = new ItemReferenceFieldLayout("RECREF_TRK_SYS_FEAT_SSA_LIST", 108, idm3692ListHeaderType, ReferenceRelationship.Allow);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field86_108_108);
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_SITESELECTABLEALERTSITESELECTABLEALERTLISTSELECTION, field86_108_108);

            //Field 87 - 112 - 112:  SITE_SEL_ALERT_ALS_TXT_LIST_SELECTION( '4168_74_2', VIX3906 ) 
            ListHeaderType idm3694ListHeaderType = new ListHeaderType("SITE_SEL_ALERT_ALS_TXT_LIST", 3694, false);
            FieldLayout fi87_112_112 = new ItemReferenceFieldLayout("RECREF_TRK_SYS_FEAT_SSA_ALS_TXT_LIST", 112, idm3694ListHeaderType, ReferenceRelationship.Allow);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(fi87_112_112);
            // The local name differs in form from the other field locals, but it is used
            // consistently across its three statements.
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_SITESELECTABLEALERTSITESELECTABLEALERTALIASTEXTLISTSELECTION, fi87_112_112);

            //Field 88 - 116 - 116:  TX_MSG( '4168_75', VIX4572 ) 
            FieldLayout field88_116_116 = new IntFieldLayout("LISTINFO_TRK_SYS_ASTRO25_PATH_GROUP_TMS", TypeCode.Byte, 116);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field88_116_116);
            // Two single full bytes follow at 116 and 117, both registered under 10154.
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_GROUPTEXTMESSAGINGSERVICE, field88_116_116);

            //Field 89 - 117 - 117:  FT_OTA_RAD_ALIAS_TYPE_FS( '4168_76', VIX4410 ) 
            FieldLayout field89_117_117 = new IntFieldLayout("LISTINFO_TRK_PER_PATH_FT_OTA_RAD_ALIAS_TYPE", TypeCode.Byte, 117);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field89_117_117);
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_OTARADIOALIASTYPE, field89_117_117);

            //NEW FIELD for MACK BUS ----------------------------------
            //Field 118 - 118:  PA_LST_SELECTION( '?', ? ) 
            ListHeaderType idm3673ListHeaderType = new ListHeaderType("PA_LST_ALS_LIST", 3673, false);
            // One statement split over two lines: a four-byte Allow reference at 118 to a header
            // built just before it.
            FieldLayout field118_118_118 = new ItemReferenceFieldLayout("MACK_NEW_LISTINFO_TRK_SYS_PA_ALERT_SELECTION", 118,
                idm3673ListHeaderType, ReferenceRelationship.Allow);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field118_118_118);
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_PERSONNELACCOUNTABILITYLISTSELECTION, field118_118_118);
            //--------------------------------------------

            //NEW FIELD for RNG Sox
            //Field 119 - 126:  DYNAMIC_SECURE_CLEAR_STRAPPING( '?', ? )
            FieldLayout field126_126_126 = new IntFieldLayout("TRK_SYS_CDA_DYNAMIC_SECURE_CLEAR_STRAPPING_FLD", TypeCode.Byte, 126, 7, 2);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field126_126_126);
            // Byte 126 holds four two-bit fields given as (7,2), (5,2), (3,2) and (1,2), covering
            // bits 7-6, 5-4, 3-2 and 1-0. All four are registered under 10158. The trailing
            // numbers in these local names do not match the offsets; the offset is always the
            // third constructor argument.
            dataExchangeManager.AddExchange(2064, 10158, AcgResources.ID_DYNAMICREGROUPINGSECURECLEARSTRAPPING, field126_126_126);

            //Field 120 - 126:  PRIVATE_CALL_SECURE_CLEAR_STRAPPING( '?', ? )
            FieldLayout field126_126_129 = new IntFieldLayout("TRK_SYS_CDA_PRIVATE_CALL_SECURE_CLEAR_STRAPPING_FLD", TypeCode.Byte, 126, 5, 2);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field126_126_129);
            // Bits 5-4 of byte 126, the second of the four two-bit fields.
            dataExchangeManager.AddExchange(2064, 10158, AcgResources.ID_PRIVATECALLSECURECLEARSTRAPPING, field126_126_129);

            //Field 121 - 126:  INTERCONNECT_SECURE_CLEAR_STRAPPING( '?', ? )
            FieldLayout field126_126_127 = new IntFieldLayout("TRK_SYS_CDA_INTERCONNECT_CALL_SECURE_CLEAR_STRAPPING_FLD", TypeCode.Byte, 126, 3, 2);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field126_126_127);
            dataExchangeManager.AddExchange(2064, 10158, AcgResources.ID_INTERCONNECTSECURECLEARSTRAPPING, field126_126_127);

            //Field 122 - 126:  FAILSOFT_SECURE_CLEAR_STRAPPING( '?', ? )
            FieldLayout field126_126_122 = new IntFieldLayout("TRK_SYS_CDA_FAILSOFT_SECURE_CLEAR_STRAPPING_FLD", TypeCode.Byte, 126, 1, 2);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field126_126_122);
            // Bits 1-0 close byte 126. The next field is at 129.
            dataExchangeManager.AddExchange(2064, 10158, AcgResources.ID_FAILSOFTSECURECLEARSTRAPPING, field126_126_122);

            //Field 123 - 129:  BUSY_LED_ENABLE( '?', ? )
            FieldLayout field129_129_123 = new BoolFieldLayout("TRK_SYS_CDA_FRV_BUSY_LED_FLD", 129, 3);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field129_129_123);
            // In byte 129 the fields are added in the order bit 3, bit 4, bit 2, then (1,2) for
            // bits 1-0. These bits come from the arguments, not from the order of the Add calls.
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_BUSYLED, field129_129_123);

            //Field 124 - 129:  INTERMEDIATE_HUNT_ENABLE( '?', ? )
            FieldLayout field129_129_124 = new BoolFieldLayout("TRK_SYS_CDA_INTERMEDIATE_HUNT_ENABLE_FLD", 129, 4);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field129_129_124);
            dataExchangeManager.AddExchange(2064, 10154, AcgResources.ID_ENABLE_INTERMEDIATE_HUNT, field129_129_124);

            //Field 125 - 129:  ASK_REQUIRED( '?', ? )
            FieldLayout field129_129_125 = new BoolFieldLayout("TRK_SYS_CDA_ASK_REQUIRED", 129, 2);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field129_129_125);
            // Bit 2 of byte 129. Unlike the other fields in this byte, it is registered under
            // 10157.
            dataExchangeManager.AddExchange(2064, 10157, AcgResources.ID_ASKREQUIRED, field129_129_125);

            //Field 125 - 129:  VIRTUAL_PARTNER_SECURE_CLEAR_STRAPPING( '?', ?  )
            FieldLayout field129_129_128 = new IntFieldLayout("TRK_SYS_CDA_VIRTUAL_PARTNER_SECURE_STRAPPING_FLD", TypeCode.Byte, 129, 1, 2);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field129_129_128);
            // (1,2) gives this field bits 1 and 0 of byte 129, alongside the three single-bit
            // flags at 4, 3 and 2.
            dataExchangeManager.AddExchange(2064, 10158, AcgResources.ID_VIRTUALPARTNERSECURECLEARSTRAPPING, field129_129_128);

            //Field 126 - 130, 2 bytes:  VP_KEY_SEL( '?', ? )
            FieldLayout field130_130_130 = new IntFieldLayout("RECREF_TRK_SYS_PATH_VP_KEY_SEL", TypeCode.UInt16, 130);
            idm4168Layout.DataAreaLayout.FieldLayouts.Add(field130_130_130);
            // A UInt16 at 130 covers bytes 130 and 131. 130 + 2 = 132, the size given to the
            // CompositeLayout constructor, so this is the field that reaches the end of the
            // layout. Once it is registered, the layout is complete and is then added to the
            // partition.
            dataExchangeManager.AddExchange(2064, 10158, AcgResources.ID_VIRTUALPARTNERKEYSELECT, field130_130_130);
            //---------------------------------------------------------

            partition.Layouts.Add(idm4168Layout);
        }
    }
}
