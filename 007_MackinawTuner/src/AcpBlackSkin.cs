/*
 * Loads a WPF resource dictionary from its paired XAML markup by calling the generated
 * InitializeComponent in its constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;
namespace MackinawTuner
{
    /// <summary>
    /// Interaction logic for AcpBlackSkin.xaml
    /// </summary>
    public partial class AcpBlackSkin : ResourceDictionary
    {
        public AcpBlackSkin()
        {
            InitializeComponent();
        }
    }
}
