/*
 * Code-behind for the MDC call hot list page, which has a page-level record navigation toolbar and
 * a child toolbar for the hot list grid. SetDataContext takes the feature recordset from the
 * default document in RPEditor mode and from the feature manager otherwise. In Comparison mode it
 * also attaches the comparator document's recordset as a secondary source. OnLoaded, guarded by
 * isLoaded, links the child toolbar to the parent, gives the grid presenter to the child toolbar
 * and collects the expanders. It then refreshes the contact key maps on every load. OnModeClick
 * either navigates to the record page or toggles the grid toolbar's table mode.
 */
using SpecialFeatures.Ucl.Contact;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using System.Resources;
using System.Linq;

namespace SpecialFeatures.Ucl.HotList
{
    /// <summary>
    /// Interaction logic for UclMDCCallHotListPage.xaml
    /// </summary>
    public partial class UclMDCCallHotListPage : AcpUI.AcpPageFeature, AcpUILib.IAcpPageFeature
    {
        /// <summary>
        /// Set after the one-time setup in OnLoaded and cleared in OnUnloaded, so repeated Loaded
        /// events do not add the child toolbar or the expanders twice.
        /// </summary>
        private bool isLoaded;
        /// <summary>
        /// Compared with the sender's Name in OnModeClick to tell which of the two toolbars raised
        /// the click.
        /// </summary>
        const string RecNavToolbarUclMDCCallHotListName = "RecNavToolbarUclMDCCallHotList";
        const string RecNavToolbarMDCCallHotListHotListName = "RecNavToolbarMDCCallHotListHotList";

        #region Constructors
        /// <summary>
        /// public constructor: This constructor will be used when radio programming is oriented
        /// </summary>
        public UclMDCCallHotListPage()
        {
            // Any exception from InitializeComponent is caught and discarded, so the
            // flow-direction setup below still runs.
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
            }
            AcpUI.Common.Utility.SetDirection(this);
        }

        #endregion

