using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// The list of resources that the resource-group pane shows; one item is selected at a time.
    /// </summary>
    public class RMDisplayList : ListBox
    {
    }
}
