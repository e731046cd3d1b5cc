/*
 * Code-behind for a WPF RMSetEditor view, whose content comes entirely from its paired XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for MDCCalls.xaml
    /// </summary>
    public partial class MDCCalls : RMSetEditor
    {
        public MDCCalls() {
            // Loads the XAML so that its named elements exist.
            InitializeComponent();
        }
    }
}
