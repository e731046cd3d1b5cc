using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// The push button of the Radio Management views.
    /// </summary>
    public class RMButton : Button
    {
    }
}
