/*
 * Describes the byte and bit layout of the 138-byte CNV_PER_CDA composite record, and links each
 * field in it to a resource ID through the DataExchangeManager. CreateCNV_PER_CDACompositeLayout
 * builds one CompositeLayout and then handles each field the same way. It creates a bool, integer
 * or item-reference field layout, appends it to the layout's data area, and passes that same
 * instance to AddExchange before the shared field variable is reused. The composite and list
 * header types that reference fields point to are built locally, and two of them are shared by two
 * fields each. The finished layout is added to the partition only after every field is in place.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.PackExec
{
	#region Using
	using System;
	using System.Windows;

	using Pritatro.Acp.PackUnpack.Ish;
	using Pritatro.Acp.PackUnpack.Ish.Layouts;

	#endregion

	public partial class PackUnpackExecutor 
	{
        /// <summary>
        /// Fills two sinks in one pass: the data area of a new CompositeLayout gets every field,
        /// and dataExchangeManager gets one AddExchange call per field. The partition is touched
        /// only by the final statement. Calling the method twice repeats every AddExchange call and
        /// adds a second CNV_PER_CDA layout to the partition.
        /// </summary>
        internal void CreateCNV_PER_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
		{
			// The type and the layout built on it share the name "CNV_PER_CDA". The 138 passed to
			// the layout covers offsets 0 through 137, and the highest offset used below is 137,
			// by the last three flags.
			CompositeType compositeType = new CompositeType("CNV_PER_CDA", 3873, false);
			CompositeLayout compositeLayout = new CompositeLayout("CNV_PER_CDA", compositeType, 138);

			// Byte 0 is taken whole as a Byte, because no bit arguments are given. The packed
			// fields that follow add a top bit and a width after the offset.
			FieldLayout field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_CNV_PER_TYPE", TypeCode.Byte, 0);
			// Every field follows the same two steps: add it to the data area, then register it
			// with AddExchange. Both calls receive the same instance, so both must run before
			// field is reassigned. Otherwise the exchange would point at a different field from
			// the one in the layout.
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			// 2059 is the first AddExchange argument for every field in this method. The second
			// number varies from field to field and is passed through unchanged.
			dataExchangeManager.AddExchange(2059, 10144, CommonResources.AcgResources.ID_NONASTROSIGNALINGTYPE, field);
			// Byte 1 is packed completely. Flags sit at bits 7, 6 and 5. The integer arguments (1,
			// 4, 1), (1, 3, 2) and (1, 1, 2), read as byte, top bit and width, give bit 4, bits
			// 3–2 and bits 1–0, so no bit is used twice.
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_CNV_RX_ONLY", 1, 7);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10136, CommonResources.AcgResources.ID_RECEIVEONLYPERSONALITY, field);
			// This flag sits at byte 112, far past its neighbours. Fields are not appended in
			// offset order, so finding what occupies a given byte means checking the whole method.
			// Byte 112 ends up with bits 7, 6, 5, 4, 3 and 2 as flags and bits 1–0 as a two-bit
			// field, so each of its bits is assigned once.
			field = new BoolFieldLayout("CNV_PER_CDA_BROADBAND_PROTECTION_FLD", 112, 4);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10140, CommonResources.AcgResources.ID_CONVENTIONALPERSONALITYBROADBANDPROTECTION, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_CNV_REV_BURST_TOC_EN", 1, 6);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10137, CommonResources.AcgResources.ID_REVERSEBURSTTURNOFFCODE, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_ASTRO_ADPTV_PWR", 1, 5);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10137, CommonResources.AcgResources.ID_ADAPTIVEPOWER, field);
			// Five-argument IntFieldLayout form: name, storage TypeCode, byte offset, top bit,
			// width. With top bit 4 and width 1 this field is the single bit 4, directly below the
			// three flags just added.
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_ASTRO_VOICE_TX_MOD", TypeCode.Byte, 1, 4, 1);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10137, CommonResources.AcgResources.ID_TXVOICESIGNALTYPE, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_RX_SIG_TYPE", TypeCode.Byte, 1, 3, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10136, CommonResources.AcgResources.ID_RXVOICESIGNALTYPE, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_CNV_TX_PWR_LEVEL_SEL", TypeCode.Byte, 1, 1, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10137, CommonResources.AcgResources.ID_TRANSMITPOWERLEVEL, field);
			// Byte 2 holds five flags at bits 7 down to 3. The three-bit ADV_RF_AGC field at (2,
			// 2, 3) fills the remaining bits 2–0.
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_CNV_QUICK_KEY_TX_INH_OVRRD", 2, 7);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_SMARTPTTQUICKKEYOVERRIDE, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_SCND_LOW_SIDE_INJ", 2, 6);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10140, CommonResources.AcgResources.ID_SECONDLOSIDEINJECTION, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_LATE_ENTRY_FAST_UNMUTE", 2, 5);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10144, CommonResources.AcgResources.ID_ASTROLATEENTRYFASTUNMUTE, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_CNV_BUSY_LED", 2, 4);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10136, CommonResources.AcgResources.ID_BUSYLED, field);
			field = new BoolFieldLayout("MACK_NEW_BOOL_CNV_PER_PATH_TPS_UI_EN", 2, 3);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_TACTICALPUBLICSAFETYUIENABLE, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_ADV_RF_AGC", TypeCode.Byte, 2, 2, 3);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10140, CommonResources.AcgResources.ID_ADVANCEDRFAGC, field);
			// Byte 3 worked through: one flag at bit 7, a two-bit field from bit 6 (bits 6–5) and
			// a five-bit field from bit 4 (bits 4–0). That is 1 + 2 + 5 = 8 bits. The wideband
			// flag added between them lives in byte 112, not byte 3.
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_ANLG_FLAT_AUDIO", 3, 7);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10140, CommonResources.AcgResources.ID_ANALOGFLATAUDIO, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_CDA_ANALOG_WIDEBAND_DATA_FLD", 112, 6);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10140, CommonResources.AcgResources.ID_ANALOGWIDEBANDDATA, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_CNV_UNMUTE_MUTE_TYPE", TypeCode.Byte, 3, 6, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10136, CommonResources.AcgResources.ID_UNMUTEMUTETYPE, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_CNV_SQ_CTRL", TypeCode.Byte, 3, 4, 5);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10136, CommonResources.AcgResources.ID_SQUELCHFINETUNE, field);
			// Byte 4 uses bit 7, bits 5 through 2 as flags, and bits 1–0 for the two-bit phone
			// selection. No field in this method claims bit 6 of byte 4.
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_DISABLE_HPF", 4, 7);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10140, CommonResources.AcgResources.ID_DISABLEHIGHPASSFILTER, field);
			field = new BoolFieldLayout("INTEGER_CNV_PER_PATH_SYNC_MODE", 4, 5);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10134, CommonResources.AcgResources.ID_SYNCMODE, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_CNV_HOT_KEYPAD", 4, 4);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_HOTKEYPAD, field);
			field = new BoolFieldLayout("MACK_NEW_BOOL_CNV_PER_PATH_MIXED_VOTE_SCAN_ENABLE", 4, 3);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_SCANMIXEDVOTESCANENABLE, field);
			field = new BoolFieldLayout("MACK_NEW_BOOL_CNV_PER_PATH_MIXED_VOTE_SCAN_TX_STEERING", 4, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_SCANMIXEDVOTESCANTXSTEERING, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_CNV_PHN_INTRCNCT_SEL", TypeCode.Byte, 4, 1, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10139, CommonResources.AcgResources.ID_PHONEOPERATION, field);
			
			// cnvSysCompositeType is created once and used as the target type of both references
			// at offsets 5 and 9. The two fields share the instance.
			CompositeType cnvSysCompositeType = new CompositeType("CNV_SYS_CDA", 3868, false);
			// ItemReferenceFieldLayout takes only a byte offset, with no TypeCode or bit
			// arguments, plus the target type and a ReferenceRelationship. Reference offsets here
			// step by four: 5, 9, 13, 17, 21, then 29, 33, 37, 41.
			field = new ItemReferenceFieldLayout("RECREF_CNV_PER_PATH_SYS_NUM", 5, cnvSysCompositeType, ReferenceRelationship.StaticManual);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10144, CommonResources.AcgResources.ID_NONASTROSYSTEMNUMBER, field);
			field = new ItemReferenceFieldLayout("RECREF_CNV_PER_PATH_ASTRO_SYS_VCT_INDEX", 9, cnvSysCompositeType, ReferenceRelationship.StaticManual);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10144, CommonResources.AcgResources.ID_ASTROASTROSYSTEM, field);
            
            // This reference and the one-touch list reference further down are the only two that
            // use ReferenceRelationship.StaticNone. Every other reference uses StaticManual.
            ListHeaderType cnvPerChannOptnList = new ListHeaderType("CNV_PER_CHAN_OPTN_LIST", 3870, false);
			field = new ItemReferenceFieldLayout("IDDB_34709", 13, cnvPerChannOptnList, ReferenceRelationship.StaticNone);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10134, CommonResources.AcgResources.ID_CONVENTIONALPERSONALITYCHANNELOPTIONSLISTITEMID, field);
			
			// Each ListHeaderType is built with its own name and number right before the single
			// reference that uses it. Moving a reference means moving its header construction with
			// it.
			ListHeaderType astroTgList = new ListHeaderType("ASTRO_TG_LIST", 3875, false);
			field = new ItemReferenceFieldLayout("RECREF_CNV_PER_PATH_ASTRO_CNV_LST_VCT_INDEX", 17, astroTgList, ReferenceRelationship.StaticManual);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10147, CommonResources.AcgResources.ID_TALKGROUPLIST, field);
			
			ListHeaderType astroTgAlsTxtList = new ListHeaderType("ASTRO_TG_ALS_TXT_LIST", 3877, false);
			field = new ItemReferenceFieldLayout("MACK_NEW_RECREF_CNV_PER_PATH_ASTRO_CNV_LST_ALS_TXT_VCT_INDEX", 21, astroTgAlsTxtList, ReferenceRelationship.StaticManual);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10150, CommonResources.AcgResources.ID_TALKGROUPTEXTLIST, field);
			
			// Starts the run of references at 29, 33, 37 and 41. Each targets a different list
			// header, and all four use StaticManual.
			ListHeaderType callHotList = new ListHeaderType("UCL_CNV_MDC_CALL_HOT_LIST", 3819, false);
			field = new ItemReferenceFieldLayout("RECREF_CNVCONFIG_CNVPER_NONASTROHOTLIST", 29, callHotList, ReferenceRelationship.StaticManual);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10143, CommonResources.AcgResources.ID_NONASTROCALLHOTLIST, field);
			
			ListHeaderType astroCallHotList = new ListHeaderType("UCL_CNV_ASTRO_CALL_HOT_LIST", 3822, false);
			field = new ItemReferenceFieldLayout("RECREF_CNV_PER_PATH_ASTRO_CALL_ID_LST", 33, astroCallHotList, ReferenceRelationship.StaticManual);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10141, CommonResources.AcgResources.ID_ASTROCALLHOTLIST, field);
			
			ListHeaderType otarProfileIndexList = new ListHeaderType("SEC_KMF_PROFILE_LIST", 3859, false);
			field = new ItemReferenceFieldLayout("RECREF_CNV_PER_PATH_KMF_PROFILE_INDEX", 37, otarProfileIndexList, ReferenceRelationship.StaticManual);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10142, CommonResources.AcgResources.ID_ASTROOTARPROFILEINDEX, field);
			
			ListHeaderType scanList = new ListHeaderType("SCAN_LIST", 3861, false);
			field = new ItemReferenceFieldLayout("RECREF_CNV_PER_PATH_CNV_PER_SCAN_MBR_VCT_INDEX", 41, scanList, ReferenceRelationship.StaticManual);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_SCANSCANLISTSELECTION, field);
			
			
			// Byte 45 is split into a five-bit field at bits 7–3 and a three-bit field at bits
			// 2–0. Both are integers stored as Byte.
			field = new IntFieldLayout("RANGE_CNV_PER_PATH_CNV_ECHO_MUTE_TIME", TypeCode.Byte, 45, 7, 5);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10142, CommonResources.AcgResources.ID_ECHOMUTETIMEMS, field);
			field = new IntFieldLayout("RANGE_CNV_PER_PATH_CNV_XL_DEL_FLWG_KEY_ID", TypeCode.Byte, 45, 2, 3);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10142, CommonResources.AcgResources.ID_XLDELAYFOLLOWINGKEYID, field);
			
			// Byte 46, from the top: two bits 7–6, two bits 5–4, one bit 3, then flags at bits 2,
			// 1 and 0. All eight bits are used.
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_CNV_KEY_ID", TypeCode.Byte, 46, 7, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10142, CommonResources.AcgResources.ID_KEYID, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_CNV_CHAN_STRAP", TypeCode.Byte, 46, 5, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10142, CommonResources.AcgResources.ID_VOICESECURECLEARSTRAPPING_1, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_CNV_VOICE_KEY_STRAP", TypeCode.Byte, 46, 3, 1);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10142, CommonResources.AcgResources.ID_VOICEKEYSTRAPPING, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_CNV_ASTRO_OTAR", 46, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10142, CommonResources.AcgResources.ID_ASTROOTAR, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_CNV_OTAR", 46, 1);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10142, CommonResources.AcgResources.ID_OTARTX, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_TACTICAL_REKEY", 46, 0);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_TACTICALREKEYENABLE, field);
			// Byte 47: a one-bit integer at bit 7, flags at bits 6, 5, 4 and 3, a one-bit integer
			// at bit 2, and flags at bits 1 and 0. A one-bit value is still declared as
			// IntFieldLayout when it is a list selection rather than a flag.
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_CNV_PER_SEL", TypeCode.Byte, 47, 7, 1);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10142, CommonResources.AcgResources.ID_SECUREVOICESIGNALTYPE, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_IGNORE_RX_CLR_PAKT_DATA", 47, 6);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10142, CommonResources.AcgResources.ID_PACKETDATAIGNORERXCLEARPACKETDATA, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_DES_XL_TX_DEF", 47, 5);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10142, CommonResources.AcgResources.ID_DESXLTXDEFAULT, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_CNV_XL_TX", 47, 4);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10142, CommonResources.AcgResources.ID_XLTRANSMIT, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_CNV_PROPER_CODE_DETECT", 47, 3);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10142, CommonResources.AcgResources.ID_PROPERCODEDETECT, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_CNV_MDP_DATA_CHAN_STRAP", TypeCode.Byte, 47, 2, 1);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10142, CommonResources.AcgResources.ID_PACKETDATASECURECLEARSTRAPPING, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_CNV_TX_EMPH_TYPE", 47, 1);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10137, CommonResources.AcgResources.ID_TRANSMITPREEMPHASIS, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_CNV_RX_EMPH_TYPE", 47, 0);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10136, CommonResources.AcgResources.ID_RXDEEMPHASIS, field);
			// Byte 48: bit 7, a flag at bit 6, bits 5–4, a flag at bit 3, and a three-bit field at
			// bits 2–0.
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_CNV_SCAN_SEL", TypeCode.Byte, 48, 7, 1);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10142, CommonResources.AcgResources.ID_SCANSELECT, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_CNV_AUTO_SCAN", 48, 6);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_SCANAUTOMATICSCAN, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_CNV_CLR_OR_SEC_ONLY_SIG", TypeCode.Byte, 48, 5, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10142, CommonResources.AcgResources.ID_SCANHOLDOFFSTRAPPING, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_OTACR_OTACS_MSG", 48, 3);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_OTACROTACSMESSAGING, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_CNV_RX_UNMUTE_INH_DEL_SEL", TypeCode.Byte, 48, 2, 3);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10136, CommonResources.AcgResources.ID_RXUNMUTEDELAYMS, field);
			// Byte 49 assigns only bit 7, bit 5 and bits 2–0. Bits 6, 4 and 3 are not claimed by
			// any field here.
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_FG_TX_VOICE_TYPE", TypeCode.Byte, 49, 7, 1);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_PERSONNELACCOUNTABILITYTXVOICETYPE, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_FG_REG", 49, 5);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_PERSONNELACCOUNTABILITYPERSONNELACCOUNTABILITYREGISTRATION, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_CNV_TX_INH", TypeCode.Byte, 49, 2, 3);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_SMARTPTTSMARTPTTTYPE, field);
			// Byte 50: a flag at bit 7, a one-bit access type at bit 6, and two three-bit code
			// types at bits 5–3 and 2–0.
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_CNV_PER_RPTR_ACC", 50, 7);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10138, CommonResources.AcgResources.ID_REPEATERACCESS, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_CNV_PER_RPTR_ACC_TYPE", TypeCode.Byte, 50, 6, 1);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10138, CommonResources.AcgResources.ID_ACCESSTYPE, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_CNV_PER_RAB1_PTT_CODE_TYPE", TypeCode.Byte, 50, 5, 3);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10138, CommonResources.AcgResources.ID_REPEATERACCESSBUTTON1PTTCODETYPE, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_CNV_PER_RAB2_CODE_TYPE", TypeCode.Byte, 50, 2, 3);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10138, CommonResources.AcgResources.ID_REPEATERACCESSBUTTON2CODETYPE, field);
			// UInt16 fields take only an offset and cover the whole two-byte value. Here that is
			// offsets 51 and 55. The next field begins at 59.
			field = new IntFieldLayout("RECREF_CNV_PER_PATH_CNV_PER_RAB1_PTT_MDC_RPTR_ID_LST_INDEX", TypeCode.UInt16, 51);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10138, CommonResources.AcgResources.ID_REPEATERACCESSBUTTON1PTTMDCREPEATERID, field);
			field = new IntFieldLayout("RECREF_CNV_PER_PATH_CNV_PER_RAB2_MDC_RPTR_ID_LST_INDEX", TypeCode.UInt16, 55);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10138, CommonResources.AcgResources.ID_REPEATERACCESSBUTTON2MDCREPEATERID, field);
			// Byte 59: a four-bit field at bits 7–4 and two two-bit fields at bits 3–2 and 1–0.
			field = new IntFieldLayout("MACK_NEW_LISTINFO_CON_PER_FEATURE_INCIDENT_SIGNALING_TYPE", TypeCode.Byte, 59, 7, 4);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_INCIDENTSIGNALINGTYPE, field);
			field = new IntFieldLayout("MACK_NEW_RANGE_CNV_PER_SIGNALING_TG_SEC_STRAP", TypeCode.Byte, 59, 3, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10144, CommonResources.AcgResources.ID_REVERTTALKGROUPREVERTTGSECURECLEARSTRAPPING, field);
			field = new IntFieldLayout("MACK_NEW_RANGE_CNV_PER_AG_SEC_STRAP", TypeCode.Byte, 59, 1, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			// 10642 falls outside the 10134–10150 numbers used elsewhere. It is passed for every
			// ANNOUNCEMENTGROUP resource in this method: this strap, the WACN ID, the system ID,
			// the talkgroup ID and the key select.
			dataExchangeManager.AddExchange(2059, 10642, CommonResources.AcgResources.ID_ANNOUNCEMENTGROUPAGSECURECLEARSTRAPPING, field);
			// Byte 60 is a whole Byte. The UInt16 at 61 occupies 61–62, so the flags resume at 63.
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_CNV_TOT_NUM", TypeCode.Byte, 60);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10137, CommonResources.AcgResources.ID_TIMEOUTTIMERSEC, field);
			field = new IntFieldLayout("RECREF_CNV_PER_PATH_CNV_PHN_DTMF_OPT_SEL", TypeCode.UInt16, 61);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10139, CommonResources.AcgResources.ID_DTMFTIMINGSELECT, field);
			// Byte 63: flags at bits 7, 5 and 4, a one-bit field at bit 6, and two-bit fields at
			// bits 3–2 and 1–0. Two of those two-bit fields have BOOL_ names but are declared as
			// two-bit integers.
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_ASTRO_CNV_TLKGRP_EN", 63, 7);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10147, CommonResources.AcgResources.ID_TALKGROUP, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_ASTRO_CNV_TLKGRP_SEL_TYPE", TypeCode.Byte, 63, 6, 1);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10147, CommonResources.AcgResources.ID_SELECTIONTYPE, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_ASTRO_UNLIMD_EN", 63, 5);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10141, CommonResources.AcgResources.ID_ASTROUNLIMITEDCALLING, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_ASTRO_AUTO_SC_ENC", 63, 4);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10141, CommonResources.AcgResources.ID_SELECTIVECALLAUTOSELECTIVECALLTRANSMIT, field);
			field = new IntFieldLayout("BOOL_CNV_PER_PATH_ASTRO_BASIC_SC_DEC", TypeCode.Byte, 63, 3, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10141, CommonResources.AcgResources.ID_SELECTIVECALLSELECTIVECALLRXTX, field);
			field = new IntFieldLayout("BOOL_CNV_PER_PATH_ASTRO_CA_DEC", TypeCode.Byte, 63, 1, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10141, CommonResources.AcgResources.ID_CALLALERTCALLALERTRXTX, field);
			// Byte 64: a three-bit field from bit 7 (bits 7–5), a flag at bit 4, and two-bit
			// fields at bits 3–2 and 1–0.
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_EMER_RVT_PTR", TypeCode.Byte, 64, 7, 3);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10144, CommonResources.AcgResources.ID_EMERGENCYREVERTREVERTTYPE, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_ASTRO_IN_CALL_USR_ALERT_EN", 64, 4);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10141, CommonResources.AcgResources.ID_CALLALERTINCALLUSERALERTENABLE, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_ASTRO_RX_UNMUTE_RULE", TypeCode.Byte, 64, 3, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10144, CommonResources.AcgResources.ID_ASTROASTRORXUNMUTERULE, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_ASTRO_CNV_DGTL_MD_TYPE", TypeCode.Byte, 64, 1, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10144, CommonResources.AcgResources.ID_ASTRODIGITALMODULATORTYPE, field);
			// Four UInt16 values sit back to back at 65, 67, 69 and 71. Each takes two bytes, so
			// the last one ends at 72 and byte 73 holds the next flags.
			field = new IntFieldLayout("RECREF_CNV_CFG_PATH_CNV_PER_ZN_VAL", TypeCode.UInt16, 65);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10144, CommonResources.AcgResources.ID_EMERGENCYREVERTREVERTZONE, field);
			field = new IntFieldLayout("RECREF_CNV_CFG_PATH_CNV_PER_REV_CHAN_VAL", TypeCode.UInt16, 67);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10144, CommonResources.AcgResources.ID_EMERGENCYREVERTREVERTCHANNEL, field);
			field = new IntFieldLayout("RECREF_CNV_PER_PATH_CNV_VOICE_KEY_SEL", TypeCode.UInt16, 69);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10142, CommonResources.AcgResources.ID_VOICEKEYSELECT, field);
			field = new IntFieldLayout("RECREF_CNV_PER_PATH_CNV_MDP_DATA_KEY_SEL", TypeCode.UInt16, 71);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10142, CommonResources.AcgResources.ID_PACKETDATAKEYSELECT, field);
			// Byte 73 mirrors byte 63's pattern for the MDC side: flags at 7, 6 and 4, a one-bit
			// field at 5, and two-bit fields at 3–2 and 1–0.
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_PTT_ID", 73, 7);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10144, CommonResources.AcgResources.ID_NONASTROPTTID, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_MDC_EMER_PTT_ID", 73, 6);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10144, CommonResources.AcgResources.ID_NONASTROEMERGENCYPTTID, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_SC_UNMUTG_TYPE", TypeCode.Byte, 73, 5, 1);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10143, CommonResources.AcgResources.ID_SELECTIVECALLUNMUTETYPE, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_MDC_AUTO_SC_ENC", 73, 4);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10143, CommonResources.AcgResources.ID_MDCAUTOSELECTCALLTRANSMIT, field);
			field = new IntFieldLayout("BOOL_CNV_PER_PATH_MDC_BASIC_SC_DEC", TypeCode.Byte, 73, 3, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			// ID_SELECTIVECALLSELECTIVECALLRXTX and ID_CALLALERTCALLALERTRXTX are each registered
			// twice in this method. The first registration uses 10141 with the ASTRO field at byte
			// 63, the second uses 10143 with this MDC field at byte 73. Each registration receives
			// its own field instance.
			dataExchangeManager.AddExchange(2059, 10143, CommonResources.AcgResources.ID_SELECTIVECALLSELECTIVECALLRXTX, field);
			field = new IntFieldLayout("BOOL_CNV_PER_PATH_MDC_CA_DEC", TypeCode.Byte, 73, 1, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10143, CommonResources.AcgResources.ID_CALLALERTCALLALERTRXTX, field);
			// Byte 74: flags at bits 7 and 6, a three-bit field at bits 5–3, a flag at bit 2, and
			// a two-bit field at bits 1–0. ID_CALLALERTINCALLUSERALERTENABLE is likewise
			// registered for both byte 64 and this byte.
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_MDC_IN_CALL_USR_ALERT_EN", 74, 7);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10143, CommonResources.AcgResources.ID_CALLALERTINCALLUSERALERTENABLE, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_MDC_UNLIMD_CALL_EN", 74, 6);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10143, CommonResources.AcgResources.ID_MDCUNLIMITEDCALLING, field);
			field = new IntFieldLayout("MACK_NEW_LISTINFO_CNV_PER_PATH_HRCLR", TypeCode.Byte, 74, 5, 3);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10136, CommonResources.AcgResources.ID_HEARCLEAR, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_CNV_PER_MDC_RUN_MDC_DEMOD", 74, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10134, CommonResources.AcgResources.ID_MDCRUNMDCDEMODULATOR, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_MDC_RTT_BTN_ACC", TypeCode.Byte, 74, 1, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10143, CommonResources.AcgResources.ID_MDCRTTBUTTONACCESS, field);
			
			// The second StaticNone reference, at offset 75. The next field starts at 79, four
			// bytes later, matching the spacing of the other references.
			ListHeaderType oneTochList = new ListHeaderType("CNV_PER_ONE_TOUCH_LIST", 3872, false);
			field = new ItemReferenceFieldLayout("IDDB_35655", 75, oneTochList, ReferenceRelationship.StaticNone);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10134, CommonResources.AcgResources.ID_CONVENTIONALPERSONALITYONETOUCHLISTITEMNAMEID, field);
			
			
			// The UInt16 at 79 covers 79–80. The next field described here starts at 85.
			field = new IntFieldLayout("RECREF_CNV_PER_PATH_CNV_AUTO_ACC_CODE_SEL", TypeCode.UInt16, 79);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10139, CommonResources.AcgResources.ID_AUTOACCESSCODESELECT, field);
			
			// A UInt32 with top bit 31 and width 24 takes three bytes. The following UInt16 starts
			// at 88 = 85 + 3, and the same shape repeats at 92, followed by the system ID at 95 =
			// 92 + 3.
			field = new IntFieldLayout("MACK_NEW_RANGE_CNV_PER_SIGNALING_TG_WACN_ID", TypeCode.UInt32, 85, 31, 24);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10144, CommonResources.AcgResources.ID_REVERTTALKGROUPREVERTTGWACNID, field);
			// The revert-talkgroup system ID and talkgroup are consecutive UInt16 values at 88–89
			// and 90–91. The announcement-group WACN starts right after, at 92.
			field = new IntFieldLayout("MACK_NEW_RANGE_CNV_PER_SIGNALING_TG_SYS_ID", TypeCode.UInt16, 88);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10144, CommonResources.AcgResources.ID_REVERTTALKGROUPREVERTTGSYSTEMID, field);
			field = new IntFieldLayout("MACK_NEW_RANGE_CNV_PER_SIGNALING_TG", TypeCode.UInt16, 90);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10144, CommonResources.AcgResources.ID_REVERTTALKGROUPREVERTTALKGROUP, field);
			field = new IntFieldLayout("MACK_NEW_RANGE_CNV_PER_AG_WACN_ID", TypeCode.UInt32, 92, 31, 24);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10642, CommonResources.AcgResources.ID_ANNOUNCEMENTGROUPAGWACNID, field);
			field = new IntFieldLayout("MACK_NEW_RANGE_CNV_PER_AG_SYS_ID", TypeCode.UInt16, 95);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10642, CommonResources.AcgResources.ID_ANNOUNCEMENTGROUPAGSYSTEMID, field);
			field = new IntFieldLayout("MACK_NEW_RANGE_CNV_PER_AG_TG_ID", TypeCode.UInt16, 97);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10642, CommonResources.AcgResources.ID_ANNOUNCEMENTGROUPAGTALKGROUPID, field);
			// Two UInt16 key selections at 99 and 101 end at 102. Byte 103 then holds four flags
			// at bits 7–4 and two two-bit fields.
			field = new IntFieldLayout("MACK_NEW_RANGE_CNV_PER_SIGNALING_TG_KEY_SEL", TypeCode.UInt16, 99);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10144, CommonResources.AcgResources.ID_REVERTTALKGROUPREVERTTGKEYSELECT, field);
			field = new IntFieldLayout("MACK_NEW_RANGE_CNV_PER_AG_KEY_SEL", TypeCode.UInt16, 101);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10642, CommonResources.AcgResources.ID_ANNOUNCEMENTGROUPAGKEYSELECT, field);
			field = new BoolFieldLayout("BOOL_ZN_CHAN_ASSIGN_PATH_INTERFERENCE_FREQ_ALLOW", 103, 7);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10148, CommonResources.AcgResources.ID_LTEINTERFERENCEFREQPRESENT, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_CNV_DTMF_MIC_EN", 103, 6);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_DTMFMICENABLE, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_END_TX_ON_VOICE_ABSENCE", 103, 5);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_ENDTXONVOICEABSENCE, field);
			field = new BoolFieldLayout("MACK_NEW_BOOL_CNV_PER_PATH_IGNORE_RX_CLEAR_VOICE", 103, 4);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10142, CommonResources.AcgResources.ID_VOICEIGNORERXCLEARVOICE, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_ASTRO_CA_TACTICAL_INHIBIT_STUN_OP", TypeCode.Byte, 103, 3, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10141, CommonResources.AcgResources.ID_TACTICALINHIBITSTUNOPERATION, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_ASTRO_CA_TACTICAL_INHIBIT_KILL_OP", TypeCode.Byte, 103, 1, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10141, CommonResources.AcgResources.ID_TACTICALINHIBITKILLOPERATION, field);
			
			// dvrsProfileCompositeType is a CompositeType, not a list header, so this reference at
			// 104 targets a composite record in the same way the system references at 5 and 9 do.
			CompositeType dvrsProfileCompositeType = new CompositeType("DVRS_PROF_CDA", 3700, false);
			field = new ItemReferenceFieldLayout("MACK_NEW_RECREF_CNV_PER_PATH_DVRS_PROF_SEL", 104, dvrsProfileCompositeType, ReferenceRelationship.StaticManual);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10150, CommonResources.AcgResources.ID_DVRSPROFILESELECTION, field);
			
			// ergoList is created once and shared by two references, at offsets 108 and 115. Both
			// fields point to the same ListHeaderType instance.
			ListHeaderType ergoList = new ListHeaderType("RAD_ERGO_ASTRO_ALERTING_TONE_TABLE_LST_LIST", 3682, false);
			field = new ItemReferenceFieldLayout("RECREF_CNV_PER_CDA_ASTRO_ALERTING_TONE_TABLE", 108, ergoList, ReferenceRelationship.StaticManual);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10144, CommonResources.AcgResources.ID_TONESIGNALINGLIST, field);
			// These return to byte 112 and fill bits 3, 2, 5 and 1–0. Together with bits 4 and 6
			// set earlier and bit 7 set later, every bit of that byte is assigned. Bytes 113 and
			// 114 are then whole-Byte values.
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_FT_OTA_RAD_ALIAS_UPT_EN", 112, 3);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_OTARADIOALIASUPDATEENABLE, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_FT_CNV_RSSI_DISPLAY", 112, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_CONVENTIONALRSSIDISPLAY, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_PATH_FT_CNV_HZD_MOD_PERSONALITY", 112, 5);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_HAZARDZONEMODEPERSONALITY, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_RF_MODEM", TypeCode.Byte, 112, 1, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_RFMODEM, field);
			field = new IntFieldLayout("LISTINFO_CNV_PER_PATH_FT_OTA_RAD_ALIAS_TYPE", TypeCode.Byte, 113);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_OTARADIOALIASTYPE, field);
			field = new IntFieldLayout("RANGE_CNV_PER_PATH_FT_RSSI_DISPLAY_TIMER", TypeCode.Byte, 114);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_RSSIDISPLAYTIMERSEC, field);
			// The second use of ergoList, at offset 115. Four bytes on, the UInt16 values at 119
			// and 121 occupy 119–122. The next field described is at 133.
			field = new ItemReferenceFieldLayout("RECREF_CNV_PER_PATH_CNV_PER_TONE_SIG_SYS_BLK_VCT_INDEX", 115, ergoList, ReferenceRelationship.StaticManual);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10138, CommonResources.AcgResources.ID_SINGLETONELISTSELECTION, field);
			field = new IntFieldLayout("RECREF_SNGLTONE_LST_INDEX_1", TypeCode.UInt16, 119);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10138, CommonResources.AcgResources.ID_REPEATERACCESSBUTTON1PTTSINGLETONEALIASSELECTION, field);
			field = new IntFieldLayout("RECREF_SNGLTONE_LST_INDEX_2", TypeCode.UInt16, 121);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10138, CommonResources.AcgResources.ID_REPEATERACCESSBUTTON2SINGLETONEALIASSELECTION, field);
			// The last of byte 112's bits, bit 7, is added here, after fields at later offsets.
			field = new BoolFieldLayout("CNV_PER_CDA_BROADBAND_ASTRO_OTAR_FLD", 112, 7);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10142, CommonResources.AcgResources.ID_BROADBANDASTROOTAR, field);
			// Byte 133 is filled lowest bits first: bits 1–0, bits 3–2, then a four-bit field at
			// bits 7–4. The order of addition does not follow bit position.
			field = new IntFieldLayout("CNV_PER_CDA_TACTICAL_SERV_OP_FLD", TypeCode.Byte, 133, 1, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10141, CommonResources.AcgResources.ID_TACTICALSERVICESOPERATION, field);
			field = new IntFieldLayout("CNV_PER_CDA_RAD_UNINHIBIT_DECODE_ACTION_FLD", TypeCode.Byte, 133, 3, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10141, CommonResources.AcgResources.ID_RADIOUNINHIBITDECODEACTION, field);
			field = new IntFieldLayout("CNV_PER_CDA_RSSI_DISPLAY_LOCATION", TypeCode.Byte, 133, 7, 4);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_RSSIDISPLAYLOCATION, field);
			// A width of 8 from top bit 7 spans all of byte 134 as a bit field, rather than using
			// the offset-only whole-byte form. The UInt16 at 135 then covers 135–136.
			field = new IntFieldLayout("CNV_PER_CDA_REMOTE_MON_TX_RX_TIMER_FLD", TypeCode.Byte, 134, 7, 8);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10141, CommonResources.AcgResources.ID_RemoteMonitorTxRxTimer, field);
			field = new IntFieldLayout("RECREF_CNV_PER_CDA_REMOTE_MON_FREQ_OPT_FLD", TypeCode.UInt16, 135);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10141, CommonResources.AcgResources.ID_REMOTEMONITORFREQUENCYOPTION, field);
			// Byte 137 is the final byte of the 138-byte area and uses only bits 2, 1 and 0.
			field = new BoolFieldLayout("CNV_PER_CDA_DIG_CONV_PTT_TONE_ENABLED_FLD", 137, 2);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10137, CommonResources.AcgResources.ID_TXOPTIONSTALKPERMITTONE, field);
			field = new BoolFieldLayout("BOOL_CNV_PER_POLITE_DVRS_INBOUND_PTT_REQUEST", 137, 1);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10135, CommonResources.AcgResources.ID_POLITE_DVRS_INBOUND_PTT_REQUEST, field);
			field = new BoolFieldLayout("CNV_PER_CDA_CONCURRENT_RX_ENABLE", 137, 0);
			compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
			dataExchangeManager.AddExchange(2059, 10136, CommonResources.AcgResources.ID_CONCURRENTRXENABLE, field);
			
			
			// The layout reaches the partition only after every AddExchange call has returned. If
			// any earlier call throws, the partition is left without this layout, although
			// exchanges already registered stay registered.
			partition.Layouts.Add(compositeLayout);
		}
	}
}
