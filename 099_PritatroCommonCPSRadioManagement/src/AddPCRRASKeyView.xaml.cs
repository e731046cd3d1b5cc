/*
 * Code-behind for the add-key popup. It builds the XAML content, and the view model that
 * composition injects becomes the DataContext that the bindings resolve against.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.PCRRASKey
{
    /// <summary>
    /// Interaction logic for AddPCRRASKeyView.xaml
    /// </summary>
    public partial class AddPCRRASKeyView : UserControl
    {
        public AddPCRRASKeyView()
        {
            InitializeComponent();
        }

        [Import]
        public AddPCRRASKeyViewModel ViewModel
        {
            set { this.DataContext = value; }
        }
    }
}