        public override void SetDataContext()
        {
            MyBaseRecNavToolbar = RecNavToolbarUclMDCCallHotList;

            // RPEditor mode reads the feature from the default document; every other mode,
            // Comparison included, reads it from the feature manager.
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.RPEditor)
            {
                DataContext = SeldeTro.AppInfoManager.DefaultDocument.GetFeature(SeldeTro.FeatureId.UCLMDCCALLHOTLIST);
            }
            else
            {
                DataContext = SeldeTro.FeatureManager.GetFeature(SeldeTro.FeatureId.UCLMDCCALLHOTLIST);
            }
            // The cast requires GetFeature to return an IAcpRecordset for this id, or it throws.
            this.RecNavToolbarUclMDCCallHotList.MyRecordsetDataSource = (SeldeTro.IAcpRecordset)this.DataContext;
            // Only Comparison mode gets a secondary source and syncs the two sources; any other
            // mode sets the secondary source to null, so none remains from an earlier call.
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Comparison)
            {
                object secDataSource = SeldeTro.AppInfoManager.ComparatorDocument.GetFeature(SeldeTro.FeatureId.UCLMDCCALLHOTLIST); ;
                this.RecNavToolbarUclMDCCallHotList.MySecondaryRecordsetDataSource = (SeldeTro.IAcpRecordset)secDataSource;
                this.RecNavToolbarUclMDCCallHotList.SyncDataSources();
            }
            else
            {
                this.RecNavToolbarUclMDCCallHotList.MySecondaryRecordsetDataSource = null;
            }
        }
         
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (isLoaded == false)
            {
            // Add grid (child) recnav to parent recnav's childToolbars collection
                RecNavToolbarUclMDCCallHotList.ChildToolbars.Add(this.RecNavToolbarMDCCallHotListHotList);

                // Set the Page's (child) recnav to the parent
                MyBaseRecNavToolbar = RecNavToolbarUclMDCCallHotList;

                object dataSource = this.RecNavToolbarUclMDCCallHotList.MyRecordsetDataSource;

                if (dataSource != null)
                {
                    CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);
                }

                object childDataSource = null;
                childDataSource = this.RecNavToolbarMDCCallHotListHotList.MyRecordsetDataSource;

                if (childDataSource != null)
                {
                    var MyChildCv = (CollectionView)CollectionViewSource.GetDefaultView(childDataSource);
                    // The grid presenter is handed to the child toolbar only when that toolbar
                    // already has a recordset.
                    RecNavToolbarMDCCallHotListHotList.MyDataPresenter = this.MDCCallHotListDataPresenter;

                }

                AcpUI.AcpExpander expander = null;

                // Only AcpExpander controls that sit directly in MyStackPanel are added to
                // Expanders; other children are skipped.
                foreach (UIElement child in MyStackPanel.Children)
                {
                    expander = child as AcpUI.AcpExpander;

                    if (expander != null)
                    {
                        Expanders.Add(expander);
                    }

                }

                //Set Kb focus to start of group boxes
                MyStackPanel.Children[0].Focus();

                // The base load runs only on the first load, after the child toolbar and the
                // expanders are in place.
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
            // Runs on every Loaded event, not only the first one.
            RefreshKeyForRecset();
        }

        /// <summary>
        /// OnUnloaded: This method is called when the page (user control) is unloaded from memory.
        ///             Perform clean-up specific to this page.
        /// </summary>
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Both toolbars lose their data contexts and presenters on every unload; the base
            // unload and the flag reset happen only after a completed load.
            this.RecNavToolbarMDCCallHotListHotList.DataContext = null;
            this.RecNavToolbarUclMDCCallHotList.DataContext = null;
            this.RecNavToolbarMDCCallHotListHotList.MyDataPresenter = null;
            this.RecNavToolbarUclMDCCallHotList.MyDataPresenter = null;
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            if (sender is AcpUI.AcpRecNavToolbar)
            {
                // The page toolbar navigates to the recordset's UIPagePath; nothing happens when
                // the toolbar has no recordset.
                if (((AcpUI.AcpRecNavToolbar)sender).Name == RecNavToolbarUclMDCCallHotListName)
                {
                    SeldeTro.IAcpRecordset dataSource = this.RecNavToolbarUclMDCCallHotList.MyRecordsetDataSource;

                    if (dataSource != null)
                    {
                        // This function call causes the page to load.  At this point we are finished
                        // using the recordset source in this page
                        NavigationService.Navigate(new Uri(dataSource.UIPagePath, UriKind.RelativeOrAbsolute));
                    }
                }
                else if (((AcpUI.AcpRecNavToolbar)sender).Name == RecNavToolbarMDCCallHotListHotListName)
                {
                    // Leaving table mode makes sure the view has a current record and then syncs
                    // the toolbar; a click in record mode only switches to table mode.
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;
                        object dataSource = RecNavToolbarMDCCallHotListHotList.MyRecordsetDataSource;
                        if (dataSource != null)
                        {
                            var tableView = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);
                            // CurrentItem is null when the cursor is before the first item or
                            // after the last one.
                            MDCCallHotList currentFeatureNode = (MDCCallHotList)tableView.CurrentItem;

                            if (currentFeatureNode != null)
                            {
                                tableView.MoveCurrentTo(currentFeatureNode);
                            }
                            else if (tableView.Count > 0)
                            {
                                // For example, with three records and the cursor after the end,
                                // record three becomes current; a cursor before the start selects
                                // record one, and an empty view is left unchanged.
                                if (tableView.IsCurrentAfterLast)
                                {
                                    tableView.MoveCurrentToLast();
                                }
                                else
                                {
                                    tableView.MoveCurrentToFirst();
                                }
                            }
                            ((AcpUI.AcpRecNavToolbar)sender).SyncDataSources();
                        }
                    }
                    else
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = true;
                    }

                }
            }
        }

        /// <summary>
        /// Rebuilds the key map of each contact's MDC call list recordset, which is always taken
        /// from the feature manager whatever the mode; nothing runs if that feature is not a
        /// UclContactRecset.
        /// </summary>
        private void RefreshKeyForRecset()
        {
            if (SeldeTro.FeatureManager.GetFeature(SeldeTro.FeatureId.UCLCONTACT) is UclContactRecset uclContactRecset)
            {
                foreach (var item in uclContactRecset.Cast<UclContact>())
                {
                    ((AcpBusinessLayer.Recordset)item.MDCCallList.EmbeddedRecset).RefreshKeyMap();
                }
            }
        }
    }
}
