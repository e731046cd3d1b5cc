/*
 * Builds three pack/unpack layouts for voice-command friendly-name data and registers every string
 * field in them with the data exchange manager. Each method follows the same path. It creates a
 * type and wraps it in a layout. For each field it then builds an ASCII string field at a fixed
 * offset, appends it to the layout's field list and passes that same field object to AddExchange
 * along with numeric identifiers and a resource identifier. The finished layout is appended to the
 * partition's Layouts only after all of its fields are in place. The two composite layouts place
 * their fields in consecutive 72-byte slots, while the list layout puts one field in its header
 * area and one in its entry area. No method reads what another produced, but each call adds
 * another layout and another set of registrations, and the code does not check for an existing
 * one.
 */
using Pritatro.Acp.PackUnpack.Ish;
using Pritatro.Acp.PackUnpack.Ish.Layouts;
using System.Text;

namespace Pritatro.MackinawCPS.CoreFeatures.PackExec
{
    public partial class PackUnpackExecutor
    {
        /// <summary>
        /// Fills the VC_VA_FRIENDLY_NAME_CDA composite with 29 ASCII string fields, each in its own
        /// 72-byte slot, so field n starts at offset 72 × n, from 0 for the scan-on entry up to
        /// 2016 for the exit-hazard-zone entry. Every field gets the same length argument 0x23
        /// (35), the same '\0' fill and left justification, and the same registration pair 2301 and
        /// 0x2905. The fields differ only in name, offset and resource identifier.
        /// </summary>
        public void CreateVC_VA_FRIENDLY_NAME_CDALayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType phmodeThreatLevelDAType = new CompositeType("VC_VA_FRIENDLY_NAME_CDA", 0x48F, true);
            // The third argument, 0x828, is 2088, which equals 29 slots × 72 bytes, the exact span
            // the field offsets below cover; a field placed at 2088 or beyond would lie outside
            // that span.
            CompositeLayout phmodeThreatLevelDALayout = new CompositeLayout("VC_VA_FRIENDLY_NAME_CDA", phmodeThreatLevelDAType, 0x828);

            // First slot at offset 0. The 35 passed as 0x23 is well under the 72-byte stride, so
            // consecutive strings never touch, and '\0' is the fill character used with left
            // justification.
            FieldLayout fieldScanOnAncntVCE = new StringFieldLayout("STRING_RAD_ERGO_SCAN_ON_ANCMNT_VCE_CMD", StringEncoding.Ascii, 0, FieldJustification.LeftJustified, 0x23, '\0');

            // The same FieldLayout instance goes into the layout and into AddExchange, so the
            // registered exchange refers to the very object the layout packs, not to a separate
            // copy of its description.
            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldScanOnAncntVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_SCAN_ON_ANCMNT_VCE_CMD, fieldScanOnAncntVCE);


            // Second slot: 0 + 72 = 72. Each later field adds another 72 to the previous offset,
            // so inserting a field in the middle means shifting every offset after it, or two
            // slots will overlap.
            FieldLayout fieldScanOffAncntVCE = new StringFieldLayout("STRING_RAD_ERGO_SCAN_OFF_ANCMNT_VCE_CMD", StringEncoding.Ascii, 72, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldScanOffAncntVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_SCAN_OFF_ANCMNT_VCE_CMD, fieldScanOffAncntVCE);


            // Third slot, 2 × 72 = 144; on/off pairs always take adjacent slots, on first.
            FieldLayout fieldMntrOnVCE = new StringFieldLayout("STRING_RAD_ERGO_MNTR_ON_VCE_CMD", StringEncoding.Ascii, 144, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldMntrOnVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_MNTR_ON_VCE_CMD, fieldMntrOnVCE);


            FieldLayout fieldMntrOffVCE = new StringFieldLayout("STRING_RAD_ERGO_MNTR_OFF_VCE_CMD", StringEncoding.Ascii, 216, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldMntrOffVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_MNTR_OFF_VCE_CMD, fieldMntrOffVCE);


            FieldLayout fieldDrctModeOnVCE = new StringFieldLayout("STRING_RAD_ERGO_DRCT_MODE_ON_VCE_CMD", StringEncoding.Ascii, 288, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldDrctModeOnVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_DRCT_MODE_ON_VCE_CMD, fieldDrctModeOnVCE);


