/*
 * Maps the RAD_CFG_CDA record byte by byte and ties each mapped setting to a data exchange entry.
 * The single internal method creates the composite type and its layout. For each setting it then
 * builds an integer, boolean, ASCII string or child-reference field description at a fixed byte
 * offset, appends it to the layout's data area, and passes that same field object to AddExchange
 * with two numeric codes and a resource identifier. The finished layout is handed to the partition
 * only as the last step, after every field has been appended and registered.
 */
using System;
using Pritatro.Acp.PackUnpack.Ish;
using CommonResources;
using Pritatro.Acp.PackUnpack.Ish.Layouts;

namespace Pritatro.MackinawCPS.CoreFeatures.PackExec
{
    public partial class PackUnpackExecutor
    {
		/// <summary>
		/// The method makes no null checks on its arguments. The manager is first used when the
		/// zone field is registered, so a null manager throws a NullReferenceException before
		/// anything is registered. The partition is only touched at the very end, so a null
		/// partition fails after all registrations have already been made on the manager. Each call
		/// builds fresh field objects and registers them again. Nothing here detects an earlier
		/// call for the same partition or manager.
		/// </summary>
		internal void CreateRAD_CFG_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
		{
			// The outer record type is created with true as its third argument. The profile type
			// that the child references point to, built further down, passes false. What these
			// flags and the numeric argument control lives inside CompositeType and is not settled
			// by this method.
			CompositeType type = new CompositeType("RAD_CFG_CDA", 1026, true);
			// Every field below starts at byte 264 or lower, and every multi-byte field ends by
			// byte 264. So each offset handed to a field layout stays below the 265 passed here. A
			// new field placed past byte 264 would leave that range.
			CompositeLayout layout = new CompositeLayout("RAD_CFG_CDA", type, 265);
			// The three-argument IntFieldLayout form maps a whole value with no bit range. As a
			// UInt16, this zone value takes bytes 0 and 1, which is why the channel value below
			// starts at byte 2. A wider type here would overlap the channel field.
			FieldLayout prop_16703 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_HOME_ZN", TypeCode.UInt16, 0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16703);
			// Each field follows the same two steps: append it to the data area, then register it
			// with the manager. The exchange gets the same FieldLayout instance that sits in the
			// layout, not a copy made here. The zone, the channel and the home-mode flag further
			// down all use the pair 2033 and 10076 and differ only in their resource identifier.
			dataExchangeManager.AddExchange(2033, 10076, AcgResources.ID_ZONE, prop_16703);
			FieldLayout prop_16706 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_HOME_CHAN", TypeCode.UInt16, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16706);
			dataExchangeManager.AddExchange(2033, 10076, AcgResources.ID_CHANNEL, prop_16706);
			// In the five-argument form, the last two numbers act as the highest bit used and the
			// bit count, as the neighbouring fields in byte 4 show. This field takes bits 7 and 6,
			// so it holds 0 to 3. Bit 5 is the flag below, this pattern's next field takes bits 4
			// and 3, and bits 2, 1 and 0 are single flags, so all eight bits of byte 4 are
			// assigned.
			FieldLayout prop_16711 = new IntFieldLayout("BOOL_TRK_CFG_PATH_ALERT_SITE_TRK", TypeCode.Byte, 4, 7, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16711);
			dataExchangeManager.AddExchange(2010, 10020, AcgResources.ID_SITETRUNKINGINDICATOR, prop_16711);
			// BoolFieldLayout takes a byte offset and one bit position, with no width. Here that
			// is bit 5 of byte 4, placed between the two-bit fields that take bits 7–6 and bits
			// 4–3. Moving any of these positions would make two fields share a bit.
			FieldLayout prop_16716 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_FLIP_DISP_OPT", 4, 5);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16716);
			dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_FLIPDISPLAYOPTION, prop_16716);
			FieldLayout prop_16720 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_ROT_RLOVR_ALERT_OR_ELEC_ROT_STOP", TypeCode.Byte, 4, 4, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16720);
			dataExchangeManager.AddExchange(2045, 10098, AcgResources.ID_ROTARYALERT, prop_16720);
			FieldLayout prop_16724 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_FREE_REV_ROT", 4, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16724);
			dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_FREEREVOLVINGROTARY, prop_16724);
			FieldLayout prop_16728 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_ZONE_SELECTOR_ON_SWITCH", 4, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16728);
			dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_ZONESELECTORONSWITCH, prop_16728);
			FieldLayout prop_16732 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_CHAN_SELECTOR_ON_SWITCH", 4, 0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16732);
			dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_CHANNELSELECTORONSWITCH, prop_16732);
			// Byte 5 is split three ways. This flag takes bit 7. The keypad field takes bits 6
			// down to 4 (three bits, values 0 to 7). The display field takes bits 3 down to 0
			// (four bits, values 0 to 15). Together they use the whole byte with no bit left over.
			FieldLayout prop_16737 = new BoolFieldLayout("BOOL_RAD_WIDE_DISPLAY_PEER_LOC_EN", 5, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16737);
			dataExchangeManager.AddExchange(2045, 10100, AcgResources.ID_DISPLAYPEERLOCATION, prop_16737);
			FieldLayout prop_16742 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_KEYPAD_TYPE", TypeCode.Byte, 5, 6, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16742);
			dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_KEYPADTYPE, prop_16742);
			FieldLayout prop_16747 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_DISP_TYPE", TypeCode.Byte, 5, 3, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16747);
			dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_DISPLAYTYPE, prop_16747);
			// Bytes 6 through 9 each hold one whole Byte value from 0 to 255, one per key-press
			// duration. All four register under the same pair, 2033 and 10075, and are told apart
			// only by their resource identifiers. The emergency and non-emergency variants are
			// mapped as separate bytes rather than bit ranges.
			FieldLayout prop_16754 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_SHORT_KEYPRESS_DUR", TypeCode.Byte, 6);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16754);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_SHORTKEYPRESSDURATIONFOREMERGENCYMS, prop_16754);
			FieldLayout prop_16757 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_LONG_PRESS_DUR_EMER", TypeCode.Byte, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16757);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_LONGKEYPRESSDURATIONFOREMERGENCYMS, prop_16757);
			FieldLayout prop_16760 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_SHORT_KEYPRESS_DUR_NON_EMER", TypeCode.Byte, 8);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16760);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_SHORTKEYPRESSDURATIONMS, prop_16760);
			FieldLayout prop_16763 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_LONG_PRESS_DUR", TypeCode.Byte, 9);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16763);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_LONGKEYPRESSDURATIONMS, prop_16763);
			// This value fills byte 10. No field in this method uses byte 11; the next mapping
			// starts at byte 12. The pair 2045 and 10749 used here comes back later for the
			// emergency call dekey tone, the beacon routing bits and several two-bit PTT
			// transmission fields.
			FieldLayout prop_16784 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_AUDIBLE_EMER_BEACON_INTRVL_TIME", TypeCode.Byte, 10);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16784);
			dataExchangeManager.AddExchange(2045, 10749, AcgResources.ID_AUDIBLEEMERGENCYBEACONSEC, prop_16784);
			// Byte 12 holds four fields. Bits 7–5 are a three-bit value (0 to 7), bit 4 and bit 3
			// are single flags, and bits 2–0 are another three-bit value. Every one of them
			// registers under 2032 and 10074, which is also the pair for other emergency flags in
			// bytes 13, 37, 56, 152 and 259.
			FieldLayout prop_16789 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_EMER_CHAN_CHG_DEL_TMR", TypeCode.Byte, 12, 7, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16789);
			dataExchangeManager.AddExchange(2032, 10074, AcgResources.ID_CHANNELDELAYSEC, prop_16789);
			FieldLayout prop_16792 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_EMER_KEEP_ALIVE", 12, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16792);
			dataExchangeManager.AddExchange(2032, 10074, AcgResources.ID_KEEPALIVE, prop_16792);
			FieldLayout prop_16795 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_EMER_SILENT_ALARM", 12, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16795);
			dataExchangeManager.AddExchange(2032, 10074, AcgResources.ID_SILENTALARM, prop_16795);
			FieldLayout prop_16800 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_EMER_ALARM_RX_INDICATOR_TYPE", TypeCode.Byte, 12, 2, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16800);
			dataExchangeManager.AddExchange(2032, 10074, AcgResources.ID_EMERGENCYALARMRXINDICATORTYPE, prop_16800);
			// Byte 13 is filled from bit 7 down. Flags sit at 7 and 6, a two-bit value takes bits
			// 5–4, and flags take 3, 2, 1 and 0. The factory-override flag at bit 6 is the only
			// field in this method that uses the pair 2003 and 10005.
			FieldLayout prop_16805 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_HOME_MOD_SEL", 13, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16805);
			dataExchangeManager.AddExchange(2033, 10076, AcgResources.ID_HOMEMODE, prop_16805);
			FieldLayout prop_16809 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_FAC_OVRRD", 13, 6);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16809);
			dataExchangeManager.AddExchange(2003, 10005, AcgResources.ID_FACTORYOVERRIDESENABLE, prop_16809);
			FieldLayout prop_16814 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_SMART_LOW_BATT_ALERT", TypeCode.Byte, 13, 5, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16814);
			dataExchangeManager.AddExchange(2045, 10098, AcgResources.ID_SMARTLOWBATTERYALERT, prop_16814);
			FieldLayout prop_16818 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_EMER_SILENT_ALARM_UNMUTE_OPT", 13, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16818);
			dataExchangeManager.AddExchange(2032, 10074, AcgResources.ID_UNMUTEOPTION, prop_16818);
			FieldLayout prop_16822 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_SELF_TST_PASS_ALERT_TONE", 13, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16822);
			dataExchangeManager.AddExchange(2045, 10098, AcgResources.ID_POWERUPSELFTESTALERTTONE, prop_16822);
			FieldLayout prop_16826 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_EMER_PWR_UP", 13, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16826);
			dataExchangeManager.AddExchange(2032, 10074, AcgResources.ID_EMERGENCYPOWERUP, prop_16826);
			FieldLayout prop_16831 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_EMER_CALL_DEKEY_SDTONE_EN", 13, 0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16831);
			dataExchangeManager.AddExchange(2045, 10749, AcgResources.ID_EMERGENCYCALLDEKEYSIDETONE, prop_16831);
			// Byte 14 has flags at bits 7, 6 and 4, a two-bit value at bits 3–2, and a flag at bit
			// 1, with the last bit described below. No field in this method takes bit 5 of byte
			// 14, so that bit is neither read nor written through this layout.
			FieldLayout prop_16836 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_VOL_ADJST_TONE_OFFSET", 14, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16836);
			dataExchangeManager.AddExchange(2045, 10098, AcgResources.ID_VOLUMEADJUSTTONEOFFSET, prop_16836);
			FieldLayout prop_16839 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_SCAN_ALERT_TONE_EN", 14, 6);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16839);
			dataExchangeManager.AddExchange(2045, 10098, AcgResources.ID_SCANALERTTONEENABLE, prop_16839);
			FieldLayout prop_16842 = new BoolFieldLayout("MACK_NEW_LOG_DISPATCH_CALLS_ENABLE", 14, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16842);
			dataExchangeManager.AddExchange(2045, 10099, AcgResources.ID_LOGDISPATCHCALLSENABLE, prop_16842);
			FieldLayout prop_16846 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_SIREN_PA_OPT_VAR", TypeCode.Byte, 14, 3, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16846);
			dataExchangeManager.AddExchange(2033, 10225, AcgResources.ID_SIRENOPERATION, prop_16846);
			FieldLayout prop_16849 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_COSMO_VA_BACK_LIGHT", 14, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16849);
			dataExchangeManager.AddExchange(2010, 10019, AcgResources.ID_BACKLIGHTWHILEINVA, prop_16849);
			// The bit is mapped by IntFieldLayout with width 1, so it is handled as a one-bit
			// integer holding 0 or 1 rather than through BoolFieldLayout. How it is read follows
			// from the layout class chosen, not from the BOOL prefix in its name. The same holds
			// for other BOOL-named integer fields later, such as the two-bit one in byte 35.
			FieldLayout prop_16853 = new IntFieldLayout("BOOL_DYN_BLK_PATH_FLIP_DISP_STATE", TypeCode.Byte, 14, 0, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16853);
			dataExchangeManager.AddExchange(2010, 10020, AcgResources.ID_TEXTCONFIGURATIONTOPDISPLAYORIENTATION, prop_16853);
			// Byte 15 packs a flag at bit 7, a one-bit integer at bit 6, and three two-bit values
			// at bits 5–4, 3–2 and 1–0. Each two-bit value ranges from 0 to 3. Four of these five
			// fields use the pair 2045 and 10750; the one-bit integer uses 2010 and 10020.
			FieldLayout prop_16857 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_FG_RPND_TO_POLLS", 15, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16857);
			dataExchangeManager.AddExchange(2045, 10750, AcgResources.ID_CONVENTIONALCONFIGURATIONRESPONDTOPOLLS, prop_16857);
			FieldLayout prop_16860 = new IntFieldLayout("MACK_NEW_RAD_WIDE_DRSM_FLIP_DISP_STATE", TypeCode.Byte, 15, 6, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16860);
			dataExchangeManager.AddExchange(2010, 10020, AcgResources.ID_TEXTCONFIGURATIONDRSMDISPLAYORIENTATION, prop_16860);
			FieldLayout prop_16864 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_FG_PTT_TX", TypeCode.Byte, 15, 5, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16864);
			dataExchangeManager.AddExchange(2045, 10750, AcgResources.ID_CONVENTIONALCONFIGURATIONPERSONNELACCOUNTABILITYPTTTRANSMISSION, prop_16864);
			FieldLayout prop_16868 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_FG_EMER_PTT_TX", TypeCode.Byte, 15, 3, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16868);
			dataExchangeManager.AddExchange(2045, 10750, AcgResources.ID_CONVENTIONALCONFIGURATIONPERSONNELACCOUNTABILITYEMERGENCYPTTTRANSMISSION, prop_16868);
			FieldLayout prop_16872 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_FG_EVAC_ACK", TypeCode.Byte, 15, 1, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16872);
			dataExchangeManager.AddExchange(2045, 10750, AcgResources.ID_CONVENTIONALCONFIGURATIONEVACUATIONACKNOWLEDGEMENT, prop_16872);
			// Byte 16 holds one whole Byte value, 0 to 255, with no bit range. It is the last
			// field here under 2045 and 10750 except for the acknowledge-on-PTT flag at the low
			// bit of byte 152.
			FieldLayout prop_16874 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_FG_PER_UPDATE_TMR", TypeCode.Byte, 16);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16874);
			dataExchangeManager.AddExchange(2045, 10750, AcgResources.ID_CONVENTIONALCONFIGURATIONPERIODICUPDATETIMERMIN, prop_16874);
			// Byte 17 carries a flag at bit 7, a two-bit value at bits 6–5, and a flag at bit 4.
			// It then has one-bit integers at bits 3 and 2 and a two-bit value at bits 1–0. All
			// eight bits are assigned, and the fields spread across five different code pairs.
			FieldLayout prop_16877 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_MSCD_DATA_EN", 17, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16877);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_MOSCADDATAENABLE, prop_16877);
			FieldLayout prop_16880 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_REC_AUDIO", TypeCode.Byte, 17, 6, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16880);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_RECORDAUDIO, prop_16880);
			FieldLayout prop_16883 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_STUNKILL_EN", 17, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16883);
			dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_TACTICALINHIBITENABLE, prop_16883);
			FieldLayout prop_16886 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_AUX_PTT_AUDIO_SRC", TypeCode.Byte, 17, 3, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16886);
			dataExchangeManager.AddExchange(2045, 10101, AcgResources.ID_AUXPTTAUDIOSOURCE, prop_16886);
			FieldLayout prop_16889 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_AUX_TX_SNSTVTY", TypeCode.Byte, 17, 2, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16889);
			dataExchangeManager.AddExchange(2045, 10101, AcgResources.ID_AUXTRANSMITSENSITIVITY, prop_16889);
			FieldLayout prop_16893 = new IntFieldLayout("MACK_NEW_FEAT_INACT_ALERT_TONE_SELECTION", TypeCode.Byte, 17, 1, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16893);
			dataExchangeManager.AddExchange(2010, 10019, AcgResources.ID_FEATUREINACTIVITYALERTTONE, prop_16893);
			// Byte 18 has flags at bits 7, 6 and 5, a two-bit value at bits 4–3, and flags at bits
			// 2 and 1. No field here takes bit 0 of byte 18.
			FieldLayout prop_16896 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_PAT_INDEP_LIGHT", 18, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16896);
			dataExchangeManager.AddExchange(2010, 10019, AcgResources.ID_INDEPENDENTTOPLIGHT, prop_16896);
			FieldLayout prop_16899 = new BoolFieldLayout("BOOL_INT_RAD_BLK_PATH_RAD_WRITE_PRCT_ENABLED", 18, 6);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16899);
			dataExchangeManager.AddExchange(2045, 10106, AcgResources.ID_RADIOWRITEPROTECTENABLED, prop_16899);
			FieldLayout prop_16901 = new BoolFieldLayout("RADIO_ERGO_COFIG_DIS_MENU_TEST_MODE_PASSWORD_EN", 18, 5);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16901);
			dataExchangeManager.AddExchange(2010, 10023, AcgResources.ID_TESTMODEPASSWORDENABLED, prop_16901);
			FieldLayout prop_16904 = new IntFieldLayout("MACK_NEW_RAD_WIDE_LABTOOL_EMR_RX_TX_ALERT_TONE_SET", TypeCode.Byte, 18, 4, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16904);
			dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_EMERGENCYRXTXALERTTONESET, prop_16904);
			FieldLayout prop_16908 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_CONCURRENT_RX_EN", 18, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16908);
			dataExchangeManager.AddExchange(2045, 10101, AcgResources.ID_CONCURRENTRXENABLE, prop_16908);
			FieldLayout prop_16911 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_PATH_RADIO_KILLED", 18, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16911);
			dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_RADIOKILLED, prop_16911);
			// Byte 19 is split into a four-bit value at bits 7–4 (0 to 15), then two two-bit
			// values at bits 3–2 and 1–0. The time and date format fields share the pair 2045 and
			// 10099.
			FieldLayout prop_16916 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_MCH_NUM_CTRL_HEADS", TypeCode.Byte, 19, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16916);
			dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_EXPECTEDNUMOFCONTROLHEADS, prop_16916);
			FieldLayout prop_16919 = new IntFieldLayout("LISTINFO_DYN_BLK_PATH_TIME_FORMAT", TypeCode.Byte, 19, 3, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16919);
			dataExchangeManager.AddExchange(2045, 10099, AcgResources.ID_TIMEFORMAT, prop_16919);
			FieldLayout prop_16921 = new IntFieldLayout("LISTINFO_DYN_BLK_PATH_DATE_FORMAT", TypeCode.Byte, 19, 1, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16921);
			dataExchangeManager.AddExchange(2045, 10099, AcgResources.ID_DATEFORMAT, prop_16921);
			// Byte 20 holds flags at bits 7 and 6, then 4, 3, 2, 1 and 0. Bit 5 of byte 20 is left
			// out of this layout.
			FieldLayout prop_16924 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_PWR_UP_LAST_SEL_ZONE_CHAN", 20, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16924);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_POWERUPONLASTSELECTEDZONEANDCHANNEL, prop_16924);
			FieldLayout prop_16927 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_CALL_ALERT_TONE_AUTO_RST", 20, 6);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16927);
			dataExchangeManager.AddExchange(2045, 10098, AcgResources.ID_CALLALERTTONEAUTORESET, prop_16927);
			FieldLayout prop_16930 = new BoolFieldLayout("BOOL_DYN_BLK_PATH_TRK_RADIO_INH", 20, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16930);
			dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_TRUNKINGRADIOINHIBITED, prop_16930);
			FieldLayout prop_16933 = new BoolFieldLayout("BOOL_RADIOWIDE_LABTOOL_DYNAMIC_ZONE_CABLE_VIEWONLY", 20, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16933);
			dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_DYNAMICZONECAPABLE, prop_16933);
			FieldLayout prop_16940 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_EVAC_TONE", 20, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16940);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_EVACUATIONTONE, prop_16940);
			FieldLayout prop_16944 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_ZERO_LEVEL_AUDIO_MUTE", 20, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16944);
			dataExchangeManager.AddExchange(2045, 10098, AcgResources.ID_ZEROLEVELAUDIOMUTE, prop_16944);
			FieldLayout prop_16947 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_CYC_KEYG", 20, 0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16947);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_CYCLICKEYING, prop_16947);
			// Fields are appended in the order written here, which does not follow the byte
			// offsets. This flag at byte 35 bit 7 sits between the byte 20 flags and the byte 21
			// value. The rest of byte 35 is appended much later. To see everything stored in one
			// byte, collect every field with that offset, not just neighbouring statements.
			FieldLayout prop_16950 = new BoolFieldLayout("RAD_CFG_CDA_CHAN_FALLBACK_ENABLE_FLD", 35, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16950);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_CHANNELFALLBACKENABLE, prop_16950);
			// Bytes 21, 22 and 23 each hold one whole Byte value under the pair 2033 and 10221.
			// The alarm flags and the one-bit alarm type in byte 40 use this same pair.
			FieldLayout prop_16952 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_EXT_ALARM_DEL_DUR", TypeCode.Byte, 21);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16952);
			dataExchangeManager.AddExchange(2033, 10221, AcgResources.ID_ALARMEXTERNALALARMDELAYSEC, prop_16952);
			FieldLayout prop_16955 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_HORN_DUR", TypeCode.Byte, 22);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16955);
			dataExchangeManager.AddExchange(2033, 10221, AcgResources.ID_HORNANDLIGHTSHORNDURATIONSEC, prop_16955);
			FieldLayout prop_16958 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_LIGHT_DUR", TypeCode.Byte, 23);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16958);
			dataExchangeManager.AddExchange(2033, 10221, AcgResources.ID_HORNANDLIGHTSLIGHTDURATIONSEC, prop_16958);
			// Bytes 24 and 25 are plain whole-byte values, each read as one Byte with no bit mask.
			FieldLayout prop_16962 = new IntFieldLayout("LISTINFO_RAD_WID_PATH_GPS_MOD", TypeCode.Byte, 24);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16962);
			dataExchangeManager.AddExchange(2045, 10100, AcgResources.ID_GPSMODE, prop_16962);
			FieldLayout prop_16965 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_SOFT_PWR_OFF", TypeCode.Byte, 25);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16965);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_SOFTPOWEROFF, prop_16965);
			// This is the only field in this method whose identifier comes from AppResources
			// instead of AcgResources, and the only one using the pair 2301 and 10501. It occupies
			// bit 7 of byte 26.
			FieldLayout prop_16968 = new BoolFieldLayout("SSA_ALLOWED_OUT_OF_RANGE", 26, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16968);
			dataExchangeManager.AddExchange(2301, 10501, AppResources.ID_SSA_ALLOWED_OUT_OF_RANGE, prop_16968);
			FieldLayout prop_16972 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_PRE_AMP", 26, 6);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16972);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_PREAMP, prop_16972);
			FieldLayout prop_16977 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_DUAL_CTRLHEAD", 26, 5);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16977);
			dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_MULTICONTROLHEAD, prop_16977);
			// Byte 26 has flags at bits 6, 5 and 3 besides the one at bit 7. It has one-bit
			// integers at bits 4 and 2 and a two-bit value at bits 1–0, so the whole byte is
			// assigned. The last two fields register with 2000 and 10004, a pair also used for the
			// live-dialing flag in byte 36 and the whole byte 98.
			FieldLayout prop_16980 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_MULTI_CTRL_HEAD_STYLE", TypeCode.Byte, 26, 4, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16980);
			dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_MULTIPLECONTROLHEADSTYLE, prop_16980);
			FieldLayout prop_16983 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_SIDE_BUT_LOCK_EN", 26, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16983);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_SIDEBUTTONSLOCKENABLE, prop_16983);
			FieldLayout prop_16986 = new IntFieldLayout("LISTINFO_PHN_CFG_PATH_PHN_OVR_DIAL_TYPE", TypeCode.Byte, 26, 2, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16986);
			dataExchangeManager.AddExchange(2000, 10004, AcgResources.ID_ASTRO25PHONEOVERDIALTYPE, prop_16986);
			FieldLayout prop_16990 = new IntFieldLayout("LISTINFO_PHN_CFG_PATH_PHN_DIALG_OPER", TypeCode.Byte, 26, 1, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16990);
			dataExchangeManager.AddExchange(2000, 10004, AcgResources.ID_PHONEDIALING, prop_16990);
			// Byte 27 has a four-bit value at bits 7–4 and a flag at bit 3. The three-bit value
			// below takes bits 2–0, so it holds 0 to 7.
			FieldLayout prop_16993 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_IMBALANCED_COVERAGE_INDICATOR", TypeCode.Byte, 27, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16993);
			dataExchangeManager.AddExchange(2010, 10020, AcgResources.ID_IMBALANCEDCOVERAGEINDICATOR, prop_16993);
			FieldLayout prop_16999 = new BoolFieldLayout("BOOL_RAD_INFO_8900MHZ_USED_IN_CODEPLUG", 27, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_16999);
			dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_CODEPLUGFREQUENCIES8900MHZUSEDINCODEPLUG, prop_16999);
			FieldLayout prop_17000 = new IntFieldLayout("RANGE_PHN_CFG_PATH_DTMF_PAUSE_TIME", TypeCode.Byte, 27, 2, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17000);
			dataExchangeManager.AddExchange(2000, 10002, AcgResources.ID_DTMFPAUSETIMEMS, prop_17000);
			FieldLayout prop_17003 = new IntFieldLayout("RANGE_PHN_CFG_PATH_DTMF_HANGTIME", TypeCode.Byte, 28);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17003);
			dataExchangeManager.AddExchange(2000, 10002, AcgResources.ID_DTMFDIGITHANGTIMEMS, prop_17003);
			// Byte 29 is a whole Byte. The UInt16 after it takes bytes 30 and 31, which is why the
			// next field starts at byte 32. Bytes 32, 33 and 34 are single Byte values.
			FieldLayout prop_17007 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_CNTRL_HEAD_SEL", TypeCode.Byte, 29);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17007);
			dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_CONTROLHEADSELECTION, prop_17007);
			FieldLayout prop_17010 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_MCH_VIP_INPUT_AVAIL", TypeCode.UInt16, 30);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17010);
			dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_CONTROLHEADVIPINPUTSOURCE, prop_17010);
			FieldLayout prop_17013 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_MCH_ICOM_TIMEOUT", TypeCode.Byte, 32);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17013);
			dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_INTERCOMTIMEOUTTIMERSEC, prop_17013);
			FieldLayout prop_17018 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_MAX_TX_DEV", TypeCode.Byte, 33);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17018);
			dataExchangeManager.AddExchange(2045, 10099, AcgResources.ID_MAXIMUMTXDEVIATION, prop_17018);
			FieldLayout prop_17021 = new IntFieldLayout("INTEGER_SMART_LOW_BATTERY_THR", TypeCode.Byte, 34);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17021);
			dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_SMARTLOWBATTERYTHRESHOLD, prop_17021);
			// Together with the flag appended earlier at bit 7, byte 35 is now packed as follows.
			// A two-bit value sits at bits 6–5, a flag at bit 4, and a two-bit value at bits 3–2.
			// A one-bit integer sits at bit 1 and a flag at bit 0. All eight bits are assigned.
			FieldLayout prop_17027 = new IntFieldLayout("BOOL_RAD_WIDE_PATH_DGTL_ANLG_BLNC_PER_MOD", TypeCode.Byte, 35, 6, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17027);
			dataExchangeManager.AddExchange(2045, 10101, AcgResources.ID_TXDIGITALANALOGBALANCE, prop_17027);
			FieldLayout prop_17030 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_MOTORCYCLE_RAD", 35, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17030);
			dataExchangeManager.AddExchange(2045, 10099, AcgResources.ID_MOTORCYCLERADIO, prop_17030);
			FieldLayout prop_17033 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_RF_MODEM", TypeCode.Byte, 35, 3, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17033);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_RFMODEM, prop_17033);
			FieldLayout prop_17035 = new IntFieldLayout("RADE_WIDE_LOCATION_DISTANCE_UNIT", TypeCode.Byte, 35, 1, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17035);
			dataExchangeManager.AddExchange(2045, 10100, AcgResources.ID_DISTANCEUNIT, prop_17035);
			FieldLayout prop_17038 = new BoolFieldLayout("RAD_WIDE_LOCATION_EXIT_LOCATION_MENU_ON_PTT", 35, 0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17038);
			dataExchangeManager.AddExchange(2045, 10100, AcgResources.ID_EXITLOCATIONMENUONPTT, prop_17038);
			// Byte 36 has a two-bit value at bits 7–6, flags at bits 5 and 4, and two-bit values
			// at bits 3–2 and 1–0, so no bit is unused.
			FieldLayout prop_17041 = new IntFieldLayout("List_RAD_WIDE_PATH_AUDIBLE_EMERG_BEACON_ROUTING", TypeCode.Byte, 36, 7, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17041);
			dataExchangeManager.AddExchange(2045, 10749, AcgResources.ID_AUDIBLEEMERGENCYBEACONROUTING, prop_17041);
			FieldLayout prop_17044 = new BoolFieldLayout("BOOL_PHN_CFG_PATH_MAN_ACC_LIVE_DIALG", 36, 5);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17044);
			dataExchangeManager.AddExchange(2000, 10004, AcgResources.ID_MANUALACCESSLIVEDIALING, prop_17044);
			FieldLayout prop_17046 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_ALERT_TONE_INH", 36, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17046);
			dataExchangeManager.AddExchange(2045, 10098, AcgResources.ID_ALERTTONES, prop_17046);
			FieldLayout prop_17049 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_OUT_OF_RANGE_INDICATOR", TypeCode.Byte, 36, 3, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17049);
			dataExchangeManager.AddExchange(2010, 10020, AcgResources.ID_OUTOFRANGEINDICATOR, prop_17049);
			FieldLayout prop_17053 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_MUTE_TONE_VAR", TypeCode.Byte, 36, 1, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17053);
			dataExchangeManager.AddExchange(2045, 10098, AcgResources.ID_MUTETONESOPERATION, prop_17053);
			// Byte 37 is assigned in full from bit 7 down. Bits 7 to 2 are flags, bit 1 is a
			// one-bit integer, and bit 0 is a flag. The flags span five different code pairs.
			FieldLayout prop_17056 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_LOC_EN", 37, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17056);
			dataExchangeManager.AddExchange(2045, 10100, AcgResources.ID_LOCATIONENABLE, prop_17056);
			FieldLayout prop_17057 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_USR_SEL_LOC_EN", 37, 6);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17057);
			dataExchangeManager.AddExchange(2045, 10100, AcgResources.ID_USERSELECTABLELOCATIONENABLE, prop_17057);
			FieldLayout prop_17060 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_SUPPRESS_EME_CALL", 37, 5);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17060);
			dataExchangeManager.AddExchange(2032, 10074, AcgResources.ID_DISABLEEMERGENCYCALLINDICATIONS, prop_17060);
			FieldLayout prop_17063 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_CH_REQUIRED_FOR_POWER_UP", 37, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17063);
			dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_CONTROLHEADSREQUIREDFORPOWERUP, prop_17063);
			FieldLayout prop_17066 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_ROT_SWITCH_LOCK_EN", 37, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17066);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_ROTARYSWITCHLOCKENABLE, prop_17066);
			FieldLayout prop_17069 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_CONSOLETTE_MODEL_EN", 37, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17069);
			dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_CONSOLETTEMODEL, prop_17069);
			FieldLayout prop_17074 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_PROMOTE_ZN_FOR_SCANLST_ENTRY", TypeCode.Byte, 37, 1, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17074);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_ROTARYSWITCHSCANPRGM, prop_17074);
			FieldLayout prop_17077 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_CA_PC_DEC_IGNORE", 37, 0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17077);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_BLOCKPENDINGCAPC, prop_17077);
			// Byte 38 has flags at bits 7, 6 and 5. The chirp interval below takes the remaining
			// five bits, 4 down to 0. Five bits give 2^5 = 32 values, 0 to 31, so a larger stored
			// value cannot fit in this field.
			FieldLayout prop_17080 = new BoolFieldLayout("BOOL_EMER_WIDE_PATH_TRIGGLED_BY_MAN_DOWN", 38, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17080);
			dataExchangeManager.AddExchange(2032, 10778, AcgResources.ID_CUSTOMIZABLETONESPEREMERGENCYPROFILEMANDOWNEMERGENCYTONETRIGGER, prop_17080);
			FieldLayout prop_17084 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_LOW_BATT_TX_CHIRP", 38, 6);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17084);
			dataExchangeManager.AddExchange(2045, 10098, AcgResources.ID_LOWBATTERYTXCHIRP, prop_17084);
			FieldLayout prop_17087 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_LOW_BATT_LED", 38, 5);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17087);
			dataExchangeManager.AddExchange(2045, 10098, AcgResources.ID_LOWBATTERYLED, prop_17087);
			FieldLayout prop_17091 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_LOW_BATT_CHIRP_INTRVL", TypeCode.Byte, 38, 4, 5);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17091);
			dataExchangeManager.AddExchange(2045, 10098, AcgResources.ID_LOWBATTERYSTANDBYCHIRPSEC, prop_17091);
			// Byte 39 has flags at bits 7, 6, 5, 4, 3, 1 and 0. No field here takes bit 2. The
			// four inbound and outbound indicator flags share the pair 2045 and 10101.
			FieldLayout prop_17092 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_OUTBOUND_STRONG_INTRFRNC", 39, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17092);
			dataExchangeManager.AddExchange(2045, 10101, AcgResources.ID_DIGITALOUTBOUNDINDICATORSSTRONGINTERFERENCE, prop_17092);
			FieldLayout prop_17093 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_OUTBOUND_WEAK_SGNL_FRINGE", 39, 6);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17093);
			dataExchangeManager.AddExchange(2045, 10101, AcgResources.ID_DIGITALOUTBOUNDINDICATORSWEAKSIGNALFRINGE, prop_17093);
			FieldLayout prop_17096 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_INBOUND_STRONG_INTRFRNC", 39, 5);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17096);
			dataExchangeManager.AddExchange(2045, 10101, AcgResources.ID_DIGITALINBOUNDINDICATORSSTRONGINTERFERENCE, prop_17096);
			FieldLayout prop_17099 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_INBOUND_WEAK_SGNL_FRINGE", 39, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17099);
			dataExchangeManager.AddExchange(2045, 10101, AcgResources.ID_DIGITALINBOUNDINDICATORSWEAKSIGNALFRINGE, prop_17099);
			FieldLayout prop_17102 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_FPP", 39, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17102);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_FPPENABLE, prop_17102);
			FieldLayout prop_17105 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_MIDRANGE_EQ", 39, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17105);
			dataExchangeManager.AddExchange(2045, 10101, AcgResources.ID_RXMIDRANGEEQUALIZATION, prop_17105);
			FieldLayout prop_17108 = new BoolFieldLayout("BOOL_RAD_INFO_PATH_ALLOW_INVALID_FREQ", 39, 0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17108);
			dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_CODEPLUGFREQUENCIESALLOWINVALIDFREQUENCIES, prop_17108);
			// Byte 40 starts with a two-bit value at bits 7–6, a flag at bit 5, a flag at bit 4
			// and a one-bit integer at bit 3. Its remaining flags at bits 2, 1 and 0 are appended
			// after an unrelated byte 180 field that appears between them.
			FieldLayout prop_17111 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_ULTRA_NARROW_IF_FLTR", TypeCode.Byte, 40, 7, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17111);
			dataExchangeManager.AddExchange(2045, 10099, AcgResources.ID_ULTRANARROWINTERMEDIATEFREQFILTER, prop_17111);
			FieldLayout prop_17113 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_RADIO_ID_ALIAS_EN", 40, 5);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17113);
			dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_USERINFORMATIONRADIOALIASENABLE, prop_17113);
			FieldLayout prop_17116 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_ALARM_REARM_STS", 40, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17116);
			dataExchangeManager.AddExchange(2033, 10221, AcgResources.ID_ALARMALARMREARMOPTION, prop_17116);
			FieldLayout prop_17119 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_HORN_OR_LIGHT", TypeCode.Byte, 40, 3, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17119);
			dataExchangeManager.AddExchange(2033, 10221, AcgResources.ID_ALARMALARMTYPE, prop_17119);
			// This four-bit field takes the high half, bits 7–4, of byte 180 and holds 0 to 15. It
			// is appended among the byte 40 fields. The low half of byte 180 is mapped near the
			// end of the method by the reverse-geocoded display field.
			FieldLayout prop_17134 = new IntFieldLayout("RAD_CFG_CDA_PLOSS_MODE_FLD", TypeCode.Byte, 180, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17134);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_VLIFPLOSSFIELD, prop_17134);
			FieldLayout prop_17122 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_TWO_ALARM_OPT", 40, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17122);
			dataExchangeManager.AddExchange(2033, 10221, AcgResources.ID_ALARMTWOALARMOPTION, prop_17122);
			FieldLayout prop_17125 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_PERM_HORN_AND_LIGHT", 40, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17125);
			dataExchangeManager.AddExchange(2033, 10221, AcgResources.ID_HORNANDLIGHTSPERMANENTHORNANDLIGHTS, prop_17125);
			FieldLayout prop_17128 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_HORN_AND_LIGHT", 40, 0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17128);
			dataExchangeManager.AddExchange(2033, 10221, AcgResources.ID_HORNANDLIGHTS, prop_17128);
			// Bytes 41 through 55 each hold one whole Byte value, one setting per byte, with no
			// bit ranges. Many of them share the pair 2010 and 10020 or 2010 and 10019 and differ
			// only in resource identifier.
			FieldLayout prop_17132 = new IntFieldLayout("RANGE_DISPLAY_PREFIX_ID_TEXT_SIZE", TypeCode.Byte, 41);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17132);
			dataExchangeManager.AddExchange(2010, 10021, AcgResources.ID_PREFIXIDTEXTSIZE, prop_17132);
			FieldLayout prop_17136 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_MAX_STORED_LOC_RQSTS", TypeCode.Byte, 42);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17136);
			dataExchangeManager.AddExchange(2045, 10100, AcgResources.ID_MAXSTOREDLOCATIONREQUESTS, prop_17136);
			FieldLayout prop_17197 = new IntFieldLayout("RAD_CFG_CDA_ZONE_TOP_DISPLAY_TEXT_SIZE_FLD", TypeCode.Byte, 43);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17197);
			dataExchangeManager.AddExchange(2010, 10020, AcgResources.ID_TEXTCONFIGURATIONTOPZONETEXTSIZE, prop_17197);
			FieldLayout prop_17199 = new IntFieldLayout("RANGE_DISPL_MENU_PATH_ZN_TXT_SZ", TypeCode.Byte, 44);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17199);
			dataExchangeManager.AddExchange(2010, 10020, AcgResources.ID_TEXTCONFIGURATIONZONETEXTSIZE, prop_17199);
			FieldLayout prop_17202 = new IntFieldLayout("RAD_CFG_CDA_CHANNEL_TOP_DISPLAY_TEXT_SIZE_FLD", TypeCode.Byte, 45);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17202);
			dataExchangeManager.AddExchange(2010, 10020, AcgResources.ID_TEXTCONFIGURATIONTOPCHANNELTEXTSIZE, prop_17202);
			FieldLayout prop_17204 = new IntFieldLayout("RANGE_DISPL_MENU_PATH_CHAN_TXT_SZ", TypeCode.Byte, 46);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17204);
			dataExchangeManager.AddExchange(2010, 10020, AcgResources.ID_TEXTCONFIGURATIONCHANNELTEXTSIZE, prop_17204);
			FieldLayout prop_17207 = new IntFieldLayout("RANGE_DISPL_MENU_PATH_SLOW_SCROLL_RATE", TypeCode.Byte, 47);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17207);
			dataExchangeManager.AddExchange(2010, 10020, AcgResources.ID_SCROLLCONFIGURATIONSLOWSCROLLRATEMS, prop_17207);
			FieldLayout prop_17210 = new IntFieldLayout("RANGE_DISPL_MENU_PATH_FAST_SCROLL_RATE", TypeCode.Byte, 48);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17210);
			dataExchangeManager.AddExchange(2010, 10020, AcgResources.ID_SCROLLCONFIGURATIONFASTSCROLLRATEMS, prop_17210);
			FieldLayout prop_17213 = new IntFieldLayout("RANGE_DISPL_MENU_PATH_SLOW_SCROLL_CNT", TypeCode.Byte, 49);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17213);
			dataExchangeManager.AddExchange(2010, 10020, AcgResources.ID_SCROLLCONFIGURATIONSLOWSCROLLCOUNT, prop_17213);
			FieldLayout prop_17216 = new IntFieldLayout("RANGE_DISPL_MENU_PATH_ALT_DISP_TMR", TypeCode.Byte, 50);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17216);
			dataExchangeManager.AddExchange(2010, 10019, AcgResources.ID_ALTERNATINGDISPLAYTIMEMS, prop_17216);
			FieldLayout prop_17219 = new IntFieldLayout("RANGE_DISPL_MENU_PATH_TEMP_MSG_DISP_TMR", TypeCode.Byte, 51);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17219);
			dataExchangeManager.AddExchange(2010, 10019, AcgResources.ID_TEMPORARYMESSAGEDISPLAYTIMEMS, prop_17219);
			FieldLayout prop_17222 = new IntFieldLayout("RANGE_DISPL_MENU_PATH_DISP_LIGHT_TMR", TypeCode.Byte, 52);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17222);
			dataExchangeManager.AddExchange(2010, 10019, AcgResources.ID_DISPLAYLIGHTTIMESEC, prop_17222);
			FieldLayout prop_17225 = new IntFieldLayout("RANGE_DISPL_MENU_PATH_MAX_PASSWD_LNGTH", TypeCode.Byte, 53);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17225);
			dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_RADIOLOCKMAXIMUMPASSWORDLENGTH, prop_17225);
			FieldLayout prop_17228 = new IntFieldLayout("RANGE_DISP_MENU_INACTIVE_TIME", TypeCode.Byte, 54);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17228);
			dataExchangeManager.AddExchange(2010, 10019, AcgResources.ID_FEATUREINACTIVITYTIMEOUTSEC, prop_17228);
			FieldLayout prop_17231 = new IntFieldLayout("LISTINFO_DISPL_MENU_PATH_LANG_SEL", TypeCode.Byte, 55);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17231);
			dataExchangeManager.AddExchange(2010, 10019, AcgResources.ID_RADIODISPLAYLANGUAGE, prop_17231);
			// Byte 56 has flags at bits 7, 6, 5 and 4, a two-bit value at bits 3–2, and flags at
			// bits 1 and 0. The last flag registers with the emergency pair 2032 and 10074 even
			// though its neighbours use 2010 or 2045.
			FieldLayout prop_17234 = new BoolFieldLayout("BOOL_DISPL_MENU_PATH_TLKGRP_DISP_UPON_PTT_PRESS", 56, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17234);
			dataExchangeManager.AddExchange(2010, 10021, AcgResources.ID_TALKGROUPDISPLAYONPTT, prop_17234);
			FieldLayout prop_17237 = new BoolFieldLayout("BOOL_DISPL_MENU_PATH_TLKGRP_DISP_WHEN_RX", 56, 6);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17237);
			dataExchangeManager.AddExchange(2010, 10021, AcgResources.ID_TALKGROUPDISPLAYONRECEIVE, prop_17237);
			FieldLayout prop_17240 = new BoolFieldLayout("BOOL_DISPL_MENU_PATH_TLKGRP_DISP_UPON_MOD_CHG", 56, 5);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17240);
			dataExchangeManager.AddExchange(2010, 10021, AcgResources.ID_TALKGROUPDISPLAYONMODECHANGE, prop_17240);
			FieldLayout prop_17243 = new BoolFieldLayout("BOOL_DISPL_MENU_PATH_AUTO_LIGHT", 56, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17243);
			dataExchangeManager.AddExchange(2010, 10019, AcgResources.ID_AUTOLIGHT, prop_17243);
			FieldLayout prop_17246 = new IntFieldLayout("BOOL_DISPL_MENU_PATH_ID_DISP_EN", TypeCode.Byte, 56, 3, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17246);
			dataExchangeManager.AddExchange(2010, 10021, AcgResources.ID_PTTIDDISPLAY, prop_17246);
			FieldLayout prop_17249 = new BoolFieldLayout("BOOL_DISPL_MENU_PATH_MIN_PASSWD_LNGTH", 56, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17249);
			dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_RADIOLOCKMANDATORYPASSWORD, prop_17249);
			FieldLayout prop_17253 = new BoolFieldLayout("BOOL_DISPL_MENU_PATH_EMER_RX_INDICATOR", 56, 0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17253);
			dataExchangeManager.AddExchange(2032, 10074, AcgResources.ID_EMERGENCYCALLRECEIVE, prop_17253);
			// Byte 57 has a flag at bit 7 and two-bit values at bits 6–5 and 4–3. The end-of-voice
			// value below takes bits 2–0 (0 to 7). The field named IDDB_35404 is mapped like any
			// other two-bit value.
			FieldLayout prop_17255 = new BoolFieldLayout("BOOL_DISPL_MENU_PATH_RAD_LOCK", 57, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17255);
			dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_RADIOLOCKENABLE, prop_17255);
			FieldLayout prop_17258 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_WIDE_PATH_CHN_CTRL_LOCKOUT_RSM_SEL", TypeCode.Byte, 57, 6, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17258);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_CHANNELCONTROLLOCKOUTWITHRSM, prop_17258);
			FieldLayout prop_17260 = new IntFieldLayout("IDDB_35404", TypeCode.Byte, 57, 4, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17260);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_VOLUMECONTROLLOCKOUTWITHRSM, prop_17260);
			FieldLayout prop_17263 = new IntFieldLayout("RANGE_DISPL_MENU_PATH_END_OF_VOICE_TMR", TypeCode.Byte, 57, 2, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17263);
			dataExchangeManager.AddExchange(2010, 10021, AcgResources.ID_ENDOFVOICETIMERSEC, prop_17263);
			// An ASCII string field starts at byte 58. It is left-justified, with 17 as its length
			// argument and (char)0 as its character argument. The next field in this method starts
			// at byte 92.
			FieldLayout prop_17267 = new StringFieldLayout("STRING_DYN_BLK_PATH_RADIO_ID_ALIAS", StringEncoding.Ascii, 58, FieldJustification.Left, 17, (char)0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17267);
			dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_USERINFORMATIONRADIOALIAS, prop_17267);
			// Byte 92 is a whole Byte. The UInt16 that follows takes bytes 93 and 94, so the flags
			// below start at byte 95.
			FieldLayout prop_17270 = new IntFieldLayout("INTEGER_RAD_WIDE_PATH_EARLY_WARNING_BATTERY_THR", TypeCode.Byte, 92);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17270);
			dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_EARLYWARNINGBATTERYTHRESHOLD, prop_17270);
			FieldLayout prop_17273 = new IntFieldLayout("LISTINFO_DISPL_MENU_PATH_BCKLGT_COLOR_CTRL", TypeCode.UInt16, 93);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17273);
			dataExchangeManager.AddExchange(2010, 10215, AcgResources.ID_DEFAULTBACKLIGHTCOLOR, prop_17273);
			// Byte 95 is eight single flags, bits 7 down to 0. The five band flags here register
			// under 2049 and 10110. That same pair is used for the flags at byte 27 bit 3, byte 39
			// bit 0, and byte 146 bits 1 and 0. The last three flags use 2045 and 10102.
			FieldLayout prop_17279 = new BoolFieldLayout("BOOL_RAD_INFO_PATH_VHF_USED_IN_CODEPLUG", 95, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17279);
			dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_CODEPLUGFREQUENCIESVHFUSEDINCODEPLUG, prop_17279);
			FieldLayout prop_17282 = new BoolFieldLayout("BOOL_RAD_INFO_PATH_UHF1_USED_IN_CODEPLUG", 95, 6);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17282);
			dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_CODEPLUGFREQUENCIESUHF1USEDINCODEPLUG, prop_17282);
			FieldLayout prop_17285 = new BoolFieldLayout("BOOL_RAD_INFO_PATH_UHF2_USED_IN_CODEPLUG", 95, 5);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17285);
			dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_CODEPLUGFREQUENCIESUHF2USEDINCODEPLUG, prop_17285);
			FieldLayout prop_17288 = new BoolFieldLayout("BOOL_RAD_INFO_7800MHZ_USED_IN_CODEPLUG", 95, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17288);
			dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_CODEPLUGFREQUENCIES7800MHZUSEDINCODEPLUG, prop_17288);
			FieldLayout prop_17291 = new BoolFieldLayout("BOOL_RAD_INFO_900MHZ_USED_IN_CODEPLUG", 95, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17291);
			dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_CODEPLUGFREQUENCIES900MHZUSEDINCODEPLUG, prop_17291);
			FieldLayout prop_17294 = new BoolFieldLayout("MACK_NEW_RAD_WIDE_USERINFOPASS_REQUIREDFOR_GUNLOCK", 95, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17294);
			dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_PASSWORDREQUIREDFORGUNLOCK, prop_17294);
			FieldLayout prop_17296 = new BoolFieldLayout("MACK_NEW_RAD_WIDE_USERINFOPASS_REQUIREDFOR_LIGHTBAR", 95, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17296);
			dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_PASSWORDREQUIREDFORLIGHTBAR, prop_17296);
			FieldLayout prop_17298 = new BoolFieldLayout("MACK_NEW_RAD_WIDE_USERINFOPASS_REQUIREDFOR_SIREN", 95, 0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17298);
			dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_PASSWORDREQUIREDFORSIREN, prop_17298);
			// Byte 96 has flags at bits 7 to 3 and a flag at bit 2, a one-bit integer at bit 1 and
			// a flag at bit 0. The bit 2 flag is appended after an unrelated byte 175 field, but
			// all eight bits of byte 96 are still assigned.
			FieldLayout prop_17300 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_PATH_DIS_LIGHTLED", 96, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17300);
			dataExchangeManager.AddExchange(2033, 10603, AcgResources.ID_STEALTHMODEDISABLELIGHTSLEDS, prop_17300);
			FieldLayout prop_17302 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_PATH_DIS_TONES", 96, 6);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17302);
			dataExchangeManager.AddExchange(2033, 10603, AcgResources.ID_STEALTHMODEDISABLETONES, prop_17302);
			FieldLayout prop_17304 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_PATH_SAVE_STEALTH_MODE", 96, 5);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17304);
			dataExchangeManager.AddExchange(2033, 10603, AcgResources.ID_SAVESTEALTHMODE, prop_17304);
			FieldLayout prop_17306 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_PATH_SAVE_DAY_NIGHT_MODE", 96, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17306);
			dataExchangeManager.AddExchange(2010, 10020, AcgResources.ID_SAVEDAYNIGHTMODE, prop_17306);
			FieldLayout prop_17308 = new BoolFieldLayout("LISTINFO_RAD_WIDE_PATH_ASK_REQ", 96, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17308);
			dataExchangeManager.AddExchange(2045, 10099, AcgResources.ID_ASKREQUIRED, prop_17308);
			// This flag is bit 2 of byte 175 and is appended among the byte 96 fields. The rest of
			// byte 175, a four-bit value at bits 7–4 and a flag at bit 3, comes much later. Bits 1
			// and 0 of byte 175 are not mapped here.
			FieldLayout prop_17311 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_TOGGLE_SWITCH_LOCK_ENABLE", 175, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17311);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_TOGGLESWITCHLOCKENABLE, prop_17311);
			FieldLayout prop_17312 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_FIXED_VOLUME_ENABLE", 96, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17312);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_FIXEDVOLUMEENABLE, prop_17312);
			FieldLayout prop_17316 = new IntFieldLayout("LIST_RAD_WIDE_PATH_DEFAULT_CH_HUB_STATE", TypeCode.Byte, 96, 1, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17316);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_DEFAULTCONTROLHEADHUBSTATE, prop_17316);
			FieldLayout prop_17319 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_LAST_SEL_CHAN_PER_ZONE", 96, 0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17319);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_LASTSELECTEDCHANNELPERZONEENABLE, prop_17319);
			// Bytes 97 and 98 are whole Bytes. The UInt16 fields that follow start at 99, 101, 103
			// and 105, two bytes apart, then byte 107 is a single Byte. The next UInt16 takes
			// bytes 108 and 109.
			FieldLayout prop_17322 = new IntFieldLayout("IDDB_35252", TypeCode.Byte, 97);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17322);
			dataExchangeManager.AddExchange(2010, 10017, AcgResources.ID_CHARACTERENCODINGTYPE, prop_17322);
			FieldLayout prop_17324 = new IntFieldLayout("LISTINFO_PHN_CFG_PATH_PHN_NUM_FMT", TypeCode.Byte, 98);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17324);
			dataExchangeManager.AddExchange(2000, 10004, AcgResources.ID_DISPLAYFORMAT, prop_17324);
			FieldLayout prop_17327 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_MCH_REM_MON_MICRO", TypeCode.UInt16, 99);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17327);
			dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_REMOTEMICSOURCE, prop_17327);
			FieldLayout prop_17330 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_MCH_TRANS_DEK_DIM_CTRL", TypeCode.UInt16, 101);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17330);
			dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_TRANSCEIVERDEKDIMCONTROL, prop_17330);
			FieldLayout prop_17333 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_MCH_TRANS_VOL_CTRL", TypeCode.UInt16, 103);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17333);
			dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_TRANSCEIVERVOLUMECONTROL, prop_17333);
			FieldLayout prop_17336 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_OWNER_SYS_ID", TypeCode.UInt16, 105);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17336);
			dataExchangeManager.AddExchange(2045, 10099, AcgResources.ID_OWNERSYSTEMID, prop_17336);
			FieldLayout prop_17339 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_FIXED_VOLUME_LEVEL", TypeCode.Byte, 107);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17339);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_FIXEDVOLUMELEVEL, prop_17339);
			FieldLayout prop_17342 = new IntFieldLayout("MACK_NEW_RANGE_RAD_WIDE_PATH_NUMBER_OF_ZONE_BANKS", TypeCode.UInt16, 108);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17342);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_NUMBEROFZONEBANKS, prop_17342);
			// Byte 110 has a two-bit value at bits 7–6 and flags at bits 5 and 4. Two-bit values
			// at bits 3–2 and 1–0 follow, filling the byte.
			FieldLayout prop_17345 = new IntFieldLayout("MACK_NEW_RANGE_RAD_ERG_LOC_ONLY_INDICATOR", TypeCode.Byte, 110, 7, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17345);
			dataExchangeManager.AddExchange(2010, 10020, AcgResources.ID_DVRSLOCALONLYINDICATOR, prop_17345);
			FieldLayout prop_17348 = new BoolFieldLayout("BOOL_RAD_CFG_MULTI_CH_TX_AUDIO_ROUTING", 110, 5);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17348);
			dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_MULTICHTXAUDIOROUTING, prop_17348);
			FieldLayout prop_17349 = new BoolFieldLayout("MACK_NEW_BOOL_RAD_WIDE_PATH_VOICE_TX_END_TONE_EN", 110, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17349);
			dataExchangeManager.AddExchange(2045, 10749, AcgResources.ID_VOICETXENDTONE, prop_17349);
			FieldLayout prop_17352 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_ERGO_DIS_PATH_SYS_RGE_INDICATOR", TypeCode.Byte, 110, 3, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17352);
			dataExchangeManager.AddExchange(2010, 10020, AcgResources.ID_SYSTEMREGISTRATIONINDICATOR, prop_17352);
			FieldLayout prop_17356 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_WIDE_PATH_ZONE_BANK_OPERATION", TypeCode.Byte, 110, 1, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17356);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_ZONEBANKOPERATION, prop_17356);
			// The two auto-power-off values are UInt16 fields at bytes 111–112 and 113–114, so
			// each holds 0 to 65535. Byte 115 is a single Byte, as are bytes 116, 117 and 118
			// after it.
			FieldLayout prop_17357 = new IntFieldLayout("MACK_NEW_RAD_WIDE_FEATURES_INACTIVITY_AUTOPOWEROFF", TypeCode.UInt16, 111);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17357);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_INACTIVITYAUTOPOWEROFFMIN, prop_17357);
			FieldLayout prop_17359 = new IntFieldLayout("MACK_NEW_RAD_WIDE_FEATURES_IGNITION_AUTOPOWEROFF", TypeCode.UInt16, 113);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17359);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_IGNITIONAUTOPOWEROFFMIN, prop_17359);
			FieldLayout prop_17362 = new IntFieldLayout("LISTINFO_RAD_ERG_WIDE_PATH_AGGREGATE_CABLE_LENGTH", TypeCode.Byte, 115);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17362);
			dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_AGGREGATECABLELENGTH, prop_17362);
			FieldLayout prop_17365 = new IntFieldLayout("MACK_NEW_RANGE_RAD_WIDE_PATH_SHORT_KEYPRESS_DURATION_FOR_MFK", TypeCode.Byte, 116);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17365);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_SHORTKEYPRESSDURATIONFORMFKMS, prop_17365);
			FieldLayout prop_17368 = new IntFieldLayout("MACK_NEW_RANGE_RAD_WIDE_PATH_LONG_KEYPRESS_DURATION_FOR_MFK", TypeCode.Byte, 117);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17368);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_LONGKEYPRESSDURATIONFORMFKMS, prop_17368);
			FieldLayout prop_17371 = new IntFieldLayout("MACK_NEW_RANGE_RAD_WIDE_PATH_MFK_INACTIVITY_TIMEOUT", TypeCode.Byte, 118);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17371);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_MFKINACTIVITYTIMEOUTSEC, prop_17371);
			// Byte 119 is split into two four-bit values, bits 7–4 and bits 3–0, each holding 0 to
			// 15.
			FieldLayout prop_17372 = new IntFieldLayout("LISTINFO_EMER_WIDE_PATH_MAN_DOWN_MOTIONLESS_SENSITIVITY", TypeCode.Byte, 119, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17372);
			dataExchangeManager.AddExchange(2032, 10639, AcgResources.ID_MOTIONSENSITIVITY, prop_17372);
			FieldLayout prop_17375 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_ERGO_PATH_ACTV_MIC_FOR_RAD_PTT", TypeCode.Byte, 119, 3, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17375);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_ACTIVEMICFORRADIOPTT, prop_17375);
			// This UInt32 field starts at byte 120 and uses bits 31 down to 8 of the 32-bit value,
			// a 24-bit field. It holds 0 to 2^24 − 1, which is 16,777,215. The lowest eight bits
			// are outside it, and byte 123 is given its own whole-byte field next.
			FieldLayout prop_17378 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_OWNER_WACN_ID", TypeCode.UInt32, 120, 31, 24);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17378);
			dataExchangeManager.AddExchange(2045, 10099, AcgResources.ID_OWNERWACNID, prop_17378);
			FieldLayout prop_17381 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_OWNER_ADV_KEY_TYPE", TypeCode.Byte, 123);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17381);
			dataExchangeManager.AddExchange(2045, 10099, AcgResources.ID_OWNERADVANCEDKEYTYPE, prop_17381);
			// Bytes 124 through 128 are single whole Byte values. The pre-alert and post-alert
			// timer identifiers used here with 2032 and 10639 appear again later with 2032 and
			// 10854. The second code is therefore what tells those registrations apart.
			FieldLayout prop_17384 = new IntFieldLayout("LISTINFO_EMER_WIDE_PATH_MAN_DOWN_TRIGGER", TypeCode.Byte, 124);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17384);
			dataExchangeManager.AddExchange(2032, 10639, AcgResources.ID_MANDOWNTRIGGER, prop_17384);
			FieldLayout prop_17387 = new IntFieldLayout("INT_EMER_WIDE_PATH_MAN_DOWN_PRE_ALERT_TIMER", TypeCode.Byte, 125);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17387);
			dataExchangeManager.AddExchange(2032, 10639, AcgResources.ID_PREALERTTIMERSEC, prop_17387);
			FieldLayout prop_17390 = new IntFieldLayout("INT_EMER_WIDE_PATH_MAN_DOWN_POST_ALERT_TIMER", TypeCode.Byte, 126);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17390);
			dataExchangeManager.AddExchange(2032, 10639, AcgResources.ID_POSTALERTTIMERSEC, prop_17390);
			FieldLayout prop_17393 = new IntFieldLayout("LISTINFO_RAD_WIDE_TRANSMIT_POWERLEVEL_U1U2INDCATIOR", TypeCode.Byte, 127);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17393);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_OVERLAPREGIONBANDPREFERENCE, prop_17393);
			FieldLayout prop_17396 = new IntFieldLayout("MACK_NEW_RANGE_RAD_WIDE_PATH_TX_PWR_CONFIG_TYPE", TypeCode.Byte, 128);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17396);
			dataExchangeManager.AddExchange(2045, 10103, AcgResources.ID_TXPOWERLEVELCONFIGURATIONTYPE, prop_17396);
			// Byte 129 has flags at bits 7, 6 and 5, a one-bit integer at bit 4, and a four-bit
			// value at bits 3–0, filling the byte.
			FieldLayout prop_17399 = new BoolFieldLayout("BOOL_RADIOWIDE_LABTOOL_SIREN_AND_LIGHTS_KEYPAD_ENABLE", 129, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17399);
			dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_SIRENANDLIGHTSKEYPADENABLE, prop_17399);
			FieldLayout prop_17401 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_P25_LOC_REPORT", 129, 6);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17401);
			dataExchangeManager.AddExchange(2045, 10100, AcgResources.ID_P25LOCATIONREPORTING, prop_17401);
			FieldLayout prop_17403 = new BoolFieldLayout("BOOL_RAD_WIDE_CHAN_CHANGE_HUB_ENABLE", 129, 5);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17403);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_CHANNELCHANGEONHUBENABLE, prop_17403);
			FieldLayout prop_17406 = new IntFieldLayout("MACK_NEW_RAD_ERG_ADV_KEY_CTL_LOCK_KEYPRESS_TYPE", TypeCode.Byte, 129, 4, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17406);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_KEYPADCONTROLSLOCKKEYPRESSTYPE, prop_17406);
			// The resource identifier ID_PREALERTTONE is registered here with 2032 and 10639. It
			// is registered again for the byte 164 high nibble with 2032 and 10854. The same
			// identifier is tied to two different field objects, so one setting name maps to two
			// storage places.
			FieldLayout prop_17409 = new IntFieldLayout("LISTINFO_EMER_WIDE_PATH_POST_ALERT_TONE", TypeCode.Byte, 129, 3, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17409);
			dataExchangeManager.AddExchange(2032, 10639, AcgResources.ID_PREALERTTONE, prop_17409);
			// Byte 130 is a whole Byte. Byte 131 holds two-bit values at bits 7–6, 5–4 and 3–2 and
			// a flag at bit 1. No field here takes bit 0 of byte 131.
			FieldLayout prop_17412 = new IntFieldLayout("LISTINFO_RAD_REINIT_DYN_CDA_LAST_USER_LOGIN_MODE", TypeCode.Byte, 130);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17412);
			dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_CACHEDCREDENTIALSUSERLOGINMODE, prop_17412);
			FieldLayout prop_17415 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_WIDE_TPS_PTT_TRANS", TypeCode.Byte, 131, 7, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17415);
			dataExchangeManager.AddExchange(2045, 10749, AcgResources.ID_TPSPTTTRANSMISSION, prop_17415);
			FieldLayout prop_17418 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_WIDE_PATH_TPS_EMR_PTT_TRANS", TypeCode.Byte, 131, 5, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17418);
			dataExchangeManager.AddExchange(2045, 10749, AcgResources.ID_TPSEMERGENCYPTTTRANSMISSION, prop_17418);
			FieldLayout prop_17421 = new IntFieldLayout("MACK_NEW_RANGE_RAD_WIDE_PATH_TX_PWR_NEW_PLAN_BAND_SEL", TypeCode.Byte, 131, 3, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17421);
			dataExchangeManager.AddExchange(2045, 10103, AcgResources.ID_BANDPLANSELECTION, prop_17421);
			FieldLayout prop_17423 = new BoolFieldLayout("BOOL_RADIOWIDE_LABTOOL_LTE_USED", 131, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17423);
			dataExchangeManager.AddExchange(2045, 10772, AcgResources.ID_LTEUSED, prop_17423);
			// Bytes 132, 134 and 136 are whole Bytes. Bytes 133, 135 and 137 are each split into
			// two four-bit halves. The two UInt16 values at 138 and 140 take two bytes each.
			FieldLayout prop_17426 = new IntFieldLayout("MACK_NEW_RAD_ERG_PATH_MFB_INACTIVITY_TIMEOUT", TypeCode.Byte, 132);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17426);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_MULTIFUNCTIONBUTTONINACTIVITYTIMEOUTSEC, prop_17426);
			FieldLayout prop_17429 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_WIDE_PATH_NVG_BKLIGHT_BRIGHTNESS_LEVEL", TypeCode.Byte, 133, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17429);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_NIGHTVISIONGOGGLESBACKLIGHTBRIGHTNESSLEVEL, prop_17429);
			FieldLayout prop_17431 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_WIDE_PATH_LOCATION_DISP_FORMAT", TypeCode.Byte, 133, 3, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17431);
			dataExchangeManager.AddExchange(2045, 10100, AcgResources.ID_LOCATIONDISPLAYFORMAT, prop_17431);
			FieldLayout prop_17434 = new IntFieldLayout("RANGE_RAD_WIDE_PATH_EXTENDED_EMER_ALARM_RETRY_RATE", TypeCode.Byte, 134);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17434);
			dataExchangeManager.AddExchange(2045, 10749, AcgResources.ID_EMERGENCYALARMRETRYRATESEC, prop_17434);
			FieldLayout prop_17437 = new IntFieldLayout("LISTINFO_EMER_WIDE_PATH_MAN_DOWN_CFG_GRAN_LEVEL", TypeCode.Byte, 135, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17437);
			dataExchangeManager.AddExchange(2032, 10639, AcgResources.ID_MANDOWNCONFIGURABILITYLEVEL, prop_17437);
			FieldLayout prop_17440 = new IntFieldLayout("LIST_RAD_WIDE_PATH_ACC_CABLE_CONF", TypeCode.Byte, 135, 3, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17440);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_ACCESSORYCABLECONFIGURATION, prop_17440);
			FieldLayout prop_17443 = new IntFieldLayout("GPS_FAIL_TONE_INTRVL", TypeCode.Byte, 136);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17443);
			dataExchangeManager.AddExchange(2045, 10100, AcgResources.ID_GPSFAILTONEINTERVALSEC, prop_17443);
			FieldLayout prop_17446 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_NEW_MUTE_TONE_VAR", TypeCode.Byte, 137, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17446);
			dataExchangeManager.AddExchange(2045, 10098, AcgResources.ID_NEWMUTETONESOPERATION, prop_17446);
			FieldLayout prop_17449 = new IntFieldLayout("LISTINFO_DISPL_MENU_PATH_STATUS_AUTO_EXIT", TypeCode.Byte, 137, 3, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17449);
			dataExchangeManager.AddExchange(2010, 10019, AcgResources.ID_STATUSAUTOEXIT, prop_17449);
			FieldLayout prop_17452 = new IntFieldLayout("RECREF_RAD_WIDE_PATH_TARGET_ZONE", TypeCode.UInt16, 138);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17452);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_CHANNELCHANGEONHUBTARGETZONE, prop_17452);
			FieldLayout prop_17455 = new IntFieldLayout("RECREF_RAD_WIDE_PATH_TARGET_CHANNEL", TypeCode.UInt16, 140);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17455);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_CHANNELCHANGEONHUBTARGETCHANNEL, prop_17455);
			// Byte 142 is split into two four-bit tone selections. The next field starts at byte
			// 144, so no field in this method uses byte 143.
			FieldLayout prop_17458 = new IntFieldLayout("MACK_NEW_RAD_WIDE_PATH_ALERT_TONES_OUT_OF_RANGE_TONE_SEL", TypeCode.Byte, 142, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17458);
			dataExchangeManager.AddExchange(2045, 10098, AcgResources.ID_OUTOFRANGETONE, prop_17458);
			FieldLayout prop_17461 = new IntFieldLayout("MACK_NEW_RAD_WIDE_PATH_ALERT_TONES_TALK_PROHIBIT_TONE_SEL", TypeCode.Byte, 142, 3, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17461);
			dataExchangeManager.AddExchange(2045, 10098, AcgResources.ID_TALKPROHIBITTONE, prop_17461);
			// Bytes 144 and 145 are whole Byte values. Byte 146 after them carries flags at bits 7
			// to 4, a two-bit value at bits 3–2, and flags at bits 1 and 0, filling the byte.
			FieldLayout prop_17464 = new IntFieldLayout("RANGE_RADIO_WIDE_FEATURES_PATH_VOICE_ABSENCE_TIMBER", TypeCode.Byte, 144);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17464);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_VOICEABSENCETIMERSEC, prop_17464);
			FieldLayout prop_17467 = new IntFieldLayout("MACK_NEW_RANGE_RAD_WIDE_PATH_PWR_OFF_KEY_PRS_DUR", TypeCode.Byte, 145);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17467);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_POWEROFFKEYPRESSDURATIONMS, prop_17467);
			FieldLayout prop_17469 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_PRE_AMP_VHF", 146, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17469);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_PREAMPVHF, prop_17469);
			FieldLayout prop_17472 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_PRE_AMP_UHF", 146, 6);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17472);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_PREAMPUHF, prop_17472);
			FieldLayout prop_17475 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_PRE_DYN_ICN", 146, 5);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17475);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_DYNAMICICONS, prop_17475);
			FieldLayout prop_17478 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_GCAI_ACC_PLUG_PLAY_MODE", 146, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17478);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_DISABLEPLUGANDPLAY, prop_17478);
			FieldLayout prop_17481 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_AUDIO_CONFIGURATION_LEVEL", TypeCode.Byte, 146, 3, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17481);
			dataExchangeManager.AddExchange(2045, 10101, AcgResources.ID_AUDIOCONFIGURATIONLEVEL, prop_17481);
			FieldLayout prop_17483 = new BoolFieldLayout("BOOL_RAD_INFO_800MHZ_USED_IN_CODEPLUG", 146, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17483);
			dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_CODEPLUGFREQUENCIES800MHZUSEDINCODEPLUG, prop_17483);
			FieldLayout prop_17486 = new BoolFieldLayout("BOOL_RAD_INFO_700MHZ_USED_IN_CODEPLUG", 146, 0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17486);
			dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_CODEPLUGFREQUENCIES700MHZUSEDINCODEPLUG, prop_17486);
			// Bytes 147 and 148 are whole Bytes. Byte 149 holds a four-bit value at bits 7–4 and
			// flags at bits 3, 2, 1 and 0.
			FieldLayout prop_17489 = new IntFieldLayout("MACK_NEW_RAD_ERGO_CFG_AC_GENERAL_MC_GEOFENCE_MODE", TypeCode.Byte, 147);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17489);
			dataExchangeManager.AddExchange(2045, 10100, AcgResources.ID_GEOFENCEACTIONOPERATION, prop_17489);
			FieldLayout prop_17492 = new IntFieldLayout("BOOL_RAD_WIDE_FEAT_EXT_RF_ROUTE", TypeCode.Byte, 148);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17492);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_EXTERNALRFROUTING, prop_17492);
			FieldLayout prop_17495 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_ERGO_PATH_ACTV_MIC_FOR_RSM_PTT", TypeCode.Byte, 149, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17495);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_ACTIVEMICFORRSMPTT, prop_17495);
			FieldLayout prop_17497 = new BoolFieldLayout("BOOL_DISPL_MENU_PATH_TOP_LIGHT_COLOR", 149, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17497);
			dataExchangeManager.AddExchange(2010, 10019, AcgResources.ID_CHANNELCOLORBACKLIGHT, prop_17497);
			FieldLayout prop_17499 = new BoolFieldLayout("RAD_CFG_CDA_SENSOR_EVENT_NOTIFICATION_ENABLE_FLD", 149, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17499);
			dataExchangeManager.AddExchange(2045, 10819, AcgResources.ID_SENSOREVENTNOTIFICATIONENABLE, prop_17499);
			FieldLayout prop_17501 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_ZN_CLONE_EN", 149, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17501);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_ZONECLONEENABLE, prop_17501);
			FieldLayout prop_17503 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_LOC_SYS_MG", 149, 0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17503);
			dataExchangeManager.AddExchange(2045, 10100, AcgResources.ID_SYSTEMMANAGEDGEOFENCE, prop_17503);
			// Byte 150 is two four-bit halves and byte 151 a whole Byte. Byte 152 holds a four-bit
			// attempts count at bits 7–4 (0 to 15) and flags at bits 3 to 0.
			FieldLayout prop_17506 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_ERGO_PATH_ACTV_MIC_FOR_BT_PTT", TypeCode.Byte, 150, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17506);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_ACTIVEMICFORBLUETOOTHPTT, prop_17506);
			FieldLayout prop_17509 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_ERGO_PATH_BT_RX_AUDIO", TypeCode.Byte, 150, 3, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17509);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_BLUETOOTHRECEIVEAUDIO, prop_17509);
			FieldLayout prop_17512 = new IntFieldLayout("LIST_RADIOWIDE_FEATURES_RADIO_CERTIFICATION_TYPE", TypeCode.Byte, 151);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17512);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_RADIOCERTIFICATIONTYPE, prop_17512);
			FieldLayout prop_17515 = new IntFieldLayout("RANGE_DISPL_MENU_PATH_ATTMPTS_ALLWD", TypeCode.Byte, 152, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17515);
			dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_RADIOLOCKATTEMPTSALLOWED, prop_17515);
			FieldLayout prop_17518 = new BoolFieldLayout("BOOL_DISPL_MENU_PATH_RAD_INHBT_DEADLCK", 152, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17518);
			dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_RADIOLOCKRADIOINHIBITONDEADLOCK, prop_17518);
			FieldLayout prop_17520 = new BoolFieldLayout("BOOL_DISPL_MENU_PATH_FORC_CHANG_PASSWRD", 152, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17520);
			dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_RADIOLOCKFORCECHANGEPASSWORD, prop_17520);
			FieldLayout prop_17523 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_EMER_DISTINGUISH_EMER_TYPE", 152, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17523);
			dataExchangeManager.AddExchange(2032, 10074, AcgResources.ID_DISTINGUISHEMERGENCYTYPE, prop_17523);
			FieldLayout prop_17525 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_PA_ACK_ALERTS_ON_PTT", 152, 0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17525);
			dataExchangeManager.AddExchange(2045, 10750, AcgResources.ID_ACKNOWLEDGEALERTSONPTT, prop_17525);
			// One CompositeType for the RAD_PROF_CDA record is created here and shared by all four
			// child references in this method: covert, default, surveillance and loud-audio. It is
			// passed to the reference fields and is not added to the partition by this method.
			CompositeType prop_17528 = new CompositeType("RAD_PROF_CDA", 3924, false);
			// Each child reference is an ItemReferenceFieldLayout marked
			// ReferenceRelationship.Child. The references start at 153 and 157, and the next field
			// starts at 161. The later pair starts at 186 and 190, with the next field at 194. So
			// each reference occupies four bytes.
			FieldLayout prop_17530 = new ItemReferenceFieldLayout("MACK_NEW_RAD_CFG_CDA_COVERT_PROFILE_FLD", 153, prop_17528, ReferenceRelationship.Child);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17530);
			dataExchangeManager.AddExchange(2033, 10818, AcgResources.ID_COVERTPROFILE, prop_17530);
			FieldLayout prop_17535 = new ItemReferenceFieldLayout("MACK_NEW_RAD_CFG_CDA_DEFAULT_PROFILE_FLD", 157, prop_17528, ReferenceRelationship.Child);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17535);
			dataExchangeManager.AddExchange(2033, 10818, AcgResources.ID_DEFAULTPROFILE, prop_17535);
			// Bytes 161 and 162 are whole Bytes. Byte 163 is appended out of bit order: bit 1, bit
			// 0, bit 2, bit 3, then the high four bits. The order of appending does not change
			// which bits a field covers.
			FieldLayout prop_17540 = new IntFieldLayout("MACK_NEW_RAD_WIDE_FEATURES_RECORD_PLAYBACK_AUDIO_BUFFER_SIZE", TypeCode.Byte, 161);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17540);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_RECORDPLAYBACKAUDIOBUFFERSIZESEC, prop_17540);
			FieldLayout prop_17547 = new IntFieldLayout("RAD_CFG_CDA_CONTROL_HEAD_POWER_UP_BRIGHTNESS_FLD", TypeCode.Byte, 162);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17547);
			dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_CONTROL_HEAD_POWERUP_BRIGHTNESS, prop_17547);
			FieldLayout prop_17548 = new BoolFieldLayout("DISPLAY_CODEPLUG_ALIAS", 163, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17548);
			dataExchangeManager.AddExchange(2049, 10108, AcgResources.ID_DISPLAYCODEPLUGALIAS, prop_17548);
			FieldLayout prop_17549 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_IMP_DECT_TONE_TRIGGER", 163, 0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17549);
			dataExchangeManager.AddExchange(2032, 10854, AcgResources.ID_EMERGENCYTONETRIGGER, prop_17549);
			FieldLayout prop_17550 = new BoolFieldLayout("BOOL_RAD_WIDE_LABTOOL_SEAMLESS_UPDATE_OUT_OF_BOX_EXPERIENCE", 163, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17550);
			dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_RADWIDELABTOOLSEAMLESSUPDATEOUTOFBOXEXPERIENCE, prop_17550);
			FieldLayout prop_17552 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_SMARTMAPPING_SERVER_ASSISTED_LOCATION", 163, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17552);
			dataExchangeManager.AddExchange(2045, 10100, AcgResources.ID_RADWIDESMARTMAPPINGSERVERASSISTEDLOCATION, prop_17552);
			FieldLayout prop_17555 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_SMARTMESSAGING", TypeCode.Byte, 163, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17555);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_RADIOFEATURESSMARTMESSAGINGSMARTMESSAGEMODE, prop_17555);
			// Byte 164 is two four-bit halves registered with 2032 and 10854. Bytes 165 to 168 are
			// whole Bytes under that same pair. This pair separates these entries from the
			// identically named ones registered earlier with 10639.
			FieldLayout prop_17558 = new IntFieldLayout("INT_EMER_WIDE_PATH_IMP_DETECTION_PRE_ALERT_TONE", TypeCode.Byte, 164, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17558);
			dataExchangeManager.AddExchange(2032, 10854, AcgResources.ID_PREALERTTONE, prop_17558);
			FieldLayout prop_17561 = new IntFieldLayout("INT_EMER_WIDE_PATH_IMP_DETECTION_CONFIG_LEVEL", TypeCode.Byte, 164, 3, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17561);
			dataExchangeManager.AddExchange(2032, 10854, AcgResources.ID_CONFIGURABILITYLEVEL, prop_17561);
			FieldLayout prop_17563 = new IntFieldLayout("INT_EMER_WIDE_PATH_IMP_DETECTION_PRE_ALERT_TIMER", TypeCode.Byte, 165);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17563);
			dataExchangeManager.AddExchange(2032, 10854, AcgResources.ID_PREALERTTIMERSEC, prop_17563);
			FieldLayout prop_17565 = new IntFieldLayout("INT_EMER_WIDE_PATH_IMP_DETECTION_POST_ALERT_TIMER", TypeCode.Byte, 166);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17565);
			dataExchangeManager.AddExchange(2032, 10854, AcgResources.ID_POSTALERTTIMERSEC, prop_17565);
			FieldLayout prop_17567 = new IntFieldLayout("INT_EMER_WIDE_PATH_IMP_DETECTION_EVENT_DUR_TIMER", TypeCode.Byte, 167);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17567);
			dataExchangeManager.AddExchange(2032, 10854, AcgResources.ID_EVENTDURATIONMSEC, prop_17567);
			FieldLayout prop_17569 = new IntFieldLayout("INT_EMER_WIDE_PATH_IMP_DETECTION_EVENT_FORCE", TypeCode.Byte, 168);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17569);
			dataExchangeManager.AddExchange(2032, 10854, AcgResources.ID_EVENTFORCE, prop_17569);
			// Byte 169 is split into two four-bit values. The low half, bits 3–0, is appended
			// before the high half, bits 7–4.
			FieldLayout prop_17571 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_VERTUAL_PARTNER_AUDIO_PRIORITY", TypeCode.Byte, 169, 3, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17571);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_RADWIDEFEATURESVIRTUALPARTNERAUDIOPRIORITY, prop_17571);
			FieldLayout prop_17574 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_VOICE_CONTROL_PRIORITY", TypeCode.Byte, 169, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17574);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_RADIOWIDEFEATURESVOICECONTROLPRIORITY, prop_17574);
			// Byte 170 is a whole Byte. The UInt32 after it takes bytes 171 through 174 with all
			// 32 bits, so the byte 175 fields start right after it. It uses 4142 and 10758, a pair
			// shared only with the channel-only display flag in byte 185.
			FieldLayout prop_17577 = new IntFieldLayout("RANGE_RADIO_WIDE_FEATURES_PATH_POWERMANAGEMENT_STANDBY_TIME", TypeCode.Byte, 170);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17577);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_POWERDOWNSTANDBYMODEHRS, prop_17577);
			FieldLayout prop_17580 = new IntFieldLayout("INTEGER_RAD_WIDE_PATH_VR_ID", TypeCode.UInt32, 171);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17580);
			dataExchangeManager.AddExchange(4142, 10758, AcgResources.ID_VRID, prop_17580);
			// These two fields complete byte 175 together with the bit 2 flag appended much
			// earlier. The flag takes bit 3 and the four-bit value takes bits 7–4.
			FieldLayout prop_17584 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_SEL_BLUETOOTH_MIC_FOR_AUX_PTT_AUDIO_SRC", 175, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17584);
			dataExchangeManager.AddExchange(2045, 10101, AcgResources.ID_SELECTBLUETOOTHMICFORAUXPTTAUDIOSOURCE, prop_17584);
			FieldLayout prop_17587 = new IntFieldLayout("RADE_WIDE_SMARTLOCATE_REPORTING", TypeCode.Byte, 175, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17587);
			dataExchangeManager.AddExchange(2045, 10100, AcgResources.ID_LOCATION_REPORTING, prop_17587);
			// A width of 8 starting at bit 7 covers the whole of a Byte, so bytes 176, 177, 178,
			// 181 and 183 each hold 0 to 255, the same as the plain three-argument form would
			// give.
			FieldLayout prop_17590 = new IntFieldLayout("RAD_CFG_CDA_VIRTUAL_PARTNER_INACTIVITY_TIME_FLD", TypeCode.Byte, 176, 7, 8);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17590);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_VIRTUALPARTNERINACTIVITYTIME, prop_17590);
			FieldLayout prop_17593 = new IntFieldLayout("LISTINFO_RAD_WIDE_PATH_VERTUAL_PARTNER_MODE", TypeCode.Byte, 177, 7, 8);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17593);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_VIRTUALPARTNERMODE, prop_17593);
			FieldLayout prop_17596 = new IntFieldLayout("LISTINFO_DISPL_MENU_PATH_CHANNEL_COLOR_BACKLIGHT", TypeCode.Byte, 178, 7, 8);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17596);
			dataExchangeManager.AddExchange(2010, 10019, AcgResources.ID_DISPLAYADVANCEDCHANNELCOLORBACKLIGHT, prop_17596);
			FieldLayout prop_17599 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_WIDE_PATH_MCH_BT_CTRL", TypeCode.Byte, 181, 7, 8);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17599);
			dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_BLUETOOTHCONTROL, prop_17599);
			// Byte 182 is appended as follows: flags at bits 0, 3 and 1, then a four-bit value at
			// bits 7–4, and last, after two other bytes, a flag at bit 2. Together these assign
			// every bit of byte 182.
			FieldLayout prop_17604 = new BoolFieldLayout("BOOL_RAD_WIDE_COMBINE_TX_WITH_RX_FILTERED_AUDIO", 182, 0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17604);
			dataExchangeManager.AddExchange(2045, 10101, AcgResources.ID_RADWIDECOMBINETXWITHRXFILTEREDAUDIO, prop_17604);
			FieldLayout prop_17606 = new BoolFieldLayout("BOOL_RAD_INFO_APX1500EHN_O3CH_TRIGGER", 182, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17606);
			dataExchangeManager.AddExchange(2049, 10107, AcgResources.ID_REMOTEMOUNTO3CH, prop_17606);
			FieldLayout prop_17608 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_PRE_ID_NFPA_COMPLIANT", 182, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17608);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_NFPACOMPLIANT, prop_17608);
			FieldLayout prop_17610 = new IntFieldLayout("MACK_NEW_LISTINFO_RAD_ERGO_PATH_ACTV_MIC_FOR_IND_PTT", TypeCode.Byte, 182, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17610);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_ACTIVEMICFORINDIRECTPTT, prop_17610);
			// These two four-bit fields are the high half of byte 179 and the low half of byte
			// 180. The high half of byte 180 was appended among the byte 40 fields. No field in
			// this method takes the low half of byte 179.
			FieldLayout prop_17613 = new IntFieldLayout("RADE_WIDE_FEATURES_MAPPING", TypeCode.Byte, 179, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17613);
			dataExchangeManager.AddExchange(2045, 10100, AcgResources.ID_RADWIDEFEATURESMAPPING, prop_17613);
			FieldLayout prop_17615 = new IntFieldLayout("RADE_WIDE_REVERSE_GEOCODED_LOCATION_DISPLAY_FORMAT", TypeCode.Byte, 180, 3, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17615);
			dataExchangeManager.AddExchange(2045, 10100, AcgResources.ID_RADWIDEREVERSEGEOCODEDLOCATIONDISPLAYFORMAT, prop_17615);
			FieldLayout prop_17618 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_DISABLE_IGNITION_AUTOPOWEROFFALERT", 182, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17618);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_DISABLEIGNITIONAUTOPOWEROFFALERT, prop_17618);
			// Byte 183 is taken whole through the width-8 form. The next field starts at byte 185,
			// so no field here uses byte 184.
			FieldLayout prop_17619 = new IntFieldLayout("RAD_CFG_CDA_OUT_OF_RANGE_HOLD_OFF_TIMER", TypeCode.Byte, 183, 7, 8);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17619);
			dataExchangeManager.AddExchange(2010, 10020, AcgResources.ID_OUTOFRANGEHOLDOFFTIMER, prop_17619);
			// Byte 185 is eight single flags, appended from bit 0 upward to bit 7. Many earlier
			// bytes are appended from bit 7 down, but all eight bits of byte 185 are still
			// assigned exactly once.
			FieldLayout prop_17624 = new BoolFieldLayout("RAD_CFG_CDA_DISPLAY_LAST_ACK_STS_MSG_FLD", 185, 0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17624);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_DISPLAYLASTACKNOWLEDGEDUSERSTATUSORMESSAGE, prop_17624);
			FieldLayout prop_17626 = new BoolFieldLayout("RAD_CFG_CDA_OUT_OF_RANGE_EARLY_DETECTION", 185, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17626);
			dataExchangeManager.AddExchange(2010, 10020, AcgResources.ID_OUTOFRANGEEARLYDETECTION, prop_17626);
			FieldLayout prop_17629 = new BoolFieldLayout("RAD_CFG_CDA_TOUCH_LOCK", 185, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17629);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_TOUCH_SCREEN_LOCK_ENABLE, prop_17629);
			FieldLayout prop_17632 = new BoolFieldLayout("RAD_CFG_CDA_BLOCK_DARKEST_DIM_LEVEL_FLD", 185, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17632);
			dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_BLOCKDARKESTDIMLEVEL, prop_17632);
			FieldLayout prop_17635 = new BoolFieldLayout("BOOL_RAD_WIDE_PATH_VOL_ADJST_TONE_DISABLE", 185, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17635);
			dataExchangeManager.AddExchange(2045, 10098, AcgResources.ID_DISABLEVOLADJTONE, prop_17635);
			FieldLayout prop_17638 = new BoolFieldLayout("RAD_CFG_CDA_CHANNEL_ONLY_DISPLAY_FLD", 185, 5);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17638);
			dataExchangeManager.AddExchange(4142, 10758, AcgResources.ID_CHANNELONLYDISPLAY, prop_17638);
			FieldLayout prop_17641 = new BoolFieldLayout("RAD_CFG_CDA_WB_DATA", 185, 6);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17641);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_ANALOGWIDEBANDDATA, prop_17641);
			FieldLayout prop_17644 = new BoolFieldLayout("RAD_CFG_CDA_INV_SIM_NOTIFY_ENABLE", 185, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17644);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_RADWIDEFEATURESENABLEINVALIDSIMNOTIFICATION, prop_17644);
			// The surveillance and loud-audio references reuse the shared child profile type and
			// the pair 2033 and 10818 of the covert and default references. They sit at bytes 186
			// and 190, four bytes apart, so the next field starts at 194.
			FieldLayout prop_17647 = new ItemReferenceFieldLayout("RAD_CFG_CDA_SURVEILLANCE_PROFILE_FLD", 186, prop_17528, ReferenceRelationship.Child);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17647);
			dataExchangeManager.AddExchange(2033, 10818, AcgResources.ID_SURVEILLANCEPROFILE, prop_17647);
			FieldLayout prop_17652 = new ItemReferenceFieldLayout("RAD_CFG_CDA_LOUD_AUDIO_PROFILE_FLD", 190, prop_17528, ReferenceRelationship.Child);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17652);
			dataExchangeManager.AddExchange(2033, 10818, AcgResources.ID_LOUDAUDIO, prop_17652);
			// Byte 194 is one whole Byte. Byte 195 is split into two four-bit tone selections
			// registered under 2045 and 10098.
			FieldLayout prop_17655 = new IntFieldLayout("RAD_CFG_CDA_MODE_SEL_TX_NAME", TypeCode.Byte, 194, 7, 8);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17655);
			dataExchangeManager.AddExchange(2045, 10099, AcgResources.ID_MODESELTXNAME, prop_17655);
			FieldLayout prop_17658 = new IntFieldLayout("RAD_CFG_CDA_PTT_WARNING_TONE_FLD", TypeCode.Byte, 195, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17658);
			dataExchangeManager.AddExchange(2045, 10098, AcgResources.ID_PTT_WARNING_TONE, prop_17658);
			FieldLayout prop_17661 = new IntFieldLayout("RAD_CFG_CDA_RSM_VOLUME_SET_TONE_FLD", TypeCode.Byte, 195, 3, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17661);
			dataExchangeManager.AddExchange(2045, 10098, AcgResources.ID_RSMVOLUMESETTONE, prop_17661);
			// Byte 196 has a two-bit value at bits 3–2 and flags at bits 4, 5, 7 and 6, appended
			// in that order. Bits 1 and 0 of byte 196 are not mapped here.
			FieldLayout prop_17664 = new IntFieldLayout("RAD_CFG_CDA_SEARCHING_SITE_FLD", TypeCode.Byte, 196, 3, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17664);
			dataExchangeManager.AddExchange(2010, 10020, AcgResources.ID_SEARCHINGSITEINDICATOR, prop_17664);
			FieldLayout prop_17667 = new BoolFieldLayout("RAD_CFG_CDA_CUSTOM_LOGO", 196, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17667);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_CUSTOMLOGOENABLED, prop_17667);
			FieldLayout prop_17670 = new BoolFieldLayout("RAD_CFG_CDA_RCNT_DEL_ENABLE_FLD", 196, 5);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17670);
			dataExchangeManager.AddExchange(2045, 10099, AcgResources.ID_RECENTCALLDELENABLE, prop_17670);
			FieldLayout prop_17674 = new BoolFieldLayout("RAD_CFG_CDA_ENABLE_PRESET_CH_FLD", 196, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17674);
			dataExchangeManager.AddExchange(2033, 10640, AcgResources.ID_CONFIGURABLE_PRESET_ZONE_AND_CHANNEL, prop_17674);
			FieldLayout prop_17678 = new BoolFieldLayout("RAD_CFG_CDA_RADIO_INHIBIT", 196, 6);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17678);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_RADWIDEFEATURESRADIOINHIBITUIENABLED, prop_17678);
			// Only the high four bits of byte 197 are mapped, holding 0 to 15. The low half is not
			// used by any field here.
			FieldLayout prop_17681 = new IntFieldLayout("RAD_CFG_CDA_LOCK_MENU_ITEM_FLD", TypeCode.Byte, 197, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17681);
			dataExchangeManager.AddExchange(2010, 10020, AcgResources.ID_LOCKMENUITEM, prop_17681);
			// Two ASCII strings use the same settings as the byte 58 alias: left justification, a
			// length argument of 14, and (char)0 as the character argument. They start at bytes
			// 198 and 228, thirty bytes apart. The field after the second starts at byte 258.
			FieldLayout prop_17689 = new StringFieldLayout("RAD_CFG_CDA_RADIO_INHIBIT_TEXT_LINE_1", StringEncoding.Ascii, 198, FieldJustification.Left, 14, (char)0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17689);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_RADWIDEFEATURESRADIOINHIBITDISPLAYTEXTLINE1, prop_17689);
			FieldLayout prop_17692 = new StringFieldLayout("RAD_CFG_CDA_RADIO_INHIBIT_TEXT_LINE_2", StringEncoding.Ascii, 228, FieldJustification.Left, 14, (char)0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17692);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_RADWIDEFEATURESRADIOINHIBITDISPLAYTEXTLINE2, prop_17692);
			// Byte 258 has a four-bit value at bits 3–0 and flags at bits 4, 5, 6 and 7, filling
			// the byte.
			FieldLayout prop_17693 = new IntFieldLayout("RAD_CFG_CDA_USR_LOGIN_AUTH_TYPE_FLD", TypeCode.Byte, 258, 3, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17693);
			dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_USERLOGINAUTHENTICATIONTYPE, prop_17693);
			FieldLayout prop_17695 = new BoolFieldLayout("RAD_CFG_CDA_ICUA_PWRUP_MUTED", 258, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17695);
			dataExchangeManager.AddExchange(2045, 10101, AcgResources.ID_RAD_CFG_CDA_ICUA_PWRUP_MUTED, prop_17695);
			FieldLayout prop_17697 = new BoolFieldLayout("RAD_CFG_CDA_MULTI_CODEPLUG_ENABLE", 258, 5);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17697);
			dataExchangeManager.AddExchange(2045, 10908, AcgResources.ID_RAD_CFG_CDA_MULTI_CODEPLUG_ENABLE, prop_17697);
			FieldLayout prop_17700 = new BoolFieldLayout("RAD_CFG_CDA_MULTI_CODEPLUG_DELETE", 258, 6);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17700);
			dataExchangeManager.AddExchange(2045, 10908, AcgResources.ID_RAD_CFG_CDA_MULTI_CODEPLUG_DELETE, prop_17700);
			FieldLayout prop_17703 = new BoolFieldLayout("RAD_CFG_CDA_DISPLAY_SIX_FIGURE_UTM", 258, 7);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17703);
			dataExchangeManager.AddExchange(2045, 10100, AcgResources.ID_RAD_CFG_CDA_DISPLAY_SIX_FIGURE_UTM, prop_17703);
			// Byte 259 carries flags at bits 0 to 5, four of them under the session-lock pair 2033
			// and 10909. Bits 6 and 7 of byte 259 are not mapped here.
			FieldLayout prop_17706 = new BoolFieldLayout("RAD_CFG_CDA_SESSION_LOCK_ENABLE_FLD", 259, 0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17706);
			dataExchangeManager.AddExchange(2033, 10909, AcgResources.ID_SESSION_LOCK_ENABLE, prop_17706);
			FieldLayout prop_17708 = new BoolFieldLayout("RAD_CFG_CDA_SMART_MESSAGING_SESSION_LOCK_ENABLE_FLD", 259, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17708);
			dataExchangeManager.AddExchange(2033, 10909, AcgResources.ID_SESSION_LOCK_SMARTMESSAGING, prop_17708);
			FieldLayout prop_17710 = new BoolFieldLayout("RAD_CFG_CDA_SMART_MAPPING_SESSION_LOCK_ENABLE_FLD", 259, 2);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17710);
			dataExchangeManager.AddExchange(2033, 10909, AcgResources.ID_SESSION_LOCK_SMARTMAPPING, prop_17710);
			FieldLayout prop_17712 = new BoolFieldLayout("RAD_CFG_CDA_VIQI_SESSION_LOCK_ENABLE_FLD", 259, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17712);
			dataExchangeManager.AddExchange(2033, 10909, AcgResources.ID_SESSION_LOCK_VIRTUAL_PARTNER, prop_17712);
			FieldLayout prop_17715 = new BoolFieldLayout("RAD_CFG_CDA_PWRUP_IN_HZM", 259, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17715);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_POWERUPINHAZARDZONEMODE, prop_17715);
			FieldLayout prop_17719 = new BoolFieldLayout("RAD_CFG_CDA_SILENT_CONFIG_PER_PROFILE_ENABLE", 259, 5);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17719);
			dataExchangeManager.AddExchange(2032, 10074, AcgResources.ID_SILENTCONFIGPERPROFILEENABLE, prop_17719);
			// This UInt16 takes bytes 260 and 261 and holds 0 to 65535. Byte 262 is then split
			// into two four-bit microphone selections.
			FieldLayout prop_17721 = new IntFieldLayout("RAD_CFG_CDA_SESSION_LOCK_USER_ACTIVITY_TIMEOUT_FLD", TypeCode.UInt16, 260);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17721);
			dataExchangeManager.AddExchange(2033, 10909, AcgResources.ID_SESSION_LOCK_USER_ACT_TIMEOUT, prop_17721);
			FieldLayout prop_17724 = new IntFieldLayout("RAD_CFG_CDA_RSM_VIQI_MIC_SELECTION_FLD", TypeCode.Byte, 262, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17724);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_ACTIVEMICFORRSMVIQI, prop_17724);
			FieldLayout prop_17727 = new IntFieldLayout("RAD_CFG_CDA_ACTIV_MIC_FOR_RADIO_VIQI_FLD", TypeCode.Byte, 262, 3, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17727);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_ACTIVEMICFORRADIOVIQI, prop_17727);
			// Byte 263 has a four-bit count at bits 7–4 (0 to 15) and flags at bits 1 and 0. Bits
			// 3 and 2 of byte 263 are not mapped.
			FieldLayout prop_17730 = new IntFieldLayout("RAD_CFG_CDA_NUM_PWR_LEVELS_FLD", TypeCode.Byte, 263, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17730);
			dataExchangeManager.AddExchange(2045, 10103, AcgResources.ID_NUMBEROFTXPOWERLEVELS, prop_17730);
			FieldLayout prop_17733 = new BoolFieldLayout("RAD_CFG_CDA_FORCE_SECURE_MODE", 263, 1);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17733);
			dataExchangeManager.AddExchange(2045, 10907, AcgResources.ID_RSMSIDEFORCESECUREMODE, prop_17733);
			FieldLayout prop_17736 = new BoolFieldLayout("RAD_CFG_CDA_EXTRA_LOUD_EARPIECE_FLD", 263, 0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17736);
			dataExchangeManager.AddExchange(2045, 10907, AcgResources.ID_EXTRALOUDEARPIECEINUSE, prop_17736);
			// Byte 264 is the highest offset in the layout. It holds flags at bits 0 and 3 and a
			// four-bit value at bits 7–4. Bits 2 and 1 are not mapped.
			FieldLayout prop_17741 = new BoolFieldLayout("RAD_CFG_CDA_CLOUD_SERVICES_DISABLE_FLD", 264, 0);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17741);
			dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_DISABLE_CLOUD_SERVICES, prop_17741);
			FieldLayout prop_17744 = new BoolFieldLayout("RAD_CFG_CDA_OVERWRITE_DINC_VALUES_FLD", 264, 3);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17744);
			dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_OVERWRITEDINCVALUES, prop_17744);
			FieldLayout prop_17747 = new IntFieldLayout("RAD_CFG_CDA_VOICE_AMP_SPEAKER_FLD", TypeCode.Byte, 264, 7, 4);
			layout.DataAreaLayout.FieldLayouts.Add(prop_17747);
			dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_VOICEAMPLIFIERSPEAKER, prop_17747);
			// The layout is added to the partition only after every field has been appended and
			// registered. The partition therefore receives the complete field list in one step.
			// Any field added to this method must go above this line to be part of what the
			// partition gets.
			partition.Layouts.Add(layout);
		}
    }
}
