/*
 * Drives the table page for the Tone Signaling List. SetDataContext binds the grid and the
 * record-navigation toolbar to the recordset with Id 4156. OnLoaded and OnUnloaded pair up the
 * base page's load and unload work. The mode button opens the current record in its own form page,
 * using the currentCollection view over the toolbar's recordset.
 */
using System;
using System.Collections.Generic;
using SeldeTro;
using AcpUI;
using AcpUILib;
using Infragistics.Windows.DataPresenter;
using System.Windows;

namespace Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList
{
   public partial class PageToneSignalingListTbl :AcpPageFeature
    {
        private System.Windows.Data.CollectionView currentCollection;
        /// <summary>
        /// Stops the base load logic from running twice when Loaded fires again before Unloaded,
        /// and lets OnUnloaded call the base only after a matching load.
        /// </summary>
        private bool isLoaded;

        public PageToneSignalingListTbl()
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

        public override void SetDataContext()
        {
            // In DataProducer mode the feature comes from the default document, and in every other
            // mode it comes from FeatureManager. The result must be both IEnumerable and
            // IAcpRecordset, or the casts below throw.
            if (AppInfoManager.AppMode != ApplicationMode.DataProducer)
                this.DataContext = FeatureManager.GetFeature(4156);
            else
                this.DataContext = AppInfoManager.DefaultDocument.GetFeature(4156);

            ToneSignalingListList.DataSource = (System.Collections.IEnumerable)this.DataContext;
            RecNavToolbarPageToneSignalingList.DataContext = (IAcpRecordset)this.DataContext;
            RecNavToolbarPageToneSignalingList.MyDataPresenter = ToneSignalingListList;
            MyBaseRecNavToolbar = RecNavToolbarPageToneSignalingList;
            // The toolbar gets a second recordset from the comparator document only in DataChecker
            // mode. Other modes set it to null, so no earlier secondary source remains set.
            if (AppInfoManager.AppMode == ApplicationMode.DataChecker)
            {
                ((IAcpRecNavToolbar)RecNavToolbarPageToneSignalingList).MySecondaryRecordsetDataSource = AppInfoManager.ComparatorDocument.GetFeature(4156);
            }
            else
            {
                ((IAcpRecNavToolbar)RecNavToolbarPageToneSignalingList).MySecondaryRecordsetDataSource = null;
            }
        }

        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!isLoaded)
            {
                this.currentCollection =
                    (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(
                        this.RecNavToolbarPageToneSignalingList.MyRecordsetDataSource);
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
        }

        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // These two are cleared on every unload, even when isLoaded is false, so the toolbar
            // no longer references the recordset or the grid.
            RecNavToolbarPageToneSignalingList.DataContext = null;
            RecNavToolbarPageToneSignalingList.MyDataPresenter = null;

            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            ToneSignalingList record = null;
            this.currentCollection =
                    (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(
                        this.RecNavToolbarPageToneSignalingList.MyRecordsetDataSource);
            // With no current row, the first row is selected; on an empty list CurrentItem stays
            // null and there is no record to open.
            if (currentCollection.CurrentItem == null)
            {
                currentCollection.MoveCurrentToFirst();
            }
            record = (ToneSignalingList)currentCollection.CurrentItem;
            if (record == null)
            {
                return;
            }
            SwitchToFormView(record);
        }
        private void SwitchToFormView(ToneSignalingList record)
        {
            // Makes the chosen record current in the view before navigating to that record's
            // UIPagePath.
            currentCollection.MoveCurrentTo(record);
            this.NavigationService.Navigate(new Uri(record.UIPagePath, UriKind.RelativeOrAbsolute));
          }
    }
}
