/*
 * Hosts a browser in a window for help pages. Callers pass addresses to Go, the back and forward
 * buttons walk the browser history, and IsClosed records when the window has closed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;


namespace MackinawTuner
{
    /// <summary>
    /// Interaction logic for helpWindow.xaml
    /// </summary>
    public partial class HelpWindow : Window
    {
        private bool bFirst = true;
        private bool isClosed = false;

        public HelpWindow()
        {
            this.InitializeComponent();
        }
        public bool IsClosed
        {
            get { return isClosed; }
            set { isClosed = value; }
        }
        /// <summary>
        /// The first call only navigates; every later call also asks for a normal refresh after
        /// navigating.
        /// </summary>
        public void Go(string url)
        {
            if (this.bFirst)
            {
                MainHelpBrowser.Navigate(url);
                this.bFirst = false;
            }
            else
            {
                this.MainHelpBrowser.Navigate(url);
                this.MainHelpBrowser.Refresh(WebBrowserRefreshOption.Normal);
            }
        }

        private void OnBackClick(object sender, RoutedEventArgs e)
        {
            this.MainHelpBrowser.GoBack();
        }

        private void OnForwardClick(object sender, RoutedEventArgs e)
        {
            this.MainHelpBrowser.GoForward();
        }

        /// <summary>
        /// A closed WPF window cannot be shown again, so callers can check this flag before reusing
        /// the instance.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            isClosed = true;
        }
    }
}
