/*
 * Code-behind for a WPF page; the constructor only loads the page's XAML-defined content through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace MackinawTuner.HomeBase
{
    /// <summary>
    /// Interaction logic for HowToGenerateTuningDataFile.xaml
    /// </summary>
    public partial class HowToGenerateTuningDataFile : System.Windows.Controls.Page
    {
        public HowToGenerateTuningDataFile()
        {
            InitializeComponent();
        }
    }
}
