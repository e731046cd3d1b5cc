using System;
using System.Windows;
using AcpUI;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    /// <summary>
    /// The page of feature 4003: an expander a section, each showing the section's fields and the records of its table, below the picture of the head with the radio's menu items.
    /// </summary>
    public partial class PageControlHeadO9 : AcpPageFeature
    {
        private bool isLoaded;

        public PageControlHeadO9()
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
            DataContext = FeatureManager.GetFeature(4003);
            // The picture shows the radio's menu items: it gets the selected menu item lists of
            // the Menu Items feature.
            IAcpRecordset menus = FeatureManager.GetFeature(2088);
            MenuItems.MenuItems menuItems = menus == null ? null : menus[0] as MenuItems.MenuItems;
            if (menuItems != null)
            {
                myO9GraphicView.MenuItemsConventionalSelectedList = menuItems.General.DispMenuConventionalSelectedMenuItems_A21736;
                myO9GraphicView.MenuItemsTrunkingSelectedList = menuItems.General.DispMenuTrunkingSelectedMenuItems_A21735;
                myO9GraphicView.SetMenuItems();
            }
        }
    }
}
