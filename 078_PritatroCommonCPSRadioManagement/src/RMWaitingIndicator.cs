using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Shown while a view waits for the server: a bar that runs without end.
    /// </summary>
    public class RMWaitingIndicator : ProgressBar
    {
        public RMWaitingIndicator()
        {
            IsIndeterminate = true;
            MinHeight = 4;
        }
    }
}
