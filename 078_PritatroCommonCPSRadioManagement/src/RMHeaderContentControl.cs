using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// A header line of a set editor (styled by the set editor's content header style).
    /// </summary>
    public class RMHeaderContentControl : ContentControl
    {
    }
}
