/*
 * Code-behind for the page that shows MPL configuration records in a grid with a record navigation
 * toolbar. SetDataContext binds the grid and toolbar to feature 2078. It takes that feature from
 * the default document in Admin mode and from FeatureManager otherwise. In Profile mode it also
 * supplies the comparator document's copy as the secondary recordset. The mode button sends the
 * current record to the form view page that the record names.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infragistics.Windows.DataPresenter;
using AcpBusinessLayer;
using SeldeTro;
using AcpUILib;
using AcpSecurityLib;
using AcpUI;
using AcpUI.Common;

namespace Pritatro.MackinawCPS.CoreFeatures.MPLConfiguration
{
    public partial class PageMPLConfigurationTbl : AcpPageFeature
    {
        CollectionView currentCollection = null;
        /// <summary>
        /// Guards OnLoaded and OnUnloaded so that repeated events do not call the base handlers
        /// twice.
        /// </summary>
        bool isLoaded;

        public PageMPLConfigurationTbl()
        {
            // Any exception from initialization or setting direction is caught and dropped, so
            // construction still completes.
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
            if (AppInfoManager.AppMode == ApplicationMode.Admin)
			{
				DataContext = AppInfoManager.DefaultDocument.GetFeature(2078);				
			}
			else
			{
				DataContext = FeatureManager.GetFeature(2078);
			}

            
			// These casts throw InvalidCastException if the feature found is non-null but not an
			// IEnumerable or IAcpRecordset.
			MPLConfigurationList.DataSource = (System.Collections.IEnumerable)DataContext;
			RecNavToolbarPageMPLConfiguration.DataContext = (IAcpRecordset)DataContext;
			RecNavToolbarPageMPLConfiguration.MyDataPresenter = this.MPLConfigurationList;
            this.MyBaseRecNavToolbar = RecNavToolbarPageMPLConfiguration;

            if (AppInfoManager.AppMode == ApplicationMode.Profile)
            {
                object diffRecset = AppInfoManager.ComparatorDocument.GetFeature(2078);
                RecNavToolbarPageMPLConfiguration.MySecondaryRecordsetDataSource = (IAcpRecordset)diffRecset;
            }
            else
            {
                RecNavToolbarPageMPLConfiguration.MySecondaryRecordsetDataSource = null;
            }
        }

        public override void OnLoaded(Object sender, RoutedEventArgs e)
        {
            if (isLoaded == false)
            {
                object currentRecordset = RecNavToolbarPageMPLConfiguration.MyRecordsetDataSource;
                currentCollection = (System.Windows.Data.CollectionView)CollectionViewSource.GetDefaultView(currentRecordset);
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
        }

        public override void OnUnloaded(Object sender, RoutedEventArgs e)
        {
            // The toolbar bindings are cleared on every unload, even when isLoaded is already
            // false.
            RecNavToolbarPageMPLConfiguration.DataContext = null;
			RecNavToolbarPageMPLConfiguration.MyDataPresenter = null;

            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        #region Form View Change Callbacks

        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            MPLConfiguration rec = null;

            object currentRecordset = RecNavToolbarPageMPLConfiguration.MyRecordsetDataSource;
            currentCollection = (System.Windows.Data.CollectionView)CollectionViewSource.GetDefaultView(currentRecordset);

            // With no current item, the view is moved to the first record. If the recordset is
            // empty, the item stays null and the method returns without navigating.
            if (currentCollection.CurrentItem == null)
                currentCollection.MoveCurrentToFirst();

            rec = (MPLConfiguration)currentCollection.CurrentItem;
            if (rec == null)
                return;
            SwitchToFormView(rec);
        }

        private void SwitchToFormView(MPLConfiguration record)
        {
            currentCollection.MoveCurrentTo(record);
            NavigationService.Navigate(new Uri(record.UIPagePath, UriKind.RelativeOrAbsolute));
        }
        #endregion
    }
}
