namespace Pritatro.CommonCPS.RadioManagement.TELTERAHomeSet
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for HomeSetActivitiesPreviewView.xaml
    /// </summary>
    public partial class HomeSetActivitiesPreviewView : UserControl
    {
        /// <summary>
        /// Holds the activities scroll viewer with the designer's activity set tree, which shows
        /// what the view model publishes.
        /// </summary>
        public HomeSetActivitiesPreviewView()
        {
            this.InitializeComponent();
        }
    }
}
