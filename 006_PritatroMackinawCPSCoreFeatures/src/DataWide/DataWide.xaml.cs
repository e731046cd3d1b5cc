/*
 * Code-behind for a page that shows the feature recordset with ID 2028 through seven
 * record-navigation toolbars, each tied to one embedded table and to a data presenter in the XAML.
 * SetDataContext picks the primary recordset by application mode. In Mirror mode it also hands
 * each toolbar a secondary table from the comparator document, and in every other mode it clears
 * those secondary tables. OnLoaded and OnUnloaded share the isLoaded flag, which makes the
 * one-time wiring, the drag-and-drop subscriptions and the base-class calls happen once per
 * load/unload cycle. The mode-click handler switches a toolbar between table view and record view.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;


using AcpBusinessLayer;
using SeldeTro;
using AcpUI;
using AcpUILib;
using Infragistics.Windows.DataPresenter;
using AcpUI.Common;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    public partial class PageDataWide : AcpPageFeature
    {
        #region Constructor
        /// <summary>Default <see langword="contructor"/> - calls <see langword="InitializeComponent()"/> function. </summary>
        public PageDataWide()
        {
            // Any exception from InitializeComponent or from setting the text direction is caught
            // and discarded, so the constructor itself never throws.
            try
            {
                InitializeComponent();

                // Page Data Wide
                AcpUI.Common.Utility.SetDirection(this);

            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Overridden Methods

        /// <summary>This should get the corresponding <see cref="IAcpRecordset"/> for this <see cref="IFeature"/> and set as the <see cref="FrameworkElement.DataContext"/>
        /// It should also set the <see cref="IAcpRecNavToolbar"/>'s MyDataSource</summary>
        public override void SetDataContext()
        {
            // Only Edit mode reads from the default document. Every other mode, Mirror included,
            // takes the recordset from FeatureManager, so in Mirror mode the primary data and the
            // comparator data come from different sources.
            if (AppInfoManager.AppMode == ApplicationMode.Edit)
            {
                this.DataContext = AppInfoManager.DefaultDocument.GetFeature(2028);
            }
            else
            {
                this.DataContext = FeatureManager.GetFeature(2028);
            }

            // In Mirror mode the same feature ID is fetched from the comparator document. Its
            // first record supplies one embedded table per toolbar, located by a fixed field ID.
            if (AppInfoManager.AppMode == ApplicationMode.Mirror)
            {
                IAcpRecordset rs = AppInfoManager.ComparatorDocument.GetFeature(2028);

                #region Get Secondary Data Sources
                // Each level of the chain (recordset, first record, field, embedded recordset) is
                // null-checked separately. A missing level skips only that toolbar, and the
                // remaining toolbars still receive their secondary source.
                if (rs != null)
                {
                    if (rs[0] != null)
                    {
                        if (rs[0][10793] != null)
                        {
                            if (rs[0][10793].EmbeddedRecset != null)
                            {
                                // The secondary source is assigned before SyncDataSources runs, so
                                // the sync sees the comparator table that was just attached.
                                RecNavToolbarExpanderDataWideConfiguredNetworksList.MySecondaryRecordsetDataSource = rs[0][10793].EmbeddedRecset;
                                RecNavToolbarExpanderDataWideConfiguredNetworksList.SyncDataSources();
                            }
                        }
                        if (rs[0][10849] != null)
                        {
                            if (rs[0][10849].EmbeddedRecset != null)
                            {
                                RecNavToolbarExpanderDataWideDataModemTable.MySecondaryRecordsetDataSource = rs[0][10849].EmbeddedRecset;
                                RecNavToolbarExpanderDataWideDataModemTable.SyncDataSources();
                            }
                        }
                        if (rs[0][10067] != null)
                        {
                            if (rs[0][10067].EmbeddedRecset != null)
                            {
                                RecNavToolbarExpanderDataWideNATListTable.MySecondaryRecordsetDataSource = rs[0][10067].EmbeddedRecset;
                                RecNavToolbarExpanderDataWideNATListTable.SyncDataSources();
                            }
                        }
                        if (rs[0][10069] != null)
                        {
                            if (rs[0][10069].EmbeddedRecset != null)
                            {
                                RecNavToolbarExpanderDataWideDataUserListTable.MySecondaryRecordsetDataSource = rs[0][10069].EmbeddedRecset;
                                RecNavToolbarExpanderDataWideDataUserListTable.SyncDataSources();
                            }
                        }
                        if (rs[0][10071] != null)
                        {
                            if (rs[0][10071].EmbeddedRecset != null)
                            {
                                RecNavToolbarExpanderDataWideQuickTextMessageListTable.MySecondaryRecordsetDataSource = rs[0][10071].EmbeddedRecset;
                                RecNavToolbarExpanderDataWideQuickTextMessageListTable.SyncDataSources();
                            }
                        }

                        // Unlike the other tables, the URL table is not read from the field's
                        // embedded recordset. The field only has to exist; the data comes from the
                        // separate comparator feature 4237.
                        if (rs[0][10912] != null)
                        {
                            // in separate feature
                            AppInfoManager.ComparatorDocument.GetFeature(4237);
                            // The "as" cast gives null when the comparator feature is not a
                            // URLTableRecset. In that case the toolbar is synced with no secondary
                            // source.
                            RecNavToolbarExpanderDataWideURLTable.MySecondaryRecordsetDataSource = (AppInfoManager.ComparatorDocument.GetFeature(4237) as URLTableRecset);
                            RecNavToolbarExpanderDataWideURLTable.SyncDataSources();
                        }


                        if (rs[0][10910] != null)
                        {
                            if (rs[0][10910].EmbeddedRecset != null)
                            {
                                RecNavToolbarExpanderDataWideBookmarkQuickAccessTable.MySecondaryRecordsetDataSource = rs[0][10910].EmbeddedRecset;
                                RecNavToolbarExpanderDataWideBookmarkQuickAccessTable.SyncDataSources();
                            }
                        }
                    }
                }
                #endregion
            }
            else
            {
                //// all tables
                RecNavToolbarExpanderDataWideConfiguredNetworksList.MySecondaryRecordsetDataSource = null;
                // Together with the line above, this clears all seven secondary sources, so no
                // comparator table stays attached to a toolbar when the mode is not Mirror.
                RecNavToolbarExpanderDataWideDataModemTable.MySecondaryRecordsetDataSource = null;
                RecNavToolbarExpanderDataWideNATListTable.MySecondaryRecordsetDataSource = null;
                RecNavToolbarExpanderDataWideDataUserListTable.MySecondaryRecordsetDataSource = null;
                RecNavToolbarExpanderDataWideQuickTextMessageListTable.MySecondaryRecordsetDataSource = null;
                RecNavToolbarExpanderDataWideURLTable.MySecondaryRecordsetDataSource = null;
                RecNavToolbarExpanderDataWideBookmarkQuickAccessTable.MySecondaryRecordsetDataSource = null;
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>/// Event handler for mode button click event./// </summary>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            // Only clicks raised by an AcpRecNavToolbar are handled. Each block below compares the
            // sender's Name with one toolbar's XAML name, so at most one block acts on a click.
            // Every block repeats the same toggle for its own row type.
            if (sender is AcpUI.AcpRecNavToolbar)
            {
                #region Toggle Modes
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderDataWideConfiguredNetworksList")
                {
                    // A toolbar in table mode switches to record mode and then re-syncs. A toolbar
                    // in record mode only switches back to table mode, with no sync.
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode == true)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;
                        // When there is no recordset source, the mode still changes, but no view
                        // is touched and no sync runs.
                        object recordSource = RecNavToolbarExpanderDataWideConfiguredNetworksList.MyRecordsetDataSource;

                        if (recordSource != null)
                        {
                            // The default collection view is the one WPF shares for this source,
                            // so its current item is the row that is selected on the page.
                            CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(recordSource);
                            Object currObject = view.CurrentItem;

                            // The current item is cast to this table's row type and then passed
                            // back to MoveCurrentTo, so the view keeps that row current before
                            // SyncDataSources runs.
                            ConfiguredNetworksListInner inner = (ConfiguredNetworksListInner)currObject;
                            view.MoveCurrentTo(inner);
                            ((AcpUI.AcpRecNavToolbar)sender).SyncDataSources();
                        }
                    }
                    else
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = true;
                    }
                }
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderDataWideDataModemTable")
                {
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode == true)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;
                        object recordSource = RecNavToolbarExpanderDataWideDataModemTable.MyRecordsetDataSource;

                        if (recordSource != null)
                        {
                            CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(recordSource);
                            Object currObject = view.CurrentItem;

                            DataModemTableInner inner = (DataModemTableInner)currObject;
                            view.MoveCurrentTo(inner);
                            ((AcpUI.AcpRecNavToolbar)sender).SyncDataSources();
                        }
                    }
                    else
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = true;
                    }
                }
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderDataWideNATListTable")
                {
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode == true)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;
                        object recordSource = RecNavToolbarExpanderDataWideNATListTable.MyRecordsetDataSource;

                        if (recordSource != null)
                        {
                            CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(recordSource);
                            Object currObject = view.CurrentItem;

                            NATListInner inner = (NATListInner)currObject;
                            view.MoveCurrentTo(inner);
                            ((AcpUI.AcpRecNavToolbar)sender).SyncDataSources();
                        }
                    }
                    else
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = true;
                    }
                }
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderDataWideDataUserListTable")
                {
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode == true)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;
                        object recordSource = RecNavToolbarExpanderDataWideDataUserListTable.MyRecordsetDataSource;

                        if (recordSource != null)
                        {
                            CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(recordSource);
                            Object currObject = view.CurrentItem;

                            DataUserListInner inner = (DataUserListInner)currObject;
                            view.MoveCurrentTo(inner);
                            ((AcpUI.AcpRecNavToolbar)sender).SyncDataSources();
                        }
                    }
                    else
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = true;
                    }
                }
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderDataWideQuickTextMessageListTable")
                {
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode == true)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;
                        object recordSource = RecNavToolbarExpanderDataWideQuickTextMessageListTable.MyRecordsetDataSource;

                        if (recordSource != null)
                        {
                            CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(recordSource);
                            Object currObject = view.CurrentItem;

                            QuickTextMessageListInner inner = (QuickTextMessageListInner)currObject;
                            view.MoveCurrentTo(inner);
                            ((AcpUI.AcpRecNavToolbar)sender).SyncDataSources();
                        }
                    }
                    else
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = true;
                    }
                }
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderDataWideURLTable")
                {
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode == true)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;
                        object recordSource = RecNavToolbarExpanderDataWideURLTable.MyRecordsetDataSource;

                        if (recordSource != null)
                        {
                            CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(recordSource);
                            Object currObject = view.CurrentItem;

                            URLTableInner inner = (URLTableInner)currObject;
                            view.MoveCurrentTo(inner);
                            ((AcpUI.AcpRecNavToolbar)sender).SyncDataSources();
                        }
                    }
                    else
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = true;
                    }
                }
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderDataWideBookmarkQuickAccessTable")
                {
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode == true)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;
                        object recordSource = RecNavToolbarExpanderDataWideBookmarkQuickAccessTable.MyRecordsetDataSource;

                        if (recordSource != null)
                        {
                            CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(recordSource);
                            Object currObject = view.CurrentItem;

                            BookmarkQuickAccessListInner inner = (BookmarkQuickAccessListInner)currObject;
                            view.MoveCurrentTo(inner);
                            ((AcpUI.AcpRecNavToolbar)sender).SyncDataSources();
                        }
                    }
                    else
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = true;
                    }
                }

                #endregion
            }
        }
        #endregion

        #region AcpPageFeature

        /// <summary>
        /// The order is: pre-processing (drag-and-drop subscription), then the one-time wiring
        /// while isLoaded is false, then post-processing (hiding the modem toolbar). After that,
        /// focus goes to the first child of the stack panel.
        /// </summary>
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            PreOnLoaded(sender, e);

            // This block runs only on the first load after construction or after an OnUnloaded
            // that reset isLoaded. Repeated Loaded events therefore do not add expanders or call
            // base.OnLoaded again.
            if (isLoaded == false)
            {
                object dataSource = null;

                #region Get Network List Data Source

                // A toolbar is linked to its data presenter only when it already has a recordset
                // source. A toolbar without one is left with no presenter for this load.
                dataSource = RecNavToolbarExpanderDataWideConfiguredNetworksList.MyRecordsetDataSource;

                if (dataSource != null)
                {
                    CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);

                    RecNavToolbarExpanderDataWideConfiguredNetworksList.MyDataPresenter = this.ExpanderDataWideConfiguredNetworksList;
                }

                #endregion

                #region Get Data Modem Table Data Source

                dataSource = RecNavToolbarExpanderDataWideDataModemTable.MyRecordsetDataSource;

                if (dataSource != null)
                {
                    CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);

                    RecNavToolbarExpanderDataWideDataModemTable.MyDataPresenter = this.ExpanderDataWideDataModemTable;
                }

                #endregion

                #region Get NAT List Source

                dataSource = RecNavToolbarExpanderDataWideNATListTable.MyRecordsetDataSource;

                if (dataSource != null)
                {
                    CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);

                    RecNavToolbarExpanderDataWideNATListTable.MyDataPresenter = this.ExpanderDataWideNATListTable;
                }

                #endregion
                #region Get User List Source

                dataSource = RecNavToolbarExpanderDataWideDataUserListTable.MyRecordsetDataSource;

                if (dataSource != null)
                {
                    CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);

                    RecNavToolbarExpanderDataWideDataUserListTable.MyDataPresenter = this.ExpanderDataWideDataUserListTable;
                }

                #endregion


                #region Get Quick Text Message List Source

                dataSource = RecNavToolbarExpanderDataWideQuickTextMessageListTable.MyRecordsetDataSource;

                if (dataSource != null)
                {
                    CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);

                    RecNavToolbarExpanderDataWideQuickTextMessageListTable.MyDataPresenter = this.ExpanderDataWideQuickTextMessageListTable;
                }

                #endregion


                #region Get Bookmark QuickAccess Source

                dataSource = RecNavToolbarExpanderDataWideBookmarkQuickAccessTable.MyRecordsetDataSource;

                if (dataSource != null)
                {
                    CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);

                    RecNavToolbarExpanderDataWideBookmarkQuickAccessTable.MyDataPresenter = this.ExpanderDataWideBookmarkQuickAccessTable;
                }

                #endregion

                #region Get URL Source

                dataSource = RecNavToolbarExpanderDataWideURLTable.MyRecordsetDataSource;

                if (dataSource != null)
                {
                    CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);

                    RecNavToolbarExpanderDataWideURLTable.MyDataPresenter = this.ExpanderDataWideURLTableTable;
                }

                #endregion

                #region Expanders

                AcpExpander tempExpander = null;

                // Only direct children of the stack panel that are AcpExpander are collected.
                // Other elements, and expanders nested deeper, are ignored.
                foreach (object child in MyStackPanel.Children)
                {
                    tempExpander = child as AcpExpander;

                    if (tempExpander != null)
                    {
                        this.Expanders.Add(tempExpander);
                    }
                }

                #endregion

                // base.OnLoaded runs after the expanders have been added to this.Expanders, so the
                // base class sees the complete list.
                base.OnLoaded(sender, e);

                // isLoaded is set last. OnUnloaded reads this flag to decide whether
                // base.OnUnloaded is needed, and UnRegistCallInForSupportDnD reads it to decide
                // whether to unsubscribe.
                isLoaded = true;
            }

            // Post-processing runs on every load, inside or outside the once-only block, so the
            // modem toolbar check is repeated each time.
            PostOnLoaded(sender, e);

            // Change focus, switch focus on first child element
            MyStackPanel.Children[0].Focus();
        }

        /// <summary>
        /// Data contexts and presenter links are cleared on every unload, whatever the value of
        /// isLoaded. The base call and the flag reset happen only when the page is loaded.
        /// </summary>
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // This must run before isLoaded is reset below, because the unsubscribe only takes
            // place while isLoaded is still true.
            PreOnUnloaded(sender, e);

            // Setting DataContext to null directly on each toolbar gives it a local value, which
            // replaces the context it would otherwise inherit from the page.
            this.RecNavToolbarExpanderDataWideConfiguredNetworksList.SetValue(DataContextProperty, null);

            this.RecNavToolbarExpanderDataWideDataModemTable.SetValue(DataContextProperty, null);

            this.RecNavToolbarExpanderDataWideNATListTable.SetValue(DataContextProperty, null);

            this.RecNavToolbarExpanderDataWideDataUserListTable.SetValue(DataContextProperty, null);

            this.RecNavToolbarExpanderDataWideQuickTextMessageListTable.SetValue(DataContextProperty, null);

            this.RecNavToolbarExpanderDataWideURLTable.SetValue(DataContextProperty, null);

            this.RecNavToolbarExpanderDataWideBookmarkQuickAccessTable.SetValue(DataContextProperty, null);

            RecNavToolbarExpanderDataWideConfiguredNetworksList.MyDataPresenter = null;

            RecNavToolbarExpanderDataWideDataModemTable.MyDataPresenter = null;

            RecNavToolbarExpanderDataWideNATListTable.MyDataPresenter = null;

            RecNavToolbarExpanderDataWideDataUserListTable.MyDataPresenter = null;

            RecNavToolbarExpanderDataWideQuickTextMessageListTable.MyDataPresenter = null;

            RecNavToolbarExpanderDataWideURLTable.MyDataPresenter = null;

            RecNavToolbarExpanderDataWideBookmarkQuickAccessTable.MyDataPresenter = null;

            // Only a loaded page calls base.OnUnloaded and resets isLoaded. This keeps the calls
            // to base.OnLoaded and base.OnUnloaded paired.
            if (isLoaded == true)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }
        #endregion

        #region Support DnD
        /// <summary>
        /// Subscribes only while isLoaded is false, and it is called before the once-only block
        /// sets the flag. A Loaded event on a page that is already loaded therefore adds no second
        /// handler.
        /// </summary>
        private void RegistCallInSupportDnD()
        {
            if (isLoaded == false)
            {
                (FeatureManager.GetFeature(4237) as URLTableRecset)?.SubscribeToPropertyChangedEvent(this.OnAppInfoPropertyChanged);
                // The same handler listens both to the URL table recordset and to the application
                // info helper. Whichever source raises the completion notice, the result is a
                // refresh.
                AppInfoManager.AppInfoHelper.PropertyChanged += new PropertyChangedEventHandler(this.OnAppInfoPropertyChanged);
            }
        }
        /// <summary>
        /// Called before isLoaded is reset, so it removes the handlers exactly once for each cycle
        /// that added them.
        /// </summary>
        private void UnRegistCallInForSupportDnD()
        {
            if (isLoaded == true)
            {
                (FeatureManager.GetFeature(4237) as URLTableRecset)?.UnSubscribeFromPropertyChangedEvent(this.OnAppInfoPropertyChanged);
                // Removing a new delegate instance works because delegates compare equal when
                // their target and method match, so this removes the handler added during loading.
                AppInfoManager.AppInfoHelper.PropertyChanged -= new PropertyChangedEventHandler(this.OnAppInfoPropertyChanged);
            }
        }
        /// <summary>
        /// Any other property-change notice is ignored. Only the drag-and-drop completion name
        /// causes the URL table recordset from FeatureManager to refresh.
        /// </summary>
        private void OnAppInfoPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The name is matched as an exact, case-sensitive string.
            if (e.PropertyName == "DndOperationCompleted")
            {
                (FeatureManager.GetFeature(4237) as URLTableRecset)?.Refresh();
            }
        }
        #endregion

        #region PreProcess and Post Process Functions
        /// <summary>
        /// Runs at the start of OnLoaded, before isLoaded is checked or changed.
        /// </summary>
        private void PreOnLoaded(object sender, RoutedEventArgs e)
        {
            // for supporting drag and drop
            RegistCallInSupportDnD();
        }
        /// <summary>
        /// Runs after the once-only block, so it sees the final value of isLoaded for this load.
        /// </summary>
        private void PostOnLoaded(object sender, RoutedEventArgs e)
        {
            DisableDataModemWifiTableTollbar();
        }

        /// <summary>
        /// Runs at the start of OnUnloaded, while isLoaded still has its loaded value.
        /// </summary>
        private void PreOnUnloaded(object sender, RoutedEventArgs e)
        {
            // for supporting drag and drop
            UnRegistCallInForSupportDnD();
        }
        #endregion

        #region Private Functions
        /// <summary>  Disable the Data Modem Table Toolbar based on the Visibility of Wifi.
        /// In Product Configuration Mode will Enable or Disable the Wifi Row based on the Visibility property of the Wifi ListItem
        /// If  the Wifi ListItem Visibility is False then Data Modem Table<see cref="DataModemTable"/> Toolbar <see cref="IAcpRecNavToolbar"/> will be Disabled
        /// elase Visibility enabled </summary>
        private void DisableDataModemWifiTableTollbar()
        {
            // Reads the first record of feature 2028 from FeatureManager. The "as" cast gives null
            // if that record is not a DataWide.
            DataWide dataWideFeature = FeatureManager.GetFeature(2028)[0] as DataWide;
            // The null-conditional chain yields null when the feature, the external modem or the
            // connection-type field is absent. The method then returns without changing the
            // toolbar.
            ObservableCollection<ListItem> listItemCollection = dataWideFeature?.ExternalDataModem?.ModemConnectionType_43350?.Items;
            if (listItemCollection == null)
            {
                return;
            }
            foreach (ListItem item in listItemCollection)
            {
                // Only the list item whose name equals the wireless resource string is checked.
                // Every other connection type is skipped.
                if (item.ItemName == CommonResources.AcgResources.ID_WIRELESS)
                {
                    if (item.ItemVisibility == false)
                    {
                        // This method only ever hides the toolbar; nothing here sets it back to
                        // visible. Hidden keeps the toolbar's layout space, unlike Collapsed.
                        this.RecNavToolbarExpanderDataWideDataModemTable.Visibility = Visibility.Hidden;
                    }
                }
            }
        }
        #endregion
    }
}
