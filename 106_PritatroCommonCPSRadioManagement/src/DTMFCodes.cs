/*
 * Supplies a WPF editor view whose layout and behavior come from its markup and RMSetEditor base.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for DTMFCodes.xaml
    /// </summary>
    public partial class DTMFCodes : Controls.RMSetEditor
    {
        public DTMFCodes()
        {
            InitializeComponent();
        }
    }
}
