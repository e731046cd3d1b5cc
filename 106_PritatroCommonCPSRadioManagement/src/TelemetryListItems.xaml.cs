/*
 * Code-behind for a WPF RMSetEditor whose content is declared in XAML, adding no logic of its own.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for TelemetryListItems.xaml
    /// </summary>
    public partial class TelemetryListItems : RMSetEditor
    {
        public TelemetryListItems()
        {
            // Must run in the constructor so the XAML-declared children are created and wired.
            InitializeComponent();
        }
    }
}
