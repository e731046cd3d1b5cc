/*
 * WPF code-behind with no state or handlers of its own beyond XAML loading.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for JobTicketsOptions.xaml
    /// </summary>
    public partial class JobTicketsOptions 
    {
        public JobTicketsOptions()
        {
            // Loads the markup; touch named controls only after this call.
            InitializeComponent();
        }
    }
}
