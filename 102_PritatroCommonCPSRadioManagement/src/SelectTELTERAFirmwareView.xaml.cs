/*
 * Code-behind for the SelectTELTERAFirmwareView user control; the constructor does nothing beyond
 * loading its XAML through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for SelectTELTERAFirmwareView.xaml
    /// </summary>
    public partial class SelectTELTERAFirmwareView :UserControl 
    {
        public SelectTELTERAFirmwareView()
        {
            InitializeComponent();
        }

    }
}
