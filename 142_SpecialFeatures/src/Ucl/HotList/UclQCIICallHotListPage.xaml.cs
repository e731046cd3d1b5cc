using System.Windows;
using AcpUI;
using SeldeTro;

namespace SpecialFeatures.Ucl.HotList
{
    /// <summary>
    /// The form of a Quik Call II hot list (feature 2218, the current record of its recordset): its
    /// section's fields and the table of its entries.
    /// </summary>
    public partial class UclQCIICallHotListPage : AcpPageFeature
    {
        private bool isLoaded;

        public UclQCIICallHotListPage()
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
                    Expanders.Add(ExpanderQCIICallHotList);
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
            DataContext = FeatureManager.GetFeature(2218);
            RecNavToolbarUclQCIICallHotListPage.DataContext = DataContext;
            MyBaseRecNavToolbar = RecNavToolbarUclQCIICallHotListPage;
        }
    }
}
