using System.Windows;

namespace MackinawTuner
{
    /// <summary>
    /// Interaction logic for AcpFiremanSkin.xaml
    /// </summary>
    public partial class AcpFiremanSkin : ResourceDictionary
    {
        /// <summary>
        /// Loads the resource dictionary declared in the matching XAML file.
        /// </summary>
        public AcpFiremanSkin()
        {
            InitializeComponent();
        }
    }
}
