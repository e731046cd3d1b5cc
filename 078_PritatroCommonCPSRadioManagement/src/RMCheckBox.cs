using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// The check box of the Radio Management views.
    /// </summary>
    public class RMCheckBox : CheckBox
    {
    }
}
