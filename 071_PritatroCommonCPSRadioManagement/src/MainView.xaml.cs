using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile
{
    /// <summary>
    /// The OTAR profile module's main view: the filter buttons over the module's region.
    /// </summary>
    [Export("ASTROOtarProfileMainView")]
    public partial class ASTROOtarProfileMainView : UserControl
    {
        public ASTROOtarProfileMainView()
        {
            InitializeComponent();
        }

        [Import]
        public MainViewModel ViewModel { set { DataContext = value; } }
    }
}
