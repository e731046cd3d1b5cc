using System.Windows;
using AcpUI;
using SeldeTro;

namespace SpecialFeatures.Ucl.HotList
{
    /// <summary>
    /// The form of a DTMF hot list (feature 2216, the current record of its recordset): its
    /// section's fields and the table of its entries.
    /// </summary>
    public partial class UclDTMFCallHotListPage : AcpPageFeature
    {
        private bool isLoaded;

        public UclDTMFCallHotListPage()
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
                    Expanders.Add(ExpanderDTMFCallHotList);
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
            DataContext = FeatureManager.GetFeature(2216);
            RecNavToolbarUclDTMFCallHotListPage.DataContext = DataContext;
            MyBaseRecNavToolbar = RecNavToolbarUclDTMFCallHotListPage;
        }
    }
}
