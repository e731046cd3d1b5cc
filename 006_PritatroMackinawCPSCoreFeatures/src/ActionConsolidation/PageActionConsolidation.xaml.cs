using System;
using System.Windows;
using AcpUI;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation
{
    /// <summary>
    /// The form of a record of feature 4008 (the current record of its recordset): an expander a section, each showing the section's fields.
    /// </summary>
    public partial class PageActionConsolidation : AcpPageFeature
    {
        private bool isLoaded;

        public PageActionConsolidation()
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
            DataContext = FeatureManager.GetFeature(4008);
            RecNavToolbarPageActionConsolidation.DataContext = DataContext;
            MyBaseRecNavToolbar = RecNavToolbarPageActionConsolidation;
        }
    }
}
