/*
 * Partial WPF class that joins the XAML-declared layout to the RMSetEditor base class; its only
 * code is a constructor that loads that layout.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for ASTRO25FNEControlChannel.xaml
    /// </summary>
    public partial class ASTRO25FNEControlChannel : RMSetEditor
    {
        public ASTRO25FNEControlChannel()
        {
            // This call creates the elements described in the markup, so it has to run before any
            // code touches them.
            InitializeComponent();
        }
    }
}
