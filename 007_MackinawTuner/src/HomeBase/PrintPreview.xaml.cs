using System.Windows.Controls;

namespace MackinawTuner.HomeBase
{
    /// <summary>
    /// Interaction logic for PrintPreview.xaml
    /// </summary>
    public partial class PrintPreview : Page
    {
        /// <summary>
        /// Only loads the XAML content; the page has no behaviour of its own.
        /// </summary>
        public PrintPreview()
        {
            InitializeComponent();
        }
    }
}
