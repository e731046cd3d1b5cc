/*
 * Code-behind for the table page that lists trunking emergency profile records and lets the user
 * open one in its form view. SetDataContext takes the recordset from the default document in clone
 * mode, or from FeatureManager otherwise, and hands it to both the grid and the record navigation
 * toolbar. OnLoaded captures the default collection view of the toolbar's recordset once per load,
 * and OnUnloaded detaches the toolbar. OnModeClick uses that view's current item to choose the
 * record whose page is opened.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles
{
    using global::Common;
    using Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles;
    using System;
    using System.Windows.Data;
    using Infragistics.Windows.DataPresenter;
    using SeldeTro;
    using AcpBusinessLayer;
    using AcpUI;
    using AcpUILib;
    using System.Windows;

    public partial class PageTrunkingEmergencyProfilesTbl : AcpPageFeature
    {
        /// <summary>
        /// Holds the default view of the toolbar's recordset. WPF returns one shared default view
        /// per source object, so moving its current item here affects every binding to that same
        /// source.
        /// </summary>
        private CollectionView currentCollection;
        /// <summary>
        /// Guards against repeated Loaded or Unloaded events, so the base handlers run once per
        /// load cycle.
        /// </summary>
        private bool isLoaded = false;

        public PageTrunkingEmergencyProfilesTbl()
        {
            try
            {
                this.InitializeComponent();
                AcpUI.Common.Utility.SetDirection(this);
            }
            catch (Exception ex)
            {
            }
        }

        public override void SetDataContext()
        {
            if (AppInfoManager.AppMode == ApplicationMode.Clone)
            {
                this.DataContext = AppInfoManager.DefaultDocument.GetFeature(2076);
            }
            else
            {
                this.DataContext = FeatureManager.GetFeature(2076);
            }

            TrunkingEmergencyProfilesList.DataSource = (System.Collections.IEnumerable)this.DataContext;
            RecNavToolbarPageTrunkingEmergencyProfiles.DataContext = this.DataContext;

            // The toolbar gets the grid as its presenter before it is registered as the page's
            // base toolbar.
            RecNavToolbarPageTrunkingEmergencyProfiles.MyDataPresenter = TrunkingEmergencyProfilesList;
            this.MyBaseRecNavToolbar = RecNavToolbarPageTrunkingEmergencyProfiles;

            // Setup the comparator Rec Nav bar if we are in comparator mode.
            if (AppInfoManager.AppMode == ApplicationMode.Comparator)
            {
                object datasource = AppInfoManager.ComparatorDocument.GetFeature(2076);
                ((IAcpRecNavToolbar)RecNavToolbarPageTrunkingEmergencyProfiles).MySecondaryRecordsetDataSource = (IAcpRecordset)datasource;
            }
            else
            {
                ((IAcpRecNavToolbar)RecNavToolbarPageTrunkingEmergencyProfiles).MySecondaryRecordsetDataSource = null;
            }
        }

        /// <summary>
        /// Page Loaded event.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!this.isLoaded)
            {
                currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(RecNavToolbarPageTrunkingEmergencyProfiles.MyRecordsetDataSource);
                base.OnLoaded(sender, e);
                this.isLoaded = true;
            }
        }

        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // The toolbar is detached on every unload, even when isLoaded is already false.
            RecNavToolbarPageTrunkingEmergencyProfiles.DataContext = null;
            RecNavToolbarPageTrunkingEmergencyProfiles.MyDataPresenter = null;

            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                this.isLoaded = false;
            }
        }

		private void OnModeClick(object sender, RoutedEventArgs e)
        {
            TrunkingEmergencyProfiles selectedRecord = null;
            // The view is fetched again on each click rather than relying on the field set in
            // OnLoaded.
            currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(RecNavToolbarPageTrunkingEmergencyProfiles.MyRecordsetDataSource);
            // With no current item, the first record is chosen. If the recordset is empty,
            // CurrentItem stays null and the form view is not opened.
            if (currentCollection.CurrentItem == null)
            {
                currentCollection.MoveCurrentToFirst();
            }

            selectedRecord = ((TrunkingEmergencyProfiles)currentCollection.CurrentItem);
            if (selectedRecord == null)
            {
                return;
            }
            SwitchToFormView(selectedRecord);
        }

		private void SwitchToFormView(TrunkingEmergencyProfiles record)
        {
            // Makes the record current in the shared view before navigating to the page path that
            // the record itself supplies.
            currentCollection.MoveCurrentTo(record);
            NavigationService.Navigate(new System.Uri(record.UIPagePath, UriKind.RelativeOrAbsolute));
        }
    }
}
