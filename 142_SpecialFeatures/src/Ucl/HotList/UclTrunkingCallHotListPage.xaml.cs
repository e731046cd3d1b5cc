using System.Windows;
using System.Windows.Data;
using Infragistics.Windows.DataPresenter;
using AcpUI;

namespace SpecialFeatures.Ucl.HotList
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.ComponentModel;
    using System.Collections.Generic;
    
    using System.Windows.Navigation;
    
    using SeldeTro;
    using AcpBusinessLayer;
    using AcpUI;
    using AcpUI.Common;
    using AcpUILib;
    using SpecialFeatures.Ucl.Contact;
   
    /// <summary>
    /// Interaction logic for UclTrunkingCallHotListPage.xaml
    /// Description:  This Class is used to populate the Trunking Call Hot List data.
    /// </summary>
    public partial class UclTrunkingCallHotListPage
    {
        // Name of the top level record sets's records navigation toolbar
        private const string RecNavToolbarUclTrunkingCallHotListName = "RecNavToolbarUclTrunkingCallHotList";

        // Name of the first child record set's records navigation toolbar
        private const string RecNavToolbarTrunkingCallHotListHotListName = "RecNavToolbarTrunkingCallHotListHotList";

        /// <summary>
        /// Is the Loaded event triggered (or false if the Unloaded event was triggered - it's possible to have OnLoaded trigger
        /// several times in succession because the navigation service is doing something unusual)
        /// </summary>
        private bool isLoaded;

        /// <summary>
        /// Initializes a new instance of the UclTrunkingCallHotListPage class
        /// This Constructor contains the intializal settings for the Trunking Call Hot List Feature
        /// 
        /// <para><b>Pre-Conditions:</b></para>
        /// <para>N/A</para>
        /// 
        /// <para><b>Post-Conditions:</b></para>
        /// <para>N/A</para>
        /// 
        /// </summary>
        public UclTrunkingCallHotListPage()
        {
            // A failure while building the visual tree is swallowed here, so the page can exist
            // with missing named elements.
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
            }
            // Runs even when InitializeComponent failed, so the flow direction is always applied.
            Utility.SetDirection(this);
        }


      
        /// <summary>
        /// This function sets the data context for the relevant page
        /// </summary>
        public override void SetDataContext()
        {
            // The parent toolbar is the base toolbar for every page-level navigation action in the
            // base class.
            MyBaseRecNavToolbar = RecNavToolbarUclTrunkingCallHotList;

            // Set the primary RecordSet
            // If it is a report viewer point the data source to the default document
            if (SeldeTro.AppInfoManager.AppMode == ApplicationMode.ReportGeneratorViewer)
            {
                // In report viewer mode the data comes from the default document rather than the
                // live feature manager; both look up feature 2208.
                DataContext = AppInfoManager.DefaultDocument.GetFeature(2208);
            }
            else
            {
                DataContext = FeatureManager.GetFeature(2208);
            }
            // This cast throws if feature 2208 is not an IAcpRecordset.
            RecNavToolbarUclTrunkingCallHotList.MyRecordsetDataSource = (IAcpRecordset)DataContext;

            // Set the secondary RecordSet
            // If it is a comparator set the source to comparator document 
            if (SeldeTro.AppInfoManager.AppMode == ApplicationMode.Comparator)
            {
                // The comparator document supplies the second record set, and SyncDataSources
                // lines it up with the primary one before the comparison columns show data.
                object recSet = AppInfoManager.ComparatorDocument.GetFeature(2208);
                ((IAcpRecNavToolbar)RecNavToolbarUclTrunkingCallHotList).MySecondaryRecordsetDataSource = (IAcpRecordset)recSet;
                ((IAcpRecNavToolbar)RecNavToolbarUclTrunkingCallHotList).SyncDataSources();
            }
            else //the secondary source otherwise is null
            {
                ((IAcpRecNavToolbar)RecNavToolbarUclTrunkingCallHotList).MySecondaryRecordsetDataSource = null;
            }
        }

        /// <summary>
        /// This function creates the visual page of the Trunking Call Hot List Feature
        /// </summary>
        /// 
        /// <param name="sender">The UI object causing the event</param>
        /// <param name="e">The routed event that is firing</param>
        /// <returns>N/A</returns>
        /// 
        /// <par=Pre-Conditions;</par>
        /// <para>N/A</para>
        /// 
        /// <par=Post-Conditions;</par>
        /// <para>N/A</para>
        /// <remarks>
        /// The whole purpose of this function is to first specify the expanders using the 
        /// MyStackPanelcontrol where the expanders is being specified
        /// The child RecNavToolbar present in this page is handled in this function
        /// </remarks>
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire several times in a row without an Unloaded in between, so the
            // one-time setup is guarded to avoid adding the child toolbar and the expanders twice.
            if (!isLoaded)
            {
                //This child RecNavToolbar is present in this page, So notified the parent record to create
                //a child within it
                RecNavToolbarUclTrunkingCallHotList.ChildToolbars.Add(this.RecNavToolbarTrunkingCallHotListHotList);

                // Set again here because SetDataContext may not have run before this event.
                MyBaseRecNavToolbar = RecNavToolbarUclTrunkingCallHotList;

                object datasource = RecNavToolbarUclTrunkingCallHotList.MyRecordsetDataSource;
                if (datasource != null)
                {
                    // The returned view is not kept; the call only creates the default collection
                    // view for the parent record set.
                    CollectionView collection = (CollectionView)CollectionViewSource.GetDefaultView(datasource);
                }

                CollectionView collectionview;
                object childDatasource = null;
                childDatasource = RecNavToolbarTrunkingCallHotListHotList.MyRecordsetDataSource;
                // When the child record set is not yet bound, the data presenter is not attached,
                // and table mode has no grid.
                if (childDatasource != null)
                {
                    collectionview = (CollectionView)CollectionViewSource.GetDefaultView(childDatasource);
                    RecNavToolbarTrunkingCallHotListHotList.MyDataPresenter = this.TrunkingCallHotListDataPresenter;
                }

                // Only AcpExpander children are collected; other elements in the panel are
                // skipped.
                AcpExpander exp = null; ;
                //This foreach loop is used to separate the Expanders , which is the MyStackPanel's childs
                foreach (var item in MyStackPanel.Children)
                {
                    exp = item as AcpExpander;
                    if (exp != null)
                    {
                        Expanders.Add(exp);
                    }

                }

                // Throws if MyStackPanel has no children; the XAML declares one expander.
                MyStackPanel.Children[0].Focus();
                // The base handler runs after Expanders is filled, so it sees every expander on
                // the page.
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
            // Runs on every Loaded event, not only the first, so the contacts' key maps stay
            // current after each navigation back to this page.
            RefreshKeyForRecset();
        }

        /// <summary>
        /// This function releases the data contexts and data presenters of the toolbars when the page is unloaded
        /// </summary>
        /// <param name="sender">The UI object causing the event</param>
        /// <param name="e">The routed event that is firing</param>
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Both toolbars are released before the guarded base call, so this clearing happens
            // even on a repeated Unloaded.
            RecNavToolbarTrunkingCallHotListHotList.DataContext = null;
            RecNavToolbarUclTrunkingCallHotList.DataContext = null;
            RecNavToolbarTrunkingCallHotListHotList.MyDataPresenter = null;
            RecNavToolbarUclTrunkingCallHotList.MyDataPresenter = null;
            if (isLoaded)
            {
                // The base unload runs once for each completed load, which keeps it paired with
                // base.OnLoaded.
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        /// <summary>
        /// This function uniquely identifies which toolbar(child or parent) was clicked,And since these are 2 
        /// different toolbars, Depending on the mode they have to be performed different actions, Because of this
        /// IAcpRecordset is been used
        /// </summary>
        /// <param name="sender">The UI object causing the event</param>
        /// <param name="e">The routed event that is firing</param>
        /// <returns>N/A</returns>
        /// 
        /// <par=Pre-Conditions;</par>
        /// <para>N/A</para>
        /// 
        /// <par=Post-Conditions;</par>
        /// <para>N/A</para>
        /// <remarks>N/A</remarks>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            // Both toolbars share this handler, and the toolbar name tells them apart.
            if (sender != null && sender is AcpRecNavToolbar)
            {
                if (((AcpRecNavToolbar)sender).Name == RecNavToolbarUclTrunkingCallHotListName)
                {
                    IAcpRecordset record = RecNavToolbarUclTrunkingCallHotList.MyRecordsetDataSource;
                    if (record != null)
                    {
                        // The parent toolbar opens the record set's own page in place of toggling
                        // table mode.
                        this.NavigationService.Navigate(new Uri(record.UIPagePath, UriKind.RelativeOrAbsolute));
                    }
                }
                else if (((AcpRecNavToolbar)sender).Name == RecNavToolbarTrunkingCallHotListHotListName)
                {
                    // Leaving table mode: a current record is chosen first so that the record view
                    // has one to show.
                    if (((AcpRecNavToolbar)sender).TableMode == true)
                    {
                        ((AcpRecNavToolbar)sender).TableMode = false;

                        object datasource = RecNavToolbarTrunkingCallHotListHotList.MyRecordsetDataSource;
                        if (datasource != null)
                        {
                            CollectionView collection = (CollectionView)CollectionViewSource.GetDefaultView(datasource);
                            // The cast throws if the view holds any other item type.
                            TrunkingCallHotList childContact = (TrunkingCallHotList)collection.CurrentItem;
                            if (childContact != null)
                            {
                                // Keeps the selection made in the table.
                                collection.MoveCurrentTo(childContact);
                            }
                            else
                            {
                                if (collection.Count > 0)
                                {
                                    // With no current item, a position past the end selects the
                                    // last record and any other position selects the first; an
                                    // empty view stays with no current record.
                                    if (collection.IsCurrentAfterLast)
                                    {
                                        collection.MoveCurrentToLast();
                                    }
                                    else
                                    {
                                        collection.MoveCurrentToFirst();
                                    }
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
               
        /// <summary>
        /// This Method is used to refresh the key maps of the contacts' trunking call lists.
        /// </summary>
        /// 
        /// <returns>N/A</returns>
        /// <par>Pre-Conditions;</par>
        /// <para>It should be called after populating the feature</para>  
        /// 
        /// <par>Post-Conditions;</par> 
        /// <para>N/A</para>
        ///  
        private void RefreshKeyForRecset()
        {
            // Feature 2200 holds the contacts; if it is missing or of another type, nothing is
            // refreshed.
            UclContactRecset ucl = FeatureManager.GetFeature(2200) as UclContactRecset;
            if (ucl != null)
            {
                // Every contact's trunking call list is refreshed, which costs a pass over the
                // whole contact set on each load.
                foreach (UclContact ch in ucl)
                {
                    (ch.TrunkingCallList.EmbeddedRecset as Recordset).RefreshKeyMap();
                }
            }
        }
    }
}
