using System.Windows;

namespace MackinawTuner
{
    /// <summary>
    /// Interaction logic for AcpSilverSkin.xaml
    /// </summary>
    public partial class AcpSilverSkin : ResourceDictionary
    {
        /// <summary>
        /// Loads the resource dictionary declared in the matching XAML file.
        /// </summary>
        public AcpSilverSkin()
        {
            InitializeComponent();
        }
    }
}
