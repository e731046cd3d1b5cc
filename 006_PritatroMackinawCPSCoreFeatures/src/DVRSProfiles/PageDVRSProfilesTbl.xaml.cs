/*
 * Code-behind for the table page that lists DVRS profiles. SetDataContext binds the list and the
 * record navigation toolbar to recordset 4143. In Compare mode it also gives the toolbar the
 * comparator document's recordset as a second source. OnLoaded and OnUnloaded pair up through
 * isLoaded, and OnModeClick opens the form page for the current row, taking the first row when
 * none is selected.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Navigation;
    using SeldeTro;
    using AcpBusinessLayer;
    using AcpUI;
    using System.Windows.Threading;
    using AcpUILib;

    public partial class PageDVRSProfilesTbl : AcpUI.AcpPageFeature
    {
        CollectionView currentCollection;

        public PageDVRSProfilesTbl()
        {
            try
            {
                this.InitializeComponent();
                AcpUI.Common.Utility.SetDirection(this);
            }
            catch (Exception)
            {
            }
        }

        //Code added for setting DataContext and MySecondaryRecordsetDataSource
        public override void SetDataContext()
        {
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Update)
            {
                // Makes the same document choice as DVRSProfiles.GetDVRSProfiles, but the whole
                // recordset becomes the context rather than its first record.
                this.DataContext = SeldeTro.AppInfoManager.DefaultDocument.GetFeature(4143);
            }
            else
            {
                this.DataContext = SeldeTro.FeatureManager.GetFeature(4143);
            }
                // The list and the toolbar share the same recordset object, and the toolbar is
                // also registered as the page's base toolbar.
                DVRSProfilesList.DataSource = (System.Collections.IEnumerable) this.DataContext;
                RecNavToolbarPageDVRSProfiles.DataContext = (IAcpRecordset) this.DataContext;
                RecNavToolbarPageDVRSProfiles.MyDataPresenter = DVRSProfilesList;
                this.MyBaseRecNavToolbar = RecNavToolbarPageDVRSProfiles;

            // Outside Compare mode the secondary source is set to null, so a value left from an
            // earlier Compare session is not kept.
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Compare)
            {
                object secondaryRecordsetDataSource = SeldeTro.AppInfoManager.ComparatorDocument.GetFeature(4143);
                ((IAcpRecNavToolbar)RecNavToolbarPageDVRSProfiles).MySecondaryRecordsetDataSource = (IAcpRecordset)secondaryRecordsetDataSource;
            }
            else
            {
                ((IAcpRecNavToolbar)RecNavToolbarPageDVRSProfiles).MySecondaryRecordsetDataSource = null;
            }
          }

        private bool isLoaded = false;

        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The flag makes repeated Loaded events run base.OnLoaded only once, until OnUnloaded
            // resets it.
            if (isLoaded == false)
            {
               object recordsetDataSource = RecNavToolbarPageDVRSProfiles.MyRecordsetDataSource;
               currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(recordsetDataSource );
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
        }

         public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
               // The toolbar is detached on every unload, even when OnLoaded never ran its body.
               RecNavToolbarPageDVRSProfiles.DataContext = null;
               RecNavToolbarPageDVRSProfiles.MyDataPresenter = null;
               if (isLoaded == true) 
               {
                   base.OnUnloaded(sender, e);
                  isLoaded = false;
               }
        }

        void OnModeClick(object sender, RoutedEventArgs e)
        {
            DVRSProfiles record = null;
            object recordsetDataSource = RecNavToolbarPageDVRSProfiles.MyRecordsetDataSource;
            // The view is fetched again here instead of reusing the one from OnLoaded, so the
            // click acts on the toolbar's current data source.
            currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(recordsetDataSource);

            if (currentCollection.CurrentItem == null)
            {
                // If no row is selected, the form opens on the first record. On an empty set
                // CurrentItem stays null and there is no record to open.
                currentCollection.MoveCurrentToFirst();
            }

            // A current item that is not a DVRSProfiles makes this cast throw.
            record = (DVRSProfiles)currentCollection.CurrentItem;

            if (record == null)
            {
                return;
            }

            SwitchToFormView(record);
        }

        private void SwitchToFormView(DVRSProfiles record)
        {
            // Marks the record as current before leaving the page, then navigates to the record's
            // UIPagePath, which the DVRSProfiles constructor sets to the form page.
            currentCollection.MoveCurrentTo(record);
            this.NavigationService.Navigate(
                new Uri(record.UIPagePath, UriKind.RelativeOrAbsolute));
        }

    }
}
