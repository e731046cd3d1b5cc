/*
 * Lets the user adjust PA bias softpot values for one or two frequencies of a radio, with all
 * radio traffic going through the main window's tuning manager. InitPage fills the slider array,
 * and Init then relies on it. Init loads the frequencies and stored values for the selected
 * softpot type, checks the radio's model and serial number, and reads the allowed ranges. It then
 * configures up to two sliders and wires their handlers. While the bias toggle is on, slider moves
 * and focus changes send values and channel numbers to the radio, and a timer counts toward a
 * timeout. Program writes both values back, and Close turns bias mode off before returning to the
 * welcome page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Microsoft.Win32;
using PriteRel;
using Pritatro.Cps.Acp.Communication;
using Tuner2Lib;
using TuningManager = TunerLib.TuningManager;
using LogManager = TunerLib.LogManager;


namespace MackinawTuner
{
    public partial class PagePaBias : PageBase
    {
        /// <summary>
        /// Softpot type copied from the main window in Init; it is passed to Iterate, Program and
        /// the bias-off call.
        /// </summary>
        int nPABiasNo;

        /// <summary>
        /// Tick counter for the bias timeout; OnValueChanged resets it to 0 and OnTimedEvent
        /// increments it while bias is on.
        /// </summary>
        public int TimeinSec;
        /// <summary>
        /// True while PA bias is on; set by BiasToggleOn, cleared by BiasToggleOff and by the close
        /// branch.
        /// </summary>
        private bool m_bBiasToggle;

        /// <summary>
        /// Overall range from ReadMinMaxValuesPaBias; used for a single-row slider and for the
        /// range label.
        /// </summary>
        private int minvalue;
        private int maxvalue;

        /// <summary>
        /// Low band range; slider 1 uses it when two rows are shown.
        /// </summary>
        private int minvalueLowBand;
        private int maxvalueLowBand;

        /// <summary>
        /// High band range; slider 2 uses it when two rows are shown.
        /// </summary>
        private int minvalueHighBand;
        private int maxvalueHighBand;

        private int m_bCurValue1;
        private int m_bCurValue2;
        
        private string m_Status;

        /// <summary>
        /// New and current softpot values for each row, set in Init from the radio's stored values
        /// and again when both sliders are programmed.
        /// </summary>
        private int m_nNewSoftpotVal1;
        private int m_nCurSoftpotVal1;
        private int m_nNewSoftpotVal2;
        private int m_nCurSoftpotVal2;

        /// <summary>
        /// Replaced in Init by the radio's arrays for the selected PA bias type; SftPotArray is the
        /// buffer Program sends and SetValuesToList stores.
        /// </summary>
        private long[] FreqArray = new long[25];
        private long[] SftPotArray = new long[25];

        /// <summary>
        /// Number of leading nonzero frequencies found by GetFrequencies; 2 shows both rows, 1 only
        /// the first.
        /// </summary>
        int numberOfRows;

        /// <summary>
        /// Main window captured when the page object is built; every radio call goes through its
        /// TunMgr.
        /// </summary>
        WindowMain winMain = (WindowMain)Application.Current.MainWindow;

        /// <summary>
        /// Filled by GetValuesFromList; freqArray supplies the channel frequency sent on focus
        /// changes, and sftPotArray the starting value OnFocused compares against.
        /// </summary>
        public long[] freqArray = new long[25];
        public long[] sftPotArray = new long[25];

        //slider control array
        public UiNumericTextBoxSpinnerSlider[] sliders = new UiNumericTextBoxSpinnerSlider[2];

        /// <summary>
        /// Index of the last focused slider; it selects the frequency, the thumb to colour and the
        /// slider BiasToggleOn reads.
        /// </summary>
        public int focusedIndex = 0;

        public PagePaBias()
        {
            InitializeComponent();

            // Unloaded detaches the slider handlers that Init attaches.
            Unloaded += OnUnLoadPage;
        }

        /// <summary>
        /// Init and every handler index sliders, so this must run before Init.
        /// </summary>
        public override void InitPage()
        {
            sliders[0] = m_Slider1;
            sliders[1] = m_Slider2;
        }

        /// <summary>
        /// Fetches the frequency and softpot lists for type and subType, then counts entries up to
        /// the first zero frequency. For {f1, f2, 0, …} it returns 2 and shows both rows; for {f1,
        /// 0, …} it returns 1 and hides row 2. Any other count leaves visibility unchanged.
        /// </summary>
        private int GetFrequencies(int type, int subType)
        {
            double tempFreq1 = 0;
            double tempFreq2 = 0;

            TuningManager tm = winMain.TunMgr;
            Radio radio = tm.Radio;

            winMain.TunMgr.GetValuesFromList(type, subType, ref freqArray, ref sftPotArray);

            int i = 0;
            // A zero frequency marks the end of the list.
            while (freqArray[i] != 0)
            {
                i++;
            }
            if (i == 2)
            {
                tempFreq1 = Global.ConvertFreqVal(freqArray[0]);
                FreqRow1.Content = tempFreq1.ToString();

                tempFreq2 = Global.ConvertFreqVal(freqArray[1]);
                FreqRow2.Content = tempFreq2.ToString();

                FreqRow2.Visibility = Visibility.Visible;
                SftValue2.Visibility = Visibility.Visible;
                m_Slider2.Visibility = Visibility.Visible;
            }
            if (i == 1)
            {
                tempFreq1 = Global.ConvertFreqVal(freqArray[0]);
                FreqRow1.Content = tempFreq1.ToString();

                FreqRow2.Visibility = Visibility.Hidden;
                SftValue2.Visibility = Visibility.Hidden;
                m_Slider2.Visibility = Visibility.Hidden;
            }
            return i;
        }

        /// <summary>
        /// Steps run in a fixed order: rows, port, radio arrays, identity check, ranges, slider
        /// setup, then handler wiring. A model or serial mismatch returns before the ranges, values
        /// and handlers are set, leaving the sliders unwired.
        /// </summary>
        public override void Init()
        {
            LogManager.LogToFile(Environment.NewLine + winMain.StrFeatureName + Environment.NewLine);

            //get frequencies
            numberOfRows = GetFrequencies(winMain.SoftpotType, 0);

            byte[] fixedSoftpotValuesByte = null;
            bool bRet = true;

            nPABiasNo = winMain.SoftpotType;

            //open port
            if ((winMain.TunMgr.Radio.IsFromFile == true) && (!winMain.TunMgr.IsPortOpen))
            {
                winMain.TunMgr.OpenPort(winMain.ports);
            }

            if (bRet == true)
            {
                // Selects the radio's arrays for PA bias 1, 2 or 3; any other type keeps the
                // initial 25-element arrays.
                switch (winMain.SoftpotType)
                {
                    case (int)SoftPotTypeVals.ePABIAS1_TYPE:
                        FreqArray = winMain.TunMgr.Radio.PABias1FreqArray;
                        SftPotArray = winMain.TunMgr.Radio.PABias12ByteSftPotArray;
                        break;
                    case (int)SoftPotTypeVals.ePABIAS2_TYPE:
                        FreqArray = winMain.TunMgr.Radio.PABias2FreqArray;
                        SftPotArray = winMain.TunMgr.Radio.PABias22ByteSftPotArray;
                        break;
                    case (int)SoftPotTypeVals.ePABIAS3_TYPE:
                        FreqArray = winMain.TunMgr.Radio.PABias3FreqArray;
                        SftPotArray = winMain.TunMgr.Radio.PABias32ByteSftPotArray;
                        break;
                }

                if (numberOfRows == 2)
                {
                    m_nNewSoftpotVal1 = (int)SftPotArray[0];
                    m_nCurSoftpotVal1 = m_nNewSoftpotVal1;

                    m_nNewSoftpotVal2 = (int)SftPotArray[1];
                    m_nCurSoftpotVal2 = m_nNewSoftpotVal2;
                }
                else
                {
                    m_nNewSoftpotVal1 = (int)SftPotArray[0];
                    m_nCurSoftpotVal1 = m_nNewSoftpotVal1;
                }

                // Initializes with type, subtype 0, the first frequency and the first softpot
                // value; the result gates the range read.
                bRet = winMain.TunMgr.CommonMessageInitialization(nPABiasNo, 0, freqArray[0], SftPotArray[0]);

                // Shows an error and stops Init, so the page stays unconfigured.
                if (winMain.TunMgr.IsModelNumberMatch == false)
                {
                    MessageBox.Show("Model number in radio does not match.", "Model Number Mismatch", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                if (winMain.TunMgr.IsSerialNumberMatch == false)
                {
                    MessageBox.Show("Serial number in radio does not match.", "Serial Number Mismatch", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
            }

            if (bRet == true)
            {
                // One call returns the low band, high band and overall min/max values used for the
                // sliders and the label.
                bRet = winMain.TunMgr.ReadMinMaxValuesPaBias(nPABiasNo, 0, ref fixedSoftpotValuesByte,
                    out minvalueLowBand, out maxvalueLowBand, out minvalueHighBand, out maxvalueHighBand, out minvalue, out maxvalue);
            }

            if (bRet == true)
            {
                if (numberOfRows == 2)
                {
                    // With two rows, slider 1 takes the low band range and slider 2 the high band
                    // range.
                    m_Slider1.Min = minvalueLowBand;
                    m_Slider1.Max = maxvalueLowBand;
                    m_Slider1.SetRange(minvalueLowBand, maxvalueLowBand);

                    m_Slider2.Min = minvalueHighBand;
                    m_Slider2.Max = maxvalueHighBand;
                    m_Slider2.SetRange(minvalueHighBand, maxvalueHighBand);
                }
                else if (numberOfRows == 1)
                {
                    // The single-row maximum is the low band max if nonzero, else the high band
                    // max if nonzero, else the overall max. For example, low 0, high 200 and
                    // overall 255 give 200. The minimum is always the overall minvalue.
                    int max = 0;
                    if (maxvalueLowBand != 0)
                    {
                        max = maxvalueLowBand;
                    }
                    else if (maxvalueHighBand != 0)
                    {
                        max = maxvalueHighBand;
                    }
                    else
                    {
                        max = maxvalue;
                    }

                    m_Slider1.Min = minvalue;
                    m_Slider1.Max = max;
                    m_Slider1.SetRange(minvalue, max);
                }
            }            

            // Both sliders get stored values even with one row; slider 2 is then hidden.
            m_Slider1.NumericTxtBoxSlider.Value = SftPotArray[0];
            m_Slider2.NumericTxtBoxSlider.Value = SftPotArray[1];

            // MySlider is the default style; OnFocused switches the focused slider to MySlider1
            // while bias is on.
            Style tooltipSyle = (Style)this.FindResource("MySlider");

            SftValue1.Content = SftPotArray[0].ToString();
            SftValue2.Content = SftPotArray[1].ToString();

            // Builds "New Softpot Value ( min - max ) ". The max part is the overall max if
            // nonzero, else "Low: x, High: y" when both band maxima are nonzero and differ, else
            // whichever band max is nonzero. For example, maxvalue 0, low 180, high 200 and min 10
            // give "( 10 - Low: 180, High: 200 ) ".
            LabelNewSftValue.Content = "New Softpot Value";
            LabelNewSftValue.Content += " ( ";
            LabelNewSftValue.Content += minvalue.ToString();
            LabelNewSftValue.Content += " - ";

            if (maxvalue != 0)
            {
                LabelNewSftValue.Content += maxvalue.ToString();
            }
            else if ((maxvalueLowBand != 0) && (maxvalueHighBand != 0) && (maxvalueLowBand != maxvalueHighBand))
            {
                LabelNewSftValue.Content += "Low: ";
                LabelNewSftValue.Content += maxvalueLowBand.ToString();
                LabelNewSftValue.Content += ", High: ";
                LabelNewSftValue.Content += maxvalueHighBand.ToString();
            }
            else if (maxvalueLowBand != 0)
            {
                LabelNewSftValue.Content += maxvalueLowBand.ToString();
            }
            else if (maxvalueHighBand != 0)
            {
                LabelNewSftValue.Content += maxvalueHighBand.ToString();
            }

            LabelNewSftValue.Content += " ) ";

            m_Status = "PA Bias Toggle OFF";
            LabelStatus.Content = m_Status;

            m_bCurValue1 = m_nNewSoftpotVal1;
            m_bCurValue2 = m_nNewSoftpotVal2;

            // Each slider's value changes go to OnValueChanged and its focus to OnFocused; the
            // inner control takes the outer slider's name.
            for (int i = 0; i < 2; i++)
            {
                sliders[i].NumericTxtBoxSlider.Name = sliders[i].Name;
                sliders[i].NumericTxtBoxSlider.ValueChanged += new RoutedPropertyChangedEventHandler<double>(OnValueChanged);
                sliders[i].GotFocus += new RoutedEventHandler(OnFocused);
                sliders[i].NumericTxtBoxSlider.Style = tooltipSyle;
            }

            focusedIndex = 0;

            // Nothing is uncommitted right after loading.
            winMain.IsValueChanged = false;
        }

        /// <summary>
        /// Removal works with new delegate instances because delegates with the same target and
        /// method compare equal.
        /// </summary>
        public void OnUnLoadPage(object sender, RoutedEventArgs e)
        {
            m_Slider1.NumericTxtBoxSlider.ValueChanged -= new RoutedPropertyChangedEventHandler<double>(OnValueChanged);
            m_Slider2.NumericTxtBoxSlider.ValueChanged -= new RoutedPropertyChangedEventHandler<double>(OnValueChanged);

            for (int i = 0; i < 2; i++)
            {
                sliders[i].NumericTxtBoxSlider.Name = sliders[i].Name;
                sliders[i].GotFocus -= new RoutedEventHandler(OnFocused);
            }
        }

        /// <summary>
        /// Finds the focused slider by name. With bias on, it sends the transmit channel for that
        /// slider's frequency; on a change of slider it turns bias off, resends the channel, turns
        /// bias back on and sends the slider's value. With bias off, only a change of slider
        /// resends the channel. It then restyles the newly focused and the previously focused
        /// slider.
        /// </summary>
        public void OnFocused(object sender, RoutedEventArgs e)
        {
            // The local copy hides the field but reads the same main window.
            WindowMain winMain = (WindowMain)Application.Current.MainWindow;
            try
            {
                long oldSftpotVal = 0;
                bool bRet = false;

                //identify the new index
                int newIndex = 0;
                // If no name matches, newIndex stays 0.
                for (int i = 0; i < 2; i++)
                {
                    if (sliders[i].Name == ((UiNumericTextBoxSpinnerSlider)sender).Name)
                    {
                        newIndex = i;
                    }
                }

                //store the current index
                int currentIndex = focusedIndex;
                focusedIndex = newIndex;
                // Starts from the list value, so the same-slider branch calls Iterate only when
                // the slider differs from it.
                oldSftpotVal = sftPotArray[newIndex];

                long value;
                string toOutput;
                if (m_bBiasToggle == true)
                {
                    bRet = winMain.TunMgr.SendTxChanNumMessage(freqArray[focusedIndex], winMain.SoftpotType);

                    toOutput = Global.ConvertFreqVal(freqArray[focusedIndex]).ToString();
                    LabelStatus.Content = "BIAS ON AT - " + toOutput;

                    // focusedIndex is already updated here, so BiasToggleOn reads the newly
                    // focused slider.
                    if (currentIndex != focusedIndex)
                    {
                        BiasToggleOff();

                        //set first
                        if (currentIndex != focusedIndex)
                        {
                            bRet = winMain.TunMgr.SendTxChanNumMessage(freqArray[focusedIndex], winMain.SoftpotType);
                        }

                        // now, turn PA Bias toggle on
                        if (bRet == true)
                        {
                            BiasToggleOn();

                            value = (long)((UiNumericTextBoxSpinnerSlider)sender).NumericTxtBoxSlider.Value;
                            bRet = winMain.TunMgr.Iterate(winMain.SoftpotType, value);

                            if (bRet == true)
                            {
                                oldSftpotVal = value;
                            }
                        }
                    }
                    else
                    {
                        value = (long)((UiNumericTextBoxSpinnerSlider)sender).NumericTxtBoxSlider.Value;
                        if (oldSftpotVal != value)
                        {
                            bRet = winMain.TunMgr.Iterate(winMain.SoftpotType, value);
                        }
                        if (bRet == true)
                        {
                            oldSftpotVal = value;
                        }
                    }
                }
                //must set channel number to update even if not in PTT mode
                else if (currentIndex != focusedIndex)
                {
                    // With bias off, the channel number is still sent on a change of slider so the
                    // radio follows the selected row.
                    bRet = winMain.TunMgr.SendTxChanNumMessage(freqArray[focusedIndex], winMain.SoftpotType);
                }

                // MySlider1 marks the focused slider while bias is on; the previous slider goes
                // back to MySlider with no auto tooltip.
                Style tooltipSyle = null;
                if (m_bBiasToggle == true)
                {
                    tooltipSyle = (Style)this.FindResource("MySlider1");
                }
                else
                {
                    tooltipSyle = (Style)this.FindResource("MySlider");
                }

                // apply style
                sliders[focusedIndex].NumericTxtBoxSlider.Style = tooltipSyle;
                sliders[focusedIndex].NumericTxtBoxSlider.AutoToolTipPlacement = System.Windows.Controls.Primitives.AutoToolTipPlacement.BottomRight;
                if (focusedIndex != currentIndex)
                {
                    tooltipSyle = (Style)this.FindResource("MySlider");
                    sliders[currentIndex].NumericTxtBoxSlider.Style = tooltipSyle;
                    sliders[currentIndex].NumericTxtBoxSlider.AutoToolTipPlacement = System.Windows.Controls.Primitives.AutoToolTipPlacement.None;
                }
            }
            catch (AcpException exception1)
            {
                // Radio errors become message boxes; other exception types are not caught here.
                MessageBox.Show("Acp Exception.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (CommFailureException commEx)
            {
                MessageBox.Show("Communication with the radio failed", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Any value change resets the timeout counter and, with bias on, sends the new value to
        /// the radio. It sets IsValueChanged by comparing both sliders with the programmed values
        /// in the labels. For example, slider 1 at 120 with label 115 gives true, and moving back
        /// to 115 clears it.
        /// </summary>
        public void OnValueChanged(object sender, RoutedEventArgs e)
        {
            TimeinSec = 0;

            try
            {
                // The sender is the inner Slider; its value is truncated to an integer.
                long value = (long)((Slider)sender).Value;
                int val = (int)value;
                if (m_bBiasToggle == true)
                {
                    winMain.TunMgr.Iterate(nPABiasNo, val);
                }

                if ((m_Slider1.NumericTxtBoxSlider.Value != Convert.ToDouble(SftValue1.Content)) || (m_Slider2.NumericTxtBoxSlider.Value != Convert.ToDouble(SftValue2.Content)))
                {
                    winMain.IsValueChanged = true;
                }
                else
                {
                    winMain.IsValueChanged = false;
                }
            }
            catch (CommFailureException commEx)
            {
                MessageBox.Show("Communication with the radio failed", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception)
            {
                MessageBox.Show("Unknown Exception.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Dispatches on the sender: the bias toggle flips the bias, Program writes the values,
        /// Help opens help and Close leaves. Close is tested in a separate if, which lets OnClose
        /// call this method with ButtonClose.
        /// </summary>
        public void OnButtonClick(object sender, RoutedEventArgs e)
        {
            try
            {
                byte[] data;
                bool bRet = false;
                int msgNumItems = 0;

                if (sender == ButtonBiasToggle)
                {
                    if (m_bBiasToggle == true)
                    {
                        BiasToggleOff();
                    }
                    else
                    {
                        BiasToggleOn();
                    }
                }

                if (sender == this.ButtonProgramAll)
                {
                    // Static TuningManager flags choose, per PA bias type, the slot order used
                    // below.
                    bool isPaSoftpotValueMoved = false;

                    if (winMain.SoftpotType == (int)SoftPotTypeVals.ePABIAS1_TYPE)
                    {
                        isPaSoftpotValueMoved = TuningManager.IsPaBias1SoftpotValueMoved;
                    }
                    else if (winMain.SoftpotType == (int)SoftPotTypeVals.ePABIAS2_TYPE)
                    {
                        isPaSoftpotValueMoved = TuningManager.IsPaBias2SoftpotValueMoved;
                    }
                    else if (winMain.SoftpotType == (int)SoftPotTypeVals.ePABIAS3_TYPE)
                    {
                        isPaSoftpotValueMoved = TuningManager.IsPaBias3SoftpotValueMoved;
                    }

                    // When the flag is set, slider 1's value goes to slot 1 and the old slot 1
                    // value to slot 0; the slots are swapped back after Program. For example,
                    // {100, 150} with slider 1 at 120 is sent as {150, 120} and ends as {120,
                    // 150}.
                    if (isPaSoftpotValueMoved == true)
                    {
                        long valueHolder = 0;
                        valueHolder = SftPotArray[1];
                        // Convert.ToInt16 rounds the double and throws OverflowException outside
                        // the short range, which the general catch reports.
                        SftPotArray[1] = Convert.ToInt16(m_Slider1.NumericTxtBoxSlider.Value);
                        SftPotArray[0] = valueHolder;
                    }
                    else
                    {
                        // Otherwise both sliders are stored in order and become the current
                        // values.
                        m_nNewSoftpotVal1 = Convert.ToInt16(m_Slider1.NumericTxtBoxSlider.Value);
                        SftPotArray[0] = m_nNewSoftpotVal1;
                        m_nCurSoftpotVal1 = m_nNewSoftpotVal1;

                        m_nNewSoftpotVal2 = Convert.ToInt16(m_Slider2.NumericTxtBoxSlider.Value);
                        SftPotArray[1] = m_nNewSoftpotVal2;
                        m_nCurSoftpotVal2 = m_nNewSoftpotVal2;
                    }

                    // Bias is switched off before programming so the radio is not transmitting
                    // bias during the write.
                    if (m_bBiasToggle == true)
                    {
                        BiasToggleOff();
                        m_bBiasToggle = false;
                        ButtonBiasToggle.Background = null;
                        m_Status = "PA Bias Toggle OFF";
                        LabelStatus.Content = m_Status;
                    }                    

                    //program softpot
                    msgNumItems = 2;
                    // Two entries are always sent, even when only one row is shown.
                    bRet = winMain.TunMgr.Program(nPABiasNo, 0, ref SftPotArray, msgNumItems);

                    if (isPaSoftpotValueMoved == true)
                    {
                        long valueHolder = 0;
                        valueHolder = SftPotArray[0];
                        SftPotArray[0] = SftPotArray[1];
                        SftPotArray[1] = valueHolder;
                    }

                    // Only on success are the labels, the radio's list and the change flag
                    // updated.
                    if (bRet == true)
                    {
                        SftValue1.Content = SftPotArray[0].ToString();
                        SftValue2.Content = SftPotArray[1].ToString();

                        winMain.TunMgr.Radio.SetValuesToList(nPABiasNo, 0, ref SftPotArray);

                        winMain.IsValueChanged = false;
                    }

                }
                //End of if (sender == ButtonProgramAll)
                else if (sender == ButtonHelp)
                {
                    winMain.OnHelp(null, null);
                }

                if (sender == ButtonClose)
                {
                    // Sends a softpot-off request with a 2-byte buffer when bias is still on.
                    // TurnPABiasModeOff then runs whether or not the user later cancels the close.
                    if (m_bBiasToggle) //if only we toggle the bias  on then off then we will not enter here because m_bBiasToggle will come to false automatically
                    {
                        data = new byte[2];
                        winMain.TunMgr.SoftPot((byte)eCrfsSftPotRequestType.SFTPOT_REQUEST_OFF,
                                                            (byte)winMain.SoftpotType,
                                                            ref data);
                        m_bBiasToggle = false;
                    }
                    winMain.TunMgr.TurnPABiasModeOff();


                    // With uncommitted changes and the reminder checked, the user must confirm.
                    // Cancel keeps the page and the flag; otherwise the page navigates to the
                    // welcome page and clears the feature name.
                    if (winMain.IsValueChanged == true)
                    {
                        if (winMain.ReminderOn.IsChecked == true)
                        {
                            MessageBoxResult retVal = MessageBox.Show("Do you wish to close this screen \nand lose all uncommitted changes?", "WARNING", MessageBoxButton.OKCancel, MessageBoxImage.Warning);
                            if (retVal == MessageBoxResult.OK)
                            {
                                winMain.IsValueChanged = false;
                                winMain.FrameCenterTop.Navigate(new Uri(@"PageWelcome.xaml", UriKind.RelativeOrAbsolute));
                                winMain.StrFeatureName = "";
                            }
                            else
                            {
                                winMain.IsValueChanged = true;
                            }
                        }
                        else
                        {
                            winMain.FrameCenterTop.Navigate(new Uri(@"PageWelcome.xaml", UriKind.RelativeOrAbsolute));
                            winMain.StrFeatureName = "";
                        }
                    }
                    else
                    {
                        winMain.FrameCenterTop.Navigate(new Uri(@"PageWelcome.xaml", UriKind.RelativeOrAbsolute));
                        winMain.StrFeatureName = "";
                    }

                }//End of close event            
            }
            catch (CommFailureException commEx)
            {
                MessageBox.Show("Communication with the radio failed", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception exp)
            {
                MessageBox.Show("Unknown Exception.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        public void OnClose(object sender,
                           RoutedEventArgs e)
        {
            // Routes to the close branch of OnButtonClick.
            OnButtonClick(ButtonClose, null);
        }

        /// <summary>
        /// Method to switch thumb background color when we toggle PTT for a monitored power type.
        /// </summary>
        /// <param name="pttToggleFlag">If true then this method will turn the background of thumb to red otherwise will turn it to default</param>
        private void UpdateThumbColor(bool pttToggleFlag)
        {
            // Index 0 selects slider 1; any other index selects slider 2.
            if (focusedIndex == 0)
            {
                m_Slider1.SimulatePttToggled(m_Slider1.NumericTxtBoxSlider, pttToggleFlag);
            }
            else
            {
                m_Slider2.SimulatePttToggled(m_Slider2.NumericTxtBoxSlider, pttToggleFlag);
            }
        }

        /// <summary>
        /// The flag is cleared even if UpdatePABiasSftpttoZero fails; in that case the status keeps
        /// its previous text.
        /// </summary>
        private void BiasToggleOff()
        {
            bool bRet = true;

            UpdateThumbColor(false);

            bRet = winMain.TunMgr.UpdatePABiasSftpttoZero(nPABiasNo, false);
            if (bRet == true)
            {
                m_Status = "PA Bias Toggle OFF";
            }

            m_bBiasToggle = false;
            LabelStatus.Content = m_Status;
        }

        /// <summary>
        /// Sends the focused slider's value with Iterate. The flag is set first and stays true even
        /// if Iterate fails, so later slider moves keep sending values. The status reads ON only
        /// when the call succeeds.
        /// </summary>
        private void BiasToggleOn()
        {
            bool bRet = true;
            int value = 0;

            UiNumericTextBoxSpinnerSlider slider = null;

            if (focusedIndex == 0)
            {
                slider = m_Slider1;
            }
            else
            {
                slider = m_Slider2;
            }

            value = (int)slider.NumericTxtBoxSlider.Value;

            m_bBiasToggle = true;

            bRet = winMain.TunMgr.Iterate(nPABiasNo, value);

            UpdateThumbColor(true);

            if (bRet == true)
            {
                m_Status = "PA Bias Toggle ON";
            }
            LabelStatus.Content = m_Status;
        }

        /// <summary>
        /// Counts ticks only while bias is on and the timeout option is checked. At 50 it shows the
        /// modal timeout window, where only a result of false turns bias off, and the counter
        /// resets either way. A count of 60 turns bias off and resets it.
        /// </summary>
        public void OnTimedEvent(object source, EventArgs e)
        {
            if (m_bBiasToggle == true)
            {
                if (winMain.PttTimeOut.IsChecked == true)
                {
                    TimeinSec++;

                    if (TimeinSec == 50)
                    {
                        bool? retval = false;
                        WindowPttTimeOut winPtoTimeout = new WindowPttTimeOut();
                        winPtoTimeout.InitializeComponent();
                        retval = winPtoTimeout.ShowDialog();
                        if (retval == false)
                        {
                            BiasToggleOff();
                        }
                        TimeinSec = 0;
                        return;
                    }

                    if (m_bBiasToggle == true)
                    {
                        if (winMain.PttTimeOut.IsChecked == true)
                        {
                            if (TimeinSec == 60)
                            {
                                BiasToggleOff();
                                TimeinSec = 0;
                            }
                        }
                    }
                }
            }
        }
    }
}
