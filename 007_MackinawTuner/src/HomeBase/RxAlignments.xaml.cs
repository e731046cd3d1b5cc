using System.Windows.Controls;

namespace MackinawTuner.HomeBase
{
    /// <summary>
    /// Interaction logic for RxAlignments.xaml
    /// </summary>
    public partial class RxAlignments : Page
    {
        /// <summary>
        /// Only loads the XAML content; the page has no behaviour of its own.
        /// </summary>
        public RxAlignments()
        {
            InitializeComponent();
        }
    }
}
