/*
 * Code-behind for a WPF page that drives two record navigation toolbars: an outer one over the
 * recordset of feature 2210, and a child one over the hot list entries, which are shown in a data
 * presenter. SetDataContext picks where feature 2210 comes from, based on the application mode,
 * and in Comparator mode it also attaches the comparator document's copy. OnLoaded does its wiring
 * the first time and refreshes contact key maps on every load. OnUnloaded clears the toolbar
 * bindings. The isLoaded flag pairs each base OnLoaded call with one base OnUnloaded call.
 * OnModeClick handles mode clicks from both toolbars, told apart by their Name.
 */
#pragma warning disable IDE1006 // Naming Styles
using System;
using System.Windows;
using System.Windows.Controls;
using AcpBusinessLayer;
using SeldeTro;
using AlteNex;
using AcpUI;
using AcpUILib;
using AcpUI.Common;
using CommonResources;
using Infragistics.Windows.DataPresenter;
using System.Windows.Data;
using System.Linq;
using SpecialFeatures.Ucl.Contact;


namespace SpecialFeatures.Ucl.HotList
{
    /// <summary>
    /// Interaction logic for UclAstroCallHotListPage.xaml
    /// </summary>
    public partial class UclAstroCallHotListPage : AcpPageFeature
    {
        //Start Grid constants
        private const string RecNavToolbarUclAstroCallHotListName = "RecNavToolbarUclAstroCallHotList";

        /// <summary>
        /// OnModeClick compares the sender's Name to this string, so it must equal the child
        /// toolbar's Name for the table-mode branch to run.
        /// </summary>
        private const string RecNavToolbarAstroCallHotListHotListName = "RecNavToolbarAstroCallHotListHotList";
        //End Grid constants

        private bool isLoaded = false;

        public UclAstroCallHotListPage()
        {
            // Any exception from InitializeComponent is caught and discarded, so construction goes
            // on and SetDirection still runs.
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                ;
            }
            Utility.SetDirection(this);
        }//End of ctor


