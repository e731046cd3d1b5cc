using System.Windows.Controls;

namespace MackinawTuner
{
    /// <summary>
    /// Interaction logic for PageNavPaneButtons.xaml: the navigation pane with the home page and
    /// the tuning data tree.
    /// </summary>
    public partial class PageNavPaneButtons : Page
    {
        public PageNavPaneButtons()
        {
            InitializeComponent();
        }
    }
}
