using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using AcpUI;
using SeldeTro;

namespace SpecialFeatures.Ucl.HotList
{
    /// <summary>
    /// The table of the ASTRO conventional hot lists (feature 2210); its mode button opens the form of the
    /// current hot list.
    /// </summary>
    public partial class UclAstroCallHotListTblView : AcpPageFeature
    {
        private bool isLoaded;

        public UclAstroCallHotListTblView()
        {
            InitializeComponent();
            AcpUI.Common.Utility.SetDirection(this);
        }

        public override void SetDataContext()
        {
            DataContext = FeatureManager.GetFeature(2210);
            UclAstroCallHotList.DataSource = (System.Collections.IEnumerable)DataContext;
            RecNavToolbarUclAstroCallHotList.DataContext = DataContext;
            RecNavToolbarUclAstroCallHotList.MyDataPresenter = UclAstroCallHotList;
            MyBaseRecNavToolbar = RecNavToolbarUclAstroCallHotList;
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
            RecNavToolbarUclAstroCallHotList.DataContext = null;
            RecNavToolbarUclAstroCallHotList.MyDataPresenter = null;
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
            ICollectionView records = CollectionViewSource.GetDefaultView(RecNavToolbarUclAstroCallHotList.MyRecordsetDataSource);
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
