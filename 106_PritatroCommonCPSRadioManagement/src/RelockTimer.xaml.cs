/*
 * WPF control for RelockTimer, derived from RMSetEditor; the code-behind only loads the XAML
 * layout when constructed.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for RelockTimer.xaml
    /// </summary>
    public partial class RelockTimer : RMSetEditor
    {
        public RelockTimer()
        {
            // Any later constructor code that touches XAML-named elements must come after this
            // call.
            InitializeComponent();
        }
    }
}
