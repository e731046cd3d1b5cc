namespace AcpUI.Common
{
    using System.Windows.Controls;

    /// <summary>
    /// The panel that lays out a page's content (docked like a DockPanel) under the editor's theme.
    /// </summary>
    public class AcpThemeBase : DockPanel
    {
    }
}
