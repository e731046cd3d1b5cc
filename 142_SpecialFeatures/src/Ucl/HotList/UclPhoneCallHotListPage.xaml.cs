/*
 * Code-behind for a WPF page that shows feature 2220's records through a record-navigation toolbar
 * and a data presenter. OnLoaded runs a one-time setup guarded by isLoaded: it binds the
 * presenter, gathers the expanders, focuses the first panel child and calls the base. OnUnloaded
 * always detaches the toolbar and clears the flag, so the next load repeats that setup.
 * SetDataContext picks the source of feature 2220 by application mode. Every OnLoaded call, first
 * or not, ends by refreshing the key map of each contact's phone call list recset.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using AcpBusinessLayer;
using SeldeTro;
using AcpUI;
using AcpUI.Common;
using AcpUILib;
using CommonResources;
using SpecialFeatures.Ucl.Contact;

namespace SpecialFeatures.Ucl.HotList
{
    /// <summary>
    /// Interaction logic for UclPhoneCallHotListPage.xaml
    /// </summary>
    public partial class UclPhoneCallHotListPage : AcpPageFeature
    {
        /// <summary>
        /// Compared in OnModeClick with the Name of the toolbar that raised the click; it equals
        /// the name of the RecNavToolbarPhoneCallHotListHotList toolbar.
        /// </summary>
        private const string RecNavToolbarPhoneCallHotListName = "RecNavToolbarPhoneCallHotListHotList";
        /// <summary>
        /// True between a completed first OnLoaded and the next OnUnloaded, so the setup and the
        /// base load and unload calls do not run twice.
        /// </summary>
        private bool isLoaded;
        
        #region private Methods

        public UclPhoneCallHotListPage()
        {
            // Any exception from InitializeComponent is discarded, so the constructor still goes
            // on to set the direction.
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
            }

            AcpUI.Common.Utility.SetDirection(this);
        }

        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!isLoaded)
            {
                MyBaseRecNavToolbar = RecNavToolbarPhoneCallHotListHotList;
                var dataSource = RecNavToolbarPhoneCallHotListHotList.MyRecordsetDataSource;
                if (dataSource != null)
                {
                    var cv = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(dataSource);
                }
                RecNavToolbarPhoneCallHotListHotList.MyDataPresenter = PhoneCallHotListDataPresenter;

                //Loads the expanders
                AcpExpander expander = null;
                // Only direct children of MyStackPanel that are AcpExpander instances are added;
                // other children are skipped.
                foreach (var item in MyStackPanel.Children)
                {
                    expander = item as AcpExpander;
                    if (expander != null)
                    {
                        Expanders.Add(expander);
                    }
                }

                // Indexes the first child, so MyStackPanel needs at least one child here or the
                // indexer throws.
                MyStackPanel.Children[0].Focus();
                base.OnLoaded(sender, e);
                isLoaded = true;
            }

            // Runs on every load, including loads where the setup block is skipped.
            RefreshKeyForRecset();
        }

        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Detachment happens on every unload, even if setup never ran.
            RecNavToolbarPhoneCallHotListHotList.DataContext = null;
            RecNavToolbarPhoneCallHotListHotList.MyDataPresenter = null;
           
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        public override void SetDataContext()
        {
            // In data-program mode feature 2220 comes from the default document; in every other
            // mode it comes from FeatureManager.
            if(AppInfoManager.AppMode == ApplicationMode.DATA_PROGRAM)
            {
                DataContext = AppInfoManager.DefaultDocument.GetFeature(2220);
            }
            else
            {
                DataContext = FeatureManager.GetFeature(2220);
            }
            

            if (AppInfoManager.AppMode == ApplicationMode.DATA_COMPARE)
            {
                var comparatorData = AppInfoManager.ComparatorDocument.GetFeature(2220);
                // In compare mode, element 10427 of the comparator's first record supplies its
                // embedded recset as the secondary source, which is then synced with the primary
                // one.
                RecNavToolbarPhoneCallHotListHotList.MySecondaryRecordsetDataSource = comparatorData[0][10427].EmbeddedRecset;
                RecNavToolbarPhoneCallHotListHotList.SyncDataSources();
            }
            else
            {
                RecNavToolbarPhoneCallHotListHotList.MySecondaryRecordsetDataSource = null;
            }
        }

        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            AcpRecNavToolbar toolbar = sender as AcpRecNavToolbar;
            if (toolbar != null && toolbar.Name == RecNavToolbarPhoneCallHotListName)
            {
                // When leaving table mode, the collection view is re-pointed at its current item
                // and the toolbar's sources are synced, so the current row carries over from the
                // table.
                if (toolbar.TableMode == true)
                {
                    toolbar.TableMode = false;
                    var dataSource = RecNavToolbarPhoneCallHotListHotList.MyRecordsetDataSource;
                    if (dataSource != null)
                    {
                        var cv = System.Windows.Data.CollectionViewSource.GetDefaultView(dataSource) as System.Windows.Data.CollectionView;
                        var item = (PhoneCallHotList) cv.CurrentItem;
                        cv.MoveCurrentTo(item);
                        toolbar.SyncDataSources();                        
                    }
                }
                else
                {
                    toolbar.TableMode = true;
                }
            }
        }

        #endregion private Methods
        
        /// <summary>
        /// Method to refresh the key map of each contact's phone call list
        /// </summary>
        private void RefreshKeyForRecset()
        {
            // Feature 2200 is always read from FeatureManager, whatever the mode; if it is not a
            // UclContactRecset, no key map is refreshed.
            object fContactList = FeatureManager.GetFeature(2200);
            UclContactRecset contactRecset = fContactList as UclContactRecset;
            if(contactRecset != null)
            {
                //Refresh the key map of each contact's phone call list embedded recset.
                foreach(UclContact contact in contactRecset)
                {
                    ((Recordset)contact.PhoneCallList.EmbeddedRecset).RefreshKeyMap();
                }
            }
        }
    }
}
