/*
 * Code-behind for a WPF control based on RMSetEditor; the paired XAML defines everything it shows,
 * and this class adds nothing else.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for Scan.xaml
    /// </summary>
    public partial class Scan : RMSetEditor
    {
        public Scan()
        {
            // Loads the XAML into this instance, so named elements exist only after this call.
            InitializeComponent();
        }

    }
}
