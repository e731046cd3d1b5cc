using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// The sets that copying from another configuration rejected.
    /// </summary>
    public partial class ShowRejectSet_CopySetFrom_View : UserControl
    {
        public ShowRejectSet_CopySetFrom_View()
        {
            InitializeComponent();
        }
    }
}
