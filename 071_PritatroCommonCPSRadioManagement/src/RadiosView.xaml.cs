using System.ComponentModel.Composition;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile
{
    /// <summary>
    /// The radios of a group with their OTAR profile counts (FilterOption.Radios).
    /// </summary>
    [ViewExport("ASTRO_RadiosView", RegionName = RegionNames.ASTROOtarProfileMainRegion)]
    public partial class RadiosView : UserControl
    {
        public RadiosView()
        {
            InitializeComponent();
        }

        [Import]
        public RadiosViewModel ViewModel { set { DataContext = value; } }
    }
}
