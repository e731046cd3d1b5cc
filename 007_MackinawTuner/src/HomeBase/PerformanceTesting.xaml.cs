/*
 * Code-behind for a WPF page; the constructor only builds the XAML-defined content with
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace MackinawTuner.HomeBase
{
    /// <summary>
    /// Interaction logic for PerformanceTesting.xaml
    /// </summary>
    public partial class PerformanceTesting : System.Windows.Controls.Page
    {
        public PerformanceTesting()
        {
            InitializeComponent();
        }
    }
}
