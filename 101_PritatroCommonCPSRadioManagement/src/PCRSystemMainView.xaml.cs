using System.ComponentModel.Composition;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.PCRSystem
{
    /// <summary>
    ///   Interaction logic for MainView.xaml
    /// </summary>
    [Export("PCRSystemMainView")]
    public partial class PCRSystemMainView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PCRSystemMainView"/> class.
        /// </summary>
        public PCRSystemMainView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the view model.
        /// </summary>
        /// <value>The view model.</value>
        [Import]
        public MainViewModel ViewModel
        {
            set
            {
                // The view exposes no getter; the imported view model is used only as the binding
                // source.
                DataContext = value;               
            }
        }
    }
}
