using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.CACertificates
{
    /// <summary>
    /// The module's main view, which navigation asks for by name: the CA certificate packages the server keeps.
    /// </summary>
    [Export("CACertificatesMainView")]
    public partial class CACertificatesMainView : UserControl
    {
        public CACertificatesMainView()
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
