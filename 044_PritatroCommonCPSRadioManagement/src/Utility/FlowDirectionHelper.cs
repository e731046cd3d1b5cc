using System.Threading;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase.Utility
{
    public class FlowDirectionHelper
    {
        /// <summary>
        /// Mirrors the Graphical User Interface if The current language requires it.
        /// </summary>
        public static void SetUIFlowDirection(FrameworkElement control)
        {
            // Reads the UI culture of the calling thread, so call this on the thread that owns the
            // control, after the culture is set.
            if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
            {
                control.FlowDirection = FlowDirection.RightToLeft;
            }
            else
            {
                control.FlowDirection = FlowDirection.LeftToRight;
            }
        }
    }
}