            // Slot 5 × 72 = 360, the off half of the direct-mode pair that starts at 288.
            FieldLayout fieldDrctModeOffVCE = new StringFieldLayout("STRING_RAD_ERGO_DRCT_MODE_OFF_VCE_CMD", StringEncoding.Ascii, 360, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldDrctModeOffVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_DRCT_MODE_OFF_VCE_CMD, fieldDrctModeOffVCE);


            FieldLayout fieldTxInhibitOnVCE = new StringFieldLayout("STRING_RAD_ERGO_TX_INHIBIT_ON_VCE_CMD", StringEncoding.Ascii, 432, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldTxInhibitOnVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_TX_INHIBIT_ON_VCE_CMD, fieldTxInhibitOnVCE);


            FieldLayout fieldTxInhibitOffVCE = new StringFieldLayout("STRING_RAD_ERGO_TX_INHIBIT_OFF_VCE_CMD", StringEncoding.Ascii, 504, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldTxInhibitOffVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_TX_INHIBIT_OFF_VCE_CMD, fieldTxInhibitOffVCE);


            // Ninth field, 8 × 72 = 576; the emergency entry is the only one here without a
            // matching off entry.
            FieldLayout fieldEmergencyOnVCE = new StringFieldLayout("STRING_RAD_ERGO_EMERGENCY_ON_VCE_CMD", StringEncoding.Ascii, 576, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldEmergencyOnVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_EMERGENCY_ON_VCE_CMD, fieldEmergencyOnVCE);

            FieldLayout fieldInCallUsrAlrtOnVCE = new StringFieldLayout("STRING_RAD_ERGO_IN_CALL_USR_ALERT_ON_VCE_CMD", StringEncoding.Ascii, 648, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldInCallUsrAlrtOnVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_IN_CALL_USR_ALERT_ON_VCE_CMD, fieldInCallUsrAlrtOnVCE);

            FieldLayout fieldInCallUsrAlrtOffVCE = new StringFieldLayout("STRING_RAD_ERGO_IN_CALL_USR_ALERT_OFF_VCE_CMD", StringEncoding.Ascii, 720, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldInCallUsrAlrtOffVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_IN_CALL_USR_ALERT_OFF_VCE_CMD, fieldInCallUsrAlrtOffVCE);

            FieldLayout fieldSecureTxOnVCE = new StringFieldLayout("STRING_RAD_ERGO_SECURE_TX_SELECT_ON_VCE_CMD", StringEncoding.Ascii, 792, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldSecureTxOnVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_SECURE_TX_SELECT_ON_VCE_CMD, fieldSecureTxOnVCE);

            FieldLayout fieldSecureTxOffVCE = new StringFieldLayout("STRING_RAD_ERGO_SECURE_TX_SELECT_OFF_VCE_CMD", StringEncoding.Ascii, 864, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldSecureTxOffVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_SECURE_TX_SELECT_OFF_VCE_CMD, fieldSecureTxOffVCE);

            FieldLayout fieldWrongBatteryVCE = new StringFieldLayout("STRING_RAD_ERGO_WRONG_BATTERY_VCE_CMD", StringEncoding.Ascii, 936, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldWrongBatteryVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_WRONG_BATTERY_VCE_CMD, fieldWrongBatteryVCE);

            // Slot 14 × 72 = 1008, the start of the keypad lock on/off pair.
            FieldLayout fieldKeyPadCtrlLockOnVCE = new StringFieldLayout("STRING_RAD_ERGO_KEY_PAD_CTRL_LOCK_ON_VCE_CMD", StringEncoding.Ascii, 1008, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldKeyPadCtrlLockOnVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_KEY_PAD_CTRL_LOCK_ON_VCE_CMD, fieldKeyPadCtrlLockOnVCE);

            FieldLayout fieldKeyPadCtrlLockOffVCE = new StringFieldLayout("STRING_RAD_ERGO_KEY_PAD_CTRL_LOCK_OFF_VCE_CMD", StringEncoding.Ascii, 1080, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldKeyPadCtrlLockOffVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_KEY_PAD_CTRL_LOCK_OFF_VCE_CMD, fieldKeyPadCtrlLockOffVCE);

            // Slot 16 × 72 = 1152. Its name ends in _CMD without _VCE, but it is built and
            // registered exactly like its neighbours.
            FieldLayout fieldMltFuncBtnPriModeVCE = new StringFieldLayout("STRING_RAD_ERGO_MULT_FUNC_BTN_PRIMARY_MODE_CMD", StringEncoding.Ascii, 1152, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldMltFuncBtnPriModeVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_MULT_FUNC_BTN_PRIMARY_MODE_CMD, fieldMltFuncBtnPriModeVCE);

