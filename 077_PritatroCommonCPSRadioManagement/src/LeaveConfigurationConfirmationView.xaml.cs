/*
 * Code-behind for the leave-configuration confirmation popup; it only loads its markup through
 * InitializeComponent, with no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// Interaction logic for LeaveConfigurationConfirmationView.xaml
    /// </summary>
    public partial class LeaveConfigurationConfirmationView : UserControl
    {
        public LeaveConfigurationConfirmationView()
        {
            InitializeComponent();
        }
    }
}
