using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using AcpUI;
using SeldeTro;

namespace SpecialFeatures.Ucl.HotList
{
    /// <summary>
    /// The table of the MDC conventional hot lists (feature 2212); its mode button opens the form of the
    /// current hot list.
    /// </summary>
    public partial class UclMDCCallHotListTblView : AcpPageFeature
    {
        private bool isLoaded;

        public UclMDCCallHotListTblView()
        {
            InitializeComponent();
            AcpUI.Common.Utility.SetDirection(this);
        }

        public override void SetDataContext()
        {
            DataContext = FeatureManager.GetFeature(2212);
            UclMDCCallHotList.DataSource = (System.Collections.IEnumerable)DataContext;
            RecNavToolbarUclMDCCallHotList.DataContext = DataContext;
            RecNavToolbarUclMDCCallHotList.MyDataPresenter = UclMDCCallHotList;
            MyBaseRecNavToolbar = RecNavToolbarUclMDCCallHotList;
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
            RecNavToolbarUclMDCCallHotList.DataContext = null;
            RecNavToolbarUclMDCCallHotList.MyDataPresenter = null;
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        /// <summary>
        /// Opens the form of the current hot list (the first when none is current).
        /// </summary>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            ICollectionView records = CollectionViewSource.GetDefaultView(RecNavToolbarUclMDCCallHotList.MyRecordsetDataSource);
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
