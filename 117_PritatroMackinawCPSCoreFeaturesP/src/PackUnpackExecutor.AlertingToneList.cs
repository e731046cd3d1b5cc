/*
 * Builds the alerting-tone table list layout and adds it to a partition. The list gets a header
 * area with one tone-list-type byte, plus a repeating entry made of tone frequencies, an unmute
 * flag, an alert tone, an external-control value, a tone frequency, a duration and a pretime. Each
 * field is first attached to the header area or to the entry layout, then registered with the data
 * exchange manager under its resource id. The partition receives the list only after every field
 * has been attached.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.PackExec
{
    using System;
    using CommonResources;
    using Pritatro.Acp.PackUnpack.Ish;
    using Pritatro.Acp.PackUnpack.Ish.Layouts;

    /// <summary>
    /// The PackUnpackExecutor partial class definition
    /// </summary>
    public partial class PackUnpackExecutor
    {
        /// <summary>
        /// Unlike the alias list, this passes false as the header type's final flag, and its list
        /// declares a header data area that does hold a field.
        /// </summary>
        internal void CreateRAD_ERGO_ASTRO_ALERTING_TONE_TABLE_LST_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType _radErgoAstroAlertingToneTableLstListElh = new ListHeaderType("RAD_ERGO_ASTRO_ALERTING_TONE_TABLE_LST_ELH", 3682, false)
            {
            };
            ListListletType _radErgoAstroAlertingToneTableLstListEll = new ListListletType("RAD_ERGO_ASTRO_ALERTING_TONE_TABLE_LST_ELL", 3683)
            {
            };
            ListLayout _radErgoAstroAlertingToneTableLstListList = new ListLayout("RAD_ERGO_ASTRO_ALERTING_TONE_TABLE_LST_LIST", _radErgoAstroAlertingToneTableLstListElh, _radErgoAstroAlertingToneTableLstListEll, 1000, 184, 185, 1, 11)
            {
            };
            // This is the only field placed in HeaderDataAreaLayout rather than ListEntryLayout.
            // It is therefore registered without the 10788 argument that every entry field passes.
            FieldLayout _atoneListType = new IntFieldLayout("RAD_EGO_ASTRO_ALERT_TONE_TABLE_TONE_LIST_TYPE", TypeCode.Byte, 0)
            {
            };
            _radErgoAstroAlertingToneTableLstListList.HeaderDataAreaLayout.FieldLayouts.Add(_atoneListType);
            dataExchangeManager.AddExchange(4156, 10787, AcgResources.ID_TONELISTTYPE, _atoneListType);
            // The final numbers on the entry fields follow the widths of the fields before them.
            // UInt16 fields sit at 0 and 2, the bool at 4, and Byte fields at 5 and 6. The UInt16
            // at 7 is followed by bytes at 9 and 10, so the entry ends at 11, which is the
            // ListLayout's last argument.
            FieldLayout _tone1Ftof = new IntFieldLayout("INTEGERG_RAD_ERGEO_ASTRO_ALERTING_TONE_TABLE_TONE1_FREQ", TypeCode.UInt16, 0)
            {
            };
            _radErgoAstroAlertingToneTableLstListList.ListEntryLayout.FieldLayouts.Add(_tone1Ftof);
            // Entry fields use the five-argument AddExchange, which inserts 10788 between 10787
            // and the resource id.
            dataExchangeManager.AddExchange(4156, 10787, 10788, AcgResources.ID_TONE1FREQHZ, _tone1Ftof);
            FieldLayout _tone2FreQ = new IntFieldLayout("INTEGERG_RAD_ERGEO_ASTRO_ALERTING_TONE_TABLE_TONE2_FREQ", TypeCode.UInt16, 2)
            {
            };
            _radErgoAstroAlertingToneTableLstListList.ListEntryLayout.FieldLayouts.Add(_tone2FreQ);
            dataExchangeManager.AddExchange(4156, 10787, 10788, AcgResources.ID_TONE2FREQHZ, _tone2FreQ);
            FieldLayout _atoneListUnmuteEnable = new BoolFieldLayout("BOOL_RAD_ERGEO_ASTRO_ALERTING_TONE_TABLE__UNMUTE_ENABLE", 4, 0)
            {
            };
            _radErgoAstroAlertingToneTableLstListList.ListEntryLayout.FieldLayouts.Add(_atoneListUnmuteEnable);
            dataExchangeManager.AddExchange(4156, 10787, 10788, AcgResources.ID_UNMUTEENABLE, _atoneListUnmuteEnable);
            FieldLayout _alertTone = new IntFieldLayout("INTEGERG_RAD_ERGEO_ASTRO_ALERTING_TONE_TABLE_ALERT_TONE", TypeCode.Byte, 5)
            {
            };
            _radErgoAstroAlertingToneTableLstListList.ListEntryLayout.FieldLayouts.Add(_alertTone);
            dataExchangeManager.AddExchange(4156, 10787, 10788, AcgResources.ID_ALERTTONE, _alertTone);
            // This is the only field here built with three trailing numbers, 6, 7 and 4, rather
            // than one. They are left as given.
            FieldLayout _atoneListExternalControl = new IntFieldLayout("LIST_RADIO_ERGO_ALERTING_TONG_TABLE_EXTERNAL_CONTROL", TypeCode.Byte, 6, 7, 4)
            {
            };
            _radErgoAstroAlertingToneTableLstListList.ListEntryLayout.FieldLayouts.Add(_atoneListExternalControl);
            dataExchangeManager.AddExchange(4156, 10787, 10788, AcgResources.ID_EXTERNALCONTROL, _atoneListExternalControl);
            FieldLayout _toneFreQ = new IntFieldLayout("INTEGERG_RAD_ERGEO_ASTRO_ALERTING_TONE_TABLE_TONE_FREQ", TypeCode.UInt16, 7)
            {
            };
            _radErgoAstroAlertingToneTableLstListList.ListEntryLayout.FieldLayouts.Add(_toneFreQ);
            dataExchangeManager.AddExchange(4156, 10787, 10788, AcgResources.ID_TONEFREQHZ, _toneFreQ);
            FieldLayout _atoneListDuration = new IntFieldLayout("RANGE_TONE_SIGNALING_LIST_TONE_DURATION", TypeCode.Byte, 9)
            {
            };
            _radErgoAstroAlertingToneTableLstListList.ListEntryLayout.FieldLayouts.Add(_atoneListDuration);
            dataExchangeManager.AddExchange(4156, 10787, 10788, AcgResources.ID_TONEDURATIONMS, _atoneListDuration);
            // The pretime byte at 10 is the last entry field, so any field added after it needs
            // the next number, and the list's entry size argument would also change.
            FieldLayout _atoneListTimer = new IntFieldLayout("RANGE_TONE_SIGNALING_LIST_TONE_PRETIME", TypeCode.Byte, 10)
            {
            };
            _radErgoAstroAlertingToneTableLstListList.ListEntryLayout.FieldLayouts.Add(_atoneListTimer);
            dataExchangeManager.AddExchange(4156, 10787, 10788, AcgResources.ID_TONEPRETIMEMS, _atoneListTimer);
            // The list joins the partition only after its header and entry fields are attached and
            // registered.
            partition.Layouts.Add(_radErgoAstroAlertingToneTableLstListList);
        }
    }
}
