/*
 * Code-behind for a WPF control derived from RMSetEditor; its layout comes entirely from the
 * paired XAML, and it adds no members of its own.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for RadioIDRangeItems.xaml
    /// </summary>
    public partial class RadioIDRangeItems : RMSetEditor
    {
        public RadioIDRangeItems()
        {
            // Builds the control's element tree from the XAML markup, so named elements cannot be
            // touched before this call.
            InitializeComponent();
        }

    }
}
