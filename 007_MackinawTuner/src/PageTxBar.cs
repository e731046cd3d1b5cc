/*
 * Drives the transmit bar of the tuning screen. It keys and unkeys the radio through WindowMain's
 * tuning manager, times out keying after a number of timer ticks, runs auto tune for the focused
 * slider, programs all slider values into the radio and closes back to the welcome page. Slider
 * controls, the focused index and the softpot arrays live on PageTuning, while the softpot type,
 * sub type and changed flag live on WindowMain. PageTuning must be assigned before Init or any
 * button handler runs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Tuner2Lib;

namespace MackinawTuner
{
    public partial class PageTxBar : Page
    {
        /// <summary>
        /// Softpot type codes compared with WindowMain.SoftpotType to choose the count passed to
        /// Program and the special cases in keying and auto tune.
        /// </summary>
        private const int SoftpotRefFreq = 0;
        private const int SoftpotPower = 1;
        private const int SoftpotTxDevBal = 2;
        private const int SoftpotCurrentLimit = 4;
        private const int SoftpotTxCharPoint = 17;
        private const int SoftpotVoltageLimit = 39;
        private const int SoftpotPaSaturationRef = 44;

        /// <summary>
        /// Sub type codes that pick which of the radio's three power arrays receives the programmed
        /// values.
        /// </summary>
        private const int SubTypeHighPower = 0;
        private const int SubTypeMidPower = 1;
        private const int SubTypeLowPower = 3;

        /// <summary>
        /// Passed as the first argument of both SoftPot writes that come before auto tune.
        /// </summary>
        private const byte TxConfig = 2;

        private WindowPttTimeOut windowPttTimeOut;

        /// <summary>
        /// Tick counter for the keying time-out, raised by one per qualifying OnTimedEvent call and
        /// reset after the time-out dialog closes.
        /// </summary>
        public int TimeinSec;

        public PageTuning PageTuning { get; set; }

        /// <summary>
        /// Static, so every instance shares it; it is set only after a successful transmit
        /// characteristic point program.
        /// </summary>
        public static bool IsPwrCharPtProgrammed { get; set; }

        /// <summary>
        /// Read once when the page is built, so the application's main window must already be a
        /// WindowMain; the explicit cast throws for any other window type.
        /// </summary>
        private WindowMain winMain = (WindowMain)Application.Current.MainWindow;

        public PageTxBar()
        {
            this.InitializeComponent();
            // Slider handlers are removed before auto tune and attached again here when this
            // button loses focus.
            ButtonAutoTune.LostFocus += this.ButtonAutoTune_LostFocus;
        }

        void ButtonAutoTune_LostFocus(object sender, RoutedEventArgs e)
        {
            // The loop bound is fixed, so PageTuning.sliders must hold at least 20 entries.
            for (int i = 0; i < 20; i++)
            {
                PageTuning.sliders[i].NumericTxtBoxSlider.Name = PageTuning.sliders[i].Name;
                PageTuning.sliders[i].NumericTxtBoxSlider.ValueChanged += new RoutedPropertyChangedEventHandler<double>(PageTuning.OnValueChanged);
                PageTuning.sliders[i].GotFocus += new RoutedEventHandler(PageTuning.OnFocused);
            }
        }

        public void Init(ref long[] freqArray)
        {
            // Only the current limit and voltage limit types show the auto tune button, and it
            // stays disabled until keying starts in OnButtonClick.
            if (winMain.SoftpotType == SoftpotCurrentLimit || winMain.SoftpotType == SoftpotVoltageLimit)
            {
                this.ButtonAutoTune.Visibility = Visibility.Visible;
                this.ButtonAutoTune.IsEnabled = false;
                this.LabelStatus.Content = "TRANSMITTER OFF - " + PageTuning.FreqStr;
            }
            else
            {
                this.LabelStatus.Content = "TRANSMITTER OFF - " + PageTuning.FreqStr;
            }
        }


        /// <summary>
        /// Counts only while a tuning manager exists, the radio is keyed and the time-out box is
        /// checked. On the 50th such tick a modal dialog opens. A false result, which a plain close
        /// of the dialog gives, unkeys the radio; any other result keeps transmitting. Counting
        /// then starts again from zero.
        /// </summary>
        public void OnTimedEvent(object source, EventArgs e)
        {
            /* check time out on PTT toggle */
            if (winMain.TunMgr != null)
            {
                if (winMain.TunMgr.Radio.IsPttToggleOn)
                {
                    if (winMain.PttTimeOut.IsChecked == true)
                    {
                        this.TimeinSec = this.TimeinSec + 1;
                        if (this.TimeinSec == 50)
                        {
                            bool? startup = false;
                            this.windowPttTimeOut = new WindowPttTimeOut();
                            this.windowPttTimeOut.InitializeComponent();
                            startup = this.windowPttTimeOut.ShowDialog();
                            if (startup == false)
                            {
                                this.PttToggleOff(winMain.SoftpotType);
                            }
                            this.TimeinSec = 0;
                        }
                    }
                }
            }
        }


        public void OnButtonClick(object sender, RoutedEventArgs e)
        {
            // Auto tune is allowed only while keyed, so the button is disabled on unkeying and
            // enabled on keying.
            if (sender == this.ButtonPttToggle)
            {
                if (winMain.TunMgr.Radio.IsPttToggleOn)
                {
                    this.ButtonAutoTune.IsEnabled = false;
                    this.PttToggleOff(winMain.SoftpotType);
                }
                else
                {
                    /* Button is toggled on */
                    this.ButtonAutoTune.IsEnabled = true;
                    this.PttToggleOn(winMain.SoftpotType);
                }
            }
            else if (sender == this.ButtonProgramAll)
            {
                this.ProgramAll();
            }
            else if (sender == this.ButtonClose)
            {
                // With unsaved changes and the reminder box checked, the page closes only if
                // WindowReminder leaves its static Flag at 1, which also clears the changed flag.
                // With the box unchecked, the page closes without asking.
                if (winMain.IsValueChanged)
                {
                    bool? state = winMain.ReminderOn.IsChecked;
                    if ((state == true))
                    {
                        WindowReminder reminder = new WindowReminder();
                        reminder.ShowDialog();
                        if (WindowReminder.Flag == 1)
                        {
                            winMain.IsValueChanged = false;
                            this.Cancelfunction();
                        }
                    }
                    else
                    {
                        this.Cancelfunction();
                    }

                }
                else
                {
                    this.Cancelfunction();

                }
                // Runs whether or not the page closed, resetting the focused slider's thumb to its
                // not-transmitting look.
                PageTuning.sliders[PageTuning.focusedIndext].SimulatePttToggled(PageTuning.sliders[PageTuning.focusedIndext].NumericTxtBoxSlider, false);
            }
            else if (sender == this.ButtonAutoTune)
            {



                // Each slider's value and focus handlers are removed, so the value AutoTune writes
                // into the focused slider is not seen by PageTuning.OnValueChanged. Removing a
                // newly built delegate works because delegates with the same target and method
                // compare equal.
                for (int i = 0; i < 20; i++)
                {

                    PageTuning.sliders[i].NumericTxtBoxSlider.Name = PageTuning.sliders[i].Name;
                    PageTuning.sliders[i].NumericTxtBoxSlider.ValueChanged -= new RoutedPropertyChangedEventHandler<double>(PageTuning.OnValueChanged);
                    PageTuning.sliders[i].GotFocus -= new RoutedEventHandler(PageTuning.OnFocused);

                }

                this.AutoTune();
            }
            else if (sender == this.ButtonHelp)
            {
                winMain.OnHelp(null, null);
            }
        }

        /// <summary>
        /// Writes the same two-byte value to the voltage limit and current limit softpots, then
        /// asks the radio to auto tune the current softpot type. Global.Convert2ByteArraytoLong
        /// joins the first two returned bytes into one number. That number is shown in the status
        /// label and copied to the focused slider only when it differs, which also marks the values
        /// as changed.
        /// </summary>
        void AutoTune()
        {
            byte[] pdata = null;
            byte[] values = new byte[] { 0x0f, 0xff };

            byte[] PwrParm = new byte[] { 0x0f, 0xff };
            this.LabelStatus.Content = "Auto Tune All Begin, Please Wait...";

            winMain.TunMgr.SoftPot(TxConfig, SoftpotVoltageLimit, ref PwrParm);
            winMain.TunMgr.SoftPot(TxConfig, SoftpotCurrentLimit, ref values);

            winMain.TunMgr.AutoTune((byte)winMain.SoftpotType, ref pdata);
            long val = Global.Convert2ByteArraytoLong(pdata[0], pdata[1]);

            this.LabelStatus.Content = val.ToString();
            if (PageTuning.sliders[PageTuning.focusedIndext].NumericTxtBoxSlider.Value != val)
            {
                PageTuning.sliders[PageTuning.focusedIndext].NumericTxtBoxSlider.Value = val;
                winMain.IsValueChanged = true;
            }

        }

        /// <summary>
        /// Unkeys the radio first if it is keyed, then sends a transmit configuration with a fixed
        /// power byte and no address. It then returns the main frame to the welcome page, clears
        /// the changed flag and feature name, and detaches the tree view timer handler.
        /// </summary>
        void Cancelfunction()
        {

            byte pwr = 0x10;
            ushort? addr = null;
            if (winMain.TunMgr.Radio.IsPttToggleOn)
            {
                winMain.TunMgr.PttToggle(false, winMain.SoftpotType);
                winMain.TunMgr.Radio.IsPttToggleOn = false;
            }


            winMain.TunMgr.TransmitConfiguration(pwr, addr);

            winMain.FrameCenterTop.Navigate(new Uri("PageWelcome.xaml", System.UriKind.RelativeOrAbsolute));
            winMain.IsValueChanged = false;
            winMain.StrFeatureName = "";
            this.KillTimer();

        }

        public void PttToggleOff(int type)
        {
            bool result = false;
            try
            {
                // Stop transmit
                winMain.TunMgr.Radio.IsPttToggleOn = false;
                // The keyed flag is cleared before the radio call, so it reads off even when the
                // call fails or throws. The thumb color and status label change only on success.
                result = winMain.TunMgr.PttToggle(false, type);
                if (result)
                {
                    this.UpdateThumbColor(false);
                }

                if (result)
                {
                    this.LabelStatus.Content = ("TRANSMITTER OFF - " + PageTuning.FreqStr);
                }
            }
            catch
            {
                MessageBox.Show("Communication with the radio failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        void UpdateThumbColor(bool pttToggleFlag)
        {
            int idx = PageTuning.focusedIndext;
            PageTuning.sliders[idx].SimulatePttToggled(PageTuning.sliders[idx].NumericTxtBoxSlider, pttToggleFlag);
        }

        public void PttToggleOn(int type)
        {
            bool result = false;

            int idx = PageTuning.focusedIndext;
            try
            {
                // The keyed flag is set after the call whatever its result, but not if the call
                // throws. On success, Iterate sends the current slider value. The transmit
                // characteristic point type iterates as type 1, so type 17 sends Iterate(1,
                // CurValue). The status shows transmitting only when both calls succeed.
                result = winMain.TunMgr.PttToggle(true, type);
                winMain.TunMgr.Radio.IsPttToggleOn = true;
                if (result)
                {
                    this.UpdateThumbColor(true);
                }
                if (result)
                {


                    if (type == SoftpotTxCharPoint)
                    {
                        result = winMain.TunMgr.Iterate(1, PageTuning.CurValue);
                    }
                    else
                    {
                        result = winMain.TunMgr.Iterate(type, PageTuning.CurValue);
                    }
                }
                if (result)
                {
                    this.LabelStatus.Content = ("TRANSMITTING AT - " + PageTuning.FreqStr);
                }
            }
            catch
            {
                MessageBox.Show("Communication with the radio failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// After the first call the stored handler is null, so repeat calls remove nothing.
        /// </summary>
        public void KillTimer()
        {
            if (PageTreeView.timeEventHandler != null)
                PageTreeView.timer1.Tick -= PageTreeView.timeEventHandler;

            PageTreeView.timeEventHandler = null;
        }

        public void ProgramAll()
        {
            // The type and sub type are read here and used afterwards to find the matching
            // MainList entries.
            int softpotType = winMain.SoftpotType;
            int softpotSubType = winMain.SubSoftpotType;
            bool progResult = false;
            try
            {

                if (winMain.TunMgr.Radio.IsPttToggleOn)
                {
                    this.PttToggleOff(softpotType);
                }
                // NewSoftpotVals must be at least as long as the slider array.
                for (int i = 0; i < PageTuning.sliders.Length; i++)
                {
                    PageTuning.NewSoftpotVals[i] = (long)PageTuning.sliders[i].NumericTxtBoxSlider.Value;
                }


                // Reference frequency programs only the first value. The characteristic point type
                // copies the first TxCharNo / 2 values and stops at the first one below 400
                // (0x0190): a value of 399 gives 399 - 400 = -1 and aborts before Program is
                // called, leaving earlier entries already copied. Every other type copies the
                // whole length of sftPotArray.
                if (winMain.SoftpotType == SoftpotRefFreq)
                {
                    PageTuning.sftPotArray[0] = PageTuning.NewSoftpotVals[0];

                }
                else if (winMain.SoftpotType == SoftpotTxCharPoint)
                {
                    for (int i = 0; i < winMain.TunMgr.Radio.TxCharNo / 2; i++)
                    {
                        if (PageTuning.NewSoftpotVals[i] - 400 < 0)
                        {
                            MessageBox.Show("The Softpot value should not be less than 0x0190.", "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                        else
                        {
                            PageTuning.sftPotArray[i] = PageTuning.NewSoftpotVals[i];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < PageTuning.sftPotArray.Length; i++)
                    {
                        PageTuning.sftPotArray[i] = PageTuning.NewSoftpotVals[i];
                    }
                }

                // Each type passes its own value count from the radio. A type not listed leaves
                // progResult false, so nothing further is stored.
                switch (winMain.SoftpotType)
                {
                    case SoftpotRefFreq:
                        progResult = winMain.TunMgr.Program(winMain.SoftpotType, winMain.SubSoftpotType, ref PageTuning.sftPotArray, winMain.TunMgr.Radio.RefNo);
                        break;
                    case SoftpotPower:
                        progResult = winMain.TunMgr.Program(winMain.SoftpotType, winMain.SubSoftpotType, ref PageTuning.sftPotArray, winMain.TunMgr.Radio.PwrNo);
                        break;
                    case SoftpotTxDevBal:
                        progResult = winMain.TunMgr.Program(winMain.SoftpotType, winMain.SubSoftpotType, ref PageTuning.sftPotArray, winMain.TunMgr.Radio.BalNo);
                        break;
                    case SoftpotCurrentLimit:
                        progResult = this.winMain.TunMgr.Program(this.winMain.SoftpotType, this.winMain.SubSoftpotType, ref PageTuning.sftPotArray, this.winMain.TunMgr.Radio.CurrNo);
                        break;
                    case SoftpotVoltageLimit:
                        progResult = this.winMain.TunMgr.Program(this.winMain.SoftpotType, this.winMain.SubSoftpotType, ref PageTuning.sftPotArray, this.winMain.TunMgr.Radio.VoltageLimitNo);
                        break;
                    case SoftpotTxCharPoint:
                        progResult = this.winMain.TunMgr.Program(this.winMain.SoftpotType, this.winMain.SubSoftpotType, ref PageTuning.sftPotArray, this.winMain.TunMgr.Radio.TxCharPtNo);
                        if (progResult)
                        {
                            PageTxBar.IsPwrCharPtProgrammed = true;
                        }
                        break;
                    case SoftpotPaSaturationRef:
                        progResult = this.winMain.TunMgr.Program(this.winMain.SoftpotType, this.winMain.SubSoftpotType, ref PageTuning.sftPotArray, this.winMain.TunMgr.Radio.PaSaturationReferenceNo);
                        break;
                }

                // On success, the new values are written into every MainList softpot with the same
                // type and sub type, and auto tune is disabled.
                if (progResult)
                {
                    foreach (Softpot softpotItem in winMain.TunMgr.Radio.MainList)
                    {
                        if ((softpotItem.SftPotType == softpotType) && (softpotItem.SftPotSubType == softpotSubType))
                        {
                            softpotItem.SetSoftPotValues(ref PageTuning.sftPotArray);
                        }
                    }
                    this.ButtonAutoTune.IsEnabled = false;
                }
                else
                {
                    return;
                }
                // Runs only when progResult is true.
                winMain.TunMgr.Radio.SetValuesToList(winMain.SoftpotType, winMain.SubSoftpotType, ref PageTuning.sftPotArray);
                // For the power type, the sub type decides which of the three power arrays on the
                // radio is assigned; a sub type of 2 matches none of them.
                if (winMain.SoftpotType == SoftpotPower)
                {
                    if (winMain.SubSoftpotType == SubTypeHighPower)
                    {
                        this.winMain.TunMgr.Radio.TxPwrHigh2ByteSftPotArray = this.PageTuning.sftPotArray;
                    }
                    else if (winMain.SubSoftpotType == SubTypeMidPower)
                    {
                        this.winMain.TunMgr.Radio.TxPwrMid2ByteSftPotArray = this.PageTuning.sftPotArray;
                    }
                    else if (winMain.SubSoftpotType == SubTypeLowPower)
                    {
                        this.winMain.TunMgr.Radio.TxPwrLow2ByteSftPotArray = this.PageTuning.sftPotArray;
                    }
                }
                {
                    // Bounded by both lengths so neither array is overrun. The row labels and the
                    // changed flag update only after programming succeeds.
                    for (int i = 0; (i < PageTuning.sftptRows.Length) && (i < PageTuning.sftPotArray.Length); i++)
                    {
                        PageTuning.sftptRows[i].Content = PageTuning.sftPotArray[i].ToString();
                    }
                    winMain.IsValueChanged = false;
                }


            }
            catch
            {
                // Any exception thrown in the block, not only a radio failure, lands here and is
                // reported as a communication failure.
                MessageBox.Show("Communication with the radio failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
