using System;
using System.Windows;
using AcpUI;
using SeldeTro;

namespace SpecialFeatures.Ucl.Contact
{
    /// <summary>
    /// The form of a contact (feature 2200, the current record of its recordset): an expander a
    /// section, each showing the section's fields and its call list's entries.
    /// </summary>
    public partial class UclContactPage : AcpPageFeature
    {
        private bool isLoaded;

        public UclContactPage()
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
            DataContext = FeatureManager.GetFeature(2200);
            RecNavToolbarPageUclContactForm.DataContext = DataContext;
            MyBaseRecNavToolbar = RecNavToolbarPageUclContactForm;
        }

        /// <summary>
        /// Goes back to the table of the contacts.
        /// </summary>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            IAcpRecordset recset = RecNavToolbarPageUclContactForm.MyRecordsetDataSource;
            if (recset != null)
            {
                NavigationService.Navigate(new Uri(recset.UIPagePath, UriKind.RelativeOrAbsolute));
            }
        }
    }
}
