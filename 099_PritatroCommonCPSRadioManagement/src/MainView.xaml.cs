using System.ComponentModel.Composition;
using System.Linq;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

namespace Pritatro.CommonCPS.RadioManagement.PCRRASKey
{
    /// <summary>
    /// Interaction logic for PCRRASKeyMainView.xaml
    /// </summary>
    [Export("PCRRASKeyMainView")]
    public partial class PCRRASKeyMainView : UserControl
    {
        /// <summary>
        /// The Add dialog view is declared inside this view's interaction trigger.
        /// </summary>
        public PCRRASKeyMainView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MEF supplies the shared MainViewModel export here; nothing reads it back.
        /// </summary>
        [Import]
        public MainViewModel ViewModel
        {
            set { this.DataContext = value; }
        }

        /// <summary>
        /// The keys selected in the grid are the view model's SelectedItems, which Delete acts on.
        /// </summary>
        private void dgrPCRRASKeys_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            MainViewModel viewModel = DataContext as MainViewModel;
            viewModel.SelectedItems.Clear();
            foreach (DataRecord record in dgrPCRRASKeys.SelectedItems.Records.OfType<DataRecord>())
            {
                viewModel.SelectedItems.Add((UIModels.PCRKeyBase)record.DataItem);
            }
        }
    }
}
