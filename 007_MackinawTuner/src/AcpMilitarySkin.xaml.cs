using System.Windows;

namespace MackinawTuner
{
    /// <summary>
    /// Interaction logic for AcpMilitarySkin.xaml
    /// </summary>
    public partial class AcpMilitarySkin : ResourceDictionary
    {
        /// <summary>
        /// Loads the resource dictionary declared in the matching XAML file.
        /// </summary>
        public AcpMilitarySkin()
        {
            InitializeComponent();
        }
    }
}
