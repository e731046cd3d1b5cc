using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using AcpUI;
using SeldeTro;

namespace SpecialFeatures.Ucl.HotList
{
    /// <summary>
    /// The table of the trunking type II hot lists (feature 2214); its mode button opens the form of the
    /// current hot list.
    /// </summary>
    public partial class UclTrunkingT2CallHotListTblView : AcpPageFeature
    {
        private bool isLoaded;

        public UclTrunkingT2CallHotListTblView()
        {
            InitializeComponent();
            AcpUI.Common.Utility.SetDirection(this);
        }

        public override void SetDataContext()
        {
            DataContext = FeatureManager.GetFeature(2214);
            UclTrunkingT2CallHotList.DataSource = (System.Collections.IEnumerable)DataContext;
            RecNavToolbarUclTrunkingT2CallHotList.DataContext = DataContext;
            RecNavToolbarUclTrunkingT2CallHotList.MyDataPresenter = UclTrunkingT2CallHotList;
            MyBaseRecNavToolbar = RecNavToolbarUclTrunkingT2CallHotList;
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
            RecNavToolbarUclTrunkingT2CallHotList.DataContext = null;
            RecNavToolbarUclTrunkingT2CallHotList.MyDataPresenter = null;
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
            ICollectionView records = CollectionViewSource.GetDefaultView(RecNavToolbarUclTrunkingT2CallHotList.MyRecordsetDataSource);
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
