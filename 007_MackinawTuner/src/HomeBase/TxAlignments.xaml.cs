using System.Windows.Controls;

namespace MackinawTuner.HomeBase
{
    /// <summary>
    /// Interaction logic for TxAlignments.xaml
    /// </summary>
    public partial class TxAlignments : Page
    {
        /// <summary>
        /// Only loads the XAML content; the page has no behaviour of its own.
        /// </summary>
        public TxAlignments()
        {
            InitializeComponent();
        }
    }
}
