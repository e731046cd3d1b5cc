namespace MackinawTuner
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using AcpUI.Common;

    /// <summary>
    /// Interaction logic for PageRadioInfo.xaml
    /// </summary>
    public partial class PageRadioInfo : PageBase
    {
        /// <summary>
        /// Initializes the PageRadioInfo class
        /// </summary>
        public PageRadioInfo()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initialize the page
        /// </summary>
        public override void InitPage()
        {
        }

        /// <summary>
        /// Initialize the tuning bar
        /// </summary>
        public override void AttachTuningBar()
        {
        }

        /// <summary>
        /// Display the radio identification and version information
        /// </summary>
        public override void Init()
        {
            // The page reads from the radio held by the main window's tuner manager, so it shows
            // whichever radio is current when Init runs.
            WindowMain winMain = (WindowMain)Application.Current.MainWindow;
            Tuner2Lib.Radio radio = winMain.TunMgr.Radio;

            ModelNumber.Content = radio.ModelNumber;
            SerialNumber.Content = radio.SerialNumber;

            // Version strings may carry trailing null characters, which TrimEnd removes before
            // display. A null version leaves that label with its earlier content.
            if (radio.hostVersionNumber != null)
            {
                this.HostVersion.Content = radio.hostVersionNumber.TrimEnd('\0');
            }

            if (radio.dspVersionNumber != null)
            {
                this.DSPVersion.Content = radio.dspVersionNumber.TrimEnd( '\0');
            }

            if (radio.tuningHardwareVersionNumber != null)
            {
                this.TuningCodeplugVersion.Content = radio.tuningHardwareVersionNumber.TrimEnd('\0');
            }
            // This is set only after all labels are filled, so an exception above leaves the
            // softpot type unchanged.
            winMain.SoftpotType = -1;
        }

        /// <summary>
        /// Navigating to next page
        /// </summary>
        /// <param name="sender">source</param>
        /// <param name="e">contains state information and event data</param>
        public void OnClose(object sender, RoutedEventArgs e)
        {
            WindowMain winMain = (WindowMain)Application.Current.MainWindow;
            // Closing returns to the welcome page and then clears the feature name.
            winMain.FrameCenterTop.Navigate(new Uri("PageWelcome.xaml", UriKind.RelativeOrAbsolute));
            winMain.StrFeatureName = "";
        }

        /// <summary>
        /// Display field help text
        /// </summary>
        /// <param name="sender">source</param>
        /// <param name="e">contains state information and event data</param>
        private void OnFieldNameDoubleClick(object sender, RoutedEventArgs e)
        {
            Utility.GetFieldHelpText(sender);
        }
    }
}
