namespace MackinawTuner
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PageNoTuningDataLoaded.xaml
    /// </summary>
    public partial class PageNoTuningDataLoaded : Page
    {
        /// <summary>
        /// Only loads the XAML; the page has no behavior of its own.
        /// </summary>
        public PageNoTuningDataLoaded()
        {
            this.InitializeComponent();
        }
    }
}
