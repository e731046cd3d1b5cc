/*
 * Help viewer window that hosts MainHelpBrowser, matches the UI culture's reading direction and
 * navigates to help pages through Go. The first Go navigates directly; later calls first open a
 * new blank document, then navigate and refresh. Closing disposes the browser and sets IsClosed,
 * so callers can tell the window is finished.
 */
using System;
using System.Threading;
using System.Windows;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Interaction logic for RMHelpWindow.xaml
    /// </summary>
    public partial class RMHelpWindow : System.Windows.Window
    {
        /// <summary>
        /// True until the first Go call; it selects the plain first navigation.
        /// </summary>
        bool bFirst = true;
        bool isClosed = false;
        #region Constructor

        public RMHelpWindow()
        {
            InitializeComponent();
            if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                this.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else
                this.FlowDirection = System.Windows.FlowDirection.LeftToRight;
        }

        public bool IsClosed
        {
            get { return isClosed; }
            set { isClosed = value; }
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            isClosed = true;
            MainHelpBrowser.Dispose();
        }
        #endregion

        #region Public Functions
		/// <summary>
        /// Go to specified url in Help document view windows.
        /// </summary>
        /// <param name="url">url string</param>
		public void Go(string url)
		{
		    // In MCPCHSPM mode a topic is routed through its folder's index.html, e.g.
		    // C:\help\topic.html becomes C:\help\index.html?file=topic.html. index.html itself,
		    // and paths with no backslash or only one at position 0, stay unchanged.
		    if (RuntimeInfo.ModeIdentifier ==  ModeIdentifier.MCPCHSPM)
		    {
                int slashIndex =  url.LastIndexOf('\\');
                if (slashIndex > 0)
		        {
                    string strTopic = url.Substring(slashIndex +1);
                    if (strTopic != "index.html")
		            {
                        string strIndex = url.Substring(0, slashIndex); 
                        url = strIndex + "\\index.html?file=" + strTopic;
		            }
		        }
		    }
            
            if (bFirst)
		    {
                // new Uri throws for a string that isn't a valid absolute URI.
                MainHelpBrowser.Navigate(new Uri(url));
                bFirst = false;
		    }
            else
		    {
                if (MainHelpBrowser.Document != null)
                    MainHelpBrowser.Document.OpenNew(false);
                MainHelpBrowser.Navigate(new Uri(url));
                MainHelpBrowser.Refresh();
		    }
		} 
       #endregion      
    }
}
