/*
 * Describes how the DATA_PROF_CDA composite is laid out and ties each of its fields to the data
 * exchange. The single method first creates a composite type and a composite layout. It then
 * repeats one step per setting: build a field layout at a fixed position, append it to the
 * layout's data-area field list, and register that same object with the DataExchangeManager under
 * two numbers and an AcgResources ID. The finished layout is added to the partition only at the
 * end, so the partition receives it with every field already in place. Each call builds fresh
 * objects and adds them again; nothing is cached between calls.
 */
using System;

using Pritatro.Acp.PackUnpack.Ish;
using Pritatro.Acp.PackUnpack.Ish.Layouts;

namespace Pritatro.MackinawCPS.CoreFeatures.PackExec
{
    public partial class PackUnpackExecutor
    {
        /// <summary>
        /// Takes the partition that will own the finished layout and the manager that records
        /// exchanges. Both are used without null checks, so a null argument fails at its first use:
        /// the manager at the first AddExchange call, the partition only at the final Layouts.Add.
        /// </summary>
        internal void CreateDATA_PROF_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            // The name passed here is the same string given to the CompositeLayout on the next
            // line, so a rename has to change both. The numeric identifier and the false flag are
            // passed through as they stand.
            CompositeType compType = new CompositeType("DATA_PROF_CDA", 3923, false);
            // Fields are appended to compLayout.DataAreaLayout.FieldLayouts in the order the
            // statements below run. Their positions never decrease down the method (0, 1, 17, 33,
            // 49 … 1296), so placing a new field at the point matching its position keeps that
            // order.
            CompositeLayout compLayout = new CompositeLayout("DATA_PROF_CDA", compType, 1300); 
            // One variable is reused for every field. Each assignment creates a new object, and
            // the objects from earlier steps stay referenced by the field list and the exchange
            // manager, so overwriting the variable does not change anything that was registered
            // before.
            FieldLayout fieldLayout;

            // This Byte field sits at position 0 and takes one position, so the next field, the
            // first IP address, starts at position 1.
            fieldLayout = new IntFieldLayout("LISTINFO_DATA_CFG_PATH_DATAPROFILE_TYPE",
                                           TypeCode.Byte,
                                           0);
            // Every field is added to the layout and then passed, as the same instance, to
            // AddExchange. Anything later done to the object through one reference is therefore
            // seen through the other.
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            // Every AddExchange call here passes 2054 first. The second number varies among 10121,
            // 10122, 10123, 10600, 10770 and 10773, and the third is the AcgResources ID for the
            // setting.
            dataExchangeManager.AddExchange(2054, 10121,
                                           CommonResources.AcgResources.ID_DATAPROFILETYPE,
                                           fieldLayout);

            // The IP address fields at positions 1, 17 and 33 are 16 positions apart, and the
            // field after the third one starts at 49. Most IP address fields in this method are
            // followed by the next field 16 positions later.
            fieldLayout = new IPAddressFieldLayout("RANGE_ASTRO_SYS_PATH_SUBSCRIBER_AIR_INTERFACE_IP_ADDR_1",
                                            1, IPAddressType.Network);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10121,
                                           CommonResources.AcgResources.ID_SUBSCRIBERAIRINTERFACEIPADDRESS,
                                           fieldLayout);

