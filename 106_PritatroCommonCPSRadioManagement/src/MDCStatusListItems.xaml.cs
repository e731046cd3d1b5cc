/*
 * Code-behind for a WPF RMSetEditor view whose layout is defined only by the matching XAML file.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for MDCStatusListItems.xaml
    /// </summary>
    public partial class MDCStatusListItems : RMSetEditor
    {
        public MDCStatusListItems() {
            // Builds the element tree described by the XAML before any code can use it.
            InitializeComponent();
        }
    }
}
