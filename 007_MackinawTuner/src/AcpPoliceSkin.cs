/*
 * A second resource dictionary built the same way, loading its paired XAML through the generated
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;

namespace MackinawTuner
{
    /// <summary>
    /// Interaction logic for ACPPoliceSkin.xaml
    /// </summary>
    public partial class AcpPoliceSkin : ResourceDictionary
    {
        public AcpPoliceSkin()
        {
            InitializeComponent();
        }
    }
}
