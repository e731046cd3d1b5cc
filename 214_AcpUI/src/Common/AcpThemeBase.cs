namespace AcpUI.Common
{
    using System.Windows.Controls;

    /// <summary>
    /// The frame around a page's content that carries the editor's theme.
    /// </summary>
    public class AcpThemeBase : ContentControl
    {
    }
}
