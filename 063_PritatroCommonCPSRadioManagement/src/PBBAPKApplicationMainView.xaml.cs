/*
 * A user control exported under a named contract; its imported MainViewModel becomes the
 * DataContext, so XAML bindings resolve against the view model.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.PBBAPKApplication
{
    [Export("PBBAPKApplicationMainView")]
    public partial class PBBAPKApplicationMainView : UserControl
    {
        public PBBAPKApplicationMainView()
        {
            InitializeComponent();
        }

        [Import]
        public MainViewModel ViewModel
        {
            set { this.DataContext = value; }
        }
    }
}