        /// <summary>
        /// This method is used to set the datacontext for the Page.
        /// </summary>
        /// <returns></returns>
        public override void SetDataContext()
        {
            MyBaseRecNavToolbar = RecNavToolbarUclAstroCallHotList;
            // In Recordset mode feature 2210 is read from the default document, and in every other
            // mode from the feature manager. Either way the result is cast to IAcpRecordset below,
            // so an object of another type throws InvalidCastException.
            if (AppInfoManager.AppMode == ApplicationMode.Recordset)
            {
                DataContext = AppInfoManager.DefaultDocument.GetFeature(2210);
            }
            else
            {
                DataContext = FeatureManager.GetFeature(2210);
            }
            RecNavToolbarUclAstroCallHotList.MyRecordsetDataSource = (IAcpRecordset)DataContext;

            // In Comparator mode the same feature id is read from the comparator document as the
            // secondary source, and SyncDataSources is called only after both sources are set.
            if (AppInfoManager.AppMode == ApplicationMode.Comparator)
            {
                object secondarySource = AppInfoManager.ComparatorDocument.GetFeature(2210);
                RecNavToolbarUclAstroCallHotList.MySecondaryRecordsetDataSource = (IAcpRecordset)secondarySource;
                RecNavToolbarUclAstroCallHotList.SyncDataSources();
            }
            else
            {
                // Clearing the secondary source stops one set by an earlier Comparator-mode call
                // from staying attached.
                RecNavToolbarUclAstroCallHotList.MySecondaryRecordsetDataSource = null;
            }

        }//End of SetDataContext

        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The setup is guarded because ChildToolbars.Add and Expanders.Add do not check for
            // duplicates, and a repeated Loaded event would otherwise add everything again.
            if (!isLoaded)
            {
                RecNavToolbarUclAstroCallHotList.ChildToolbars.Add(RecNavToolbarAstroCallHotListHotList);
                MyBaseRecNavToolbar = RecNavToolbarUclAstroCallHotList;
                object recordsetSource = RecNavToolbarUclAstroCallHotList.MyRecordsetDataSource;
                if (recordsetSource != null)
                {
                    CollectionView tableRecordsetCollectionView = (CollectionView)CollectionViewSource.GetDefaultView(recordsetSource);
                }
                object collectionSource = null;
                collectionSource = RecNavToolbarAstroCallHotListHotList.MyRecordsetDataSource;
                if (collectionSource != null)
                {
                    CollectionView astroCallhHotListCollectionView = (CollectionView)CollectionViewSource.GetDefaultView(collectionSource);
                    // The data presenter is attached only when the child toolbar already has a
                    // data source.
                    RecNavToolbarAstroCallHotListHotList.MyDataPresenter = AstroCallHotListDataPresenter;
                }
                AcpExpander myExpander = null;
                // Only AcpExpander children are collected; for any other element the "as" cast
                // gives null and the element is skipped.
                foreach (UIElement item in MyStackPanel.Children)
                {
                    myExpander = item as AcpExpander;
                    if (myExpander != null)
                    {
                        Expanders.Add(myExpander);
                    }
                }
                //Set the focus for expander
                MyStackPanel.Children[0].Focus();
                // Base OnLoaded runs after the toolbars and expanders are wired, and then the flag
                // is set.
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
            // This runs on every load, outside the first-load guard.
            RefreshKeyForRecset();

        }

        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Toolbar contexts and presenters are cleared on every unload. Base OnUnloaded runs
            // only if a load was recorded, and resetting the flag makes the next OnLoaded repeat
            // the setup.
            RecNavToolbarAstroCallHotListHotList.DataContext = null;
            RecNavToolbarUclAstroCallHotList.DataContext = null;
            RecNavToolbarAstroCallHotListHotList.MyDataPresenter = null;
            RecNavToolbarUclAstroCallHotList.MyDataPresenter = null;
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }
        //Start of Click events
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            if (sender is AcpRecNavToolbar)
            {
                // The outer toolbar's click navigates to the UIPagePath of its recordset, and does
                // nothing when no source is set.
                if (((AcpRecNavToolbar)sender).Name == RecNavToolbarUclAstroCallHotListName)
                {
                    IAcpRecordset page = RecNavToolbarUclAstroCallHotList.MyRecordsetDataSource;
                    if (page != null)
                        NavigationService.Navigate(new Uri(page.UIPagePath, UriKind.RelativeOrAbsolute));
                }
                else if (((AcpRecNavToolbar)sender).Name == RecNavToolbarAstroCallHotListHotListName)
                {
                    // For the child toolbar each click flips TableMode. Leaving table mode also
                    // repositions the collection view's current item.
                    if (((AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpRecNavToolbar)sender).TableMode = false;
                        object tableRecordsetSource = RecNavToolbarAstroCallHotListHotList.MyRecordsetDataSource;
                        if (tableRecordsetSource != null)
                        {
                            CollectionView tableRecordsetCollectionView = (CollectionView)CollectionViewSource.GetDefaultView(tableRecordsetSource);
                            AstroCallHotList tableItemModified = (AstroCallHotList)tableRecordsetCollectionView.CurrentItem;
                            if (tableItemModified != null)
                            {
                                tableRecordsetCollectionView.MoveCurrentTo(tableItemModified);
                            }
                            else
                            {
                                // With no current item and a non-empty view, the position is
                                // clamped. For example, with 3 items and the position after the
                                // last one, it moves to the third item; otherwise it moves to the
                                // first.
                                if (tableRecordsetCollectionView.Count > 0)
                                {
                                    if (tableRecordsetCollectionView.IsCurrentAfterLast)
                                    {
                                        tableRecordsetCollectionView.MoveCurrentToLast();
                                    }
                                    else
                                    {
                                        tableRecordsetCollectionView.MoveCurrentToFirst();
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
        }//End of OnModeClick
        //End of click events
        private void RefreshKeyForRecset()
        {
            // Feature 2200 is fetched with "as", so a missing feature or one of another type
            // leaves the method with nothing to do. Otherwise every contact's AstroCallList
            // embedded recordset is cast to Recordset and its key map is rebuilt.
            UclContactRecset recset = SeldeTro.FeatureManager.GetFeature(2200) as UclContactRecset;
            if (recset != null)
            {
                foreach (UclContact contact in recset.Cast<UclContact>())
                {
                    ((Recordset)contact.AstroCallList.EmbeddedRecset).RefreshKeyMap();
                }
            }
        }
    }//end of class
}//end of namespace
