using System.ComponentModel.Composition;
using System.Windows.Controls;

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
    }
}
