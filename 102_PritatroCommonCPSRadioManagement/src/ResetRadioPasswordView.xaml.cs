/*
 * A WPF user control whose constructor just loads the layout defined in its XAML.
 */
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public partial class ResetRadioPasswordView : UserControl
    {
        public ResetRadioPasswordView()
        {
            // Builds the XAML-declared children; named controls stay null until this runs.
            InitializeComponent();
        }
    }
}
