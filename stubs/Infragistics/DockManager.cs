// Part of the Infragistics WPF v12.1 stand-in (see DataPresenter.cs): the dock manager's panes and
// their tabs, on the plain WPF ContentControl and TabItem.
using System.Windows.Controls;

namespace Infragistics.Windows.DockManager
{
    /// <summary>
    /// A pane of the dock manager, shown in a tab.
    /// </summary>
    public class ContentPane : ContentControl
    {
    }

    /// <summary>
    /// The tab of a pane: its content is the pane.
    /// </summary>
    public class PaneTabItem : TabItem
    {
        public ContentPane Pane
        {
            get { return Content as ContentPane; }
        }
    }
}
