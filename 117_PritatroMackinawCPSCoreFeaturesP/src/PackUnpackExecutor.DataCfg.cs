/*
 * Builds the byte layout of the configuration block named DATA_CFG_CDA and ties each of its fields
 * to a setting. Each field is declared with a type, a byte offset and, for packed flags, a bit
 * position. The field is appended to one composite's data area and then registered with the data
 * exchange manager under a resource identifier. The same layout object is shared by the composite
 * and the exchange. Only after every field is in place is the finished composite added to the
 * caller's partition, so both arguments come back changed and nothing is returned.
 */
using System;
using System.Net.Sockets;
 


using Microsoft.Win32;
 
using Pritatro.Acp.PackUnpack.Ish;
using Pritatro.Acp.PackUnpack.Ish.Layouts;

 

namespace Pritatro.MackinawCPS.CoreFeatures.PackExec{
	public partial class PackUnpackExecutor{
		/// <summary>
		/// Fills in two objects it does not own: the partition receives one new composite, and the
		/// manager receives one exchange per field. Every call builds fresh layout objects and
		/// appends them again, so a second call on the same partition adds a second DATA_CFG_CDA
		/// composite and a second set of exchanges.
		/// </summary>
		internal void CreateDATA_CFG_CDACompositeLayout(Partition partition, Pritatro.Acp.PackUnpack.Ish.DataExchangeManager dataExchangeManager)
		{
		    // The type and the composite share the name "DATA_CFG_CDA"; the 0x403 and true go
		    // straight to the CompositeType constructor.
		    CompositeType type2 = new CompositeType("DATA_CFG_CDA", 0x403, true);
		    // 1739 is 0x6cb, which lies beyond the highest offset used below (the flag byte at
		    // 0x6c2). Any field moved past it must stay within it.
		    CompositeLayout compositeLayout152 = new CompositeLayout("DATA_CFG_CDA", type2, 1739);
		    // Offsets count from 0 in the composite's data area. A UInt16 at 0 covers bytes 0 and
		    // 1, so the next field is a single byte at 2 and the first address text starts at 3.
		    FieldLayout layout438 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_PAKT_DATA_ACTIVATE_WAIT_TMR", System.TypeCode.UInt16, 0);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout438);
		    // The same pattern repeats for every field. The layout is added to DataAreaLayout,
		    // then handed to AddExchange with a first argument, a group number and a resource ID.
		    // Both the composite and the exchange therefore hold the same FieldLayout instance.
		    // All exchanges but one use 0x7EC as the first argument.
		    dataExchangeManager.AddExchange(0x7EC, 10073, CommonResources.AcgResources.ID_PACKETDATAACTIVATEWAITTIMERSEC, layout438);
		    FieldLayout layout439 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_CONTEXT_RENEWAL_TMR", System.TypeCode.Byte, 2);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout439);
		    dataExchangeManager.AddExchange(0x7EC, 10073, CommonResources.AcgResources.ID_CONTEXTRENEWALTIMERMIN, layout439);
		    // Dotted-decimal addresses are given 16 bytes each where they sit side by side. Here 3
		    // and 0x13 differ by 16, and so do 0x5a, 0x6a, 0x7a and 0x8a further down.
		    FieldLayout layout440 = new IPAddressFieldLayout("RANGE_DYN_BLK_PATH_DCE_IP_ADDR_BYTE1", 3, IPAddressType.DottedDecimal);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout440);
		    dataExchangeManager.AddExchange(0x7EC, 10066, CommonResources.AcgResources.ID_SERIALLINK1ADDRESSESSUBSCRIBERIPADDRESS, layout440);
		    FieldLayout layout441 = new IPAddressFieldLayout("RANGE_DYN_BLK_PATH_DTE_IP_ADDR_BYTE1", 0x13, IPAddressType.DottedDecimal);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout441);
		    dataExchangeManager.AddExchange(0x7EC, 10066, CommonResources.AcgResources.ID_SERIALLINK1ADDRESSESPEERIPADDRESS, layout441);
		    // Byte 0x43 is shared by several fields. The trailing pair reads as top bit and width:
		    // 7,2 takes bits 7 and 6, the 5,1 and 4,1 entries take bits 5 and 4, and the four
		    // flags take bits 3 down to 0. Every bit of the byte is claimed exactly once, so a
		    // change to any of these must keep them disjoint.
		    FieldLayout layout442 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_OTAP_INDICATIONS", System.TypeCode.Byte, 0x43, 7, 2);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout442);
		    dataExchangeManager.AddExchange(0x7EC, 10065, CommonResources.AcgResources.ID_INDICATIONS, layout442);
		    // A one-bit slot declared as an integer rather than a bool, so its value is exchanged
		    // as a number of width 1.
		    FieldLayout layout443 = new IntFieldLayout("MACK_NEW_LIST_DATA_CFG_PEER_IP_ADD_1_ASSIG_TYPE", System.TypeCode.Byte, 0x43, 5, 1);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout443);
		    dataExchangeManager.AddExchange(0x7EC, 10066, CommonResources.AcgResources.ID_SERIALLINK1ADDRESSESPEERIPADDRESSASSIGNMENTTYPE, layout443);
		    FieldLayout layout444 = new IntFieldLayout("MACK_NEW_LIST_DATA_CFG_PEER_IP_ADD_2_ASSIG_TYPE", System.TypeCode.Byte, 0x43, 4, 1);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout444);
		    dataExchangeManager.AddExchange(0x7EC, 10066, CommonResources.AcgResources.ID_SERIALLINK2ADDRESSESPEERIPADDRESSASSIGNMENTTYPE, layout444);
		    // The bool layouts take a byte offset and a single bit; these four fill bits 3, 2, 1
		    // and 0 of byte 0x43.
		    FieldLayout layout445 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_OTAP_REJECT_EN", 0x43, 3);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout445);
		    dataExchangeManager.AddExchange(0x7EC, 10065, CommonResources.AcgResources.ID_REJECTENABLE, layout445);
		    FieldLayout layout446 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_ICMP_ECHO", 0x43, 2);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout446);
		    dataExchangeManager.AddExchange(0x7EC, 10066, CommonResources.AcgResources.ID_ICMPECHO, layout446);
		    FieldLayout layout447 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_SNMP_TRAPS_EN", 0x43, 1);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout447);
		    dataExchangeManager.AddExchange(0x7EC, 10066, CommonResources.AcgResources.ID_SNMPTRAPS, layout447);
		    FieldLayout layout448 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_CONTEXT_DEACTIVATION_ALERT_TONE", 0x43, 0);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout448);
		    dataExchangeManager.AddExchange(0x7EC, 10066, CommonResources.AcgResources.ID_CONTEXTDEACTIVATIONALERTTONE, layout448);
		    // Whole-byte and 16-bit fields resume right after the packed byte: 0x44 and 0x45 are
		    // single bytes.
		    FieldLayout layout449 = new IntFieldLayout("INTEGER_RAD_WIDE_PATH_OTAP_DEF_INACTVT_TMR", System.TypeCode.Byte, 0x44);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout449);
		    dataExchangeManager.AddExchange(0x7EC, 10073, CommonResources.AcgResources.ID_OTAPDEFAULTINACTIVITYTIMER, layout449);
		    FieldLayout layout450 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_DEF_READY_TMR", System.TypeCode.Byte, 0x45);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout450);
		    dataExchangeManager.AddExchange(0x7EC, 10073, CommonResources.AcgResources.ID_DEFAULTREADYTIMERSEC, layout450);
		    // 70 is a decimal literal for 0x46. The UInt16 covers 0x46 and 0x47, and the next
		    // field starts at 0x48. Decimal and hex offsets are mixed in this method, so compare
		    // them in one base.
		    FieldLayout layout451 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_CONTEXT_ACTIVATE_HOLDOFF_TMR", System.TypeCode.UInt16, 70);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout451);
		    dataExchangeManager.AddExchange(0x7EC, 10073, CommonResources.AcgResources.ID_CONTEXTACTIVATIONHOLDOFFTIMERSEC, layout451);
		    // The fields are packed without alignment. A UInt16 at 0x48 is followed by a byte at
		    // 0x4a, so later 16-bit fields sit on odd offsets (0x4b, 0x4d, 0x4f, 0x51, 0x53).
		    FieldLayout layout452 = new IntFieldLayout("MACK_NEW_RANGE_RAD_WIDE_MAX_NUM_OF_NON_TCP_IP_HEADER_COMPRESSION_CONTEXTS", System.TypeCode.UInt16, 0x48);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout452);
		    // Every exchange with group 10503 in this block covers the run of fields from 0x48 to
		    // 0x53.
		    dataExchangeManager.AddExchange(0x7EC, 10503, CommonResources.AcgResources.ID_MAXPOFNONTCPIPHEADERCOMPRESSIONCONTEXTS, layout452);
		    FieldLayout layout453 = new IntFieldLayout("MACK_NEW_RANGE_RAD_WIDE_MAX_NUM_OF_TCP_IP_HEADER_COMPRESSION_CONTEXTS", System.TypeCode.Byte, 0x4a);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout453);
		    dataExchangeManager.AddExchange(0x7EC, 10503, CommonResources.AcgResources.ID_MAXPOFTCPIPHEADERCOMPRESSIONCONTEXTS, layout453);
		    FieldLayout layout454 = new IntFieldLayout("MACK_NEW_RANGE_MAX_TIME_SENT_BTWN_FULL_HEADERS", System.TypeCode.UInt16, 0x4b);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout454);
		    dataExchangeManager.AddExchange(0x7EC, 10503, CommonResources.AcgResources.ID_MAXTIMEBETWEENFULLHEADERSSEC, layout454);
		    FieldLayout layout455 = new IntFieldLayout("MACK_NEW_RANGE_MAX_NUM_OF_COMPRESSED_HEADERS_BTWN_FULL_HEADERS", System.TypeCode.UInt16, 0x4d);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout455);
		    dataExchangeManager.AddExchange(0x7EC, 10503, CommonResources.AcgResources.ID_MAXPOFCOMPRESSEDHEADERSBETWEENFULLHEADERS, layout455);
		    FieldLayout layout456 = new IntFieldLayout("MACK_NEW_RANGE_MAX_HEADER_SZ_ALW_FOR_COMPRESSION", System.TypeCode.UInt16, 0x4f);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout456);
		    dataExchangeManager.AddExchange(0x7EC, 10503, CommonResources.AcgResources.ID_MAXHEADERSIZEALLOWEDFORCOMPRESSIONBYTES, layout456);
		    FieldLayout layout457 = new IntFieldLayout("MACK_NEW_RANGE_RAD_WIDE_MAX_SETUP_TIME_ALW_FOR_CONTROLLED_CHAN_ACC", System.TypeCode.UInt16, 0x51);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout457);
		    dataExchangeManager.AddExchange(0x7EC, 10503, CommonResources.AcgResources.ID_MAXSETUPTIMEFORCONTROLLEDCHANNELACCESSMSEC, layout457);
		    FieldLayout layout458 = new IntFieldLayout("MACK_NEW_RANGE_RAD_WIDE_TIME_SRC_VARIATION", System.TypeCode.UInt16, 0x53);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout458);
		    dataExchangeManager.AddExchange(0x7EC, 10503, CommonResources.AcgResources.ID_TIMESOURCEVARIATIONMICROSLOTS, layout458);
		    // Byte 0x55 holds six flags on bits 7, 6, 5, 3, 2 and 1, plus a one-bit integer on bit
		    // 0. Bit 4 has no field in this method.
		    FieldLayout layout459 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_AUTO_RESET_ENABLE", 0x55, 7);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout459);
		    dataExchangeManager.AddExchange(0x7EC, 10065, CommonResources.AcgResources.ID_AUTORESETENABLE, layout459);
		    FieldLayout layout460 = new BoolFieldLayout("BOOL_DATA_WIDE_SENSOR_MEASUREMENT_REPORTING_EN", 0x55, 6);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout460);
		    dataExchangeManager.AddExchange(0x7EC, 10066, CommonResources.AcgResources.ID_SENSORMEASUREMENTREPORTING, layout460);
		    FieldLayout layout461 = new BoolFieldLayout("BOOL_DAT_WIDE_PATH_WIFI_EN", 0x55, 5);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout461);
		    dataExchangeManager.AddExchange(0x7EC, 10793, CommonResources.AcgResources.ID_WIFIENABLE, layout461);
		    FieldLayout layout462 = new BoolFieldLayout("MACK_EXTERNAL_TEXT_MESSAGING_BROADCAST_ENABLE", 0x55, 3);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout462);
		    dataExchangeManager.AddExchange(0x7EC, 10066, CommonResources.AcgResources.ID_EXTERNALTEXTMESSAGINGBROADCAST, layout462);
		    FieldLayout layout463 = new BoolFieldLayout("AUTOMATIC_TMS_CONTENT_DISPLAY_ENABLE", 0x55, 2);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout463);
		    dataExchangeManager.AddExchange(0x7EC, 10066, CommonResources.AcgResources.ID_DIRECTTMSCONTENTDISPLAY, layout463);
		    FieldLayout layout464 = new BoolFieldLayout("BOOL_DATA_CFG_CDA_DELETE_MESSAGES_ON_SESSION_END", 0x55, 1);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout464);
		    dataExchangeManager.AddExchange(0x7EC, 10066, CommonResources.AcgResources.ID_DELETEMESSAGESONSESSIONEND, layout464);
		    // Same shape as the assignment-type slots in byte 0x43: one bit, declared as an
		    // integer, at bit 0 of 0x55.
		    FieldLayout layout465 = new IntFieldLayout("MACK_NEW_LIST_DATA_WIDE_BT_DUN_ADD_ASSIGN_TYPE", System.TypeCode.Byte, 0x55, 0, 1);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout465);
		    dataExchangeManager.AddExchange(0x7EC, 10066, CommonResources.AcgResources.ID_BLUETOOTHDIALUPNETWORKINGADDRESSESPEERIPADDRESSASSIGNMENTTYPE, layout465);
		    // Two UInt16 fields at 0x56 and 0x58 fill the gap between flag byte 0x55 and the
		    // address block at 0x5a.
		    FieldLayout layout466 = new IntFieldLayout("MACK_NEW_RANGE_DATA_CONF_AUTHENTICATION_UDP_PORT", System.TypeCode.UInt16, 0x56);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout466);
		    dataExchangeManager.AddExchange(0x7EC, 10632, CommonResources.AcgResources.ID_AUTHENTICATIONUDPPORT, layout466);
		    FieldLayout layout467 = new IntFieldLayout("MACK_NEW_RANGE_DATA_WIDE_DVRS_ACT_WAIT_TIME", System.TypeCode.UInt16, 0x58);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout467);
		    dataExchangeManager.AddExchange(0x7EC, 10073, CommonResources.AcgResources.ID_DVRSACTIVATIONWAITTIMESEC, layout467);
		    // Four addresses run back to back at 16-byte steps (0x5a, 0x6a, 0x7a, 0x8a), so the
		    // block ends at 0x9a, where the next field starts.
		    FieldLayout layout468 = new IPAddressFieldLayout("MACK_NEW_RANGE_DATA_WIDE_BT_DUN_SU_IP_ADD", 0x5a, IPAddressType.DottedDecimal);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout468);
		    dataExchangeManager.AddExchange(0x7EC, 10066, CommonResources.AcgResources.ID_BLUETOOTHDIALUPNETWORKINGADDRESSESSUBSCRIBERIPADDRESS, layout468);
		    FieldLayout layout469 = new IPAddressFieldLayout("MACK_NEW_RANGE_DATA_WIDE_BT_DUN_PEER_IP_ADD", 0x6a, IPAddressType.DottedDecimal);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout469);
		    dataExchangeManager.AddExchange(0x7EC, 10066, CommonResources.AcgResources.ID_BLUETOOTHDIALUPNETWORKINGADDRESSESPEERIPADDRESS, layout469);
		    FieldLayout layout470 = new IPAddressFieldLayout("RANGE_DATA_WIDE_PATH_DVRS_IP_ADDR", 0x7a, IPAddressType.DottedDecimal);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout470);
		    // The resource ID passed to AddExchange, not the layout's name, decides which setting
		    // this slot is exchanged with. Here the two slots at 0x7a and 0x8a are paired with the
		    // SERIALLINK2 addresses.
		    dataExchangeManager.AddExchange(0x7EC, 10066, CommonResources.AcgResources.ID_SERIALLINK2ADDRESSESPEERIPADDRESS, layout470);
		    FieldLayout layout471 = new IPAddressFieldLayout("RANGE_DATA_WIDE_PATH_MOB_SUB_IP_ADDR", 0x8a, IPAddressType.DottedDecimal);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout471);
		    dataExchangeManager.AddExchange(0x7EC, 10066, CommonResources.AcgResources.ID_SERIALLINK2ADDRESSESSUBSCRIBERIPADDRESS, layout471);
		    FieldLayout layout472 = new IntFieldLayout("RANGE_DATA_PROF_PATH_RANDOM_ACC_ACK_TMR", System.TypeCode.UInt16, 0x9a);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout472);
		    dataExchangeManager.AddExchange(0x7EC, 10073, CommonResources.AcgResources.ID_ENHANCEDDATARANDOMACCESSACKTIMERMSEC, layout472);
		    // A UInt64 at 0xa4 takes eight bytes, 0xa4 through 0xab. The following UInt16 starts
		    // at 0xae.
		    FieldLayout layout473 = new IntFieldLayout("RANGE_DATA_WIDE_PATH_INTE_RADIO_SUBNET", System.TypeCode.UInt64, 0xa4);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout473);
		    dataExchangeManager.AddExchange(0x7EC, 10066, CommonResources.AcgResources.ID_INTERNALRADIOSUBNET, layout473);
		    FieldLayout layout474 = new IntFieldLayout("RANGE_DATA_WIDE_PATH_APCO_AVALANCHE_TMR", System.TypeCode.UInt16, 0xae);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout474);
		    dataExchangeManager.AddExchange(0x7EC, 10066, CommonResources.AcgResources.ID_APCOAVALANCHETIMESEC, layout474);
		    // Group 10782 collects the LTE-named exchanges below, from these timers through the
		    // access point name and the LTE flags near the end.
		    FieldLayout layout475 = new IntFieldLayout("RANGE_DATA_WIDE_PATH_LTE_CHECKBACK_TMR", System.TypeCode.UInt16, 0xb0);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout475);
		    dataExchangeManager.AddExchange(0x7EC, 10782, CommonResources.AcgResources.ID_LTECHECKBACKTIMESEC, layout475);
		    FieldLayout layout476 = new IntFieldLayout("RANGE_DATA_WIDE_PATH_LTE_OUT_RANGE_THRESHOLD_TMR", System.TypeCode.UInt16, 0xb2);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout476);
		    dataExchangeManager.AddExchange(0x7EC, 10782, CommonResources.AcgResources.ID_LTEOUTOFRANGETHRESHOLDTIMESEC, layout476);
		    // 180 is 0xb4 in decimal. Three single-byte fields at 0xb4, 0xb5 and 0xb6 lead
		    // straight into the string at 0xb7.
		    FieldLayout layout477 = new IntFieldLayout("RANGE_DATA_WIDE_PATH_LTE_OFF_MAX_DETACH_TMR", System.TypeCode.Byte, 180);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout477);
		    dataExchangeManager.AddExchange(0x7EC, 10782, CommonResources.AcgResources.ID_LTEOFFMAXDETACHTIMESEC, layout477);
		    FieldLayout layout478 = new IntFieldLayout("RANGE_DATA_WIDE_PATH_LTE_MOD_CHG_MAX_DETACH_TMR", System.TypeCode.Byte, 0xb5);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout478);
		    dataExchangeManager.AddExchange(0x7EC, 10782, CommonResources.AcgResources.ID_LTEMODECHANGEMAXDETACHTIMESEC, layout478);
		    FieldLayout layout479 = new IntFieldLayout("RANGE_DATA_WIDE_PATH_LTE_OPEN_MAX_GUARD_TMR", System.TypeCode.Byte, 0xb6);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout479);
		    dataExchangeManager.AddExchange(0x7EC, 10782, CommonResources.AcgResources.ID_LTEOPENMAXGUARDTIME, layout479);
		    // The span works out if 0x65 counts characters at two bytes each under Unicode. 101
		    // characters make 202 bytes, and 0xb7 (183) plus 202 is 385, which is 0x181, the
		    // offset of the next field. Text is left-justified and padded with '\0'.
		    FieldLayout layout480 = new StringFieldLayout("STRING_DATA_WIDE_PATH_LTE_CLS_ACC_POT_NAME", StringEncoding.Unicode, 0xb7, FieldJustification.Left, 0x65, '\0');
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout480);
		    dataExchangeManager.AddExchange(0x7EC, 10782, CommonResources.AcgResources.ID_ACCESSPOINTNAME, layout480);
		    // Stored as a UInt16 at 0x181 despite its STRING_ prefix; the layout class sets the
		    // encoding, not the name.
		    FieldLayout layout481 = new IntFieldLayout("STRING_DATA_WIDE_PATH_LOC_P25_LOC_REPORT_UDP_PORT", System.TypeCode.UInt16, 0x181);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout481);
		    dataExchangeManager.AddExchange(0x7EC, 10632, CommonResources.AcgResources.ID_P25LOCATIONREPORTINGUDPPORT, layout481);
		    // Likewise a UInt16 at 0x183 despite the BOOL_ prefix. The field ends at 0x184, just
		    // before the byte at 0x185.
		    FieldLayout layout482 = new IntFieldLayout("BOOL_DAT_WIDE_PATH_WIFI_PORT", System.TypeCode.UInt16, 0x183);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout482);
		    dataExchangeManager.AddExchange(0x7EC, 10632, CommonResources.AcgResources.ID_WIRELESSPROGRAMMINGTCPPORT, layout482);
		    // Group 10849 holds the modem-configuration exchanges. Its fields are spread from
		    // 0x185 up to the flag at 0x6c1, interleaved with other groups.
		    FieldLayout layout483 = new IntFieldLayout("LISTINFO_PATH_DATA_WIDE_MODEM_TYPE", System.TypeCode.Byte, 0x185);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout483);
		    dataExchangeManager.AddExchange(0x7EC, 10849, CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMTYPE, layout483);
		    // 390 is 0x186 in decimal. This UInt16 covers 0x186 and 0x187, so the next UInt16
		    // begins at 0x188 and the byte after it at 0x18a.
		    FieldLayout layout484 = new IntFieldLayout("RANGE_DATA_WIDE_PATH_MODEM_OUT_OF_RANGE_THRES", System.TypeCode.UInt16, 390);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout484);
		    dataExchangeManager.AddExchange(0x7EC, 10849, CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMOUTOFRANGETHRESHOLDSEC, layout484);
		    FieldLayout layout485 = new IntFieldLayout("RANGE_DATA_WIDE_PATH_MODEM_POWERUP_MAX_GUARD_TIME", System.TypeCode.UInt16, 0x188);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout485);
		    dataExchangeManager.AddExchange(0x7EC, 10849, CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMPOWERUPMAXGUARDTIMESEC, layout485);
		    FieldLayout layout486 = new IntFieldLayout("RANGE_DATA_WIDE_PATH_MODEM_OPEN_MAX_GUARD_TIME", System.TypeCode.Byte, 0x18a);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout486);
		    dataExchangeManager.AddExchange(0x7EC, 10849, CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMOPENMAXGUARDTIMESEC, layout486);
		    // The only right-justified string in the block, and it uses the UInt8 encoding. No pad
		    // character is passed here, unlike the Unicode name at 0xb7.
		    FieldLayout layout487 = new StringFieldLayout("MACK_NEW_STRING_DAT_WIDE_PATH_MODEM_PWD", StringEncoding.UInt8, 0x18b, FieldJustification.Right, 0x42);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout487);
		    dataExchangeManager.AddExchange(0x7EC, 10849, CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMPASSWORD, layout487);
		    // From 0x1ac the fields are contiguous: a UInt16 (0x1ac–0x1ad), a byte (0x1ae), then
		    // two UInt16 ports (0x1af–0x1b0 and 0x1b1–0x1b2).
		    FieldLayout layout488 = new IntFieldLayout("RANGE_DATA_WIDE_PATH_MODEM_PORT", System.TypeCode.UInt16, 0x1ac);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout488);
		    dataExchangeManager.AddExchange(0x7EC, 10849, CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMPORT, layout488);
		    FieldLayout layout489 = new IntFieldLayout("RANGE_DATA_WIDE_PATH_MODEM_VPN_TUNNEL", System.TypeCode.Byte, 0x1ae);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout489);
		    dataExchangeManager.AddExchange(0x7EC, 10849, CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMVPNTUNNEL, layout489);
		    FieldLayout layout490 = new IntFieldLayout("BOOL_DAT_WIDE_PATH_SENSOR_UDP_PORT", System.TypeCode.UInt16, 0x1af);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout490);
		    dataExchangeManager.AddExchange(0x7EC, 10632, CommonResources.AcgResources.ID_SENSORMEASUREMENTREPORTINGUDPPORT, layout490);
		    FieldLayout layout491 = new IntFieldLayout("BOOL_DAT_WIDE_PATH_KVL_KEYLOADING_UDP_PORT", System.TypeCode.UInt16, 0x1b1);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout491);
		    dataExchangeManager.AddExchange(0x7EC, 10632, CommonResources.AcgResources.ID_KVLKEYLOADINGUDPPORT, layout491);
		    // The sensor event timer is radio-wide (0x7FD, Sensor section 10819); every other field
		    // of the block is data-wide (0x7EC).
		    FieldLayout layout492 = new IntFieldLayout("DATA_CFG_CDA_SENSOR_EVENT_DISABLE_TIMER_FLD", System.TypeCode.Byte, 0x1b3);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout492);
		    dataExchangeManager.AddExchange(0x7FD, 10819, CommonResources.AcgResources.ID_SENSOREVENTDISABLETIMERSEC, layout492);
		    // A single byte at 0x1b6, registered under the modem group 10849 like the other modem
		    // settings.
		    FieldLayout layout493 = new IntFieldLayout("LISTINFO_DATA_WIDE_PATH_MODEM_CONNECTION_TYPE", System.TypeCode.Byte, 0x1b6);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout493);
		    dataExchangeManager.AddExchange(0x7EC, 10849, CommonResources.AcgResources.ID_MODEMCONNECTIONTYPE, layout493);
		    // This UInt16 covers 0x1b7 and 0x1b8, which places flag byte 0x1b9 directly after it.
		    FieldLayout layout494 = new IntFieldLayout("RANGE_DATA_WIDE_PATH_WIFI_POWERUP_GUARD_TIME", System.TypeCode.UInt16, 0x1b7);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout494);
		    dataExchangeManager.AddExchange(0x7EC, 10849, CommonResources.AcgResources.ID_WIRELESSPOWERUPMAXGUARDTIMESEC, layout494);
		    // Byte 0x1b9 is filled in two places. Bits 4 to 1 are set here and bits 5 and 6
		    // further down, so check every entry at 0x1b9 before reusing a bit.
		    FieldLayout layout495 = new BoolFieldLayout("DATA_CFG_CDA_DATA_WIDE_WIFI_ALLOW_USER_CONTROL", 0x1b9, 4);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout495);
		    dataExchangeManager.AddExchange(0x7EC, 10793, CommonResources.AcgResources.ID_DataWideWIFIAllowUserControl, layout495);
		    FieldLayout layout496 = new BoolFieldLayout("BOOL_DATA_WIDE_ACKNOWLEDGED_WEAPON_FIRED_EVENT_REPORTING_ENABLE", 0x1b9, 3);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout496);
		    dataExchangeManager.AddExchange(0x7EC, 10066, CommonResources.AcgResources.ID_ACKNOWLEDGEDWEAPONFIREDEVENTREPORTINGENABLE, layout496);
		    FieldLayout layout497 = new BoolFieldLayout("DATA_CFG_CDA_GUN_HOLSTER_STATE_RELIABLE_REPORTING_ENABLE_FLD", 0x1b9, 2);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout497);
		    dataExchangeManager.AddExchange(0x7EC, 10066, CommonResources.AcgResources.ID_ACKNOWLEDGEDGUNHOLSTERSTATEREPORTINGENABLE, layout497);
		    FieldLayout layout498 = new BoolFieldLayout("DATA_CFG_CDA_TASER_STATE_RELIABLE_REPORTING_ENABLE_FLD", 0x1b9, 1);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout498);
		    dataExchangeManager.AddExchange(0x7EC, 10066, CommonResources.AcgResources.ID_ACKNOWLEDGEDSTUNGUNSTATEREPORTINGENABLE, layout498);
		    // Each of these three ASCII names takes 0x81 (129) bytes. 0x546 plus 0x81 is 0x5c7,
		    // where the second name starts, and 0x5c7 plus 0x81 is 0x648, where the third starts.
		    FieldLayout layout499 = new StringFieldLayout("STRING_DATA_WIDE_PATH_MG90_WIRED_MODEM_VPN_FRIENDLY_NAME", StringEncoding.ASCII, 0x546, FieldJustification.Left, 0x81);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout499);
		    dataExchangeManager.AddExchange(0x7EC, 10849, CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONVPNFRIENDLYNAME, layout499);
		    FieldLayout layout500 = new StringFieldLayout("STRING_DATA_WIDE_PATH_MG90_WIRED_MODEM_LTE_FRIENDLY_NAME", StringEncoding.ASCII, 0x5c7, FieldJustification.Left, 0x81);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout500);
		    dataExchangeManager.AddExchange(0x7EC, 10849, CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMLTEFRIENDLYNAME, layout500);
		    FieldLayout layout501 = new StringFieldLayout("STRING_DATA_WIDE_PATH_MG90_WIRED_MG90_Satellite_Friendly_Name", StringEncoding.ASCII, 0x648, FieldJustification.Left, 0x81);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout501);
		    dataExchangeManager.AddExchange(0x7EC, 10849, CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMG90SATELLITEFRIENDLYNAME, layout501);
		    // Byte 0x6c1 is shared by three fields: this flag on bit 0, the flag on bit 1 below,
		    // and a four-bit integer on bits 7 to 4.
		    FieldLayout layout502 = new BoolFieldLayout("BOOL_DATA_WIDE_PATH_MG90_WIRED_MG90_Satellite_Enabled", 0x6c1, 0);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout502);
		    dataExchangeManager.AddExchange(0x7EC, 10849, CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMG90SATELLITEENABLED, layout502);
		    // Fields are appended in the order written, not by offset. These two flags return to
		    // byte 0x1b9 after fields at 0x546 and beyond, and the strings below jump back to
		    // 0x2ba, 0x33a and 0x1ba.
		    FieldLayout layout503 = new BoolFieldLayout("BOOL_DATA_CFG_CDA_LTE_Operation", 0x1b9, 5);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout503);
		    dataExchangeManager.AddExchange(0x7EC, 10782, CommonResources.AcgResources.ID_LTEOPERATION, layout503);
		    FieldLayout layout504 = new BoolFieldLayout("BOOL_DATA_CFG_CDA_DATA_ON_ROAMING", 0x1b9, 6);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout504);
		    dataExchangeManager.AddExchange(0x7EC, 10782, CommonResources.AcgResources.ID_DATA_ON_ROAMING, layout504);
		    // ASCII, 0x80 (128) bytes: 0x2ba plus 0x80 is 0x33a, where the cloud region string
		    // begins.
		    FieldLayout layout505 = new StringFieldLayout("STRING_DATA_CFG_CDA_DATA_WIDE_LABTOOL_DEVICE_PROVISIONING_SERVICE_ID_SCOPE", StringEncoding.ASCII, 0x2ba, FieldJustification.Left, 0x80);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout505);
		    dataExchangeManager.AddExchange(0x7EC, 10073, CommonResources.AcgResources.ID_DATAWIDELABTOOLDEVICEPROVISIONINGSERVICEIDSCOPE, layout505);
		    // Six Unicode characters take 12 bytes, so 0x33a plus 12 gives 0x346, the offset of
		    // the first hostname.
		    FieldLayout layout506 = new StringFieldLayout("STRING_DATA_CFG_CDA_DATA_WIDE_CLOUD_REGION", StringEncoding.Unicode, 0x33a, FieldJustification.Left, 6);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout506);
		    dataExchangeManager.AddExchange(0x7EC, 10073, CommonResources.AcgResources.ID_DATAWIDECLOUDREGION, layout506);
		    // 0x100 (256) ASCII bytes starting at 0x1ba end just before 0x2ba, the start of the
		    // 128-byte string registered above.
		    FieldLayout layout507 = new StringFieldLayout("STRING_DATA_CFG_CDA_DATA_WIDE_LABTOOL_DEVICE_PROVISIONING_SERVICE_URI", StringEncoding.ASCII, 0x1ba, FieldJustification.Left, 0x100);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout507);
		    dataExchangeManager.AddExchange(0x7EC, 10073, CommonResources.AcgResources.ID_DATAWIDELABTOOLDEVICEPROVISIONINGSERVICEURI, layout507);
		    // Each hostname gets 0xff (255) bytes. 0x346 plus 0xff is 0x445, and 0x446 plus 0xff
		    // is 0x545, so one byte separates each hostname from the field that follows.
		    FieldLayout layout508 = new StringFieldLayout("STRING_DATA_CFG_CDA_DATA_WIDE_IDENTITY_MANAGEMENT_GATEWAY_HOSTNAME", StringEncoding.ASCII, 0x346, FieldJustification.Left, 0xff);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout508);
		    dataExchangeManager.AddExchange(0x7EC, 10073, CommonResources.AcgResources.ID_DATAWIDEIDENTITYMANAGEMENTGATEWAYHOSTNAME, layout508);
		    FieldLayout layout509 = new StringFieldLayout("STRING_DATA_CFG_CDA_DATA_WIDE_VIRTUAL_PARTNER_GATEWAY_HOSTNAME", StringEncoding.ASCII, 0x446, FieldJustification.Left, 0xff);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout509);
		    dataExchangeManager.AddExchange(0x7EC, 10073, CommonResources.AcgResources.ID_DATAWIDEVIRTUALPARTNERGATEWAYHOSTNAME, layout509);
		    FieldLayout layout510 = new BoolFieldLayout("BOOL_DATA_CFG_CDA_LTE_HW_ENABLE_FLD", 0x6c1, 1);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout510);
		    dataExchangeManager.AddExchange(0x7EC, 10782, CommonResources.AcgResources.ID_LTE_HW_Enable, layout510);
		    // Width 4 from top bit 7 covers bits 7 to 4 of 0x6c1, leaving bits 0 and 1 to the two
		    // flags. Group 10912 appears only on this exchange.
		    FieldLayout layout511 = new IntFieldLayout("LISTINFO_PATH_DATA_WIDE_WEB_BROWSER_ENABLE_FLD", System.TypeCode.Byte, 0x6c1, 7, 4);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout511);
		    dataExchangeManager.AddExchange(0x7EC, 10912, CommonResources.AcgResources.ID_WEBBROWSER, layout511);
		    // 0x6c2 is the highest offset used in the block, still below the 1739-byte figure
		    // given to the composite.
		    FieldLayout layout512 = new BoolFieldLayout("BOOL_DATA_CFG_CDA_LTE_DISBLEMENT_ENABLE_FLD", 0x6c2, 0);
		    compositeLayout152.DataAreaLayout.FieldLayouts.Add(layout512);
		    dataExchangeManager.AddExchange(0x7EC, 10782, CommonResources.AcgResources.LTE_Disablement_Enable, layout512);
		    // The composite is handed to the partition only after all its fields have been
		    // appended. Each exchange registered above refers to a layout that is already part of
		    // it.
		    partition.Layouts.Add(compositeLayout152);
		}

	}
}
