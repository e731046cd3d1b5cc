/*
 * Code-behind for a WPF control built from its paired XAML markup, adding nothing to the
 * RMSetEditor base beyond loading that markup.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for RASKeys.xaml
    /// </summary>
    public partial class RASKeys : RMSetEditor
    {
        public RASKeys()
        {
            // Loads the XAML and builds the element tree, so named elements exist only after this
            // call.
            InitializeComponent();
        }
    }
}
