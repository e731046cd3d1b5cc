using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// The tasks pane: the batch jobs of TasksViewModel, which the shell sets as DataContext.
    /// </summary>
    public partial class TasksView : UserControl
    {
        public TasksView()
        {
            this.InitializeComponent();
        }
    }
}
