/*
 * Code-behind for a WPF page whose content is declared entirely in XAML; it derives from Page, not
 * PageBase.
 */
using System.Windows;
using System.Windows.Controls;
using MackinawTuner;

namespace MackinawTuner.HomeBase
{
    /// <summary>
    /// Interaction logic for HowToTunePortable.xaml
    /// </summary>
    public partial class HowToTunePortable : Page
    {
        #region Constructor

        public HowToTunePortable()
        {
            // Builds the XAML-declared content; without this call the page renders empty.
            InitializeComponent();
        }

        #endregion
    }
}
