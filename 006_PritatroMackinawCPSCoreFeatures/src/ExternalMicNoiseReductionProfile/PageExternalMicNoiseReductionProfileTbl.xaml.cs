using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using AcpUI;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.ExternalMicNoiseReductionProfile
{
    /// <summary>
    /// The table of feature 2087's records; its mode button opens the form of the current record.
    /// </summary>
    public partial class PageExternalMicNoiseReductionProfileTbl : AcpPageFeature
    {
        private bool isLoaded;

        public PageExternalMicNoiseReductionProfileTbl()
        {
            InitializeComponent();
            AcpUI.Common.Utility.SetDirection(this);
        }

        public override void SetDataContext()
        {
            DataContext = FeatureManager.GetFeature(2087);
            ExternalMicNoiseReductionProfileList.DataSource = (System.Collections.IEnumerable)DataContext;
            RecNavToolbarPageExternalMicNoiseReductionProfile.DataContext = DataContext;
            RecNavToolbarPageExternalMicNoiseReductionProfile.MyDataPresenter = ExternalMicNoiseReductionProfileList;
            MyBaseRecNavToolbar = RecNavToolbarPageExternalMicNoiseReductionProfile;
        }

        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!isLoaded)
            {
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
        }

        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            RecNavToolbarPageExternalMicNoiseReductionProfile.DataContext = null;
            RecNavToolbarPageExternalMicNoiseReductionProfile.MyDataPresenter = null;
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        /// <summary>
        /// Opens the form of the current record (the first when none is current).
        /// </summary>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            ICollectionView records = CollectionViewSource.GetDefaultView(RecNavToolbarPageExternalMicNoiseReductionProfile.MyRecordsetDataSource);
            if (records.CurrentItem == null)
            {
                records.MoveCurrentToFirst();
            }
            IAcpFeatureNode record = records.CurrentItem as IAcpFeatureNode;
            if (record != null)
            {
                NavigationService.Navigate(new Uri(record.UIPagePath, UriKind.RelativeOrAbsolute));
            }
        }
    }
}
