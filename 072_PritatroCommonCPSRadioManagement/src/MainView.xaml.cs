using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ASTROSystem
{
    /// <summary>
    /// The ASTRO system module's main view: the filter buttons over the module's region.
    /// </summary>
    [Export("ASTROSystemMainView")]
    public partial class ASTROSystemMainView : UserControl
    {
        public ASTROSystemMainView()
        {
            InitializeComponent();
        }

        [Import]
        public MainViewModel ViewModel { set { DataContext = value; } }
    }
}
