using System.ComponentModel.Composition;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.PCRSystem
{
    /// <summary>
    /// The radios of the selected group with their systems (FilterOption.Radios).
    /// </summary>
    [ViewExport(RegionName = "PCRSystemMainRegion")]
    public partial class RadiosView : UserControl
    {
        public RadiosView()
        {
            InitializeComponent();
        }

        [Import]
        public RadiosViewModel ViewModel
        {
            set { this.DataContext = value; }
        }
    }
}
