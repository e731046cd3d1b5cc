/*
 * Shows the records of feature 4145 as a table page and opens a chosen record in its own form
 * page. SetDataContext picks the feature by application mode and binds it to both the list and the
 * record-navigation toolbar. In Compare mode it also gives the toolbar a secondary source from the
 * comparator document. OnLoaded takes the default collection view over the toolbar's recordset,
 * and OnModeClick takes it again before it selects a record. Then the page navigates to the
 * UIPagePath of that record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Controls;
using AcpUI;
using AcpUILib;
using SeldeTro;
using AlteNex;


namespace SpecialFeatures.VoiceAnnouncements.SiteSelectableAlertList
{
    /// <summary>
    /// Interaction logic for PageSiteSelectableAlertListTbl.xaml
    /// </summary>
    public partial class PageSiteSelectableAlertListTbl : AcpUI.AcpPageFeature
    {
        /// <summary>
        /// Default view over the toolbar's recordset. OnModeClick sets it before it calls
        /// SwitchToFormView, which moves its current item.
        /// </summary>
        System.Windows.Data.CollectionView currentCollection;
        /// <summary>
        /// Makes the base OnLoaded and OnUnloaded run once per load and unload pair, even if the
        /// events fire more than once.
        /// </summary>
        private bool isLoaded = false;


          #region PageSiteSelectableAlertListTbl - Constructor

          public PageSiteSelectableAlertListTbl()
          {
            // Any exception from building the XAML or setting the direction is caught and dropped,
            // so the constructor never throws.
            try
            {
                InitializeComponent();

                AcpUI.Common.Utility.SetDirection(this);
            }
            catch (Exception)
            {
            }
          }
          #endregion PageSiteSelectableAlertListTbl - Constructor

          #region PageSiteSelectableAlertListTbl - Methods(Public)

          #region PageSiteSelectableAlertListTbl - SetDataContext

         /// <summary>
         /// set the datacontext of the  feature
         /// </summary>
         public override void SetDataContext()
         {
            // In Comparator mode the feature comes from the default document. Every other mode
            // gets it from FeatureManager.
            if ((AppInfoManager.AppMode == ApplicationMode.Comparator))
            {
              this.DataContext = AppInfoManager.DefaultDocument.GetFeature(4145);
            }
            else
            {
              this.DataContext = FeatureManager.GetFeature(4145);
            }
            // The same feature object is cast to IEnumerable here and to IAcpRecordset below, so
            // it must implement both, or the cast throws.
            SiteSelectableAlertListList.DataSource = (System.Collections.IEnumerable)DataContext;
            this.RecNavToolbarPageSiteSelectableAlertList.DataContext = (IAcpRecordset)this.DataContext; 
            this.RecNavToolbarPageSiteSelectableAlertList.MyDataPresenter = this.SiteSelectableAlertListList;
            // Registers the toolbar with the base page.
            this.MyBaseRecNavToolbar = this.RecNavToolbarPageSiteSelectableAlertList;
            // Compare is a different mode from Comparator above. Only Compare gives the toolbar
            // the comparator document's copy of the feature.
            if(AppInfoManager.AppMode == ApplicationMode.Compare)
            {
                var secondarysource = AppInfoManager.ComparatorDocument.GetFeature(4145);
                this.RecNavToolbarPageSiteSelectableAlertList.MySecondaryRecordsetDataSource = secondarysource;
            }
            else
            {
                // Clears any secondary source left over from an earlier call.
                this.RecNavToolbarPageSiteSelectableAlertList.MySecondaryRecordsetDataSource = null;
            }
         }

          #endregion PageSiteSelectableAlertListTbl - SetDataContext

          #region PageSiteSelectableAlertListTbl - OnLoaded

          /// <summary>
          /// Overriden OnLoaded method used for putting code on page load
          /// </summary>
          /// <param name="sender"></param>
          /// <param name="e"></param>
          public override void OnLoaded(object sender, System.Windows.RoutedEventArgs e)
          {
              if (isLoaded == false)
              {
                  object Data = RecNavToolbarPageSiteSelectableAlertList.MyRecordsetDataSource;
                  // Null if the default view is not a CollectionView.
                  currentCollection = CollectionViewSource.GetDefaultView(Data) as System.Windows.Data.CollectionView;
                  base.OnLoaded(sender, e);
                  isLoaded = true;
              }
          }

          #endregion PageSiteSelectableAlertListTbl - OnLoaded

          #region PageSiteSelectableAlertListTbl - OnUnloaded

          /// <summary>
          /// Overriden OnUnloaded method used for putting code on page unload
          /// </summary>
          /// <param name="sender"></param>
          /// <param name="e"></param>
          public override void OnUnloaded(object sender, System.Windows.RoutedEventArgs e)
          {
            // The toolbar is detached on every unload, even when isLoaded is already false.
            this.RecNavToolbarPageSiteSelectableAlertList.DataContext = null;
            RecNavToolbarPageSiteSelectableAlertList.MyDataPresenter = null;

              if (isLoaded)
              {
                base.OnUnloaded(sender, e);
                isLoaded = false;
              }
          }

        #endregion PageSiteSelectableAlertListTbl - OnUnloaded

        #endregion PageSiteSelectableAlertListTbl - Methods(Public)

          #region PageSiteSelectableAlertListTbl - Methods(Private)

        private void OnModeClick(object sender, System.Windows.RoutedEventArgs e)
          {

              SiteSelectableAlertList record = null;

              object Data = RecNavToolbarPageSiteSelectableAlertList.MyRecordsetDataSource;
              // The view is fetched again on each click, so it follows the toolbar's current
              // recordset.
              currentCollection = CollectionViewSource.GetDefaultView(Data) as System.Windows.Data.CollectionView;

              // If nothing is selected, the first record is chosen. In an empty collection the
              // current item stays null, and the method returns below.
              if (currentCollection.CurrentItem == null)
              {
                  currentCollection.MoveCurrentToFirst();
              }

                // Throws if the current item is not a SiteSelectableAlertList.
                record = (SiteSelectableAlertList)currentCollection.CurrentItem;
              if (record == null)
              {
                  return;
              }
              SwitchToFormView(record);
          }


       /// <summary>
        /// switches to form view
        /// </summary>
        /// <param name="record">current record</param>
        private void SwitchToFormView(SiteSelectableAlertList record)
          {
              // Makes the record current so that it stays selected in the shared view, then
              // navigates to its UIPagePath, which may be relative or absolute.
              currentCollection.MoveCurrentTo(record);
              this.NavigationService.Navigate(new Uri(record.UIPagePath, UriKind.RelativeOrAbsolute));
          }

         #endregion PageSiteSelectableAlertListTbl - Methods(Private)

    }
}
