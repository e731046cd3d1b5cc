/*
 * Provides a page for overriding the radio's microphone factory defaults, acting on the radio
 * through the main window's tuner manager. Init prepares the link: it opens the port when the
 * radio data came from a file and no port is open, sets SoftpotType to -1, then enters test mode.
 * The microphone handler asks for confirmation before sending its softpot command. OnClose returns
 * to the welcome page and clears the current feature name. Every radio failure is reported with
 * the same error message box, and no exception leaves these methods.
 */
namespace MackinawTuner
{
    using System;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PageFactoryOverride.xaml
    /// </summary>
    public partial class PageFactoryOverride : PageBase
    {
        /// <summary>
        /// The main window of the tuner UI.
        /// </summary>
        private WindowMain winMain = (WindowMain)Application.Current.MainWindow;

        /// <summary>
        /// Initializes the PageFactoryOverride class
        /// </summary> 

        public PageFactoryOverride()
        {
            this.InitializeComponent();
         }
        public override void Init()
        {
            bool retVal = true;
            // The port is opened only when both conditions hold; a radio that was not loaded from
            // a file is left as it is.
            if (winMain.TunMgr.Radio.IsFromFile && !winMain.TunMgr.IsPortOpen)
            {
                winMain.TunMgr.OpenPort(winMain.ports);
            }
            winMain.SoftpotType = -1;
            try{
            // A false return and an exception both lead to the same error message.
            retVal = winMain.TunMgr.EnterTestMode();
            if (!retVal)
            {
            MessageBox.Show("Communication with the radio failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            }
            catch{
                MessageBox.Show("Communication with the radio failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            
        }
        /// <summary>
        /// Override Microphones
        /// </summary>
        /// <param name="sender">source</param>
        /// <param name="e">contains state information and event data</param>
        
        public void OnMicrophonesOverride(object sender, RoutedEventArgs e)
        {
            string msg = "Factory override of the microphones will cause the microphone performance to degrade. " +
                        "Are you sure you want to override Microphone Factory default values?";
            MessageBoxResult result = MessageBox.Show(msg, "WARNING", MessageBoxButton.OKCancel,
                                                        MessageBoxImage.Warning);

            // Only Cancel stops here; OK goes on to send the command.
            if (result == MessageBoxResult.Cancel)
            {
                return;
            }

            // Four zero bytes are passed by ref, so the call can read and replace the buffer.
            byte[] data = new byte[4];
            try
            {
                this.winMain.TunMgr.SoftPot(1, 18, ref data);
            }
            catch
            {
                MessageBox.Show("Communication with the radio failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }

        }
        /// <summary>
        /// Navigating to next page
        /// </summary>
        /// <param name="sender">source</param>
        /// <param name="e">contains state information and event data</param>
        public void OnClose(object sender, RoutedEventArgs e)
        {
            this.winMain.FrameCenterTop.Navigate(new Uri("PageWelcome.xaml", UriKind.RelativeOrAbsolute));
            winMain.StrFeatureName = "";
        }
    }
}
