using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// A titled group of field editors in a set editor; the set editor styles the editors inside it
    /// as inner items.
    /// </summary>
    public class RMGroupBox : GroupBox
    {
    }
}
