/*
 * Code-behind for the Virtual Partner Alert table page, which lists all records in a grid.
 * SetDataContext binds the recordset with id 4231 to the grid and the toolbar, makes the grid the
 * toolbar's presenter and the page's base toolbar, and sets a comparator source in Compare mode.
 * OnLoaded caches the recordset's default collection view once per load. The toolbar's mode button
 * picks the current record, or the first one if none is current, and SwitchToFormView makes it
 * current before navigating to that record's page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Windows.Data;

using Infragistics.Windows.DataPresenter;

using AcpBusinessLayer;
using CommonResources;
using SeldeTro;
using AcpUI;
using AcpUI.Common;
using AcpUILib;

using Pritatro.MackinawCPS.CoreFeatures.VirtualPartnerAlert;

namespace Pritatro.MackinawCPS.CoreFeatures.VirtualPartnerAlert
{
    public partial class PageVirtualPartnerAlertTbl : AcpPageFeature
    {
        /// <summary>
        /// Default view of the toolbar's recordset; it is set in OnLoaded, refreshed in OnModeClick
        /// and read by SwitchToFormView.
        /// </summary>
        private CollectionView currentCollection;

        private bool isLoaded;

        public PageVirtualPartnerAlertTbl()
        {
            try
            {
                this.InitializeComponent();
                Utility.SetDirection(this);
            }
            #pragma warning disable
            catch (System.Exception pageLoadError)
            {
            }
            #pragma warning restore
        }
        
        #region Methods

        public override void SetDataContext()
        {
            if (AppInfoManager.AppMode == ApplicationMode.Dual)
            {
                DataContext = AppInfoManager.DefaultDocument.GetFeature(4231);
            }
            else
            {
                DataContext = FeatureManager.GetFeature(4231);
            }

            // The recordset is used as the grid's items and must be IEnumerable as well as
            // IAcpRecordset.
            this.VirtualPartnerAlertList.DataSource = (System.Collections.IEnumerable)DataContext;
            this.RecNavToolbarPageVirtualPartnerAlert.DataContext = (IAcpRecordset)DataContext;

            this.RecNavToolbarPageVirtualPartnerAlert.MyDataPresenter = this.VirtualPartnerAlertList;
            // Registers this toolbar as the page's base toolbar.
            this.MyBaseRecNavToolbar = this.RecNavToolbarPageVirtualPartnerAlert;

            if (AppInfoManager.AppMode == ApplicationMode.Compare)
            {
                object compareDoc = AppInfoManager.ComparatorDocument.GetFeature(4231);

                // Unlike the form page, this assigns the comparator result even when it is null,
                // which clears any earlier secondary source.
                this.RecNavToolbarPageVirtualPartnerAlert.MySecondaryRecordsetDataSource = (IAcpRecordset)compareDoc;
            }
            else
            {
                this.RecNavToolbarPageVirtualPartnerAlert.MySecondaryRecordsetDataSource = null;
            }

        }

        #endregion

        #region Events

        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!this.isLoaded)
            {
                object MyVirtualPartnerAlertListBindingSource = this.RecNavToolbarPageVirtualPartnerAlert.MyRecordsetDataSource;
                // GetDefaultView returns the single default view shared by everything bound to
                // this source, so its current position is the one the grid and toolbar use.
                this.currentCollection =
               (CollectionView)CollectionViewSource.GetDefaultView(MyVirtualPartnerAlertListBindingSource);
                base.OnLoaded(sender, e);
                this.isLoaded = true;
            }

        }

        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Bindings are cleared on every unload; the base unload runs only after a matching
            // load.
            this.RecNavToolbarPageVirtualPartnerAlert.DataContext = null;
            this.RecNavToolbarPageVirtualPartnerAlert.MyDataPresenter = null;

            if (this.isLoaded)
            {
                base.OnUnloaded(sender, e);
                this.isLoaded = false;
            }



        }

        #endregion

        #region ToolbarEvents

        /// <summary>
        /// This event handler handles the switching between normal, tableview
        /// mode whenever the user clicks on the mode switching button on navtoolbar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {

            VirtualPartnerAlert selectedRecord = null;
            object MyVirtualPartnerAlertListBindingSource = this.RecNavToolbarPageVirtualPartnerAlert.MyRecordsetDataSource;
            // The view is fetched again here rather than reusing the cached one, so it matches the
            // toolbar's present data source.
            this.currentCollection =
           (CollectionView)CollectionViewSource.GetDefaultView(MyVirtualPartnerAlertListBindingSource);

            // With nothing current, the first record is chosen; on an empty list CurrentItem stays
            // null and no navigation happens.
            if (this.currentCollection.CurrentItem == null)
            {
                this.currentCollection.MoveCurrentToFirst();
            }
            selectedRecord =
                (VirtualPartnerAlert)this.currentCollection.CurrentItem;

            if (selectedRecord != null)
            {
                this.SwitchToFormView(selectedRecord);
            }
        }

        #endregion

        private void SwitchToFormView(VirtualPartnerAlert record)
        {
            // The record is made current in the shared view before the page is left.
            this.currentCollection.MoveCurrentTo(record);
            this.NavigationService.Navigate(new Uri(record.UIPagePath, UriKind.RelativeOrAbsolute));
        }
    }
}
