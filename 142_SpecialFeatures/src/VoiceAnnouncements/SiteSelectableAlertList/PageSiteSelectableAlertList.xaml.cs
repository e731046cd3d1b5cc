using System;
using System.Windows;
using AcpUI;
using SeldeTro;

namespace SpecialFeatures.VoiceAnnouncements.SiteSelectableAlertList
{
    /// <summary>
    /// The form of a site selectable alert list (the current record of its recordset): its
    /// section's fields and the table of its alerts.
    /// </summary>
    public partial class PageSiteSelectableAlertList : AcpPageFeature
    {
        private bool isLoaded;

        public PageSiteSelectableAlertList()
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
                    Expanders.Add(ExpanderSiteSelectableAlertList);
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
            DataContext = FeatureManager.GetFeature(FeatureManager.Ids.SiteSelectableAlertList);
            RecNavToolbarPageSiteSelectableAlertListForm.DataContext = DataContext;
            MyBaseRecNavToolbar = RecNavToolbarPageSiteSelectableAlertListForm;
        }

        /// <summary>
        /// Goes back to the table of the recordset.
        /// </summary>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            IAcpRecordset recset = RecNavToolbarPageSiteSelectableAlertListForm.MyRecordsetDataSource;
            if (recset != null)
            {
                NavigationService.Navigate(new Uri(recset.UIPagePath, UriKind.RelativeOrAbsolute));
            }
        }
    }
}
