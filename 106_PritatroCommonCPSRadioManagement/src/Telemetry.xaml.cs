/*
 * Code-behind for an RMSetEditor view; all layout and bindings live in the matching XAML file.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for Telemetry.xaml
    /// </summary>
    public partial class Telemetry : RMSetEditor
    {
        public Telemetry()
        {
            // Loads the XAML so named elements and bindings exist once construction finishes.
            InitializeComponent();
        }
    }
}
