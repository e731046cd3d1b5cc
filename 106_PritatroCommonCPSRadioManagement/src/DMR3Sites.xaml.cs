/*
 * WPF code-behind whose constructor only builds the view declared in XAML.
 */
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    public partial class DMR3Sites
    {
        public DMR3Sites()
        {
            // Loads the XAML markup; named elements are unset before this call.
            InitializeComponent();
        }
    }
}
