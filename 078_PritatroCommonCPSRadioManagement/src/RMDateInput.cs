using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// A date input.
    /// </summary>
    public class RMDateInput : DatePicker
    {
    }
}
