/*
 * Code-behind for the radio profiles table page. SetDataContext chooses the profiles recordset: in
 * comparator mode it comes from the default document, otherwise from FeatureManager. It binds that
 * recordset to the list and the record-navigation toolbar. In flash-clone mode it also gives the
 * toolbar the comparator document's recordset as a secondary source. The isLoaded flag pairs the
 * base load and unload handling. The mode button makes the current record current in the shared
 * view and navigates to that record's own page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using AcpUI;
using AcpUI.Common;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;


namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
	public partial class PageRadioProfilesTbl : AcpPageFeature
    {

        /// <summary>
        /// Default collection view of the toolbar's recordset. Its CurrentItem is the selection
        /// that controls bound to the same source also follow.
        /// </summary>
        CollectionView currentCollection;

        #region Construction
     
        /// <summary>
        /// 0 means not loaded and 1 means loaded; OnLoaded and OnUnloaded check it so the base
        /// handling runs once per load and unload.
        /// </summary>
        byte isLoaded;

        public PageRadioProfilesTbl()
            : base()
        {
            // Any exception from building the XAML or setting the direction is caught and ignored,
            // so construction still completes.
            try
            {
                InitializeComponent();
                Utility.SetDirection(this);
            }
            catch
            {
            }
        }
        #endregion Construction

        #region Overrides


        public override void SetDataContext()
        {
            if (AppInfoManager.AppMode == ApplicationMode.COMPARATOR)
            {
                // The cast throws if the feature returned is not a RadioProfilesRecset.
                DataContext = (RadioProfilesRecset)AppInfoManager.DefaultDocument.GetFeature(FeatureIds.ALL_RADIOPROFILES);
            }

            else
            {
                DataContext = (RadioProfilesRecset)FeatureManager.GetFeature(FeatureIds.ALL_RADIOPROFILES);
            }
            RadioProfilesList.DataSource = (RadioProfilesRecset)DataContext;
            RecNavToolbarPageRadioProfiles.DataContext = ((RadioProfilesRecset)DataContext);
            this.RecNavToolbarPageRadioProfiles.MyDataPresenter = RadioProfilesList;
            this.MyBaseRecNavToolbar = RecNavToolbarPageRadioProfiles;
            
            // Set the comparison data source.
            if (AppInfoManager.AppMode == ApplicationMode.FLASHCLONE)
            {
                IAcpRecordset compRecord =  AppInfoManager.ComparatorDocument.GetFeature(FeatureIds.ALL_RADIOPROFILES);

                RecNavToolbarPageRadioProfiles.MySecondaryRecordsetDataSource = compRecord;
            }
            else
            {
                RecNavToolbarPageRadioProfiles.MySecondaryRecordsetDataSource = null;
            }
            



        }


        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // WPF can raise Loaded more than once for the same page. The flag keeps the view
            // lookup and base.OnLoaded to the first call until an unload resets it.
            if( isLoaded == 0 )
            {
                Object recordSet = RecNavToolbarPageRadioProfiles.MyRecordsetDataSource;

                currentCollection = (CollectionView) CollectionViewSource.GetDefaultView(recordSet);
                base.OnLoaded(sender, e);
                isLoaded = 1;
            }
        }
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // The toolbar bindings are cleared on every unload, even when isLoaded is already 0.
            RecNavToolbarPageRadioProfiles.DataContext = null;
            RecNavToolbarPageRadioProfiles.MyDataPresenter = null;
            if (isLoaded == 1)
            {
                base.OnUnloaded(sender, e);
                isLoaded = 0;
            }
        }
        #endregion Overrides

        #region Private Methods

        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            RadioProfiles selected = null;
            
            Object recordSet = this.RecNavToolbarPageRadioProfiles.MyRecordsetDataSource;

            currentCollection = (CollectionView) CollectionViewSource.GetDefaultView(recordSet);

            // With no current item the view moves to the first record. If the collection is empty,
            // CurrentItem stays null and the method returns without navigating.
            if (currentCollection.CurrentItem == null)
            {
                currentCollection.MoveCurrentToFirst();
            }

            selected = (RadioProfiles)currentCollection.CurrentItem;
            if (selected == null)
            {
                return;
            }
            SwitchToFormView(selected);
            
        }

        private void SwitchToFormView(RadioProfiles record)
        {
            // Makes the record current in the shared default view before navigation. Its
            // UIPagePath is accepted as either a relative or an absolute URI.
            currentCollection.MoveCurrentTo(record);

            this.NavigationService.Navigate(new System.Uri(record.UIPagePath, System.UriKind.RelativeOrAbsolute));
          
        }

        #endregion Private Methods

    }

}
