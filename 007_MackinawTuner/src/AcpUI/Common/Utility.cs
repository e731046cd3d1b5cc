namespace AcpUI.Common
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using MackinawTuner;

    /// <summary>
    /// Arguments of Utility.DockWindowVisibilityChangedEvent.
    /// </summary>
    public class DockWindowVisibilityChangedEventArgs : EventArgs
    {
        public DockWindowVisibilityChangedEventArgs(bool isVisible)
        {
            IsVisible = isVisible;
        }

        public bool IsVisible { get; private set; }
    }

    /// <summary>
    /// Helpers shared by the pages of the main window.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Raised with the dock window as sender when it is shown or hidden.
        /// </summary>
        public static event EventHandler<DockWindowVisibilityChangedEventArgs> DockWindowVisibilityChangedEvent;

        public static void OnDockWindowVisibilityChanged(object sender, DockWindowVisibilityChangedEventArgs e)
        {
            EventHandler<DockWindowVisibilityChangedEventArgs> handler = DockWindowVisibilityChangedEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Shows the name of the clicked field (a tree node or a label) and its help text from
        /// the main window's FeatureHelpLinkMapDic in the Field Info pane.
        /// </summary>
        public static void GetFieldHelpText(object sender)
        {
            WindowMain winMain = Application.Current.MainWindow as WindowMain;
            PageTaskPane taskPane = winMain == null ? null : winMain.FrameRight.Content as PageTaskPane;
            string fieldName = null;
            if (sender is HeaderedItemsControl)
            {
                fieldName = ((HeaderedItemsControl)sender).Header as string;
            }
            else if (sender is ContentControl)
            {
                fieldName = ((ContentControl)sender).Content as string;
            }
            if (taskPane != null && fieldName != null)
            {
                string helpText;
                winMain.FeatureHelpLinkMapDic.TryGetValue(fieldName, out helpText);
                taskPane.DisplayFieldHlptxt(fieldName, helpText ?? "");
            }
        }
    }
}
