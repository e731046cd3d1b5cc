/*
 * Builds the layout for a list of alerting-tone table aliases and adds it to the given partition.
 * A header type and a listlet type are combined into one ListLayout, and its entry holds a single
 * ASCII, left-justified string field padded with '\0'. That field is registered with the data
 * exchange manager and attached to the list before the list is added to the partition.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.PackExec
{
    using CommonResources;
    using Pritatro.Acp.PackUnpack.Ish;
    using Pritatro.Acp.PackUnpack.Ish.Layouts;

    /// <summary>
    /// The PackUnpackExecutor partial class definition
    /// </summary>
    public partial class PackUnpackExecutor
    {
        internal void CreateRAD_ERGO_ASTRO_ALERTING_TONE_TABLE_ALS_TXT_LST_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType _radErgoAstroAlertingToneTableAlsTxtLstListElh = new ListHeaderType("RAD_ERGO_ASTRO_ALERTING_TONE_TABLE_ALS_TXT_LST_ELH", 3680, true)
            {
            };
            ListListletType _radErgoAstroAlertingToneTableAlsTxtLstListEll = new ListListletType("RAD_ERGO_ASTRO_ALERTING_TONE_TABLE_ALS_TXT_LST_ELL", 3681)
            {
            };
            // The header and listlet built just above exist only to feed this constructor, and the
            // list keeps both of them.
            ListLayout _radErgoAstroAlertingToneTableAlsTxtLstListList = new ListLayout("RAD_ERGO_ASTRO_ALERTING_TONE_TABLE_ALS_TXT_LST_LIST", _radErgoAstroAlertingToneTableAlsTxtLstListElh, _radErgoAstroAlertingToneTableAlsTxtLstListEll, 255, 59, 59, 0, 34)
            {
            };
            FieldLayout _atoneListAlias = new StringFieldLayout("KEY__ASTRO_ALERTING_TABLE_ALIAS", StringEncoding.Ascii, 0, FieldJustification.Left, 15, '\0')
            {
            };
            _radErgoAstroAlertingToneTableAlsTxtLstListList.ListEntryLayout.FieldLayouts.Add(_atoneListAlias);
            // This uses the four-argument form of AddExchange, the same form the sibling tone list
            // uses for its header-area field. Its entry fields instead pass an extra 10788.
            dataExchangeManager.AddExchange(4156, 10787, AcgResources.ID_TONELISTALIAS, _atoneListAlias);
            partition.Layouts.Add(_radErgoAstroAlertingToneTableAlsTxtLstListList);
        }
    }
}
