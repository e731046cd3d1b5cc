/*
 * Code-behind for a WPF view deriving from RMSetEditor, containing only a constructor that loads
 * the layout declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for AdvancedSystemKeyInfo.xaml
    /// </summary>
    public partial class AdvancedSystemKeyInfo : RMSetEditor
    {
        public AdvancedSystemKeyInfo()
        {
            // This call creates the controls from the markup, so any later setup code must follow
            // it.
            InitializeComponent();
        }

    }
}
