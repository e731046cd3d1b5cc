using System.Windows;
using System.Windows.Controls;

namespace MackinawTuner.HomeBase
{
    /// <summary>
    /// Interaction logic for HowToTuneMobile.xaml
    /// </summary>
    public partial class HowToTuneMobile : Page
    {
        /// <summary>
        /// Page holding only an empty grid. The constructor just loads the XAML.
        /// </summary>
        public HowToTuneMobile()
        {
            InitializeComponent();
        }
    }



}
