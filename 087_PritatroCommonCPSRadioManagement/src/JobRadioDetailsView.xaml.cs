/*
 * Code-behind for JobRadioDetailsView; its constructor only loads the XAML markup.
 */
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Job
{
    /// <summary>
    /// Interaction logic for JobRadioDetailsView.xaml
    /// </summary>
    public partial class JobRadioDetailsView : UserControl
    {
        public JobRadioDetailsView()
        {
            InitializeComponent();
        }
    }
}
