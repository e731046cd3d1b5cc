namespace Pritatro.CommonCPS.RadioManagement.TELTERAHomeSet
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for HomeSetActivitiesPreviewView.xaml
    /// </summary>
    public partial class HomeSetActivitiesPreviewView : UserControl
    {
        /// <summary>
        /// Holds only the activities scroll viewer; the content is supplied through the view
        /// model's published event.
        /// </summary>
        public HomeSetActivitiesPreviewView()
        {
            this.InitializeComponent();
        }
    }
}
