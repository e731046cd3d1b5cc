/*
 * Code-behind that only loads the view's markup.
 */
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public partial class ScheduleJobView : UserControl
    {
        public ScheduleJobView()
        {
            InitializeComponent();
        }
    }
}
