using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// The drop-down list of the Radio Management views.
    /// </summary>
    public class RMComboBox : ComboBox
    {
    }
}
