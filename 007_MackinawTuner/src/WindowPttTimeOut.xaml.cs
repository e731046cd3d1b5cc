using System;
using System.Windows;
using System.Windows.Controls;

namespace MackinawTuner
{
    /// <summary>
    /// Interaction logic for WindowPttTimeOut.xaml
    /// </summary>
    public partial class WindowPttTimeOut : Window
    {
        System.EventHandler timeEventHandler;  //Declare an Event Handler to fire at every event
        System.Windows.Forms.Timer timer1;
        /// <summary>
        /// The count starts at 10 to match the label's initial text. With one tick per second, the
        /// dialog closes after about 10 seconds.
        /// </summary>
        private int count = 10;

        /// <summary>
        /// Intialize the WindowPttTimeOut class.
        /// </summary>
        public WindowPttTimeOut()
        {
            this.InitializeComponent();
            timer1 = new System.Windows.Forms.Timer();
            timeEventHandler = new System.EventHandler(OnTimedEvent);
            // A Windows Forms timer ticks on the UI thread, so the handler can update the label
            // and close the window directly.
            timer1.Enabled = true;
            timer1.Interval = 1000;
            timer1.Tick += timeEventHandler;          
            this.Closed += (s, args) => { timer1.Stop(); timer1.Tick -= timeEventHandler; timer1.Dispose(); };
        }

        /// <summary>
        /// Function to handle Yes Button Click Event of the Ptt Time out Warning for Main Window 
        /// </summary>
        /// <param name="sender">source</param>
        /// <param name="e">contains state information and event data</param>
        public void OnBtnContinuTrans(object sender, RoutedEventArgs e)
        {
         WindowMain mTunerMainWindow = (WindowMain)(Application.Current.MainWindow); // Calling the main window where the page is at
         // When shown with ShowDialog, setting DialogResult closes the dialog and makes ShowDialog
         // return true.
         this.DialogResult = true;     
        }

        private void OnTimedEvent(object source, EventArgs e)
        {
            count--;
            // At zero the window closes without setting DialogResult, so ShowDialog returns false.
            // The label never shows 0.
            if (count == 0)
            {
                this.Close();
                return;
            }
		   LabelTimeCount.Content = count.ToString();
        }
    }
}
