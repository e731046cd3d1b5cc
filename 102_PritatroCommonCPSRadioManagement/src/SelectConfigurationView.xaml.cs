using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.RadioManagement.Radio;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for SelectConfigurationView.xaml
    /// </summary>
    public partial class SelectConfigurationView : UserControl
    {

        /// <summary>
        /// initialize new select configuration view instance.
        /// </summary>
        public SelectConfigurationView( )
        {
            // The OK button has no command binding; only Cancel is bound, to CloseCommand.
            InitializeComponent();
        }
    }
}
