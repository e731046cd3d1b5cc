/*
 * Code-behind for the Virtual Partner Alert form page, which shows the alert list inside an
 * expander under a page-level navigation toolbar. SetDataContext picks the recordset with feature
 * id 4231, from the default document in Dual mode or from FeatureManager otherwise, and hands it
 * to the page toolbar; in Compare mode it also supplies the comparator document's recordset as a
 * secondary source. OnLoaded does one-time wiring: it links the list toolbar under the page
 * toolbar, attaches its data presenter and registers the stack panel's expanders. OnUnloaded
 * clears those bindings and resets the flag, so the next load redoes the setup. OnModeClick tells
 * the two toolbars apart by Name: the page toolbar navigates to the recordset's page, and the list
 * toolbar toggles table mode.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;

using AcpBusinessLayer;
using SeldeTro;
using AcpUI;
using AcpUI.Common;

using CommonResources;

using Infragistics.Windows.DataPresenter;


using Pritatro.MackinawCPS.CoreFeatures.VirtualPartnerAlert;


namespace Pritatro.MackinawCPS.CoreFeatures.VirtualPartnerAlert
{
    public partial class PageVirtualPartnerAlert : AcpPageFeature
    {
        /// <summary>
        /// Guards the one-time setup in OnLoaded, and makes OnUnloaded call the base only after a
        /// matching load.
        /// </summary>
        private bool isLoaded;

        public PageVirtualPartnerAlert()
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

        #region Events

        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!this.isLoaded)
            {
                // Placed inside the guard so repeated Loaded events without an unload in between
                // don't add the same child toolbar twice.
                this.RecNavToolbarPageVirtualPartnerAlert.ChildToolbars.Add(RecNavToolbarExpanderVirtualPartnerAlertAlertList);
                object MyNavToolbarVPABindingSource = null;
                MyNavToolbarVPABindingSource = this.RecNavToolbarExpanderVirtualPartnerAlertAlertList.MyRecordsetDataSource;
                // The list toolbar gets ExpanderVirtualPartnerAlertAlertList as its presenter only
                // when it already has a recordset; otherwise it is left without one.
                if (MyNavToolbarVPABindingSource != null)
                {
                    CollectionView VPACollectionView =
                        (CollectionView)
                        CollectionViewSource.GetDefaultView(MyNavToolbarVPABindingSource);
                    this.RecNavToolbarExpanderVirtualPartnerAlertAlertList.MyDataPresenter =
                        this.ExpanderVirtualPartnerAlertAlertList;
                }

                AcpExpander myexpander = null;
                // Each direct child that is an AcpExpander is added to Expanders, and other
                // children are skipped; this runs before base.OnLoaded is called.
                foreach (UIElement child in this.MyStackPanel.Children)
                {
                    myexpander = child as AcpExpander;
                    if (myexpander != null)
                    {
                        this.Expanders.Add(myexpander);
                    }
                }
                base.OnLoaded(sender, e);
                this.isLoaded = true;
            }
            // Outside the guard, so the first stack-panel child gets focus on every load, not just
            // the first.
            MyStackPanel.Children[0].Focus();
        }

        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Bindings on both toolbars are cleared on every unload, even if the page never
            // finished loading.
            this.RecNavToolbarPageVirtualPartnerAlert.DataContext = null;
            this.RecNavToolbarExpanderVirtualPartnerAlertAlertList.DataContext = null;
            this.RecNavToolbarPageVirtualPartnerAlert.MyDataPresenter = null;
            this.RecNavToolbarExpanderVirtualPartnerAlertAlertList.MyDataPresenter = null;

            if (this.isLoaded)
            {
                base.OnUnloaded(sender, e);
                this.isLoaded = false;
            }


        }

        #endregion

        #region Methods

        public override void SetDataContext()
        {
            if (AppInfoManager.AppMode == ApplicationMode.Dual)
            {
                this.DataContext = AppInfoManager.DefaultDocument.GetFeature(4231);
            }
            else
            {
                this.DataContext = FeatureManager.GetFeature(4231);
            }

            // DataContext must be an IAcpRecordset or this cast throws; a null feature gives the
            // toolbar a null context.
            this.RecNavToolbarPageVirtualPartnerAlert.DataContext = (IAcpRecordset)this.DataContext;

            if (AppInfoManager.AppMode == ApplicationMode.Compare)
            {
                object compareDoc = AppInfoManager.ComparatorDocument.GetFeature(4231);
                // If the comparator document lacks the feature, the secondary source is left as it
                // was.
                if (compareDoc != null)
                {
                    this.RecNavToolbarPageVirtualPartnerAlert.MySecondaryRecordsetDataSource = (IAcpRecordset)compareDoc;
                }
            }
            else
            {
                this.RecNavToolbarPageVirtualPartnerAlert.MySecondaryRecordsetDataSource = null;
            }
        }

        #endregion

        #region NavToolbarEvents

        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            if (sender is AcpRecNavToolbar)
            {
                if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarPageVirtualPartnerAlert")
                {
                    IAcpRecordset myVPARecordsetDataSource = this.RecNavToolbarPageVirtualPartnerAlert.MyRecordsetDataSource;
                    if (myVPARecordsetDataSource != null)
                    {
                        // The recordset's UIPagePath is the table page set in
                        // VirtualPartnerAlertRecset.SetValues, so this button switches to the
                        // table view.
                        this.NavigationService.Navigate(
                            new Uri(myVPARecordsetDataSource.UIPagePath, UriKind.RelativeOrAbsolute));
                    }
                }
                if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderVirtualPartnerAlertAlertList")
                {
                    // Clicking while in table mode returns to form mode and repositions the list;
                    // otherwise it just turns table mode on.
                    if (((AcpRecNavToolbar)sender).TableMode == true)
                    {
                        ((AcpRecNavToolbar)sender).TableMode = false;
                        object MyVirtualPartnerAlertListBindingSource =
                            this.RecNavToolbarExpanderVirtualPartnerAlertAlertList.MyRecordsetDataSource;
                        if (MyVirtualPartnerAlertListBindingSource != null)
                        {
                            CollectionView cm =
                                (CollectionView)
                                CollectionViewSource.GetDefaultView(MyVirtualPartnerAlertListBindingSource);
                            // The current item of the shared default view must be an
                            // AlertListInner or null; a null item means no record is selected.
                            AlertListInner selectedRecord =
                                (AlertListInner)cm.CurrentItem;
                            if (selectedRecord != null)
                            {
                                cm.MoveCurrentTo(selectedRecord);
                            }
                            //CR18062 Fix - Navigate to the first record throws exception when there is no records
                            else if (cm.Count > 0)
                            {
                                // With no current item but at least one record, the view moves to
                                // the last record if positioned past the end, else to the first.
                                // For example, three records past the end select record 3. An
                                // empty list is left alone, and the toolbar is synced afterwards
                                // either way.
                                if (cm.IsCurrentAfterLast == true)
                                {
                                    cm.MoveCurrentToLast();
                                }
                                else
                                {
                                    cm.MoveCurrentToFirst();
                                }
                            }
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

        #endregion
    }
}
