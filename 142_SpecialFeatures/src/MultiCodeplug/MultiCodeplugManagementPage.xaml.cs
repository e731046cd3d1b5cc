/*
 * Builds the view model from the three delegates it is given and binds it to the page. It starts
 * reading the codeplug list once the hosting window reports that its content has rendered.
 */
using AcpUI.Common;
using System.Windows.Controls;

namespace SpecialFeatures.MultiCodeplug
{
    public partial class MultiCodeplugManagementPage : AcpUI.AcpPageFeature
    {
        private readonly MultiCodeplugViewModel _viewModel;

        public MultiCodeplugManagementPage(GenerateCodeplugDelegate generateCodeplug, UninitializeCodeplugDelegate uninitializeMultiAgencyCodeplug, InitializeMultiCodeplugDelegate initializeMultiCodeplugDelegate)
        {
            InitializeComponent();

            _viewModel = new MultiCodeplugViewModel(generateCodeplug, uninitializeMultiAgencyCodeplug, initializeMultiCodeplugDelegate);

            DataContext = _viewModel;

            Utility.SetDirection(this);
        }

        /// <summary>
        /// Left empty because the constructor already sets DataContext.
        /// </summary>
        public override void SetDataContext()
        {
        }

        public void OnContentRendered()
        {
            // The read starts only after rendering, so the page is shown before the list is
            // requested. Null is passed as the command parameter.
            _viewModel.ReadCodeplugsExecute(null);
        }
    }
}
