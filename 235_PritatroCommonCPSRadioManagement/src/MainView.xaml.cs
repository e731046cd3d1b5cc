using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.DVRSFiles
{
    /// <summary>
    /// The module's main view, which navigation asks for by name: the DVRS file packages the server keeps.
    /// </summary>
    [Export("DVRSFilesMainView")]
    public partial class DVRSFilesMainView : UserControl
    {
        public DVRSFilesMainView()
        {
            InitializeComponent();
        }

        [Import]
        public MainViewModel ViewModel
        {
            set
            {
                this.DataContext = value;
            }
        }
    }
}
