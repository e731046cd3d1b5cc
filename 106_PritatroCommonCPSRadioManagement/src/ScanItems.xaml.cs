/*
 * Code-behind for a WPF control that adds no members to RMSetEditor, leaving its whole layout to
 * the paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for ScanItems.xaml
    /// </summary>
    public partial class ScanItems : RMSetEditor
    {
        public ScanItems()
        {
            // Loads the XAML and creates the element tree, so named elements are usable only after
            // this call.
            InitializeComponent();
        }
    }
}
