using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAPassword
{
    /// <summary>
    /// Interaction logic for AddTELTERAPasswordView.xaml
    /// </summary>
    public partial class AddTELTERAPasswordView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Builds the add dialog; its bindings resolve against an AddTELTERAPasswordViewModel set as
        /// DataContext.
        /// </summary>
        public AddTELTERAPasswordView()
        {
            InitializeComponent();
        }
    }
}
