/*
 * Code-behind for a WPF user control whose content comes entirely from its paired XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;


namespace Pritatro.CommonCPS.RadioManagement.Core
{
    /// <summary>
    /// Interaction logic for RadioManagementControl_Classical.xaml
    /// </summary>
    public partial class RadioManagementControl_Classical : UserControl
    {
        public RadioManagementControl_Classical()
        {
            // Builds the XAML content; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
