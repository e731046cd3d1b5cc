using System;
using System.Windows;
using AcpUI;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.ScanList
{
    /// <summary>
    /// The form of a record of feature 2057 (the current record of its recordset): an expander a section, each showing the section's fields.
    /// </summary>
    public partial class PageScanList : AcpPageFeature
    {
        private bool isLoaded;

        public PageScanList()
        {
            InitializeComponent();
            AcpUI.Common.Utility.SetDirection(this);
        }

        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!isLoaded)
            {
                if (Expanders.Count == 0)
                {
                    foreach (UIElement element in MyStackPanel.Children)
                    {
                        if (element is AcpExpander)
                        {
                            Expanders.Add((AcpExpander)element);
                        }
                    }
                }
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
        }

        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        public override void SetDataContext()
        {
            DataContext = FeatureManager.GetFeature(2057);
            RecNavToolbarPageScanList.DataContext = DataContext;
            MyBaseRecNavToolbar = RecNavToolbarPageScanList;
        }

        /// <summary>
        /// Goes back to the table of the recordset.
        /// </summary>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            IAcpRecordset recset = RecNavToolbarPageScanList.MyRecordsetDataSource;
            if (recset != null)
            {
                NavigationService.Navigate(new Uri(recset.UIPagePath, UriKind.RelativeOrAbsolute));
            }
        }
    }
}
