/*
 * Code-behind for a WPF editor whose layout and behavior come from its XAML markup and the
 * RMSetEditor base.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for TelegramsListItems.xaml
    /// </summary>
    public partial class TelegramsListItems : RMSetEditor
    {
        public TelegramsListItems()
        {
            // Loads the paired XAML markup so the declared controls exist before use.
            InitializeComponent();
        }
    }
}
