using System.ComponentModel.Composition;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.PCRSystem
{
    /// <summary>
    /// The systems of the selected group (FilterOption.Systems).
    /// </summary>
    [ViewExport(RegionName = "PCRSystemMainRegion")]
    public partial class SystemsView : UserControl
    {
        public SystemsView()
        {
            InitializeComponent();
        }

        [Import]
        public SystemsViewModel ViewModel
        {
            set { this.DataContext = value; }
        }
    }
}
