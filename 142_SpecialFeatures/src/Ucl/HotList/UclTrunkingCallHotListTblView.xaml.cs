using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using AcpUI;
using SeldeTro;

namespace SpecialFeatures.Ucl.HotList
{
    /// <summary>
    /// The table of the trunking hot lists (feature 2208); its mode button opens the form of the
    /// current hot list.
    /// </summary>
    public partial class UclTrunkingCallHotListTblView : AcpPageFeature
    {
        private bool isLoaded;

        public UclTrunkingCallHotListTblView()
        {
            InitializeComponent();
            AcpUI.Common.Utility.SetDirection(this);
        }

        public override void SetDataContext()
        {
            DataContext = FeatureManager.GetFeature(2208);
            UclTrunkingCallHotList.DataSource = (System.Collections.IEnumerable)DataContext;
            RecNavToolbarUclTrunkingCallHotList.DataContext = DataContext;
            RecNavToolbarUclTrunkingCallHotList.MyDataPresenter = UclTrunkingCallHotList;
            MyBaseRecNavToolbar = RecNavToolbarUclTrunkingCallHotList;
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
            RecNavToolbarUclTrunkingCallHotList.DataContext = null;
            RecNavToolbarUclTrunkingCallHotList.MyDataPresenter = null;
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
            ICollectionView records = CollectionViewSource.GetDefaultView(RecNavToolbarUclTrunkingCallHotList.MyRecordsetDataSource);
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
