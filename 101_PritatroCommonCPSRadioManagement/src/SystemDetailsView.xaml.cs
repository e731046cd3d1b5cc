using System.ComponentModel.Composition;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.PCRSystem
{
    /// <summary>
    /// The radios of one system, opened from SystemsView.
    /// </summary>
    [ViewExport(RegionName = "PCRSystemMainRegion")]
    public partial class SystemDetailsView : UserControl
    {
        public SystemDetailsView()
        {
            InitializeComponent();
        }

        [Import]
        public SystemDetailsViewModel ViewModel
        {
            set { this.DataContext = value; }
        }
    }
}
