/*
 * Constructs a XAML resource dictionary whose entries are loaded by InitializeComponent.
 */
using System.Windows;
using System.Windows.Markup;

namespace MackinawTuner
{
    public partial class AcpFullColorSkin : ResourceDictionary
    {
        public AcpFullColorSkin()
        {
            InitializeComponent();
        }
    }
}
