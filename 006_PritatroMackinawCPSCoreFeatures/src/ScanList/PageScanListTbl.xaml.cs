using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using SeldeTro;
using AcpUI;
using AcpUI.Common;
using AcpUILib;
using Infragistics.Windows.DataPresenter;

namespace Pritatro.MackinawCPS.CoreFeatures.ScanList
{
	/// <summary>
	/// Interaction logic for ScanListTbl.xaml
	/// </summary>
    public partial class PageScanListTbl : AcpUI.AcpPageFeature
	{
		/// <summary>
        /// Current Collection on which move operations (eg: moving to first record) need to be performed.
        /// </summary>
        private System.Windows.Data.CollectionView currentCollection;

        /// <summary>
        /// This flag guards against repeated Loaded and Unloaded events, so the base handlers run
        /// once per load cycle.
        /// </summary>
        private bool isLoaded = false;
        /// <summary>
        /// This method is the constructor for this class PageScanListTbl.xaml.
        /// It calls the method to Initialize Components in the xaml file.
        /// </summary>
        public PageScanListTbl()
        {
            // Exceptions from InitializeComponent and SetDirection are swallowed, so a failure
            // here leaves the page partly built instead of throwing.
            try
            {
                this.InitializeComponent();
                Utility.SetDirection(this);
            }
            catch (Exception)
            {
            }
        }

        public override void SetDataContext()
        {
            // When editing a personality, the data comes from the default document; in every other
            // mode it comes from FeatureManager.
            if (AppInfoManager.AppMode == ApplicationMode.EditPersonality)
                DataContext = AppInfoManager.DefaultDocument.GetFeature(2057);
            else
                DataContext = FeatureManager.GetFeature(2057);

            ScanListList.DataSource = (IEnumerable)DataContext;
            RecNavToolbarPageScanList.DataContext = (IAcpRecordset)DataContext;
            RecNavToolbarPageScanList.MyDataPresenter = this.ScanListList;

            this.MyBaseRecNavToolbar = RecNavToolbarPageScanList;

            // Only compare mode gets a secondary source from the comparator document. Clearing it
            // otherwise keeps a comparison from an earlier mode from lingering.
            if (AppInfoManager.AppMode == ApplicationMode.CompareNewPersonality)
            {
                IAcpRecordset _tempScanList = AppInfoManager.ComparatorDocument.GetFeature(2057);
                ((IAcpRecNavToolbar)this.RecNavToolbarPageScanList).MySecondaryRecordsetDataSource = _tempScanList;
            }
            else
            {
                ((IAcpRecNavToolbar)this.RecNavToolbarPageScanList).MySecondaryRecordsetDataSource = null;
            }
        }
        
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!isLoaded)
            {
                // The view is captured before base.OnLoaded so move operations act on the
                // toolbar's recordset view.
                currentCollection = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(RecNavToolbarPageScanList.MyRecordsetDataSource);
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
        }
        /// <summary>
        /// This method is called whenever this page is unloaded.
        /// It calls its based method's implementation of this method.
        /// </summary>
        /// <param name="sender">Identifies the AcpTable page</param>
        /// <param name="e">Holds the Routed Event that triggered this event</param>
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // The toolbar references are cleared on every unload, even when isLoaded is false, so
            // the page does not keep the recordset or presenter alive.
            RecNavToolbarPageScanList.DataContext = null;
            RecNavToolbarPageScanList.MyDataPresenter = null;
            
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        #region Event Handlers
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanList record = null;
            // The default view is fetched again because the toolbar's data source may have changed
            // since OnLoaded.
            currentCollection = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(RecNavToolbarPageScanList.MyRecordsetDataSource);
            
            // With no current item, the first record is selected. If the collection is empty,
            // CurrentItem stays null and no navigation takes place.
            if (currentCollection.CurrentItem == null)
                currentCollection.MoveCurrentToFirst();
            record = (Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanList)(currentCollection.CurrentItem);
            if (record == null)
                return;
            SwitchToFormView(record);
        }
        #endregion

        private void SwitchToFormView(Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanList record)
        {
            // The collection's current item is set before navigating, so the form page opens on
            // this record.
            currentCollection.MoveCurrentTo(record);
            this.NavigationService.Navigate(new Uri(record.UIPagePath, UriKind.RelativeOrAbsolute));
        }
    }
}
