/*
 * Shows the records of feature 4174 in a grid with a record navigation toolbar, and opens a
 * record's form page on request. SetDataContext picks the recordset for the current application
 * mode and binds it to the grid and the toolbar. OnLoaded and OnModeClick take the default
 * collection view of the toolbar's recordset into a field, and SwitchToFormView uses that field.
 * The isLoaded flag pairs the base class's load and unload handling.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.Generic;
using AcpUI;
using AcpUILib;
using SeldeTro;
using Infragistics.Windows.DataPresenter;

namespace Pritatro.MackinawCPS.CoreFeatures.MissionCriticalGeofence
{
    /// <summary>
    /// Interaction logic for MissionCriticalGeofenceTbl.xaml
    /// </summary>
    public partial class PageMissionCriticalGeofenceTbl : AcpPageFeature
    {
        /// <summary>
        /// Default collection view of the toolbar's recordset; SwitchToFormView needs it set before
        /// it runs.
        /// </summary>
        private CollectionView currentCollection;
        /// <summary>
        /// Guards against repeated Loaded or Unloaded events, so base handling runs once per
        /// load/unload pair.
        /// </summary>
        private bool isLoaded;

        public PageMissionCriticalGeofenceTbl()
        {
            // Any exception from building the visual tree or setting its direction is caught and
            // dropped, so the constructor itself never throws.
            try
            {
                InitializeComponent();
                AcpUI.Common.Utility.SetDirection(this);
            }
            catch (Exception)
            {
            }
        }

        public override void SetDataContext()
        {
            if (AppInfoManager.AppMode == ApplicationMode.Comparator)
            {
                DataContext = AppInfoManager.DefaultDocument.GetFeature(4174);
            }
            else
            {
                DataContext = FeatureManager.GetFeature(4174);
            }

            // The same feature object is cast to IEnumerable for the grid and to IAcpRecordset for
            // the toolbar; a cast throws if the object lacks either interface.
            MissionCriticalGeofenceList.DataSource = (IEnumerable)DataContext;
            RecNavToolbarPageMissionCriticalGeofence.DataContext = (IAcpRecordset)DataContext;
            RecNavToolbarPageMissionCriticalGeofence.MyDataPresenter = MissionCriticalGeofenceList;
            MyBaseRecNavToolbar = RecNavToolbarPageMissionCriticalGeofence;

            // In Comparator mode a comparator document is expected to be loaded; its copy of feature
            // 4174 becomes the toolbar's secondary recordset. In any other mode the secondary
            // source is cleared.
            if (AppInfoManager.AppMode == ApplicationMode.Comparator)
            {
                var inputObj = AppInfoManager.ComparatorDocument.GetFeature(4174);
                ((IAcpRecNavToolbar)RecNavToolbarPageMissionCriticalGeofence).MySecondaryRecordsetDataSource = inputObj;
            }
            else
            {
                ((IAcpRecNavToolbar)RecNavToolbarPageMissionCriticalGeofence).MySecondaryRecordsetDataSource = null;
            }
        }

        #region Private Declarations and Methods

        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!isLoaded)
            {
                var dataSource = RecNavToolbarPageMissionCriticalGeofence.MyRecordsetDataSource;
                // GetDefaultView returns the one shared view for this source, so its current item
                // is shared by every binding to the same source.
                currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);
                
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
        }

        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // The toolbar is detached on every unload, even when the page never finished loading.
            RecNavToolbarPageMissionCriticalGeofence.DataContext = null;
            RecNavToolbarPageMissionCriticalGeofence.MyDataPresenter = null;

            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            MissionCriticalGeofence clickObj = null;
            var dataSource = RecNavToolbarPageMissionCriticalGeofence.MyRecordsetDataSource;
            // The view is fetched again on each click instead of reusing the one taken in
            // OnLoaded.
            currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);
            // With no current row, the first one is picked. On an empty recordset CurrentItem
            // stays null, and there is no record to open.
            if (currentCollection.CurrentItem == null)
            {
                currentCollection.MoveCurrentToFirst();
            }
            // The cast throws if the current item is not a MissionCriticalGeofence.
            clickObj = (MissionCriticalGeofence)currentCollection.CurrentItem;
            if (clickObj == null)
            {
                return;
            }
            
            SwitchToFormView(clickObj);
        }
        /// <summary>
        /// This method navigates the user to the Form view of the selected/highlighted record/channel.
        /// </summary>
        /// <param name="record">selected record.</param>
        private void SwitchToFormView(MissionCriticalGeofence record)
        {
            // Makes the clicked record current in the shared view before navigating.
            currentCollection.MoveCurrentTo(record);

            // UIPagePath may hold a relative or an absolute URI.
            Uri uri = new Uri(record.UIPagePath, UriKind.RelativeOrAbsolute);
            NavigationService.Navigate(uri);
        }



        #endregion
    }
}
