/*
 * Shows feature 2059's records in a grid with a record-navigation toolbar, and opens the current
 * record's own form page on request. SetDataContext takes the feature from the default document or
 * the feature manager, depending on the application mode, and binds it to both the grid and the
 * toolbar. In compare mode it also gives the toolbar the comparator document's copy of the
 * feature. An isLoaded flag pairs load and unload, and OnModeClick uses the default collection
 * view's current item to choose the record to open.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Data;
using AcpUI;
using AcpUI.Common;
using SeldeTro;
using AcpUILib;
using Infragistics.Windows.DataPresenter;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
   
    public partial class PageConventionalPersonalityTbl : AcpPageFeature
    {
        /// <summary>
        /// Default view over the toolbar's recordset; its CurrentItem decides which record the form
        /// view opens.
        /// </summary>
        private CollectionView currentCollection = null;
        /// <summary>
        /// Makes repeated Loaded events run base.OnLoaded only once until the next unload.
        /// </summary>
        private bool isLoaded = false;

        public PageConventionalPersonalityTbl()
        {
            try
            {
                InitializeComponent();

                Utility.SetDirection(this);
            }
            catch (Exception)
            {
            }
        }

        public override void SetDataContext()
        {
            if (AppInfoManager.AppMode == ApplicationMode.Default)
            {
                DataContext = AppInfoManager.DefaultDocument.GetFeature(2059);
            }
            else
            {
                DataContext = FeatureManager.GetFeature(2059);
            }

            // The same feature object is cast both to IEnumerable and to IAcpRecordset, so it must
            // implement both.
            ConventionalPersonalityList.DataSource = (IEnumerable)DataContext;
            RecNavToolbarPageConventionalPersonality.DataContext = (IAcpRecordset)DataContext;
            RecNavToolbarPageConventionalPersonality.MyDataPresenter = ConventionalPersonalityList;
            MyBaseRecNavToolbar = RecNavToolbarPageConventionalPersonality;

            // Outside compare mode the secondary source is cleared, so no earlier comparator data
            // stays on the toolbar.
            if (AppInfoManager.AppMode == ApplicationMode.Compare)
            {
                object comparatorFeature = AppInfoManager.ComparatorDocument.GetFeature(2059);
                ((IAcpRecNavToolbar)RecNavToolbarPageConventionalPersonality).MySecondaryRecordsetDataSource = (IAcpRecordset)comparatorFeature;
            }
            else
            {
                ((IAcpRecNavToolbar)RecNavToolbarPageConventionalPersonality).MySecondaryRecordsetDataSource = null;
            }
        }
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!isLoaded)
            {
                object recordset = RecNavToolbarPageConventionalPersonality.MyRecordsetDataSource;
                currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(recordset);
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
        }
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Toolbar bindings are cleared on every unload, but base.OnUnloaded runs only after a
            // recorded load.
            RecNavToolbarPageConventionalPersonality.DataContext = null;
            RecNavToolbarPageConventionalPersonality.MyDataPresenter = null;
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            ConventionalPersonality record = null;
            object recordset = RecNavToolbarPageConventionalPersonality.MyRecordsetDataSource;
            currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(recordset);
            // With no current item, the first record is chosen; an empty recordset leaves it null,
            // and the return below skips navigation.
            if (currentCollection.CurrentItem == null)
            {
                currentCollection.MoveCurrentToFirst();
            }
            record = (ConventionalPersonality)currentCollection.CurrentItem;
            if (record == null)
            {
                return;
            }
            SwitchToFormView(record);
        }

        private void SwitchToFormView(ConventionalPersonality record)
        {
            // Marks the record as current in the shared view, then navigates to the page path the
            // record supplies.
            currentCollection.MoveCurrentTo(record);
            NavigationService.Navigate(new Uri(record.UIPagePath, UriKind.RelativeOrAbsolute));
        }

    }
    
}
