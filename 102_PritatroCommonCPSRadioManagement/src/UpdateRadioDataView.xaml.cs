/*
 * Code-behind for the radio data update user control. Its constructor only loads the layout
 * defined in XAML.
 */
using Pritatro.CommonCPS.RadioManagement.Command;
using System.Windows.Controls;


namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for UpdateRadioDataView.xaml
    /// </summary>
    public partial class UpdateRadioDataView : UserControl
    {
        public UpdateRadioDataView()
        {
            InitializeComponent();
        }
    }
}
