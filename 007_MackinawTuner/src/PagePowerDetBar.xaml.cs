using System;
using System.Windows;
using System.Windows.Controls;

namespace MackinawTuner
{
    /// <summary>
    /// Bar of the power detection calibration page. Keying uses the calibration DAC of the focused
    /// row; the rows are slots 5 and, on a dual-band radio, 15 of the power detect softpots.
    /// </summary>
    public partial class PagePowerDetBar : Page
    {
        private static readonly int[] RowSlots = { 5, 15 };

        /// <summary>
        /// Counts OnTimedEvent calls while PTT is on and the timeout option is checked.
        /// </summary>
        public int TimeinSec;

        public PageTuning PageTuning { get; set; }

        private WindowMain winMain = (WindowMain)Application.Current.MainWindow;

        public PagePowerDetBar()
        {
            this.InitializeComponent();
        }

        public void Init(object sender, RoutedEventArgs e)
        {
            this.LabelStatus.Content = "TRANSMITTER OFF - " + PageTuning.FreqStr;
        }

        /// <summary>
        /// Shows the calibration point value the focused row is tuned to.
        /// </summary>
        public void UpdateTargetPowerValue(string value)
        {
            this.LabelTargetPower.Content = value;
        }

        public void OnTimedEvent(object source, EventArgs e)
        {
            // Same prompt as the Tx bar: after 50 calls while transmitting, an unanswered
            // prompt keys the transmitter off.
            if (winMain.TunMgr != null && winMain.TunMgr.Radio.IsPttToggleOn && winMain.PttTimeOut.IsChecked == true)
            {
                this.TimeinSec = this.TimeinSec + 1;
                if (this.TimeinSec == 50)
                {
                    WindowPttTimeOut windowPttTimeOut = new WindowPttTimeOut();
                    if (windowPttTimeOut.ShowDialog() == false)
                    {
                        this.PttToggle(false);
                    }
                    this.TimeinSec = 0;
                }
            }
        }

        public void OnButtonClick(object sender, RoutedEventArgs e)
        {
            if (sender == this.ButtonPttToggle)
            {
                this.PttToggle(!winMain.TunMgr.Radio.IsPttToggleOn);
            }
            else if (sender == this.ButtonProgramAll)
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
                if (winMain.TunMgr.Radio.IsPttToggleOn)
                {
                    this.PttToggle(false);
                }
                winMain.TunMgr.TransmitConfiguration(0x10, null);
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
        /// Keys on with the focused row's calibration DAC and sends its softpot value, or keys off.
        /// </summary>
        private void PttToggle(bool on)
        {
            int idx = PageTuning.focusedIndext;
            try
            {
                bool result = winMain.TunMgr.PttToggle(on, winMain.SoftpotType, idx);
                winMain.TunMgr.Radio.IsPttToggleOn = on && result;
                if (result && on)
                {
                    result = winMain.TunMgr.Iterate(winMain.SoftpotType, PageTuning.CurValue);
                }
                if (result)
                {
                    PageTuning.sliders[idx].SimulatePttToggled(PageTuning.sliders[idx].NumericTxtBoxSlider, on);
                    this.LabelStatus.Content = (on ? "TRANSMITTING AT - " : "TRANSMITTER OFF - ") + PageTuning.FreqStr;
                }
            }
            catch
            {
                MessageBox.Show("Communication with the radio failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Writes the row values into their slots of the power detect softpots and programs all
        /// PowerDetNo of them.
        /// </summary>
        public void ProgramAll()
        {
            try
            {
                if (winMain.TunMgr.Radio.IsPttToggleOn)
                {
                    this.PttToggle(false);
                }
                long[] values = winMain.TunMgr.Radio.PowerDetect2ByteSftPotArray;
                int rows = winMain.TunMgr.IsDualBand ? 2 : 1;
                for (int i = 0; i < rows; i++)
                {
                    values[RowSlots[i]] = (long)PageTuning.sliders[i].NumericTxtBoxSlider.Value;
                }
                if (winMain.TunMgr.Program(winMain.SoftpotType, 0, ref values, winMain.TunMgr.Radio.PowerDetNo))
                {
                    for (int i = 0; i < rows; i++)
                    {
                        PageTuning.sftptRows[i].Content = values[RowSlots[i]].ToString();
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
