/*
 * Builds the field-by-field description of a 114-byte record named CNV_SYS_CDA and links each
 * field to an AcgResources identifier through the data exchange manager. The single method creates
 * the composite type and its layout. For each field it builds a layout object that gives the
 * field's name, storage type and position, plus a start bit and width for packed values. It
 * appends that object to the layout's data area and hands the same object to the exchange manager
 * with two numeric keys and a resource identifier. A few fields are references to other composite
 * types or list headers rather than plain values. The finished layout goes into the partition
 * last; the method keeps no state of its own.
 */
using System;
using Pritatro.Acp.PackUnpack.Ish;
using Pritatro.Acp.PackUnpack.Ish.Layouts;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.PackExec
{
    public partial class PackUnpackExecutor
    {
        /// <summary>
        /// Both arguments must be non-null. dataExchangeManager is first used after the first
        /// field, but partition is touched only at the very end, so a null partition fails only
        /// after every exchange has already been registered. Nothing here checks whether a
        /// CNV_SYS_CDA layout already exists, so calling this twice builds a second, separate
        /// layout and registers every field again.
        /// </summary>
        internal void CreateCNV_SYS_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            // The composite type is identified by a name and a number passed together. The same
            // name is reused for the layout on the next line, and the referenced types further
            // down follow the same name-plus-number pattern.
            CompositeType type = new CompositeType("CNV_SYS_CDA", 3868, false);
            // The 114 matches the span the fields cover. The last fields sit at position 113, so
            // positions 0 through 113 are in use. A field placed past 113, or a wider field at the
            // end, would need this size raised to match.
            CompositeLayout compositeLayout = new CompositeLayout("CNV_SYS_CDA", type, 114);

            // The number after the storage type is the field's position in the record. This
            // one-byte field at 0 leaves 1 as the next free position, which is exactly where the
            // following UInt16 starts.
            FieldLayout fieldLayout = new IntFieldLayout("LISTINFO_CNV_SYS_NEW_SYS_TYPE",
                                                         System.TypeCode.Byte, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            // The FieldLayout just appended to the data area is the same object passed here, so
            // the layout and the exchange entry share one field definition. The first argument is
            // 2053 in every call in this method. Only the second argument and the resource
            // identifier vary between calls.
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_SYSTEMTYPE, fieldLayout);

            // A UInt16 takes two bytes, 1 and 2, which is why the next field starts at 3.
            FieldLayout fieldLayout23 = new IntFieldLayout("IDDB_35299", System.TypeCode.UInt16, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout23);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_SYSTEMGROUPNUMBER, fieldLayout23);

            // This composite type is constructed only to describe the target of the reference
            // below. This method does not add it to the partition.
            CompositeType type31 = new CompositeType("CNV_EMER_PROF_CDA", 3922, false);
            // Reference fields take four bytes in this record. This one at 3 is followed by the
            // next at 7, and the spacing repeats for 7 to 11 and 11 to 15. It holds again for 98
            // to 102, and for 104, whose next field is at 112, leaving bytes 108 to 111 without
            // any field.
            FieldLayout fieldLayout31 =
                new ItemReferenceFieldLayout("RECREF_CNV_SYS_EMER_PROFILE_SEL",3, type31, ReferenceRelationship.External);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout31);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_EMERGENCYPROFILESELECTION, fieldLayout31);

            // Same shape as the reference above: it points at another composite type, named and
            // numbered, and is marked External.
            CompositeType type32 = new CompositeType("DATA_PROF_CDA", 3923, false);
            FieldLayout fieldLayout32 =
                new ItemReferenceFieldLayout("RECREF_CNV_SYS_PATH_DATA_PRO_SEL", 7, type32, ReferenceRelationship.External);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout32);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_DATAPROFILESELECTION, fieldLayout32);

            // Unlike the two references above, this one targets a list header type rather than a
            // composite type. It is marked Internal, the only Internal reference in the whole
            // record.
            ListHeaderType type4 = new ListHeaderType("CNV_SYS_QCII_TONE_LIST", 3867, false);
            FieldLayout fieldLayout41 = new ItemReferenceFieldLayout("LIST_CONV_SYS_QCII_TONE_ITEM_ID",
                                                            11, type4, ReferenceRelationship.Internal);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout41);
            dataExchangeManager.AddExchange(2053, 10120,
                                            AcgResources.ID_CONSYSQCIITONELISTNAMEID, fieldLayout41);

            // For boolean fields the two numbers are the byte position and the bit within that
            // byte. Byte 15 is shared by five fields: flags at bits 7, 6, 5 and 4, then a 4-bit
            // integer that fills the remaining low bits.
            FieldLayout fieldLayout47 = new BoolFieldLayout("BOOL_ASTRO_SYS_PATH_EMER_ALARM_RX_INDICATOR",
                                                            15, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout47);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_EMERGENCYALARMRXINDICATOR, fieldLayout47);

            FieldLayout fieldLayout48 = new BoolFieldLayout("BOOL_ASTRO_SYS_PATH_ASTRO_STS_RQST_EN",
                                                            15, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout48);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_STATUSREQUEST, fieldLayout48);

            FieldLayout fieldLayout49 = new BoolFieldLayout("BOOL_ASTRO_SYS_PATH_ASTRO_STS_EN",
                                                            15, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout49);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_STATUS, fieldLayout49);

            FieldLayout fieldLayout50 = new BoolFieldLayout("BOOL_ASTRO_SYS_PATH_ASTRO_MSG_EN",
                                                            15, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout50);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_MESSAGE, fieldLayout50);

            // The trailing pair is start bit and width. Starting at bit 3 with width 4 covers bits
            // 3, 2, 1 and 0, the low half of byte 15 left after the four flags above, so the value
            // ranges from 0 to 15.
            FieldLayout fieldLayout51 = new IntFieldLayout("RANGE_MDC_SYS_PATH_RETRY_CONST",
                                                           System.TypeCode.Byte, 15, 3, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout51);
            dataExchangeManager.AddExchange(2053, 10120,
                                            AcgResources.ID_RETRYCONSTRANT, fieldLayout51);

            // A 32-bit storage type with start bit 31 and width 24 reads 24 bits counted down from
            // the top of the word. The next field begins at 19, so only bytes 16, 17 and 18 fall
            // between this field and the next. The field at 79 uses the same 31/24 pattern.
            FieldLayout fieldLayout52 = new IntFieldLayout("RANGE_ASTRO_SYS_PATH_ASTRO_INDV_ID",
                                                           System.TypeCode.UInt32, 16, 31, 24);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout52);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_INDIVIDUALID, fieldLayout52);

            // This UInt16 at 19 takes bytes 19 and 20. The UInt32 below at 21 takes 21 through 24,
            // which is why the field after it starts at 25.
            FieldLayout fieldLayout53 = new IntFieldLayout("RANGE_MDC_SYS_PATH_PID",
                                                           System.TypeCode.UInt16, 19);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout53);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_MDCPRIMARYIDHEX, fieldLayout53);

            FieldLayout fieldLayout55 = new IntFieldLayout("RANGE_MDC_SYS_PATH_SID",
                                                           System.TypeCode.UInt32, 21);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout55);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_SECONDARYIDHEX, fieldLayout55);

            // The UInt16 at 25 takes bytes 25 and 26. Bytes 27 to 34 carry no field in this
            // layout, and the record resumes at 35.
            FieldLayout fieldLayout56 = new IntFieldLayout("RANGE_MDC_SYS_PATH_VAR_ID",
                                                           System.TypeCode.UInt16, 25);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout56);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_VARIABLEIDHEX, fieldLayout56);

            // Byte 35 is packed like byte 15 but leaves bits 7 and 6 without a field. It holds
            // flags at bits 5 and 4, then two 2-bit integers covering bits 3 to 2 and bits 1 to 0.
            FieldLayout fieldLayout57 = new BoolFieldLayout("BOOL_MDC_SYS_PATH_RAC_SDTONE_EN", 35, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout57);
            dataExchangeManager.AddExchange(2053, 10120,
                                            AcgResources.ID_RACSIDETONE, fieldLayout57);

            FieldLayout fieldLayout58 = new BoolFieldLayout("IDDB_NEW_CNV_SYS_PREAMBLE_ENABLE", 35, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout58);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_PREAMBLEENABLE, fieldLayout58);

            // Despite the BOOL_ prefix in its name, this is a 2-bit integer (start bit 3, width
            // 2), so it holds 0 to 3 rather than just on or off. The field below is the same kind,
            // placed at bits 1 and 0.
            FieldLayout fieldLayout59 = new IntFieldLayout("BOOL_MDC_SYS_PATH_PTT_ID_SIDE_TONE_EN",
                                                           System.TypeCode.Byte, 35, 3, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout59);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_SIDETONES, fieldLayout59);

            FieldLayout fieldLayout60 = new IntFieldLayout("BOOL_MDC_SYS_PATH_LDNG_PTT_ID_EN",
                                                           System.TypeCode.Byte, 35, 1, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout60);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_PTTID, fieldLayout60);

            // The single-byte fields from here up to position 50 each take one byte.
            FieldLayout fieldLayout61 = new IntFieldLayout("INTEGER_ASTRO_SYS_PATH_TOTAL_PRETIME",
                                                           System.TypeCode.Byte, 36);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout61);
            dataExchangeManager.AddExchange(2053, 10120,
                                            AcgResources.ID_CPTOTALPRETIMEASTRO, fieldLayout61);

            FieldLayout fieldLayout62 = new IntFieldLayout("RANGE_MDC_SYS_PATH_TOT_PRETM",
                                                           System.TypeCode.Byte, 37);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout62);
            dataExchangeManager.AddExchange(2053, 10120,
                                            AcgResources.ID_CPTOTALPRETIMEMDC, fieldLayout62);

            // Byte 38 has no field: the field above sits at 37 and this one at 39. Bytes 40 and 41
            // are skipped next, before the field at 42.
            FieldLayout fieldLayout64 = new IntFieldLayout("RANGE_MDC_SYS_PATH_SYS_PRETM_COMPT",
                                                           System.TypeCode.Byte, 39);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout64);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_MDCSYSTEMPRETIMEMS, fieldLayout64);

            FieldLayout fieldLayout66 = new IntFieldLayout("RANGE_MDC_SYS_PATH_MDC_ACK_PRETM_COMPT",
                                                           System.TypeCode.Byte, 42);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout66);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_MDCACKPRETIMEMS, fieldLayout66);

            FieldLayout fieldLayout67 = new IntFieldLayout("RANGE_MDC_SYS_PATH_RAC_PRETM_COMPT",
                                                           System.TypeCode.Byte, 43);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout67);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_REPEATERACCESSPRETIMEMS, fieldLayout67);

            FieldLayout fieldLayout68 = new IntFieldLayout("RANGE_MDC_SYS_PATH_INTER_SEQ_PRETM_COMPT",
                                                           System.TypeCode.Byte, 44);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout68);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_INTERPACKETTIMEMS, fieldLayout68);

            // This UInt16 at 45 spans 45 and 46, which is why the next field is at 47.
            FieldLayout fieldLayout69 = new IntFieldLayout("RANGE_ASTRO_SYS_PATH_PREAM_LNGTH",
                                                           System.TypeCode.UInt16, 45);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout69);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_PREAMBLELENGTH, fieldLayout69);

            // This field and the one at 48 both register under ID_PREAMBLES. In these calls they
            // differ only in the second argument: 10120 here and 10118 for the next field.
            FieldLayout fieldLayout70 = new IntFieldLayout("RANGE_MDC_SYS_PATH_NUM_PREAM_SYS",
                                                           System.TypeCode.Byte, 47);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout70);
            dataExchangeManager.AddExchange(2053, 10120,
                                            AcgResources.ID_PREAMBLES, fieldLayout70);

            FieldLayout fieldLayout71 = new IntFieldLayout("RANGE_MDC_SYS_PATH_NUM_OF_PREAM_RAC",
                                                           System.TypeCode.Byte, 48);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout71);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_PREAMBLES, fieldLayout71);

            FieldLayout fieldLayout72 = new IntFieldLayout("RANGE_MDC_SYS_PATH_NUM_PREAM_INTER",
                                                           System.TypeCode.Byte, 49);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout72);
            dataExchangeManager.AddExchange(2053, 10120,
                                            AcgResources.ID_INTERPACKETPREAMBLES, fieldLayout72);

            FieldLayout fieldLayout73 = new IntFieldLayout("INTEGER_MDC_SYS_PATH_MDC_ACK_NUM_PREAM",
                                                           System.TypeCode.Byte, 50);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout73);
            dataExchangeManager.AddExchange(2053, 10120,
                                            AcgResources.ID_ACKPREAMBLES, fieldLayout73);

            // Bytes 51 to 55 carry no field, so the record resumes at 56. Bytes 58 and 59 are
            // skipped in the same way after the field at 57.
            FieldLayout fieldLayout74 = new IntFieldLayout("RANGE_ASTRO_SYS_PATH_ASTRO_SC_AUTO_RST_TIME",
                                                           System.TypeCode.Byte, 56);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout74);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_AUTORESETTIMESEC, fieldLayout74);

            FieldLayout fieldLayout75 = new IntFieldLayout("RANGE_ASTRO_SYS_PATH_ASTRO_LIM_PTNCE_TIME",
                                                           System.TypeCode.Byte, 57);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout75);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_LIMITEDPATIENCESEC, fieldLayout75);

            // Start bit 7 and width 2 take the top two bits of byte 60, bits 7 and 6, giving
            // values 0 to 3. No other field here uses byte 60, so its bits 5 down to 0 are not
            // assigned.
            FieldLayout fieldLayout76 = new IntFieldLayout("LISTINFO_ASTRO_SYS_PATH_ASTRO_SC_RST_CNDTN",
                                                           System.TypeCode.Byte, 60, 7, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout76);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_SELECTCALLINCALLRESET, fieldLayout76);

            FieldLayout fieldLayout77 = new IntFieldLayout("RANGE_ASTRO_SYS_PATH_REM_MON_TX_BASE_TIME",
                                                           System.TypeCode.Byte, 61);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout77);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_REMOTEMONITORRADIOTRACETXBASETIMESEC_1, fieldLayout77);

            // Byte 62 is fully packed. It holds flags at bits 7, 6, 5 and 4, a 2-bit integer at
            // bits 3 to 2, a 1-bit integer at bit 1 and a flag at bit 0, so a new field cannot be
            // added to this byte.
            FieldLayout fieldLayout78 = new BoolFieldLayout("MACK_NEW_BOOL_CNV_SYS_POP25_ENABLE", 62, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout78);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_POP25ENABLE, fieldLayout78);

            FieldLayout fieldLayout79 = new BoolFieldLayout("BOOL_ASTRO_SYS_PATH_EXTENDED_DISPATCH_ENABLE", 62,
                                                            6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout79);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_EXTENDEDDISPATCHENABLE, fieldLayout79);

            FieldLayout fieldLayout80 = new BoolFieldLayout("BOOL_ASTRO_SYS_PATH_RAD_INH_CLR_EN",
                                                            62, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout80);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_RADIOINHIBIT, fieldLayout80);

            FieldLayout fieldLayout81 = new BoolFieldLayout("BOOL_ASTRO_SYS_PATH_ASTRO_RAD_CHK_CLR",
                                                            62, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout81);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_RADIOCHECK, fieldLayout81);

            // Start bit 3 and width 2 cover bits 3 and 2 of byte 62, just below the four flags
            // above, so the value ranges from 0 to 3.
            FieldLayout fieldLayout82 = new IntFieldLayout("LISTINFO_ASTRO_SYS_PATH_ASTRO_REM_MON_MOD",
                                                           System.TypeCode.Byte, 62, 3, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout82);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_REMOTEMONITORRADIOTRACEREMOTERADIOMODE, fieldLayout82);

            // A width of 1 makes this a single-bit integer. It uses the same one-bit storage as
            // the flags around it but is declared through IntFieldLayout rather than
            // BoolFieldLayout, and the value it holds is 0 or 1.
            FieldLayout fieldLayout83 = new IntFieldLayout("LISTINFO_MDC_SYS_PATH_DIS_1200_PLL_ON_DOS",
                                                           System.TypeCode.Byte, 62, 1, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout83);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_DATAOPERATEDSQUELCHENABLEDOSOPERATION, fieldLayout83);

            // This flag at bit 0 completes byte 62.
            FieldLayout fieldLayout84 = new BoolFieldLayout("BOOL_MDC_SYS_PATH_DOS_EN", 62, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout84);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_DATAOPERATEDSQUELCHENABLEDATAOPERATEDSQUELCHDOS, fieldLayout84);

            FieldLayout fieldLayout85 = new IntFieldLayout("RANGE_MDC_SYS_PATH_DOS_CST_TIME",
                                                           System.TypeCode.Byte, 63);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout85);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_DATAOPERATEDSQUELCHENABLEDOSCOASTTIMEMS, fieldLayout85);

            // Byte 64 uses bits 7, 6, 5, 4 and 2 for flags and bits 1 to 0 for a 2-bit integer.
            // Bit 3 is not assigned to any field here, as the jump from bit 4 to bit 2 below
            // shows.
            FieldLayout fieldLayout86 = new BoolFieldLayout("MACK_NEW_BOOL_CNV_SYS_FET_RSI_SYSTEM",
                                                            64, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout86);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_REMOTESITEINTERFACESYSTEM, fieldLayout86);

            FieldLayout fieldLayout850 = new BoolFieldLayout("BOOL_ASTRO_SYS_PATH_CAI_DATA_REG",
                                                            64, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout850);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_CAIDATAREGISTRATION, fieldLayout850);

            FieldLayout fieldLayout87 = new BoolFieldLayout("MACK_NEW_BOOL_CNV_SYS_DYN_REGROUP_ENABLE", 64, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout87);
            // The second argument 10643 appears here for the first time in the method; many of the
            // later fields use it too.
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_DYNAMICREGROUPINGDYNAMICREGROUPINGENABLE, fieldLayout87);

            FieldLayout fieldLayout88 = new BoolFieldLayout("BOOL_ASTRO_SYS_PATH_EMER_ACK_EN", 64, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout88);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_EMERGENCYACKENABLE, fieldLayout88);

            // Bit 3 of byte 64 is passed over: the flag above is at bit 4 and this one is at bit
            // 2.
            FieldLayout fieldLayout90 = new BoolFieldLayout("MACK_NEW_BOOL_CNV_SYS_TALK_PERMIT_TONE", 64, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout90);
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_TALKPERMITTONE, fieldLayout90);

            // Start bit 1 and width 2 cover bits 1 and 0, the last two bits of byte 64, giving
            // values 0 to 3.
            FieldLayout fieldLayout92 = new IntFieldLayout("LISTINFO_ASTRO_SYS_PATH_TXT_MSG_SERVICE",
                                                           System.TypeCode.Byte, 64, 1, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout92);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_TEXTMESSAGINGSERVICE, fieldLayout92);

            // Bytes 65 and 66 are single-byte fields and byte 67 has no field. That places the
            // following run of UInt16 fields at the even positions 68, 70, 72, 74 and 76, each two
            // bytes wide.
            FieldLayout fieldLayout93 = new IntFieldLayout("MACK_NEW_RANGE_CNV_SYS_BUSY_UPDATE_TIME",
                                                           System.TypeCode.Byte, 65);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout93);
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_TIMERSBUSYUPDATETIMESEC, fieldLayout93);

            FieldLayout fieldLayout94 = new IntFieldLayout("MACK_NEW_RANGE_CNV_SYS_RESP_PENDING_TIME",
                                                           System.TypeCode.Byte, 66);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout94);
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_TIMERSRESPONSEPENDINGTIMESEC, fieldLayout94);

            // Despite the LISTINFO part of their names, the five selections from here are plain
            // UInt16 integers, not item references. All five register with 10644 as the second
            // argument.
            FieldLayout fieldLayout95 = new IntFieldLayout("MACK_NEW_LISTINFO_CNV_SYS_PRIVATE_CALL_KEY_SEL",
                                                           System.TypeCode.UInt16, 68);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout95);
            dataExchangeManager.AddExchange(2053, 10644,
                                            AcgResources.ID_PRIVATECALLKEYSELECT, fieldLayout95);

            FieldLayout fieldLayout96 = new IntFieldLayout("MACK_NEW_LISTINFO_CNV_SYS_PATCH_KEY_SEL",
                                                           System.TypeCode.UInt16, 70);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout96);
            dataExchangeManager.AddExchange(2053, 10644,
                                            AcgResources.ID_PATCHKEYSELECT, fieldLayout96);

            FieldLayout fieldLayout97 = new IntFieldLayout("MACK_NEW_LISTINFO_CNV_SYS_FS_KEY_SEL",
                                                           System.TypeCode.UInt16, 72);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout97);
            dataExchangeManager.AddExchange(2053, 10644,
                                            AcgResources.ID_FAILSOFTKEYSELECT, fieldLayout97);

            FieldLayout fieldLayout98 = new IntFieldLayout("MACK_NEW_LISTINFO_CNV_SYS_DYN_TG_KEY_SEL",
                                                           System.TypeCode.UInt16, 74);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout98);
            dataExchangeManager.AddExchange(2053, 10644,
                                            AcgResources.ID_DYNAMICTALKGROUPKEYSELECT, fieldLayout98);

            FieldLayout fieldLayout99 = new IntFieldLayout("MACK_NEW_LISTINFO_CNV_SYS_INTERCNT_KEY_SEL",
                                                           System.TypeCode.UInt16, 76);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout99);
            dataExchangeManager.AddExchange(2053, 10644,
                                            AcgResources.ID_INTERCONNECTKEYSELECT, fieldLayout99);

            // This single byte at 78 sits directly before the 24-bit field at 79.
            FieldLayout fieldLayout100 = new IntFieldLayout("RANGE_ASTRO_SYS_PATH_ASTRO_CNV_TLKGRP_HANG_TMR",
                                                            System.TypeCode.Byte, 78);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout100);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_SYSTEMWIDETALKGROUPHANGTIMESEC, fieldLayout100);

            // Same 31/24 encoding as the field at 16: 24 bits taken from a 32-bit word. Because
            // the next field starts at 82, only bytes 79, 80 and 81 fall before it.
            FieldLayout fieldLayout101 = new IntFieldLayout("MACK_NEW_RANGE_CNV_SYS_HOME_WACN_ID",
                                                            System.TypeCode.UInt32, 79, 31, 24);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout101);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_HOMEWACNID, fieldLayout101);

            // This UInt16 at 82 takes bytes 82 and 83. Bytes 84 to 86 carry no field, so the next
            // entry is at 87.
            FieldLayout fieldLayout102 = new IntFieldLayout("MACK_NEW_RANGE_CNV_SYS_SYSTEM_ID",
                                                            System.TypeCode.UInt16, 82);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout102);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_SYSTEMID, fieldLayout102);

            // Byte 87 is split three ways. A 4-bit integer fills bits 7 to 4 (values 0 to 15), a
            // flag sits at bit 3, and a 3-bit integer fills bits 2 to 0 (values 0 to 7).
            FieldLayout fieldLayout103 = new IntFieldLayout("MACK_NEW_RANGE_CNV_SYS_ATTACH_RETRIES",
                                                            System.TypeCode.Byte, 87, 7, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout103);
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_ATTACHMENTRETRIES, fieldLayout103);

            FieldLayout fieldLayout104 = new BoolFieldLayout("MACK_NEW_BOOL_CNV_SYS_EMER_BLOCK_IN_FS", 87, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout104);
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_EMERGENCYBLOCKEDINFAILSOFT_1, fieldLayout104);

            FieldLayout fieldLayout106 = new IntFieldLayout("MACK_NEW_LISTINFO_CNV_SYS_CALL_TYPE",
                                                            System.TypeCode.Byte, 87, 2, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout106);
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_CALLTYPE, fieldLayout106);

            // Positions 88 through 93 are six consecutive single-byte fields, all registered with
            // 10643.
            FieldLayout fieldLayout107 = new IntFieldLayout("MACK_NEW_RANGE_CNV_SYS_OUT_OF_DVRS_RANGE_TIME",
                                                            System.TypeCode.Byte, 88);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout107);
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_OUTOFDVRSRANGETIMESEC, fieldLayout107);

            FieldLayout fieldLayout108 = new IntFieldLayout("MACK_NEW_RANGE_CNV_SYS_PTT_WARN_TIME",
                                                            System.TypeCode.Byte, 89);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout108);
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_TIMERSPTTWARNINGTIMEMS, fieldLayout108);

            FieldLayout fieldLayout109 = new IntFieldLayout("MACK_NEW_RANGE_CNV_SYS_FORCE_UNMUTE_TIME",
                                                            System.TypeCode.Byte, 90);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout109);
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_TIMERSFORCEUNMUTETIMEMS, fieldLayout109);

            FieldLayout fieldLayout110 = new IntFieldLayout("MACK_NEW_RANGE_CNV_SYS_IND_CALL_MAX_TARGET_RING_TIME",
                                                            System.TypeCode.Byte, 91);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout110);
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_TIMERSINDIVIDUALCALLMAXTARGETRINGTIMESEC, fieldLayout110);

            FieldLayout fieldLayout111 = new IntFieldLayout("MACK_NEW_RANGE_CNV_SYS_PRIVATE_CALL_MAX_INIT_RING",
                                                            System.TypeCode.Byte, 92);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout111);
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_TIMERSPRIVATECALLMAXINITIALRINGSEC, fieldLayout111);

            FieldLayout fieldLayout112 = new IntFieldLayout("MACK_NEW_RANGE_CNV_SYS_ATTACH_RETRY_TIME",
                                                            System.TypeCode.Byte, 93);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout112);
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_FASTRETRYTIMEMS, fieldLayout112);

            // Two UInt16 fields, at 94 to 95 and 96 to 97, run right up to the four-byte reference
            // at 98.
            FieldLayout fieldLayout113 = new IntFieldLayout("MACK_NEW_LISTINFO_CNV_SYS_DYN_REGROUP_ZONE",
                                                            System.TypeCode.UInt16, 94);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout113);
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_DYNAMICREGROUPINGZONE, fieldLayout113);

            FieldLayout fieldLayout114 = new IntFieldLayout("MACK_NEW_LISTINFO_CNV_SYS_DYN_REGROUP_CHANNEL",
                                                            System.TypeCode.UInt16, 96);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout114);
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_DYNAMICREGROUPINGCHANNEL, fieldLayout114);

            // This reference points at a list header type and is marked External. In that it is
            // like the references at 3 and 7 and unlike the Internal one at 11.
            ListHeaderType type132 = new ListHeaderType("SEC_KMF_PROFILE_LIST", 3859, false);
            FieldLayout fieldLayout132 = new ItemReferenceFieldLayout("MACK_NEW_LISTINFO_CNV_SYS_KMF_PROF_INDEX", 98, type132, ReferenceRelationship.External); 
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout132);
            dataExchangeManager.AddExchange(2053, 10644,
                                            AcgResources.ID_ASTROOTARPROFILEINDEX, fieldLayout132);

            // Byte 102 carries flags at bits 7 down to 3 and a 3-bit integer in the low bits.
            FieldLayout fieldLayout115 = new BoolFieldLayout("MACK_NEW_BOOL_CNV_SYS_PATH_DYNAMIC_ID_ENABLE",
                                                             102, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout115);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_DYNAMICIDENABLE, fieldLayout115);

            FieldLayout fieldLayout116 = new BoolFieldLayout("BOOL_CNV_FEATURE_PATH_SEND_LOC_TO_PEER_EN",
                                                             102, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout116);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_SENDLOCATIONTOPEERONPTT, fieldLayout116);

            FieldLayout fieldLayout117 = new BoolFieldLayout("MACK_NEW_BOOL_CNV_SYS_BYPASS_QUICK_KEY_VOICE_CHANNEL_ACCESS",
                                                             102, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout117);
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_BYPASSQUICKKEYVOICECHANNELACCESS, fieldLayout117);

            FieldLayout fieldLayout118 = new BoolFieldLayout("MACK_NEW_BOOL_CNV_SYS_END_OUT_OF_RANGE_ON_ANALOG_RX",
                                                             102, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout118);
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_ENDOUTOFRANGEONANALOGRX, fieldLayout118);

            FieldLayout fieldLayout119 = new BoolFieldLayout("BOOL_CNV_GENERAL_ADDITIONAL_MDC_ID",
                                                             102, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout119);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_EXPANDEDMDCIDRANGE, fieldLayout119);

            // Start bit 2 and width 3 take bits 2, 1 and 0, the rest of byte 102 after the five
            // flags above, so the value ranges from 0 to 7.
            FieldLayout fieldLayout120 = new IntFieldLayout("MACK_NEW_LISTINFO_CNV_SYS_TA_AFTER_DVRS_NO_COMM_ATTEMPT",
                                                            System.TypeCode.Byte, 102, 2, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout120);
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_TAAFTERDVRSNOCOMMUNICATIONATTEMPTS, fieldLayout120);

            // Byte 103 is a whole-byte integer field despite its list-like name. The reference
            // that follows at 104 occupies bytes 104 to 107.
            FieldLayout fieldLayout122 = new IntFieldLayout("LISTINFO_CNV_SYS_DVRS_PATH_GROUP_TMS",
                                                            System.TypeCode.Byte, 103);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout122);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_GROUPTEXTMESSAGINGSERVICE, fieldLayout122);

            // Another External reference to a list header type, built from a name and a number
            // like the others.
            ListHeaderType type123 = new ListHeaderType("PA_LST_ALS_LIST", 3673, false);
            FieldLayout fieldLayout123 = new ItemReferenceFieldLayout("MACK_NEW_LISTINFO_CNV_SYS_PA_ALERT_SELECTION",
                                                                      104, type123, ReferenceRelationship.External);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout123);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_PERSONNELACCOUNTABILITYLISTSELECTION, fieldLayout123);

            // Byte 112 holds a 4-bit integer at bits 7 to 4 (values 0 to 15) and flags at bits 3,
            // 2, 1 and 0 below, filling the byte completely.
            FieldLayout fieldLayout142 = new IntFieldLayout("LISTINFO_CNV_SYS_TALKAROUND_AUDIO_MODES",
                                                            System.TypeCode.Byte, 112, 7, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout142);
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_TALKAROUNDAUDIOMODES, fieldLayout142);

            FieldLayout fieldLayout143 = new BoolFieldLayout("BOOL_CONV_SYS_PREFER_TALKAROUND_IN_NOCOMMS_FLD", 112, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout143);
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_PREFERTALKAROUNDINNOCOMMS, fieldLayout143);

            FieldLayout fieldLayout144 = new BoolFieldLayout("BOOL_DVR_SYNC_NAC_MATCHING", 112, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout144);
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_DVRSYNCNACMATCHING, fieldLayout144);

            FieldLayout fieldLayout145 = new BoolFieldLayout("BOOL_MDC_SYS_PATH_COURTESY_TONE_EN", 112, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout145);
            dataExchangeManager.AddExchange(2053, 10118,
                                            AcgResources.ID_COURTESYTONE, fieldLayout145);

            FieldLayout fieldLayout146 = new BoolFieldLayout("MACK_NEW_BOOL_CNV_SYS_PHASE_TO_SYS_COMPATIBILITY",
                                                             112, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout146);
            dataExchangeManager.AddExchange(2053, 10643,
                                            AcgResources.ID_PHASE2SYSTEMCOMPATIBILITY, fieldLayout146);

            // Byte 113 is the final byte of the 114-byte record, and only bits 0 and 1 are used.
            // Unlike the other shared bytes, its fields are added from the low bit up, bit 0
            // first.
            FieldLayout fieldLayout147 = new BoolFieldLayout("CNV_SYS_CDA_EMER_ALARM_IND_QUALIFY_ENABLE_FLD",
                                                             113, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout147);
            dataExchangeManager.AddExchange(2053, 10119,
                                            AcgResources.ID_QUALIFYEMERGENCYALARMRX, fieldLayout147);

            // This is the only exchange in the method that uses 10785 as its second argument.
            FieldLayout fieldLayout148 = new BoolFieldLayout("CNV_SYS_CDA_CNV_QCII_DECODE",
                                                             113, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout148);
            dataExchangeManager.AddExchange(2053, 10785,
                                            AcgResources.ID_QCIIDECODE, fieldLayout148);

            // The layout joins the partition only after every field has been added and registered,
            // so anything reading partition.Layouts gets the complete field list. If an earlier
            // call throws, the partition never receives this layout, but any exchanges registered
            // before the failure stay with the exchange manager.
            partition.Layouts.Add(compositeLayout);
        }
    }
}
