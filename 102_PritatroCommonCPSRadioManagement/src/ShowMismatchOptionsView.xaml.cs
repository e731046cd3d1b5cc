/*
 * Code-behind for the mismatch options user control. Its constructor only loads the layout defined
 * in XAML.
 */
using Pritatro.CommonCPS.RadioManagement.Command;
using System.Windows.Controls;


namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for ShowMismatchOptionsView.xaml
    /// </summary>
    public partial class ShowMismatchOptionsView : UserControl
    {
        public ShowMismatchOptionsView()
        {
            InitializeComponent();
        }
    }
}
