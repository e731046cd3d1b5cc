/*
 * WPF code-behind whose constructor only builds its XAML-declared content.
 */
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    public partial class DMR3Systems
    {
        public DMR3Systems()
        {
            InitializeComponent();
        }
    }
}
