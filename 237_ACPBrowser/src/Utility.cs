using System;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace ACPBrowser
{
    /// <summary>
    /// The CPS help window: one window at a time, showing a topic of the help that ships in the
    /// program's folder (Help\&lt;UI culture&gt;\index.html).
    /// </summary>
    public static class Utility
    {
        private static Window helpWindow;

        /// <summary>
        /// Closes the help window when one is open.
        /// </summary>
        public static void CloseHelpWindowIfOpen()
        {
            if (helpWindow != null)
            {
                helpWindow.Close();
            }
        }

        /// <summary>
        /// Shows the help at the topic named by its anchor (e.g. "#5da1b178"), in the open help
        /// window or a new one.
        /// </summary>
        public static void DisplayCPSHelpDITA(string topic)
        {
            string helpFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help", CultureInfo.CurrentUICulture.Name, "index.html");
            if (helpWindow == null)
            {
                helpWindow = new Window { Title = "Help", Width = 900, Height = 700, Content = new WebBrowser() };
                helpWindow.Closed += (s, e) => helpWindow = null;
            }
            ((WebBrowser)helpWindow.Content).Navigate(new Uri(new Uri(helpFile), topic));
            helpWindow.Show();
            helpWindow.Activate();
        }
    }
}