            FieldLayout fieldMltFuncBtnSecModeVCE = new StringFieldLayout("STRING_RAD_ERGO_MULT_FUNC_BTN_SEC_MODE_CMD", StringEncoding.Ascii, 1224, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldMltFuncBtnSecModeVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_MULT_FUNC_BTN_SEC_MODE_CMD, fieldMltFuncBtnSecModeVCE);

            FieldLayout fieldOutOfRangeVCE = new StringFieldLayout("STRING_RAD_ERGO_OUT_OF_RANGE_VCE_CMD", StringEncoding.Ascii, 1296, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldOutOfRangeVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_OUT_OF_RANGE_VCE_CMD, fieldOutOfRangeVCE);

            FieldLayout fieldPowerDownVCE = new StringFieldLayout("STRING_RAD_ERGO_POWER_DOWN_VCE_CMD", StringEncoding.Ascii, 1368, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldPowerDownVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_POWER_DOWN_VCE_CMD, fieldPowerDownVCE);

            // Slot 20 × 72 = 1440, the first of the failure entries, which run through 1584.
            FieldLayout fieldSelfCheckFailureVCE = new StringFieldLayout("STRING_RAD_ERGO_SELF_CHECK_FAILURE_VCE_CMD", StringEncoding.Ascii, 1440, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldSelfCheckFailureVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_SELF_CHECK_FAILURE_VCE_CMD, fieldSelfCheckFailureVCE);

            FieldLayout fieldAccessoryFailureVCE = new StringFieldLayout("STRING_RAD_ERGO_ACCESSORY_FAILURE_VCE_CMD", StringEncoding.Ascii, 1512, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldAccessoryFailureVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_ACCESSORY_FAILURE_VCE_CMD, fieldAccessoryFailureVCE);

            FieldLayout fieldAntennaFailureVCE = new StringFieldLayout("STRING_RAD_ERGO_ANTENNA_FAILURE_VCE_CMD", StringEncoding.Ascii, 1584, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldAntennaFailureVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_ANTENNA_FAILURE_VCE_CMD, fieldAntennaFailureVCE);

            FieldLayout fieldOverTempVCE = new StringFieldLayout("STRING_RAD_ERGO_OVER_TEMPERATURE_VCE_CMD", StringEncoding.Ascii, 1656, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldOverTempVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_OVER_TEMPERATURE_VCE_CMD, fieldOverTempVCE);

            // Slot 24 × 72 = 1728, the first of three cumulative over-temperature entries at 1728,
            // 1800 and 1872.
            FieldLayout fieldRfDevCumOverTempVCE = new StringFieldLayout("STRING_RAD_ERGO_RF_DEVICE_CUMULATIVE_OVER_TEMPERATURE_VCE_CMD", StringEncoding.Ascii, 1728, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldRfDevCumOverTempVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_RF_DEVICE_CUMULATIVE_OVER_TEMPERATURE_VCE_CMD, fieldRfDevCumOverTempVCE);

            FieldLayout fieldOpCumOvTmpVCE = new StringFieldLayout("STRING_RAD_ERGO_OPTIONAL_CUMULATIVE_OVER_TEMPERATURE_VCE_CMD", StringEncoding.Ascii, 1800, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldOpCumOvTmpVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_OPTIONAL_CUMULATIVE_OVER_TEMPERATURE_VCE_CMD, fieldOpCumOvTmpVCE);

            FieldLayout fieldBattCumOverTempVCE = new StringFieldLayout("STRING_RAD_ERGO_BATTERY_CUMULATIVE_OVER_TEMPERATURE_VCE_CMD", StringEncoding.Ascii, 1872, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldBattCumOverTempVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_BATTERY_CUMULATIVE_OVER_TEMPERATURE_VCE_CMD, fieldBattCumOverTempVCE);

            FieldLayout fieldNonHzmAccessoryVCE = new StringFieldLayout("STRING_RAD_ERGO_NON_HZM_ACCESSORY_VCE_CMD", StringEncoding.Ascii, 1944, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldNonHzmAccessoryVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_NON_HZM_ACCESSORY_VCE_CMD, fieldNonHzmAccessoryVCE);

