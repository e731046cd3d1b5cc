using System;
using System.Collections;
using System.Windows;
using System.Windows.Data;
using SeldeTro;
using AcpUILib;
using AcpUI;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    /// <summary>
    /// This partial class is code-behind for xaml PageTrunkingSystemTbl
    /// which inherits from AcpPageFeature
    /// </summary>
    public partial class PageTrunkingSystemTbl : AcpPageFeature
    {
        #region Private Members
        CollectionView currentCollection;
        bool isLoaded = false;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public PageTrunkingSystemTbl()
        {
            // Construction failures are swallowed, so the page can exist with its controls not
            // initialized.
            try
            {
                InitializeComponent();
                AcpUI.Common.Utility.SetDirection(this);
            }
            catch (Exception)
            { }
        }
        #endregion

        #region Overridden Public Methods

        /// <summary>
        /// Sets DataContext of the Page.
        /// </summary>
        public override void SetDataContext()
        {
            // In comparator mode the table shows the default document instead of the feature from
            // the current session.
            if (AppInfoManager.AppMode == ApplicationMode.Comparator)
            {
                this.DataContext = AppInfoManager.DefaultDocument.GetFeature(FeatureList.Feature_TrunkingSystemTbl);
            }
            else
            {
                this.DataContext = FeatureManager.GetFeature(FeatureList.Feature_TrunkingSystemTbl);
            }

            // The data context must be an IAcpRecordset that is also enumerable, because both
            // casts below depend on it.
            TrunkingSystemList.DataSource = (IEnumerable)this.DataContext;
            RecNavToolbarPageTrunkingSystem.DataContext = (IAcpRecordset)this.DataContext;
            RecNavToolbarPageTrunkingSystem.MyDataPresenter = TrunkingSystemList;
            this.MyBaseRecNavToolbar = RecNavToolbarPageTrunkingSystem;
            // Only in editor mode does the toolbar get the comparison document's records as a
            // secondary source; any other mode clears it.
            if (AppInfoManager.AppMode == ApplicationMode.Editor)
            {
                object comparatorModeDoc = AppInfoManager.ComparatorDocument.GetFeature(FeatureList.Feature_TrunkingSystemTbl);
                RecNavToolbarPageTrunkingSystem.MySecondaryRecordsetDataSource = (IAcpRecordset)comparatorModeDoc;
            }
            else
            {
                RecNavToolbarPageTrunkingSystem.MySecondaryRecordsetDataSource = null;
            }
        }


        /// <summary>
        /// This function calls the base class OnLoaded methods and GetDefaultview to get the currentview of the collection
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">RoutedEventArgs</param>
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Guards against running the load logic twice when WPF raises Loaded more than once
            // for the same page instance.
            if (!isLoaded)
            {
                var recordsetDataSource = RecNavToolbarPageTrunkingSystem.MyRecordsetDataSource;
                // The default view is shared with the data presenter, so the current item here
                // tracks the row selected in the table.
                this.currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(recordsetDataSource);

                base.OnLoaded(sender, e);
                isLoaded = true;
            }
        }

        /// <summary>
        /// This function calls the base class OnUnloaded methods.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">RoutedEventArgs</param>
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Toolbar bindings are cleared on every unload, even when the page never finished
            // loading, so the page does not keep the recordset alive.
            RecNavToolbarPageTrunkingSystem.DataContext = null;
            RecNavToolbarPageTrunkingSystem.MyDataPresenter = null;

            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }
        #endregion

        #region Page Events

        /// <summary>
        /// This function takes the current record of the MyRecordsetDataSource and switches to its FormView.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            TrunkingSystem record = null;
            var recordsetDataSource = RecNavToolbarPageTrunkingSystem.MyRecordsetDataSource;

            // The default view is fetched again here because the toolbar's recordset can change
            // after load, so the view cached in OnLoaded may be stale.
            this.currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(recordsetDataSource);
            if (this.currentCollection.CurrentItem == null)
            {
                // When nothing is current yet, the first record is selected so the form view
                // always has a record to open; an empty recordset leaves the current item null.
                this.currentCollection.MoveCurrentToFirst();
                record = (TrunkingSystem)this.currentCollection.CurrentItem; 
            }
            else
            {
                record = (TrunkingSystem)this.currentCollection.CurrentItem; 
            }

            if (record == null)
            {
                return;
            }

            this.SwitchToFormView(record);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// This function will switch from page to form view
        /// based on the navigation choice
        /// </summary>
        /// <param name="record">record</param>
        private void SwitchToFormView(TrunkingSystem record)
        {
            // make current content sync with default document
            this.currentCollection.MoveCurrentTo(record);

            // navigate to formview
            this.NavigationService.Navigate(new Uri(record.UIPagePath, UriKind.RelativeOrAbsolute));
        }
        #endregion
    }
}
