/*
 * Code-behind for a WPF view; its constructor only loads the view's XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for DMR3Channels.xaml
    /// </summary>
    public partial class DMR3Channels 
    {
        public DMR3Channels()
        {
            // Named elements from the markup stay null until this returns.
            InitializeComponent();
        }
    }
}
