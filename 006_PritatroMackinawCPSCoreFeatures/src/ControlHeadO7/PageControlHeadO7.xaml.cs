using System;
using System.Windows;
using AcpUI;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7
{
    /// <summary>
    /// The page of feature 4114: an expander a section, each showing the section's fields and the records of its table.
    /// </summary>
    public partial class PageControlHeadO7 : AcpPageFeature
    {
        private bool isLoaded;

        public PageControlHeadO7()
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
            DataContext = FeatureManager.GetFeature(4114);
        }
    }
}
