/*
 * Code-behind for a user control whose constructor only loads the control's XAML content through
 * InitializeComponent.
 */
namespace Pritatro.CommonCPS.RadioManagement.TELTERAHomeSet
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for HomeSetHomeLayoutPreviewView.xaml
    /// </summary>
    public partial class HomeSetHomeLayoutPreviewView : UserControl
    {
        public HomeSetHomeLayoutPreviewView()
        {
            this.InitializeComponent();
        }
    }
}
