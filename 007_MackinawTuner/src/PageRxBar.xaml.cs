using System;
using System.Windows;
using System.Windows.Controls;

namespace MackinawTuner
{
    /// <summary>
    /// Bar of the Rx front end filter page: the radio receives the test signal at the focused
    /// row's frequency, and the tree view timer reads the RSSI four times a second.
    /// </summary>
    public partial class PageRxBar : Page
    {
        public PageTuning PageTuning { get; set; }

        private WindowMain winMain = (WindowMain)Application.Current.MainWindow;

        public PageRxBar()
        {
            this.InitializeComponent();
        }

        public void Init()
        {
            this.LabelStatus.Content = "RECEIVING AT - " + PageTuning.FreqStr;
        }

        public void OnTimedEvent(object source, EventArgs e)
        {
            if (winMain.TunMgr != null && winMain.TunMgr.IsPortOpen)
            {
                try
                {
                    this.LabelRssi.Content = winMain.TunMgr.ReadRSSI().ToString();
                }
                catch
                {
                    this.LabelRssi.Content = "";
                }
            }
        }

        public void OnButtonClick(object sender, RoutedEventArgs e)
        {
            if (sender == this.ButtonProgramAll)
            {
                this.ProgramAll();
            }
            else if (sender == this.ButtonClose)
            {
                // With unsaved changes and the reminder on, the page closes only when
                // WindowReminder.Flag is 1.
                if (winMain.IsValueChanged && winMain.ReminderOn.IsChecked == true)
                {
                    new WindowReminder().ShowDialog();
                    if (WindowReminder.Flag != 1)
                    {
                        return;
                    }
                }
                winMain.FrameCenterTop.Navigate(new Uri("PageWelcome.xaml", UriKind.RelativeOrAbsolute));
                winMain.IsValueChanged = false;
                winMain.StrFeatureName = "";
                if (PageTreeView.timeEventHandler != null)
                {
                    PageTreeView.timer1.Tick -= PageTreeView.timeEventHandler;
                }
                PageTreeView.timeEventHandler = null;
            }
            else if (sender == this.ButtonHelp)
            {
                winMain.OnHelp(null, null);
            }
        }

        /// <summary>
        /// Programs the FrontNo front end filter softpots from the sliders. The rows show the
        /// radio's own array in display order, VHF values last.
        /// </summary>
        public void ProgramAll()
        {
            try
            {
                long[] values = PageTuning.sftPotArray;
                for (int i = 0; i < PageTuning.sliders.Length && i < values.Length; i++)
                {
                    if (PageTuning.sliders[i].IsVisible)
                    {
                        values[i] = (long)PageTuning.sliders[i].NumericTxtBoxSlider.Value;
                    }
                }
                bool progResult = winMain.TunMgr.Program(winMain.SoftpotType, 0, ref values, winMain.TunMgr.Radio.FrontNo);
                // Program left the array in device order; the rows show it in display order.
                winMain.TunMgr.UpdateSoftporArrayForFEF(ref values);
                if (progResult)
                {
                    for (int i = 0; i < PageTuning.sftptRows.Length && i < values.Length; i++)
                    {
                        PageTuning.sftptRows[i].Content = values[i].ToString();
                    }
                    winMain.IsValueChanged = false;
                }
            }
            catch
            {
                MessageBox.Show("Communication with the radio failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
