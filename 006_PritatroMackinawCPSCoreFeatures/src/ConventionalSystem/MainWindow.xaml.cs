/*
 * Provides the table page for conventional system records. SetDataContext picks the recordset by
 * mode: in Exemplar mode it comes from the default document, and otherwise from FeatureManager. It
 * binds that recordset to the list and the navigation toolbar, and in Maintenance mode it adds the
 * comparator document's recordset as the secondary source. The isLoaded flag pairs the loaded and
 * unloaded handlers, so the base handlers run once per load and once per unload. The mode button
 * moves the shared collection view to a record and navigates to that record's form page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows;
using SeldeTro;
using AcpUI;
using AcpBusinessLayer;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    public partial class PageConventionalSystemTbl : AcpPageFeature
    {
        public PageConventionalSystemTbl() : base()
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
        /// <summary>
        /// set data context to the containing AcpPageFeature
        /// </summary>
        public override void SetDataContext()
        {
            if(AppInfoManager.AppMode == ApplicationMode.Exemplar)
            {
                  DataContext = AppInfoManager.DefaultDocument.GetFeature(FeatureIds.ConventionalSystemRecset);
            }
            else
            {
                DataContext = FeatureManager.GetFeature(FeatureIds.ConventionalSystemRecset);
            }
            // The list, the toolbar and MyBaseRecNavToolbar all share one recordset, so the
            // toolbar navigates the same records the list shows.
            this.ConventionalSystemList.DataSource = (IEnumerable)DataContext;
            RecNavToolbarPageConventionalSystem.DataContext = (IAcpRecordset)this.DataContext;
            RecNavToolbarPageConventionalSystem.MyDataPresenter = ConventionalSystemList;
            this.MyBaseRecNavToolbar = RecNavToolbarPageConventionalSystem;
            // The secondary source is cleared outside Maintenance mode, so a comparison recordset
            // from an earlier Maintenance session does not stay attached.
            if (AppInfoManager.AppMode == ApplicationMode.Maintenance)
            {
                object recordSetToCompare =
                AppInfoManager.ComparatorDocument.GetFeature(FeatureIds.ConventionalSystemRecset);
                this.RecNavToolbarPageConventionalSystem.MySecondaryRecordsetDataSource =
                    (IAcpRecordset)recordSetToCompare;
            }
            else
            {
                this.RecNavToolbarPageConventionalSystem.MySecondaryRecordsetDataSource = null;
            }
        }

        #region Loaded/Unloaded
        /// <summary>
        /// On Loaded of the page, do extract recset affiliated to one containing document only once.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">routedEventArgs</param>
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            if(!isLoaded)
            {
                object rootDS = RecNavToolbarPageConventionalSystem.MyRecordsetDataSource;
                // The default view of the toolbar's recordset is the view that OnModeClick later
                // moves and reads.
                currentCollection = CollectionViewSource.GetDefaultView(rootDS) as CollectionView;

                base.OnLoaded(sender, e);
                isLoaded = true;
            }
        }

        /// <summary>
        /// OnUnloaded event handler
        /// </summary>
        /// <param name="sender">object type, event sender object</param>
        /// <param name="e">RoutedEventArgs type, event parameters</param>
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // The toolbar bindings are cleared on every unload, even one with no matching load;
            // SetDataContext sets them again.
            RecNavToolbarPageConventionalSystem.DataContext = null;
            RecNavToolbarPageConventionalSystem.MyDataPresenter = null;
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }
        #endregion

        #region handle mode changed
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            ConventionalSystem rec = null;
            object rootDS = RecNavToolbarPageConventionalSystem.MyRecordsetDataSource;
            currentCollection = CollectionViewSource.GetDefaultView(rootDS) as CollectionView;
            // If no item is current, the view moves to the first record; if the list is empty, rec
            // stays null and no navigation happens.
            if (currentCollection.CurrentItem == null)
                currentCollection.MoveCurrentToFirst();
            rec = currentCollection.CurrentItem as ConventionalSystem;
            if (rec != null)
                SwitchToFormView(rec);
        }
        private void SwitchToFormView(ConventionalSystem record)
        {
            currentCollection.MoveCurrentTo(record);
            // The target page comes from the record's own UIPagePath, and the view has already
            // been moved to that record.
            this.NavigationService.Navigate(new Uri(record.UIPagePath, UriKind.RelativeOrAbsolute));
        }
        #endregion

        /// <summary>
        /// This is refreshed in both OnLoaded and OnModeClick from the toolbar's current recordset.
        /// </summary>
        private CollectionView currentCollection;
        private bool isLoaded;
    }
}
