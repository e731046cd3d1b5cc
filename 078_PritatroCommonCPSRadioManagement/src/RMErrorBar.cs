using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// The bar at the foot of a dialog that shows the dialog's error message.
    /// </summary>
    public class RMErrorBar : TextBlock
    {
        public RMErrorBar()
        {
            Foreground = Brushes.Red;
            TextWrapping = TextWrapping.Wrap;
        }
    }
}