            // Last slot, 28 × 72 = 2016; its 72 bytes end at 2088, exactly the 0x828 passed to the
            // layout.
            FieldLayout fieldExitHazardModeVCE = new StringFieldLayout("STRING_RAD_ERGO_EXIT_HAZARDZONE_MODE_VCE_CMD", StringEncoding.Ascii, 2016, FieldJustification.LeftJustified, 0x23, '\0');

            phmodeThreatLevelDALayout.DataAreaLayout.FieldLayouts.Add(fieldExitHazardModeVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_EXIT_HAZARDZONE_MODE_VCE_CMD, fieldExitHazardModeVCE);

            // The composite joins the partition only after its field list is complete, as the
            // final step.
            partition.Layouts.Add(phmodeThreatLevelDALayout);
        }
        /// <summary>
        /// Builds the VC_VA_FRIENDLY_NAME_EXTENDED_CDA composite the same way as the method above,
        /// with six string fields in 72-byte slots: two channel-fallback entries, then four
        /// battery-level entries from high to critical. The layout's third argument, 432, equals 6
        /// × 72, the span those slots cover. Registration again uses 2301 and 0x2905, though the
        /// first two resource identifiers come from names ending in _VC rather than _VCE_CMD.
        /// </summary>
        public void CreateVC_VA_FRIENDLY_NAME_EXTENDED_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType VC_VA_FRIENDLY_NAME_EXTENDED_CDAType = new CompositeType("VC_VA_FRIENDLY_NAME_EXTENDED_CDA", 0x493, true);
            CompositeLayout VC_VA_FRIENDLY_NAME_EXTENDED_CDALayout = new CompositeLayout("VC_VA_FRIENDLY_NAME_EXTENDED_CDA", VC_VA_FRIENDLY_NAME_EXTENDED_CDAType, 432);



            // First slot at 0. The field name starts with VC_VA_FRIENDLY_NAME_CDA_EXTENDED, not
            // with the STRING_RAD_ERGO prefix the battery fields use.
            FieldLayout fieldOnVE = new StringFieldLayout("VC_VA_FRIENDLY_NAME_CDA_EXTENDED_CHANNEL_FALLBACK_ON_FLD", StringEncoding.Ascii, 0, FieldJustification.LeftJustified, 0x23, '\0');

            VC_VA_FRIENDLY_NAME_EXTENDED_CDALayout.DataAreaLayout.FieldLayouts.Add(fieldOnVE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_RAD_ERGO_CHANNEL_FALLBACK_ON_VC, fieldOnVE);


            FieldLayout fieldOffVE = new StringFieldLayout("VC_VA_FRIENDLY_NAME_CDA_EXTENDED_CHANNEL_FALLBACK_OFF_FLD", StringEncoding.Ascii, 72, FieldJustification.LeftJustified, 0x23, '\0');

            VC_VA_FRIENDLY_NAME_EXTENDED_CDALayout.DataAreaLayout.FieldLayouts.Add(fieldOffVE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_RAD_ERGO_CHANNEL_FALLBACK_OFF_VC, fieldOffVE);

            // 0x90 is 144, the third slot. Offsets in this method switch between hex and decimal
            // but still step by 72: 0, 72, 0x90 = 144, 216, 0x120 = 288, 360.
            FieldLayout fieldBatteryHighVCE = new StringFieldLayout("STRING_RAD_ERGO_BATTERY_HIGH_VCE_CMD", StringEncoding.Ascii, 0x90, FieldJustification.LeftJustified, 0x23, '\0');

            VC_VA_FRIENDLY_NAME_EXTENDED_CDALayout.DataAreaLayout.FieldLayouts.Add(fieldBatteryHighVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_BATTERY_HIGH_VCE_CMD, fieldBatteryHighVCE);

            FieldLayout fieldBatteryMedVCE = new StringFieldLayout("STRING_RAD_ERGO_BATTERY_MEDIUM_VCE_CMD", StringEncoding.Ascii, 216, FieldJustification.LeftJustified, 0x23, '\0');

            VC_VA_FRIENDLY_NAME_EXTENDED_CDALayout.DataAreaLayout.FieldLayouts.Add(fieldBatteryMedVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_BATTERY_MEDIUM_VCE_CMD, fieldBatteryMedVCE);

            // 0x120 is 288, 4 × 72, the fifth slot.
            FieldLayout fieldBatteryLowVCE = new StringFieldLayout("STRING_RAD_ERGO_BATTERY_LOW_VCE_CMD", StringEncoding.Ascii, 0x120, FieldJustification.LeftJustified, 0x23, '\0');

            VC_VA_FRIENDLY_NAME_EXTENDED_CDALayout.DataAreaLayout.FieldLayouts.Add(fieldBatteryLowVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_BATTERY_LOW_VCE_CMD, fieldBatteryLowVCE);

            // Last slot, 5 × 72 = 360, ending at 432, the span given to the layout.
            FieldLayout fieldBatteryCriticalVCE = new StringFieldLayout("STRING_RAD_ERGO_BATTERY_CRITICAL_VCE_CMD", StringEncoding.Ascii, 360, FieldJustification.LeftJustified, 0x23, '\0');

            VC_VA_FRIENDLY_NAME_EXTENDED_CDALayout.DataAreaLayout.FieldLayouts.Add(fieldBatteryCriticalVCE);
            dataExchangeManager.AddExchange(2301, 0x2905, CommonResources.AppResources.ID_STRING_RAD_ERGO_BATTERY_CRITICAL_VCE_CMD, fieldBatteryCriticalVCE);

            // Appended once all six fields are in place.
            partition.Layouts.Add(VC_VA_FRIENDLY_NAME_EXTENDED_CDALayout);
        }
        /// <summary>
        /// Builds the VC_ZONE_CHAN_FRIENDLY_NAME_LIST list layout, which has two field areas
        /// instead of one data area: a header area holding a zone announcement string and an entry
        /// area holding a channel announcement string. Both are ASCII fields with the same 35
        /// length, left justification and '\0' fill as the composite fields. Registration differs,
        /// though: 0x803 and 0x2784 for the header, and 0x803, 0x2782 and 0x2783 for the entry,
        /// with resource identifiers from AcgResources rather than AppResources. This method is
        /// internal, while the two composite builders are public.
        /// </summary>
        internal void CreateVC_ZONE_CHAN_FRIENDLY_NAME_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("VC_ZONE_CHAN_FRIENDLY_ELH", 0xE43, false);
            // 3650 is written in decimal; in hex it is 0xE42, one below the header type's 0xE43.
            ListListletType listListletType = new ListListletType("VC_ZONE_CHAN_FRIENDLY_NAME_ELL", 3650);
            // The numbers are passed through as given: 0x271 is 625, 0x1b is 27 and 0x48 is 72,
            // the same width as the string slots in the composite layouts.
            ListLayout listLayout = new ListLayout("VC_ZONE_CHAN_FRIENDLY_NAME_LIST", listHeaderType, listListletType, 0x271, 0x1b, 0x1b, 0x48, 0x48);

            // Offset 0 is measured within the header's data area, which holds only this field.
            FieldLayout fieldZN_CHAN_FRIENDLY_NAME_Header = new StringFieldLayout("STRING_ZN_CHAN_FRIENDLY_NAME_LIST_PATH_ZN_ANNOUNCEMENT_VOICE_COMMAND", StringEncoding.Ascii, 0, FieldJustification.LeftJustified, 35, '\0');

            listLayout.HeaderDataAreaLayout.FieldLayouts.Add(fieldZN_CHAN_FRIENDLY_NAME_Header);
            dataExchangeManager.AddExchange(0x803, 0x2784, CommonResources.AcgResources.ID_VC_Zone_TTSANNOUNCEMENT, fieldZN_CHAN_FRIENDLY_NAME_Header);


            // This field also sits at offset 0, but it is added to ListEntryLayout, not
            // HeaderDataAreaLayout, so each offset is measured within its own area's field list
            // and the two fields do not share position.
            FieldLayout fieldZN_CHAN_FRIENDLY_NAME_ListEntry = new StringFieldLayout("STRING_ZN_CHAN_FRIENDLY_NAME_LIST_PATH_CHAN_ANNOUNCEMENT_VOICE_COMMAND", StringEncoding.Ascii, 0, FieldJustification.LeftJustified, 35, '\0');


            listLayout.ListEntryLayout.FieldLayouts.Add(fieldZN_CHAN_FRIENDLY_NAME_ListEntry);
            // Registered through the AddExchange form that takes three numbers before the resource
            // identifier, while the header field used the two-number form.
            dataExchangeManager.AddExchange(0x803, 0x2782, 0x2783, CommonResources.AcgResources.ID_VC_Channel_TTSANNOUNCEMENT, fieldZN_CHAN_FRIENDLY_NAME_ListEntry);


            // Added to the partition after both areas hold their field.
            partition.Layouts.Add(listLayout);
        }

    }
}