            // The exchange target comes from the resource ID passed to AddExchange, not from the
            // field name. The name given to the layout and the resource ID are independent
            // strings.
            fieldLayout = new IPAddressFieldLayout("RANGE_ASTRO_SYS_PATH_MOBILE_COMPUTER_IP_ADDR_1",
                                            17, IPAddressType.Network);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10121,
                                           CommonResources.AcgResources.ID_SERIALLINK1ADDRESSESPEERIPADDRESS,
                                           fieldLayout);

            // This is built as an IP address layout. The kind of field is set by the class used,
            // not by the STRING prefix in the name. Its exchange uses 10122, unlike the two
            // addresses before it.
            fieldLayout = new IPAddressFieldLayout("STRING_ASTRO_SYS_PATH_AUTO_REG_SRVR_ADDR",
                                            33, IPAddressType.Network);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10122,
                                           CommonResources.AcgResources.ID_ARSAUTOMATICREGISTRATIONSERVERADDRESS,
                                           fieldLayout);

            // This UInt16 at 49 covers 49 and 50, so the Byte that follows starts at 51.
            fieldLayout = new IntFieldLayout("RANGE_ASTRO_SYS_PATH_CNV_DEF_REFRESH_TMR",
                                            TypeCode.UInt16,
                                            49);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10122,
                                           CommonResources.AcgResources.ID_RETRYTIMERSLONGTIMERMIN,
                                           fieldLayout);

            // Positions 51 through 57 each hold one Byte field. Position 58 is the first one
            // shared by several bit-level fields.
            fieldLayout = new IntFieldLayout("RANGE_ASTRO_SYS_PATH_DATA_SCAN_PREAMBLE_LEN",
                                            TypeCode.Byte,
                                            51);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10121,
                                           CommonResources.AcgResources.ID_DATASCANPREAMBLELENGTH,
                                           fieldLayout);

            fieldLayout = new IntFieldLayout("RANGE_ASTRO_SYS_PATH_CNV_DATA_APP_TIME_BTWN_ATMP",
                                            TypeCode.Byte,
                                            52);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10122,
                                           CommonResources.AcgResources.ID_RETRYTIMERSSHORTTIMERSEC,
                                           fieldLayout);

            // Two deregistration delay fields, at 53 and 54, are separate bytes with separate
            // resource IDs. Both use 10123.
            fieldLayout = new IntFieldLayout("INTEGER_CNV_SYS_PATH_CNV_ARS_DEREG_DEL",
                                            TypeCode.Byte,
                                            53);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10123,
                                           CommonResources.AcgResources.ID_CONVENTIONALARSDEREGISTRATIONDELAYTIMER,
                                           fieldLayout);

            fieldLayout = new IntFieldLayout("INTEGER_TRK_SYS_PATH_TRK_ARS_DEREG_DEL",
                                            TypeCode.Byte,
                                            54);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10123,
                                           CommonResources.AcgResources.ID_TRUNKINGARSDEREGISTRATIONDELAYTIMER,
                                           fieldLayout);

            // Like the other single-byte fields in this run, this passes no bit arguments, so it
            // takes the whole position.
            fieldLayout = new IntFieldLayout("RANGE_TRK_SYS_PATH_OTAP_RETRANSMISSION_TMR",
                                            TypeCode.Byte,
                                            55);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10122,
                                           CommonResources.AcgResources.ID_POP25RETRANSMISSIONTIMERSEC,
                                           fieldLayout);

            fieldLayout = new IntFieldLayout("RANGE_ASTRO_SYS_PATH_DATA_APP_NUM_OF_ATMP",
                                            TypeCode.Byte,
                                            56);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10122,
                                           CommonResources.AcgResources.ID_RETRYTIMERSNUMBEROFATTEMPTS,
                                           fieldLayout);

            fieldLayout = new IntFieldLayout("RANGE_ASTRO_SYS_PATH_QUEUE_DWELL_TMR",
                                            TypeCode.Byte,
                                            57);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10121,
                                           CommonResources.AcgResources.ID_QUEUEDWELLTIMERSEC,
                                           fieldLayout);

            // With the two trailing numbers read as a top bit and a bit count, the fields packed
            // into position 58 cover bits 7–6 here, then 5, 4, 2, 1 and 0. Bit 3 is not assigned.
            // Widening this field to 3 bits would run into bit 5, which the next field uses.
            fieldLayout = new IntFieldLayout("LISTINFO_ASTRO_SYS_PATH_PAKT_DATA_MOD",
                                            TypeCode.Byte,
                                            58, 7, 2);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10121,
                                           CommonResources.AcgResources.ID_PACKETDATAMODE,
                                           fieldLayout);

            // BoolFieldLayout takes a position and a single bit. Here it is bit 5 of position 58,
            // just below the two bits of the field above.
            fieldLayout = new BoolFieldLayout("BOOL_ASTRO_SYS_PATH_LIM_BROADCAST",
                                            58, 5);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10121,
                                           CommonResources.AcgResources.ID_LIMITEDBROADCAST,
                                           fieldLayout);

            fieldLayout = new BoolFieldLayout("MACK_NEW_BOOL_TRK_SYS_IP_HEADER_COMPRESSION",
                                            58, 4);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10121,
                                           CommonResources.AcgResources.ID_IPHEADERCOMPRESSIONENABLE,
                                           fieldLayout);

            // Bit 3 of position 58 is skipped between the field at bit 4 and this one at bit 2.
            fieldLayout = new BoolFieldLayout("BOOL_ASTRO_SYS_PATH_ISR_AUTO_GENERATE_IP_ADDR",
                                            58, 2);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10121,
                                           CommonResources.AcgResources.ID_AUTOGENERATEIPADDRESS,
                                           fieldLayout);

            // A one-bit IntFieldLayout at bit 1 and another at bit 0 close out position 58. They
            // are kept as integers rather than bools even though each holds one bit.
            fieldLayout = new IntFieldLayout("LISTINFO_ASTRO_SYS_PATH_DATA_DELIVERY_MOD",
                                            TypeCode.Byte,
                                            58, 1, 1);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10123,
                                           CommonResources.AcgResources.ID_DATADELIVERYMODE,
                                           fieldLayout);

            fieldLayout = new IntFieldLayout("MACK_NEW_LIST_DATA_PRO_PATH_IP_ADD_ASSIG_TYPE",
                                            TypeCode.Byte,
                                            58, 0, 1);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10121,
                                           CommonResources.AcgResources.ID_SERIALLINK1ADDRESSESPEERIPADDRESSASSIGNMENTTYPE,
                                           fieldLayout);

            // Position 59 is filled completely: bools at bits 7, 6 and 5, then a 2-bit field
            // covering bits 4–3 and a 3-bit field covering bits 2–0.
            fieldLayout = new BoolFieldLayout("BOOL_CNV_PER_PATH_TERMINAL_DATA",
                                            59, 7);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10122,
                                           CommonResources.AcgResources.ID_TERMINALDATA,
                                           fieldLayout);

            fieldLayout = new BoolFieldLayout("MACK_NEW_BOOL_DATA_PROF_CDA_ALLOW_RX_CLEAR_PACKET_DATA",
                                            59, 6);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            // This is the first exchange using 10600. That number recurs for the key-selection,
            // gateway, secure/clear strapping and VPN settings further down.
            dataExchangeManager.AddExchange(2054, 10600,
                                           CommonResources.AcgResources.ID_PACKETDATAAPCO25ALLOWRXCLEARPACKETDATA,
                                           fieldLayout);

            fieldLayout = new BoolFieldLayout("BOOL_TRK_SYS_PATH_RX_VOICE_INTERRUPTS_DATA",
                                            59, 5);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10121,
                                           CommonResources.AcgResources.ID_RXVOICEINTERRUPTSDATA,
                                           fieldLayout);

            // Starting at bit 4 with a count of 2 covers bits 4 and 3. The next field then starts
            // at bit 2 with a count of 3, covering 2, 1 and 0 with no overlap.
            fieldLayout = new IntFieldLayout("MACK_NEW_LISTINFO_DATA_PROF_CDA_CONTEXT_ACTIVATION_HOLDOFF_MODE",
                                            TypeCode.Byte,
                                            59, 4, 2);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10122,
                                           CommonResources.AcgResources.ID_CONTEXTACTIVATIONHOLDOFFMODE,
                                           fieldLayout);

            // If this field had a 4-bit count starting at bit 2, it would reach below bit 0 of
            // position 59.
            fieldLayout = new IntFieldLayout("LISTINFO_ASTRO_SYS_PATH_ARS_MOD",
                                            TypeCode.Byte,
                                            59, 2, 3);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10122,
                                           CommonResources.AcgResources.ID_ARSARSMODE,
                                           fieldLayout);

            // Position 60 uses a 4-bit field over bits 7–4, a 1-bit field at bit 3, and bools at
            // bits 2, 1 and 0, so every bit is assigned.
            fieldLayout = new IntFieldLayout("MACK_NEW_LIST_DATA_PROF_FEAT_PAD_MODE",
                                            TypeCode.Byte,
                                            60, 7, 4);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10122,
                                          CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERPADMODE,
                                          fieldLayout);

            // Secure/clear strapping is read as a single bit, 3, between the 4-bit field above and
            // the three bools below.
            fieldLayout = new IntFieldLayout("MACK_NEW_LISTINFO_DATA_PROF_CDA_PACKET_DATA_SECURE_CLEAR_STRAP",
                                            TypeCode.Byte,
                                            60, 3, 1);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10600,
                                           CommonResources.AcgResources.ID_PACKETDATAAPCO25SECURECLEARSTRAPPING,
                                           fieldLayout);

            fieldLayout = new BoolFieldLayout("MACK_NEW_BOOL_DATA_PRO_PATH_NAT_ENABLE",
                                            60, 2);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10121,
                                           CommonResources.AcgResources.ID_NATENABLE,
                                           fieldLayout);

            fieldLayout = new BoolFieldLayout("BOOL_PRIORITY_SCAN_RX_VOICE_INTERRUPTS_DATA",
                                            60, 1);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10121,
                                           CommonResources.AcgResources.ID_PRIORITYSCANRXVOICEINTERRUPTSDATA,
                                           fieldLayout);

            fieldLayout = new BoolFieldLayout("MACK_NEW_BOOL_DATA_PRO_RANDOM_HOLDOFF_TMR",
                                            60, 0);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10121,
                                           CommonResources.AcgResources.ID_REGISTRATIONRANDOMHOLDOFFTIME,
                                           fieldLayout);

            // The three strings use Unicode encoding and left justification, filled with '\0'.
            // Their positions advance by exactly their length argument: 61 plus 19 gives 80, 80
            // plus 19 gives 99, and 99 plus 11 gives 110.
            fieldLayout = new StringFieldLayout("MACK_NEW_STRING_DATA_PROF_FEAT_START_SEQ",
                                            StringEncoding.Unicode,
                                            61, FieldJustification.Left, 19, '\0');
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10122,
                                           CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERSTARTSEQUENCE,
                                           fieldLayout);

            // This has the same length as the start sequence above, so the escape sequence starts
            // 19 positions after it, at 99.
            fieldLayout = new StringFieldLayout("MACK_NEW_STRING_DATA_PROF_FEAT_STOP_SEQ",
                                            StringEncoding.Unicode,
                                            80, FieldJustification.Left, 19, '\0');
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10122,
                                           CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERSTOPSEQUENCE,
                                           fieldLayout);

            // A length of 11 ends this string where the IP address at 110 begins.
            fieldLayout = new StringFieldLayout("MACK_NEW_STRING_DATA_PROF_FEAT_ESC_SEQ",
                                            StringEncoding.Unicode,
                                            99, FieldJustification.Left, 11, '\0');
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10122,
                                           CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERESCAPESEQUENCE,
                                           fieldLayout);

            // This IP address at 110 is followed 16 positions later by the UInt16 at 126.
            fieldLayout = new IPAddressFieldLayout("MACK_NEW_IPADDR_DATA_PROF_FEAT_DEST_ADDR",
                                            110, IPAddressType.Network);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10122,
                                           CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERDESTINATIONADDRESS,
                                           fieldLayout);

            // Four UInt16 fields at 126, 128, 130 and 132 each take two positions, which brings
            // the next field to 134.
            fieldLayout = new IntFieldLayout("MACK_NEW_RANGE_DATA_PROF_FEAT_DEST_PORT",
                                            TypeCode.UInt16,
                                            126);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10122,
                                          CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERDESTINATIONPORT,
                                          fieldLayout);

            fieldLayout = new IntFieldLayout("MACK_NEW_RANGE_DATA_PROF_FEAT_MAX_BUF_THRESHOLD",
                                            TypeCode.UInt16,
                                            128);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10122,
                                          CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERMAXIMUMBUFFERTHRESHOLD,
                                          fieldLayout);

            fieldLayout = new IntFieldLayout("MACK_NEW_RANGE_DATA_PROF_FEAT_TX_INHIBIT_VAL",
                                            TypeCode.UInt16,
                                            130);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10122,
                                          CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERTRANSMISSIONINHIBITVALUE,
                                          fieldLayout);

            fieldLayout = new IntFieldLayout("MACK_NEW_RANGE_DATA_PROF_FEAT_RX_IDL_TIM_OUT",
                                            TypeCode.UInt16,
                                            132);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10122,
                                          CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERRECEIVEIDLETIMEOUTMS,
                                          fieldLayout);

            // This IP address at 134 is followed by the Byte at 150, a gap of 16 as with the
            // earlier addresses.
            fieldLayout = new IPAddressFieldLayout("IP_DATA_CFG_DATA_PRO_PATH_SUB_IP",
                                            134, IPAddressType.Network);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10121,
                                           CommonResources.AcgResources.ID_SERIALLINK1ADDRESSESSUBSCRIBERIPADDRESS,
                                           fieldLayout);

            // The single Byte at 150 leaves 151 for the first list reference.
            fieldLayout = new IntFieldLayout("MACK_NEW_LISTINFO_TRK_SYS_PATH_PAKT_DATA_REG_VER",
                                            TypeCode.Byte,
                                            150);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10121,
                                          CommonResources.AcgResources.ID_REGISTRATIONPACKETDATAREGISTRATIONVERSION,
                                          fieldLayout);

            // One variable is reused for each list header, but every reference below gets its own
            // newly built ListHeaderType, named after the list it points into.
            ListHeaderType listType;
            listType = new ListHeaderType("DATA_PROF_TRK_A25_DAC_MAP_LIST", 3736, false);
            // Each item reference pairs a position with a list header and a relationship. The
            // references with ReferenceRelationship.One at 151, 155 and 178 are each followed by
            // the next field 4 positions later.
            fieldLayout = new ItemReferenceFieldLayout("MACK_NEW_INTEGER_DATA_PROF_TRK_A25_DAC_MAP_LST_ID", 151, listType, ReferenceRelationship.One);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);

            dataExchangeManager.AddExchange(2054, 10123,
                                          CommonResources.AcgResources.ID_DACMAPPINGLISTITEMNAMEID,
                                          fieldLayout);

            // A second single reference starts 4 positions after the first, at 155, and points to
            // a different list header.
            listType = new ListHeaderType("DATA_PROF_TRK_A25_DATA_GRP_ID_LIST", 3734, false);
            fieldLayout = new ItemReferenceFieldLayout("MACK_NEW_INTEGER_DATA_PROF_TRK_A25_DATA_GRP_ID_LST_ITEM_NAME_ID", 155, listType, ReferenceRelationship.One);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);

            dataExchangeManager.AddExchange(2054, 10123,
                                          CommonResources.AcgResources.ID_DATAGROUPIDLISTITEMNAMEID,
                                          fieldLayout);

            // A Byte at 159 fills the gap between the reference that ends before it and the UInt16
            // at 160.
            fieldLayout = new IntFieldLayout("MACK_NEW_RANGE_TRK_SYS_PATH_MAX_HOLDOFF_TIME",
                                            TypeCode.Byte,
                                            159);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10121,
                                          CommonResources.AcgResources.ID_REGISTRATIONCONTEXTACTIVATIONHOLDOFFTIMEMIN,
                                          fieldLayout);

            // Despite RECREF in its name, this is a plain UInt16 with no list header attached. It
            // covers 160 and 161, and the gateway address starts at 162.
            fieldLayout = new IntFieldLayout("MACK_NEW_RECREF_DATA_PROF_CDA_PACKET_DATA_KEY_SEL",
                                          TypeCode.UInt16,
                                          160);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10600,
                                          CommonResources.AcgResources.ID_PACKETDATAAPCO25KEYSELECTION,
                                          fieldLayout);

            // This is built as an IP address layout, whatever its name says. It runs from 162 to
            // the reference at 178.
            fieldLayout = new IPAddressFieldLayout("MACK_NEW_STRING_DATA_PROF_CDA_ENCRYPTED_GATEWAY_ADDR",
                                         162, IPAddressType.Network);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10600,
                                          CommonResources.AcgResources.ID_PACKETDATAAPCO25ENCRYPTEDGATEWAYADDRESS,
                                          fieldLayout);

            // A single reference at 178, 4 positions before the profile list reference at 182.
            listType = new ListHeaderType("DATA_PROF_TRK_A25_EID_BYPASS_LIST", 3730, false);
            fieldLayout = new ItemReferenceFieldLayout("MACK_NEW_RECREF_DATA_PROF_CDA_DATA_PROF_TRK_A25_EID_BYPASS_LST_ITEM_ID", 178, listType, ReferenceRelationship.One);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);

            dataExchangeManager.AddExchange(2054, 10123,
                                          CommonResources.AcgResources.ID_DATAPROFILETRUNKINGA25EIDBYPASSLISTITEMID,
                                          fieldLayout);

            // This reference and the port list reference at 222 are the only ones here built with
            // ReferenceRelationship.OneOrMore. All the others use One.
            listType = new ListHeaderType("SEC_KMF_PROFILE_LIST", 3859, false);
            // The next field starts 6 positions after this OneOrMore reference, at 188, whereas
            // the OneOrMore reference at 222 is followed 4 positions later.
            fieldLayout = new ItemReferenceFieldLayout("MACK_NEW_RECREF_DATA_PROF_CDA_SEC_KMF_PROF_LST", 182, listType, ReferenceRelationship.OneOrMore);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);

            dataExchangeManager.AddExchange(2054, 10600,
                                          CommonResources.AcgResources.ID_PACKETDATAAPCO25ASTROOTARPROFILEINDEX,
                                          fieldLayout);

            // Two IP addresses at 188 and 204, 16 apart, lead up to the bit-packed position 220.
            fieldLayout = new IPAddressFieldLayout("MACK_NEW_RANGE_DATA_PRO_BT_DUN_SU_IP_ADD",
                                         188, IPAddressType.Network);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10121,
                                         CommonResources.AcgResources.ID_BLUETOOTHDIALUPNETWORKINGADDRESSESSUBSCRIBERIPADDRESS,
                                         fieldLayout);

            fieldLayout = new IPAddressFieldLayout("MACK_NEW_RANGE_DATA_PRO_BT_DUN_PEER_IP_ADD",
                                         204, IPAddressType.Network);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10121,
                                         CommonResources.AcgResources.ID_BLUETOOTHDIALUPNETWORKINGADDRESSESPEERIPADDRESS,
                                         fieldLayout);

            // Position 220 starts at bit 6 and leaves bit 7 unassigned. The fields below then use
            // bits 6, 5, 4, 3, 2, 1 and 0 in turn.
            fieldLayout = new BoolFieldLayout("BOOL_DATA_PROF_PATH_DIR_LOC_REG",
                                         220, 6);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10122,
                                         CommonResources.AcgResources.ID_DLRDIRECTLOCATIONREGISTRATION,
                                         fieldLayout);

            fieldLayout = new BoolFieldLayout("MACK_NEW_BOOL_DATA_INTERSYSTEM_DATA",
                                         220, 5);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10121,
                                         CommonResources.AcgResources.ID_REGISTRATIONINTERSYSTEMDATA,
                                         fieldLayout);

            // A one-bit integer at bit 4 sits between the bools at bits 5 and 3.
            fieldLayout = new IntFieldLayout("MACK_NEW_LISTINFO_DATA_PROF_VPN_SECURE_CLEAR_STRAP",
                                             TypeCode.Byte,
                                             220, 4, 1);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10600,
                                         CommonResources.AcgResources.ID_VPNVPNSECURECLEARSTRAPPING,
                                         fieldLayout);

            // This is the first exchange using 10773. The broadband source, backup gateway
            // hostname and port fields use it as well.
            fieldLayout = new BoolFieldLayout("BOOL_DATA_CFG_PATH_LTE_ENABLED",
                                         220, 3);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10773,
                                         CommonResources.AcgResources.ID_LTEENABLE,
                                         fieldLayout);

            // This is the first exchange using 10770. It recurs for the queue dwell timer, port
            // list selection and emergency hang time fields.
            fieldLayout = new BoolFieldLayout("BOOL_DATA_PROF_PATH_ALLOW_ENH_DATA",
                                         220, 2);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10770,
                                         CommonResources.AcgResources.ID_ALLOWENHANCEDDATAONCLASSICDATACHANNEL,
                                         fieldLayout);

            fieldLayout = new BoolFieldLayout("MACK_NEW_BOOL_DATA_PRO_GENERAL_AUTO_GEN_TARGET_IP_ADDR",
                                         220, 1);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10121,
                                          CommonResources.AcgResources.ID_AUTOGENERATETARGETIPADDRESS,
                                          fieldLayout);

            // A one-bit integer at bit 0 completes position 220.
            fieldLayout = new IntFieldLayout("MACK_NEW_LIST_DATA_PRO_BT_DUN_ADD_ASSIGN_TYPE",
                                         TypeCode.Byte,
                                         220, 0, 1);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10121,
                                          CommonResources.AcgResources.ID_BLUETOOTHDIALUPNETWORKINGADDRESSESPEERIPADDRESSASSIGNMENTTYPE,
                                          fieldLayout);

            // This is a second queue dwell timer field, separate from the one at 57, with its own
            // name, position and resource ID.
            fieldLayout = new IntFieldLayout("RANGE_DATA_PROF_PATH_QUEUE_DWELL_TMR",
                                         TypeCode.Byte,
                                         221);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10770,
                                          CommonResources.AcgResources.ID_ENHANCEDDATAQUEUEDWELLTIMERSEC,
                                          fieldLayout);
            // This header is built and handed straight to the reference below, like the other list
            // headers in this method.
            listType = new ListHeaderType("DATA_PORT_CFG_LIST", 3697, false);
            // This is a OneOrMore reference at 222, and the VPN gateway address begins at 226.
            fieldLayout = new ItemReferenceFieldLayout("MACK_NEW_RECREF_DATA_PROF_FEAT_PORT_NUM_SEL", 222, listType, ReferenceRelationship.OneOrMore);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);

            dataExchangeManager.AddExchange(2054, 10770,
                                          CommonResources.AcgResources.ID_PORTLISTSELECTION,
                                          fieldLayout);

            // This IP address at 226 is followed by the next field at 247, 21 positions later
            // rather than the 16 seen after most addresses here.
            fieldLayout = new IPAddressFieldLayout("RANGE_DATA_PROF_VPN_GATEWAY_IP_ADDRESS",
                                                         226, IPAddressType.Network);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10600,
                                          CommonResources.AcgResources.ID_VPNVPNGATEWAYIPADDRESS,
                                          fieldLayout);

            // Bytes at 247 through 251, then a UInt16 at 252 covering 252 and 253, lead to the
            // location server address at 254.
            fieldLayout = new IntFieldLayout("RANGE_DATA_PROF_VPN_MSG_RETRANSMISSION_TMR",
                                         TypeCode.Byte,
                                         247);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10600,
                                          CommonResources.AcgResources.ID_VPNVPNMESSAGERETRANSMISSIONTIMESEC,
                                          fieldLayout);

            fieldLayout = new IntFieldLayout("RANGE_DATA_PROF_VPN_MSG_RETRANSMISSION_ATT",
                                         TypeCode.Byte,
                                         248);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10600,
                                          CommonResources.AcgResources.ID_VPNVPNMESSAGERETRANSMISSIONATTEMPTS,
                                          fieldLayout);

            fieldLayout = new IntFieldLayout("RANGE_DATA_PROF_VPN_DEAD_PEER_DETECT_INTR",
                                         TypeCode.Byte,
                                         249);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10600,
                                          CommonResources.AcgResources.ID_VPNVPNDEADPEERDETECTIONINTERVALMIN,
                                          fieldLayout);

            fieldLayout = new IntFieldLayout("RANGE_DATA_PROF_VPN_REKEY_MAR",
                                         TypeCode.Byte,
                                         250);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10600,
                                          CommonResources.AcgResources.ID_VPNVPNREKEYMARGINMIN,
                                          fieldLayout);

            fieldLayout = new IntFieldLayout("RANGE_DATA_PROF_VPN_REKEY_ATT",
                                         TypeCode.Byte,
                                         251);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10600,
                                          CommonResources.AcgResources.ID_VPNVPNREKEYATTEMPTS,
                                          fieldLayout);

            // Like the key selection at 160, this RECREF-named field is a plain UInt16 with no
            // list header.
            fieldLayout = new IntFieldLayout("MACK_NEW_RECREF_DATA_PROF_CDA_VPN_KEY_SEL",
                                         TypeCode.UInt16,
                                         252);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10600,
                                          CommonResources.AcgResources.ID_VPNVPNKEYSELECTION,
                                          fieldLayout);

            // This is an IP address layout despite its STRING prefix. It runs from 254 to the Byte
            // at 270.
            fieldLayout = new IPAddressFieldLayout("STRING_DATA_PROF_PATH_LOC_SERVER_IP_ADDR",
                                          254, IPAddressType.Network);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10122,
                                          CommonResources.AcgResources.ID_DLRLOCATIONSERVERIPADDRESS,
                                          fieldLayout);

            // A whole-byte field at 270. Position 271 is then shared by two bools.
            fieldLayout = new IntFieldLayout("LISTINFO_DATA_CFG_PATH_BRD_SRC",
                                          TypeCode.Byte,
                                          270);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10773,
                                          CommonResources.AcgResources.ID_BROADBANDSOURCE,
                                          fieldLayout);

            // Position 271 lists bit 0 before bit 1, the reverse of the top-down order used at 58,
            // 59, 60 and 220. The position and bit numbers, not the order of the statements, place
            // each field.
            fieldLayout = new BoolFieldLayout("BOOL_DATA_PRO_PATH_SEND_DATA_DUR_EMER_HANG_TIME",
                                          271, 0);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10770,
                                          CommonResources.AcgResources.ID_SENDDATADURINGEMERGENCYHANGTIME,
                                          fieldLayout);

            // This bool shares position 271 with the one above, at bit 1.
            fieldLayout = new BoolFieldLayout("DATA_PROF_CDA_ATAK_ENABLED_FLD",
                                          271, 1);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10122,
                                          CommonResources.AcgResources.ID_ATAK_DATA,
                                          fieldLayout);

            // This 64-length Unicode string at 784 is followed by the next field at 1296, 512
            // positions later, which is a larger gap than its length argument.
            fieldLayout = new StringFieldLayout("STRING_DATA_PROF_LTE_BACKUP_PTT_GATEWAY_HOSTNAME",
                                             StringEncoding.Unicode,
                                             784, FieldJustification.Left, 64, '\0');
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10773,
                                          CommonResources.AcgResources.ID_BACKUPPTTGATEWAYHOSTNAME,
                                          fieldLayout);

            // This is the last field. It is a UInt16 at 1296, the highest position in the layout.
            fieldLayout = new IntFieldLayout("RANGE_DATA_CFG_PATH_LTE_BP_GATEWAY_PORT",
                                             TypeCode.UInt16,
                                             1296);
            compLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout);
            dataExchangeManager.AddExchange(2054, 10773,
                                          CommonResources.AcgResources.ID_BACKUPPTTGATEWAYTLSPORTNUMBER,
                                          fieldLayout);
            // The layout joins the partition only after every field has been added and registered.
            // If an earlier constructor or AddExchange call throws, no layout is added, but the
            // exchanges registered before the failure stay in the manager.
            partition.Layouts.Add(compLayout);


            return;
        }
    }
}
