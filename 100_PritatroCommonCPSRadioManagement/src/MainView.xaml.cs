using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.PCRSymmetricKey
{
    /// <summary>
    /// Interaction logic for MainView.xaml
    /// </summary>
    [Export("PCRSymmetricKeyMainView")]
    public partial class PCRSymmetricKeyMainView : UserControl
    {
        public PCRSymmetricKeyMainView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Filled by MEF; as with the dialog view, the setter only binds the view model as
        /// DataContext.
        /// </summary>
        [Import]
        public MainViewModel ViewModel
        {
            set
            {
                this.DataContext = value;
            }
        }
    }
}
