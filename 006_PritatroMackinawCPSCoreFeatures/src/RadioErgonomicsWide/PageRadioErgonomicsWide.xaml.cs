/*
 * A WPF page for the feature keyed 2033 that shows three embedded record tables, each with a
 * record-navigation toolbar and an expander inside MyStackPanel. SetDataContext takes the
 * feature's recordset from the default document in programming mode and from FeatureManager
 * otherwise. In comparator mode it also attaches the comparator document's matching embedded
 * recordsets to the toolbars as secondary sources. OnLoaded, guarded by isLoaded, links each
 * toolbar to its expander, gathers the expanders and then calls the base. OnUnloaded undoes those
 * links, and OnModeClick switches a toolbar between table view and single-record view.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using SeldeTro;
using AcpUI;
using AcpUI.Common;
using Common;

using CommonResources;


namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    /// <summary>
    /// Interaction logic for PageRadioErgonomicsWide.xaml
    /// </summary>
    public partial class PageRadioErgonomicsWide : AcpPageFeature
    {
        public PageRadioErgonomicsWide()
        {
            // Any exception from building the markup or setting the direction is caught and
            // discarded, so the constructor still returns a page even when initialization fails
            // partway.
            try
            {
                InitializeComponent();
                Utility.SetDirection(this);
            }
            catch (Exception)
            {
            }
        }

        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Setup runs once per load cycle; OnUnloaded resets isLoaded, so a later Loaded event
            // repeats it.
            if (!isLoaded)
            {
                object MyRecordSet;
                MyRecordSet = RecNavToolbarExpanderRadioErgonomicsWideControlHeadAliasList.MyRecordsetDataSource;
                if (MyRecordSet != null)
                {
                    CollectionView MyCollectionView = (CollectionView)CollectionViewSource.GetDefaultView(MyRecordSet);
                    // A toolbar is linked to its expander only when it already has a recordset, so
                    // a toolbar without data keeps its previous presenter.
                    RecNavToolbarExpanderRadioErgonomicsWideControlHeadAliasList.MyDataPresenter = ExpanderRadioErgonomicsWideControlHeadAliasList;
                }
                MyRecordSet = RecNavToolbarExpanderRadioErgonomicsWideAuxControlTable.MyRecordsetDataSource;
                if (MyRecordSet != null)
                {
                    CollectionView MyCollectionView = (CollectionView)CollectionViewSource.GetDefaultView(MyRecordSet);
                    RecNavToolbarExpanderRadioErgonomicsWideAuxControlTable.MyDataPresenter = ExpanderRadioErgonomicsWideAuxControlTable;
                }
                MyRecordSet = RecNavToolbarExpanderRadioErgonomicsWidePresetZoneAndChannelTable.MyRecordsetDataSource;
                if (MyRecordSet != null)
                {
                    CollectionView MyCollectionView = (CollectionView)CollectionViewSource.GetDefaultView(MyRecordSet);
                    RecNavToolbarExpanderRadioErgonomicsWidePresetZoneAndChannelTable.MyDataPresenter = ExpanderRadioErgonomicsWidePresetZoneAndChannelTable;
                }
                // Only direct children of MyStackPanel that are AcpExpander instances are added;
                // other elements are skipped, and expanders nested deeper are not found.
                AcpExpander TheExpander = null;
                foreach (UIElement ChildElement in MyStackPanel.Children)
                {
                    TheExpander = ChildElement as AcpExpander;
                    if (TheExpander != null)
                    {
                        Expanders.Add(TheExpander);
                    }
                }
                // The base handler runs only on the first pass of a load cycle, after the expander
                // list is filled, and isLoaded is set only after it returns.
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
// This runs on every Loaded event, even when setup was skipped, and needs MyStackPanel to have at
// least one child, since indexing an empty UIElementCollection throws.
MyStackPanel.Children[0].Focus();

        }

        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // The toolbars' data contexts and presenters are cleared on every unload, whatever
            // isLoaded holds; only the base call and the flag reset depend on it.
            RecNavToolbarExpanderRadioErgonomicsWideControlHeadAliasList.DataContext = null;
            RecNavToolbarExpanderRadioErgonomicsWideAuxControlTable.DataContext = null;
            RecNavToolbarExpanderRadioErgonomicsWidePresetZoneAndChannelTable.DataContext = null;
            RecNavToolbarExpanderRadioErgonomicsWideControlHeadAliasList.MyDataPresenter = null;
            RecNavToolbarExpanderRadioErgonomicsWideAuxControlTable.MyDataPresenter = null;
            RecNavToolbarExpanderRadioErgonomicsWidePresetZoneAndChannelTable.MyDataPresenter = null;
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        public override void SetDataContext()
        {
            // Programming mode reads the feature from the default document, and every other mode
            // asks FeatureManager, so comparator mode still shows the primary data here.
            if (AppInfoManager.AppMode == ApplicationMode.Programming)
            {
                DataContext = AppInfoManager.DefaultDocument.GetFeature(2033);
            }
            else
            {
                DataContext = FeatureManager.GetFeature(2033);
            }
            // In comparator mode each table is checked separately, so a comparator document that
            // lacks one embedded table still pairs the other two.
            if (AppInfoManager.AppMode == ApplicationMode.Comparator)
            {
                IAcpRecordset ComparatorFeature = AppInfoManager.ComparatorDocument.GetFeature(2033);
                // The chain checks the comparator feature, its first record, the field and the
                // field's embedded recordset in order, so a null anywhere skips this table without
                // throwing. When skipped, the toolbar keeps whatever secondary source it had
                // before.
                if (ComparatorFeature != null && ComparatorFeature[0] != null && ComparatorFeature[0][10223] != null && ComparatorFeature[0][10223].EmbeddedRecset != null)
                {
                    // SyncDataSources is called only after the secondary source is assigned, so
                    // the toolbar aligns the two recordsets it now holds.
                    RecNavToolbarExpanderRadioErgonomicsWideControlHeadAliasList.MySecondaryRecordsetDataSource = ComparatorFeature[0][10223].EmbeddedRecset;
                    RecNavToolbarExpanderRadioErgonomicsWideControlHeadAliasList.SyncDataSources();
                }
                if (ComparatorFeature != null && ComparatorFeature[0] != null && ComparatorFeature[0][10633] != null && ComparatorFeature[0][10633].EmbeddedRecset != null)
                {
                    RecNavToolbarExpanderRadioErgonomicsWideAuxControlTable.MySecondaryRecordsetDataSource = ComparatorFeature[0][10633].EmbeddedRecset;
                    RecNavToolbarExpanderRadioErgonomicsWideAuxControlTable.SyncDataSources();
                }
                if (ComparatorFeature != null && ComparatorFeature[0] != null && ComparatorFeature[0][10640] != null && ComparatorFeature[0][10640].EmbeddedRecset != null)
                {
                    RecNavToolbarExpanderRadioErgonomicsWidePresetZoneAndChannelTable.MySecondaryRecordsetDataSource = ComparatorFeature[0][10640].EmbeddedRecset;
                    RecNavToolbarExpanderRadioErgonomicsWidePresetZoneAndChannelTable.SyncDataSources();
                }
            }
            else
            {
                // Outside comparator mode all three secondary sources are cleared, so nothing
                // paired from an earlier comparator session stays attached.
                RecNavToolbarExpanderRadioErgonomicsWideControlHeadAliasList.MySecondaryRecordsetDataSource = null;
                RecNavToolbarExpanderRadioErgonomicsWideAuxControlTable.MySecondaryRecordsetDataSource = null;
                RecNavToolbarExpanderRadioErgonomicsWidePresetZoneAndChannelTable.MySecondaryRecordsetDataSource = null;
            }
        }

        /// <summary>
        /// One handler serves all three toolbars and tells them apart by the Name string, which
        /// must match the x:Name in the markup exactly; an unmatched name does nothing.
        /// </summary>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            if (sender is AcpRecNavToolbar)
            {
                if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderRadioErgonomicsWideControlHeadAliasList")
                {

                    // Leaving table mode switches to single-record view and then re-selects the
                    // collection's current item and syncs, so the record view opens on the row
                    // that was current. Entering table mode only sets the flag.
                    if (((AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpRecNavToolbar)sender).TableMode = false;
                        object MyRecordSet;
                        MyRecordSet = RecNavToolbarExpanderRadioErgonomicsWideControlHeadAliasList.MyRecordsetDataSource;
                        if (MyRecordSet != null)
                        {
                            CollectionView MyCollectionView = (CollectionView)CollectionViewSource.GetDefaultView(MyRecordSet);
                            // The cast throws if the current item is of another type; a null
                            // current item passes the cast.
                            ControlHeadAliasListInner Current = (ControlHeadAliasListInner)MyCollectionView.CurrentItem;
                            // Moving to the item that is already current leaves the selection
                            // unchanged, and the following SyncDataSources aligns the toolbar's
                            // sources with it.
                            MyCollectionView.MoveCurrentTo(Current);
                            ((AcpRecNavToolbar)sender).SyncDataSources();
                        }
                    }
                    else
                    {
                        ((AcpRecNavToolbar)sender).TableMode = true;
                    }

                }
                // The same toggle as for the alias list, applied to the auxiliary control table
                // with its own item type.
                if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderRadioErgonomicsWideAuxControlTable")
                {

                    if (((AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpRecNavToolbar)sender).TableMode = false;
                        object MyRecordSet;
                        MyRecordSet = RecNavToolbarExpanderRadioErgonomicsWideAuxControlTable.MyRecordsetDataSource;
                        if (MyRecordSet != null)
                        {
                            CollectionView MyCollectionView = (CollectionView)CollectionViewSource.GetDefaultView(MyRecordSet);
                            // The current item must be an AuxControlTableInner, or the cast
                            // throws.
                            AuxControlTableInner Current = (AuxControlTableInner)MyCollectionView.CurrentItem;
                            MyCollectionView.MoveCurrentTo(Current);
                            ((AcpRecNavToolbar)sender).SyncDataSources();
                        }
                    }
                    else
                    {
                        ((AcpRecNavToolbar)sender).TableMode = true;
                    }

                }
                // The same toggle again for the preset zone and channel table.
                if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderRadioErgonomicsWidePresetZoneAndChannelTable")
                {

                    if (((AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpRecNavToolbar)sender).TableMode = false;
                        object MyRecordSet;
                        MyRecordSet = RecNavToolbarExpanderRadioErgonomicsWidePresetZoneAndChannelTable.MyRecordsetDataSource;
                        if (MyRecordSet != null)
                        {
                            CollectionView MyCollectionView = (CollectionView)CollectionViewSource.GetDefaultView(MyRecordSet);
                            // The current item must be a PresetZoneAndChannelTableInner, or the
                            // cast throws.
                            PresetZoneAndChannelTableInner Current = (PresetZoneAndChannelTableInner)MyCollectionView.CurrentItem;
                            MyCollectionView.MoveCurrentTo(Current);
                            ((AcpRecNavToolbar)sender).SyncDataSources();
                        }
                    }
                    else
                    {
                        ((AcpRecNavToolbar)sender).TableMode = true;
                    }

                }
            }
        }
    }
}
