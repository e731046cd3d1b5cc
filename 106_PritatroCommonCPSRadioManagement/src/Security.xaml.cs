/*
 * Code-behind for a WPF control derived from RMSetEditor; the paired XAML defines everything it
 * shows, and this class adds no members.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for Security.xaml
    /// </summary>
    public partial class Security : RMSetEditor
    {
        public Security()
        {
            // Loads the markup into this instance, so named elements cannot be accessed before
            // this call.
            InitializeComponent();
        }

    }
}
