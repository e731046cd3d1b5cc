/*
 * Code-behind for the WiFi password validation user control. Its constructor only loads the layout
 * defined in XAML.
 */
using Pritatro.CommonCPS.RadioManagement.Command;
using System.Windows.Controls;


namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for WiFiPasswordValidationView.xaml
    /// </summary>
    public partial class WiFiPasswordValidationView : UserControl
    {
        public WiFiPasswordValidationView()
        {
            InitializeComponent();
        }
    }
}
