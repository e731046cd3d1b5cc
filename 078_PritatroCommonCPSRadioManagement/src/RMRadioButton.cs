using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// The option button of the Radio Management views.
    /// </summary>
    public class RMRadioButton : RadioButton
    {
    }
}
