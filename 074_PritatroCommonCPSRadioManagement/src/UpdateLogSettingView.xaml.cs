/*
 * Code-behind that does nothing but load the control's XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// Interaction logic for UpdateLogSettingView.xaml
    /// </summary>
    public partial class UpdateLogSettingView : UserControl
    {
        public UpdateLogSettingView()
        {
            // Builds the element tree from the markup; named elements stay null until this runs.
            this.InitializeComponent();
        }
    }
}
