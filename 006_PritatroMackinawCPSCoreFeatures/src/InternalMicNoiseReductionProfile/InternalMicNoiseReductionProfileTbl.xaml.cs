/*
 * Backs a table page that lists the internal-mic noise-reduction profile recordset (feature 2086)
 * and opens a chosen record in its own page. SetDataContext picks the recordset source by
 * application mode and binds it to the list and the record-navigation toolbar, and the load
 * handler and mode button later read the recordset back through that toolbar. OnLoaded and
 * OnUnloaded share the isLoaded flag, so base load and unload work runs once per load cycle. The
 * mode button resolves the current record from the collection view and navigates to that record's
 * page.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using AcpUI;
using SeldeTro;
using CommonResources;
using AcpUITTS;

namespace Pritatro.MackinawCPS.CoreFeatures.InternalMicNoiseReductionProfile
{
    /// <summary>
    /// Interaction logic for PageInternalMicNoiseReductionProfileTbl.xaml
    /// </summary>
    public partial class PageInternalMicNoiseReductionProfileTbl : AcpPageFeature
    {
        #region fields
        /// <summary>
        /// Record Collection View.
        /// </summary>
        CollectionView currentCollection;
        /// <summary>
        /// Used for checking loaded invoked more than once
        /// </summary>
        bool isLoaded = false;
        #endregion

        #region constructor        
        /// <summary>
        ///Initializes a new instance of the PageInternalMicNoiseReductionProfileTbl class.
        /// </summary>
        public PageInternalMicNoiseReductionProfileTbl()
        {
            try
            {
                InitializeComponent();
                AcpUI.Common.Utility.SetDirection(this);
            }
            catch (Exception)
            {
            }
        }

        #endregion constructor

        #region functions

        /// <summary>
        ///data context.
        /// </summary>
        public override void SetDataContext()
        {
            // Any non-Default mode, Comparator included, takes the primary recordset from the
            // feature manager, while Default mode reads it from the default document.
            if (SeldeTro.AppInfoManager.AppMode != SeldeTro.ApplicationMode.Default)
            {
                DataContext = SeldeTro.FeatureManager.GetFeature(2086);
            }
            else
            {
                DataContext = AppInfoManager.DefaultDocument.GetFeature(2086);
            }
            InternalMicNoiseReductionProfileList.DataSource = (System.Collections.IEnumerable)this.DataContext;
            RecNavToolbarPageInternalMicNoiseReductionProfile.DataContext = (IAcpRecordset)this.DataContext;
            RecNavToolbarPageInternalMicNoiseReductionProfile.MyDataPresenter = InternalMicNoiseReductionProfileList;
            MyBaseRecNavToolbar = RecNavToolbarPageInternalMicNoiseReductionProfile;


            // Only Comparator mode gives the toolbar a second recordset, taken from the comparator
            // document. In every other mode it is set to null, so a source set by an earlier call
            // is cleared.
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Comparator)
            {
                RecNavToolbarPageInternalMicNoiseReductionProfile.MySecondaryRecordsetDataSource = AppInfoManager.ComparatorDocument.GetFeature(2086);
            }
            else
            {
                RecNavToolbarPageInternalMicNoiseReductionProfile.MySecondaryRecordsetDataSource = null;
            }
        }

        /// <summary>
        /// On Loaded event.
        /// </summary>       
        /// <param name="sender">object origination.</param>
        /// <param name="e">Event Args.</param>
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The flag makes the view lookup and base handling run only on the first Loaded event,
            // until OnUnloaded resets it.
            if (!isLoaded)
            {
                object dataSource = RecNavToolbarPageInternalMicNoiseReductionProfile.MyRecordsetDataSource;
                currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
        }

        /// <summary>
        /// On Unloaded event.
        /// </summary>        
        /// <param name="sender">object origination.</param>
        /// <param name="e">Event Args.</param>
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Toolbar bindings are cleared on every unload, but base unloading runs only when a
            // matching load was handled.
            this.RecNavToolbarPageInternalMicNoiseReductionProfile.DataContext = null;
            RecNavToolbarPageInternalMicNoiseReductionProfile.MyDataPresenter = null;
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        void OnModeClick(object sender, RoutedEventArgs e)
        {
            InternalMicNoiseReductionProfile record = null;
            object dataSource = RecNavToolbarPageInternalMicNoiseReductionProfile.MyRecordsetDataSource;
            // The view is fetched again here rather than taken from the one cached in OnLoaded.
            currentCollection = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);

            // With no current item the first record is selected. If the recordset is empty, the
            // current item stays null and the click returns without navigating.
            if (currentCollection.CurrentItem == null)
            {
                currentCollection.MoveCurrentToFirst();
            }
            record = (InternalMicNoiseReductionProfile)currentCollection.CurrentItem;
            if (record == null)
            {
                return;
            }
            SwitchToFormView(record);
        }

        private void SwitchToFormView(InternalMicNoiseReductionProfile record)
        {
            //Move current record and navigate.
            currentCollection.MoveCurrentTo(record);
            NavigationService.Navigate(new System.Uri(record.UIPagePath, UriKind.RelativeOrAbsolute));
        }
        #endregion
    }
}
