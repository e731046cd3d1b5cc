using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Collections.Generic;
using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using AcpUI;
using AcpUILib;
using AcpUI.Common;
using Infragistics.Windows.DataPresenter;
using InfDP = Infragistics.Windows.DataPresenter;


namespace Pritatro.MackinawCPS.CoreFeatures.GlobalNoiseReductionList
{
    /// <summary>
    /// CPS UI Page object for the GlobalNoiseReductionListTbl IFeature
    /// </summary> 
    public partial class PageGlobalNoiseReductionListTbl : AcpPageFeature
    {
        #region Member Variables
        /// <summary>
        /// Collection view over the table records.
        /// </summary>
        private CollectionView currentCollection = null;

        /// <summary>
        /// When set to True, indicates that the page has been loaded.
        /// Necessary to ensure that all initialization has completed.
        /// </summary>
        private bool isLoaded = false;

        #endregion // Member Variables

        #region Constructor
        /// <summary>
        /// Constructor for PageGlobalNoiseReductionListTbl Class.
        /// </summary>
        public PageGlobalNoiseReductionListTbl()
            :
            base()
        {
            // Any exception from building the page is swallowed, so the page can still be created
            // with controls that were never initialized.
            try
            {
                InitializeComponent();
                // Flow direction is applied after InitializeComponent, once the named child
                // controls exist.
                AcpUI.Common.Utility.SetDirection(this);

            }
            catch (System.Exception)
            {}
        }
        #endregion // Constructor

        #region Methods

        /// <summary>
        /// Responsible for setting the PageGlobalNoiseReductionListTbl's DataContext and performing initializations
        /// on it's member controls.
        /// </summary>
        public override void SetDataContext()
        {
            //Get the Table record object and set it to the Current Data Context
            if (AppInfoManager.AppMode == ApplicationMode.ViewLoadedConfigFiles)
            {
                // In loaded-config viewing mode the table comes from the default document rather
                // than the live feature manager; both use feature id 2131.
                DataContext = AppInfoManager.DefaultDocument.GetFeature(2131);
            }
            else
            {
                // The DataContext must be an IEnumerable for the grid and an IAcpRecordset for the
                // toolbar, or the casts below throw.
                DataContext = FeatureManager.GetFeature(2131);
            }

            //Bind the Xam Data Grid to the Complete Record
            GlobalNoiseReductionListList.DataSource = (IEnumerable)DataContext;

            //Set the DataContext for the RecordNavigationToolbar to the Complete Record
            RecNavToolbarPageGlobalNoiseReductionList.DataContext = (IAcpRecordset)DataContext;

            //Set the DataGrid for the RecordNavigationTool bar.  This is needed so it will know which collection to act on.
            RecNavToolbarPageGlobalNoiseReductionList.MyDataPresenter = GlobalNoiseReductionListList;

            //Set this as the Page's RecordNavigationToolBar
            this.MyBaseRecNavToolbar = RecNavToolbarPageGlobalNoiseReductionList;

            //Set the secondary record set for comparator.
            if (AppInfoManager.AppMode == ApplicationMode.ComparatorView)
            {
                ((IAcpRecNavToolbar)RecNavToolbarPageGlobalNoiseReductionList).MySecondaryRecordsetDataSource = AppInfoManager.ComparatorDocument.GetFeature(2131);
            }
            else
            {
                ((IAcpRecNavToolbar)RecNavToolbarPageGlobalNoiseReductionList).MySecondaryRecordsetDataSource = null;
            }
        }


        /// <summary>
        /// This event is triggered when the page is loaded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Tab switches can raise Loaded again without Unloaded, so the collection view and
            // base setup run only once per load cycle.
            if (!isLoaded)
            {
                // Create a Collection view that allows navigate a collection of table records
                currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(RecNavToolbarPageGlobalNoiseReductionList.MyRecordsetDataSource);

                //To support OnAcpPageFeatureSelectionChanged
                base.OnLoaded(sender, e);

                // Set this flag to TRUE so that we can ignore multiple OnLoaded events that may occur
                // if the user switches between Tabs
                isLoaded = true;
            }
        }

        /// <summary>
        /// This event is triggered when the page unloads, but NOT when it becomes non-visible.
        /// For example, switching between tabs does not trigger OnUnloaded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Clean up by setting the data context to null
            RecNavToolbarPageGlobalNoiseReductionList.DataContext = null;
            // The toolbar references are cleared on every unload, even if the page never finished
            // loading, so the toolbar never keeps this grid alive.
            RecNavToolbarPageGlobalNoiseReductionList.MyDataPresenter = null;
            
            // The base unload and the flag reset happen only after a matching load, keeping base
            // load and unload calls paired.
            if (isLoaded)
            {
                // Must Call Base
                base.OnUnloaded(sender, e);

                // Reset our flag so that we know to reinitialize
                // ...next time
                isLoaded = false;
            }
        }

        /// <summary>
        /// This event is triggered from the record navigation toolbar when
        /// the navigation mode gets changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            // Switching mode always opens the form for one record; the grid's selection is taken
            // through the toolbar's recordset view.
            GlobalNoiseReductionList record = null;

            //Create a Collection view that allows navigate a collection of table records
            currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(RecNavToolbarPageGlobalNoiseReductionList.MyRecordsetDataSource);

            // With no current item, the first record is used; an empty recordset still leaves this
            // null.
            if (currentCollection.CurrentItem == null)
            {
                // After this, CurrentItem is still null if the recordset has no rows.
                currentCollection.MoveCurrentToFirst();
            }
            // The cast throws if the current item is not a GlobalNoiseReductionList.
            record = (GlobalNoiseReductionList)currentCollection.CurrentItem;

            // A null record here fails inside SwitchToFormView when it reads UIPagePath.
            if (record == null)
            {
                return;
            }
            SwitchToFormView(record);
        }

        /// <summary>
        /// Set selected record as Current and switch to its form view.
        /// </summary>
        /// <param name="record">Current Record</param>
        private void SwitchToFormView(GlobalNoiseReductionList record)
        {
            // The record is made current before navigating, so the form page opens on this same
            // record through the shared default view.
            currentCollection.MoveCurrentTo(record);
            // Each record supplies its own page path, which may be relative or absolute.
            NavigationService.Navigate(new Uri(record.UIPagePath, UriKind.RelativeOrAbsolute));
        }


        #endregion // Methods
    }
}
