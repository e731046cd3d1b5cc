using System.Windows;

namespace MackinawTuner
{
    /// <summary>
    /// Interaction logic for GraySkin.xaml, the base skin the main window always merges.
    /// </summary>
    public partial class GraySkin : ResourceDictionary
    {
        /// <summary>
        /// Loads the resource dictionary declared in the matching XAML file.
        /// </summary>
        public GraySkin()
        {
            InitializeComponent();
        }
    }
}
