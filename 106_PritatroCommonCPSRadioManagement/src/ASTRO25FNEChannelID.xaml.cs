/*
 * WPF code-behind for a view derived from RMSetEditor; all of its content comes from the paired
 * XAML markup, and the class adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for ASTRO25FNEChannelID.xaml
    /// </summary>
    public partial class ASTRO25FNEChannelID : RMSetEditor
    {
        public ASTRO25FNEChannelID()
        {
            // This call builds the controls declared in the markup, so named elements are only
            // usable after it returns.
            InitializeComponent();
        }
    }
}
