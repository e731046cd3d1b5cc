/*
 * A WPF page pairs two record-navigation toolbars with their data presenters and shows a graphic
 * view of the radio's menu items. The page's DataContext comes from the default document or the
 * FeatureManager, depending on the application mode. In comparator mode, recordsets embedded in
 * the comparator document are attached as secondary sources. Loading subscribes to application
 * property changes so the graphic refreshes after drag-and-drop or import, and unloading removes
 * that subscription. The isLoaded flag orders these steps: subscribing runs before it is set, and
 * unsubscribing runs before it is cleared.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infragistics.Windows.DataPresenter;

using SeldeTro;
using AcpBusinessLayer;
using AcpUI;
using AcpUI.Common;
using AcpUILib;
using ControlHeadGraphicView;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5
{
    public partial class PageControlHeadO5 : AcpUI.AcpPageFeature
    {
        #region [Class Variables]

        /// <summary>
        /// Guards the one-time load setup, the base calls and the event subscription, so each runs
        /// once per load and unload pair even when Loaded is raised more than once.
        /// </summary>
        private bool isLoaded = false;

        #endregion [Class Variables]

        #region [Constructors]

        public PageControlHeadO5()
        {
            // Any exception from building the XAML tree or setting the direction is caught here,
            // so construction finishes even when either fails.
            try
            {
                InitializeComponent();

                Utility.SetDirection(this);
            }
            catch (Exception)
            {
            }
        }

        #endregion [Constructors]

        #region [Event Handlers]

        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Runs while isLoaded is still false, so the subscription in
            // RegistCallInForO5GraphicSupportDnDAndImpExp takes effect on the first load.
            this.PreOnLoaded(sender, e);
            if (!this.isLoaded)
            {
                object ds = null;

                //Set base data for AcpRecNavToolbar
                ds = this.RecNavToolbarExpanderControlHeadO5O5.MyRecordsetDataSource;
                // A toolbar is paired with its data presenter only when it already has a recordset
                // source; without one, its MyDataPresenter stays unset.
                if (ds != null)
                {
                    CollectionView cv = (CollectionView)CollectionViewSource.GetDefaultView(ds);
                    this.RecNavToolbarExpanderControlHeadO5O5.MyDataPresenter = this.ExpanderControlHeadO5O5;
                }
                ds = this.RecNavToolbarExpanderControlHeadO5O5NavigationControlsTable.MyRecordsetDataSource;
                if (ds != null)
                {
                    CollectionView cv = (CollectionView)CollectionViewSource.GetDefaultView(ds);
                    this.RecNavToolbarExpanderControlHeadO5O5NavigationControlsTable.MyDataPresenter = this.ExpanderControlHeadO5O5NavigationControlsTable;
                }

                //Set base data for expanders in the list.
                AcpExpander expander = null;
                // Only direct children of the stack panel that are AcpExpander instances go into
                // Expanders; any other child is skipped.
                foreach (object child in this.MyStackPanel.Children)
                {
                    expander = child as AcpExpander;
                    if (expander != null)
                        this.Expanders.Add(expander);
                }

                // Called after the toolbars and the Expanders list are prepared, so the base load
                // sees them filled.
                base.OnLoaded(sender, e);

                this.isLoaded = true;
            }

            // Runs on every Loaded event, not just the first, so focus returns to the first stack
            // panel child each time the page is shown.
            this.MyStackPanel.Children[0].Focus();
        }

        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Must run before isLoaded is cleared below; the unsubscribe only acts while the flag
            // is true, so clearing it first would leave the handler attached.
            this.PreOnUnloaded(sender, e);

            // The toolbar bindings and presenters are cleared on every unload, whether or not the
            // load setup ran.
            this.RecNavToolbarExpanderControlHeadO5O5.DataContext = null;
            this.RecNavToolbarExpanderControlHeadO5O5NavigationControlsTable.DataContext = null;

            this.RecNavToolbarExpanderControlHeadO5O5.MyDataPresenter = null;
            this.RecNavToolbarExpanderControlHeadO5O5NavigationControlsTable.MyDataPresenter = null;

            if (this.isLoaded)
            {
                base.OnUnloaded(sender, e);

                this.isLoaded = false;
            }
        }

        public override void SetDataContext()
        {
            // In MOTOCONFIG mode, the feature is read from the default document; in every other
            // mode, it comes from FeatureManager.
            if (AppInfoManager.AppMode == ApplicationMode.MOTOCONFIG)
                this.DataContext = AppInfoManager.DefaultDocument.GetFeature(2130);
            else
                this.DataContext = FeatureManager.GetFeature(2130);

            // In comparator mode, each toolbar gets a secondary recordset only when the feature,
            // its first record, the field and its embedded recordset are all non-null; otherwise
            // the toolbar's secondary source is left as it was.
            if (AppInfoManager.AppMode == ApplicationMode.COMPARATOR)
            {
                IAcpRecordset comparatorFeature = AppInfoManager.ComparatorDocument.GetFeature(2130);

                if (comparatorFeature != null && comparatorFeature[0] != null && comparatorFeature[0][10227] != null && comparatorFeature[0][10227].EmbeddedRecset != null)
                {
                    ((IAcpRecNavToolbar)this.RecNavToolbarExpanderControlHeadO5O5).MySecondaryRecordsetDataSource = comparatorFeature[0][10227].EmbeddedRecset;
                    ((IAcpRecNavToolbar)this.RecNavToolbarExpanderControlHeadO5O5).SyncDataSources();
                }

                if (comparatorFeature != null && comparatorFeature[0] != null && comparatorFeature[0][10735] != null && comparatorFeature[0][10735].EmbeddedRecset != null)
                {
                    ((IAcpRecNavToolbar)this.RecNavToolbarExpanderControlHeadO5O5NavigationControlsTable).MySecondaryRecordsetDataSource = comparatorFeature[0][10735].EmbeddedRecset;
                    ((IAcpRecNavToolbar)this.RecNavToolbarExpanderControlHeadO5O5NavigationControlsTable).SyncDataSources();
                }
            }
            else
            {
                ((IAcpRecNavToolbar)this.RecNavToolbarExpanderControlHeadO5O5).MySecondaryRecordsetDataSource = null;
                ((IAcpRecNavToolbar)this.RecNavToolbarExpanderControlHeadO5O5NavigationControlsTable).MySecondaryRecordsetDataSource = null;
            }
            // The picture shows the radio's menu items: it gets the selected menu item lists of
            // the Menu Items feature.
            IAcpRecordset menus = FeatureManager.GetFeature(2088);
            // If the menu feature is missing or its first record is not a MenuItems instance, the
            // graphic view keeps its current menu lists.
            MenuItems.MenuItems menuItems = menus == null ? null : menus[0] as MenuItems.MenuItems;
            if (menuItems != null)
            {
                this.myO5GraphicView.MenuItemsConventionalSelectedList = menuItems.General.DispMenuConventionalSelectedMenuItems_A21736;
                this.myO5GraphicView.MenuItemsTrunkingSelectedList = menuItems.General.DispMenuTrunkingSelectedMenuItems_A21735;
                // Called only after both selected lists have been assigned.
                this.myO5GraphicView.SetMenuItems();
            }
        }

        /// <summary>
        /// Flips the sender toolbar between table mode and record mode; the two name checks are
        /// independent, and a sender that is not an AcpRecNavToolbar is ignored.
        /// </summary>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            if (sender is AcpRecNavToolbar)
            {
                if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderControlHeadO5O5")
                {
                    if (((AcpRecNavToolbar)sender).TableMode == true)
                    {
                        ((AcpRecNavToolbar)sender).TableMode = false;

                        object ds = this.RecNavToolbarExpanderControlHeadO5O5.MyRecordsetDataSource;
                        if (ds != null)
                        {
                            CollectionView cv = (CollectionView)CollectionViewSource.GetDefaultView(ds);
                            // The collection view's current item is cast to O5Inner and made
                            // current again, and the toolbar then syncs its data sources for
                            // record mode.
                            O5Inner linkRec = (O5Inner)cv.CurrentItem;

                            cv.MoveCurrentTo(linkRec);
                            ((AcpRecNavToolbar)sender).SyncDataSources();
                        }
                    }
                    else
                    {
                        ((AcpRecNavToolbar)sender).TableMode = true;
                    }
                }

                // Same toggle as above for the navigation controls table toolbar, whose items are
                // O5NavigationControlsTableInner records.
                if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderControlHeadO5O5NavigationControlsTable")
                {
                    if (((AcpRecNavToolbar)sender).TableMode == true)
                    {
                        ((AcpRecNavToolbar)sender).TableMode = false;

                        object ds = this.RecNavToolbarExpanderControlHeadO5O5NavigationControlsTable.MyRecordsetDataSource;
                        if (ds != null)
                        {
                            CollectionView cv = (CollectionView)CollectionViewSource.GetDefaultView(ds);
                            O5NavigationControlsTableInner linkRec = (O5NavigationControlsTableInner)cv.CurrentItem;

                            cv.MoveCurrentTo(linkRec);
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

        #endregion [Event Handlers]

        #region [Private Methods]

        private void PreOnLoaded(object sender, RoutedEventArgs e)
        {
            this.RegistCallInForO5GraphicSupportDnDAndImpExp();
        }

        private void PreOnUnloaded(object sender, RoutedEventArgs e)
        {
            this.UnRegistCallInForO5GraphicSupportDnDAndImpExp();
        }

        private void RegistCallInForO5GraphicSupportDnDAndImpExp()
        {
            // Subscribes only while the page is not yet loaded, so a repeated Loaded event does
            // not add a second handler.
            if (!this.isLoaded)
            {
                AppInfoManager.AppInfoHelper.PropertyChanged += new PropertyChangedEventHandler(this.OnAppInfoPropertyChanged);
            }
        }

        private void OnAppInfoPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these two property names refresh the menu items in the graphic view; all other
            // changes are ignored.
            if (e.PropertyName == "DndOperationCompleted" || e.PropertyName == "ImportOperationCompleted")
            {
                this.myO5GraphicView.SetMenuItems();
            }
        }

        private void UnRegistCallInForO5GraphicSupportDnDAndImpExp()
        {
            if (this.isLoaded)
            {
                // A new delegate instance still removes the earlier one, because delegate equality
                // compares the target object and the method.
                AppInfoManager.AppInfoHelper.PropertyChanged -= new PropertyChangedEventHandler(this.OnAppInfoPropertyChanged);
            }
        }

        #endregion [Private Methods]
    }
}
