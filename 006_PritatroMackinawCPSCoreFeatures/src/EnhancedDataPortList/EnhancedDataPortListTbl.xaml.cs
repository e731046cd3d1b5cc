using System.Windows;
using Infragistics.Windows.DataPresenter;
using SeldeTro;
using AcpBusinessLayer;
using AcpUI;
using AcpUILib;
using ZalraTia;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Data;

namespace Pritatro.MackinawCPS.CoreFeatures.EnhancedDataPortList
{
    /// <summary>
    /// This class represents tabular view of the Enhanced Data Port List feature.
    /// </summary>
    public partial class PageEnhancedDataPortListTbl : AcpPageFeature
    {
        /// <summary>
        /// Current Collection.
        /// </summary>
        private CollectionView currentCollection;

        /// <summary>
        /// Flag if the page is loaded
        /// </summary>
        private bool isLoaded;

        /// <summary>
        /// Initializes a new instance of the See <see cref="PageEnhancedDataPortListTbl" /> class.
        /// </summary>
        public PageEnhancedDataPortListTbl()
        {
            // Any exception from loading the markup or setting the direction is swallowed, so the
            // page can still be constructed with named elements left null; code below assumes they
            // exist.
            try
            {
                InitializeComponent();
                AcpUI.Common.Utility.SetDirection(this);
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Sets the data context.
        /// </summary>
        public override void SetDataContext()
        {
            // Find the recordset as per mode and bind it.
            if(AppInfoManager.AppMode == ApplicationMode.DualRsViewEditMode)
            {
                // In the dual-view edit mode the grid shows the default document's recordset, not
                // the one the feature manager returns; feature 4148 is used the same way in
                // GetEnhancedDataPortList.
                DataContext = AppInfoManager.DefaultDocument.GetFeature(4148);
            }
            else
            {
                // Every other mode, including compare mode, binds to the recordset the feature
                // manager returns.
                DataContext = FeatureManager.GetFeature(4148);
            }

            // put grid source
            EnhancedDataPortListList.DataSource = (System.Collections.IEnumerable)DataContext;
            // The toolbar gets the same recordset as the grid so that record navigation and the
            // grid stay on one source.
            RecNavToolbarPageEnhancedDataPortList.DataContext  = (IAcpRecordset)DataContext;
            // The toolbar needs the presenter to follow the grid's active record; OnUnloaded
            // clears it again.
            RecNavToolbarPageEnhancedDataPortList.MyDataPresenter = EnhancedDataPortListList;

            // Set the toolbar.
            MyBaseRecNavToolbar = RecNavToolbarPageEnhancedDataPortList;

            // Set secondary dataset
            if (AppInfoManager.AppMode == ApplicationMode.DualRsEditMasterCompareMode)
            {
                ((IAcpRecNavToolbar)RecNavToolbarPageEnhancedDataPortList).MySecondaryRecordsetDataSource = AppInfoManager.ComparatorDocument.GetFeature(4148);
            }
            else
            {
                ((IAcpRecNavToolbar)RecNavToolbarPageEnhancedDataPortList).MySecondaryRecordsetDataSource = null;
            }
        }

        /// <summary>
        /// Called when the page is loaded.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments.</param>
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire more than once for one page instance; the flag keeps the base
            // handler and the view lookup to a single run until Unloaded resets it.
            if (!isLoaded)
            {
                // The default view of the toolbar's recordset is shared with any other binding to
                // that recordset, so its current item is the record the form view will open.
                this.currentCollection = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(this.RecNavToolbarPageEnhancedDataPortList.MyRecordsetDataSource);
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
        }

        /// <summary>
        /// Called when the page is unloaded.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments.</param>
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // The toolbar bindings are cleared on every Unloaded, even when the page was never
            // marked loaded, so the toolbar holds no reference to this page's recordset
            // afterwards.
            RecNavToolbarPageEnhancedDataPortList.DataContext = null;
            RecNavToolbarPageEnhancedDataPortList.MyDataPresenter = null;
            if (isLoaded)
            {
                // The base unload only runs to match an earlier base load, keeping the two calls
                // paired.
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        /// <summary>
        /// Called when the mode button on toolbar in the data grid view is clicked.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Arguments of event</param>
        private void OnModeClick(object sender, RoutedEventArgs e)

        {
            // Find which recordset it is actually bound to
            EnhancedDataPortList inner = null;
            // The view is looked up again here because the toolbar's recordset may have changed
            // since the page loaded.
            this.currentCollection = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(this.RecNavToolbarPageEnhancedDataPortList.MyRecordsetDataSource);
            // With no current item, the first record is chosen; on an empty recordset the current
            // item stays null and the cast below yields null.
            if (this.currentCollection.CurrentItem == null)
            {
                this.currentCollection.MoveCurrentToFirst();
            }

            // The cast requires the recordset to hold EnhancedDataPortList records; any other type
            // throws here.
            inner = (EnhancedDataPortList)this.currentCollection.CurrentItem;
            if (inner == null)
            {
                return;
            }

            // Fire the page navigation to focused object
            SwitchToFormView(inner);
        }

        /// <summary>
        /// Fires the forms navigation to state changed node
        /// </summary>
        /// <param name="record">focused object</param>
        private void SwitchToFormView(EnhancedDataPortList record)
        {
            // Setting the current item before navigating lets the form page, which reads the same
            // default view, open on this record.
            this.currentCollection.MoveCurrentTo(record);
            // The record's page path is used as a relative or absolute URI; a null record throws
            // here.
            NavigationService.Navigate(new System.Uri(record.UIPagePath, System.UriKind.RelativeOrAbsolute));
        }
    }
}
