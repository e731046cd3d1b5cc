/*
 * Drives a page where the operator enters two measured transmit powers, in watts, for each of up
 * to 20 frequency rows, and turns them into a Kcp and Mcp calibration pair per row that is
 * programmed into the radio. On load, Init wires the 40 entry boxes and their focus markers, and
 * InitValue reads the rows through winMain.TunMgr. CalculatePower then turns the stored Kcp and
 * Mcp values back into watts for display. Focusing a box tunes the radio to that row, and the PTT
 * toggle keys the transmitter at the stored point for the chosen column. OnProgramAll validates
 * the entries, derives new Kcp and Mcp from each row's two stored points and two dBm values,
 * programs them, and makes the results the baseline that OnClose checks before leaving the page.
 * The byte arrays on winMain.TunMgr.Radio, the PTT flag and the focused index are shared through
 * fields, so Init must run before any row or PTT handler.
 */
#region 

using System;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Documents;

#endregion

namespace MackinawTuner
{
    /// <summary>
    ///  PageTxPowerChar class implements the Tx Power Characteristics page. This page lists the 
    /// Power Values Tx Power Characteristics 
    /// </summary> 

    public partial class PageTxPowerChar : PageBase
    {
        #region Class Variables

        const double S1_Const = 400.00;
        const double S2_Const = 1.0;
        const double S3_Const = 200.00;

        /// <summary>
        /// Range CheckInvalidValues accepts for a measured power: a value above 200 is reported and
        /// reset to 200.00, and a value below 0 is taken as 0.
        /// </summary>
        const double MIN_VAL = 0.00;
        const double MAX_VAL = 200.00;

        AdornerLayer alSingle = null;
        /// <summary>
        /// Position 0 to 39 in textBoxArray of the focused box: 0 to 19 is the left (power 1)
        /// column and 20 to 39 the right (power 2) column, so the row is focusedIndex modulo 20.
        /// </summary>
        int focusedIndex = 0;
        SimpleCircleAdorner myAdorner = null;
        SimpleCircleAdorner redMyAdorner = null;
        /// <summary>
        /// Green and red markers, one pair per box in textBoxArray order; the handlers show at most
        /// one at a time, red while PTT is keyed and green otherwise.
        /// </summary>
        SimpleCircleAdorner[] adornerArray = new SimpleCircleAdorner[40];
        SimpleCircleAdorner[] redAdornerArray = new SimpleCircleAdorner[40];

        /// <summary>
        /// The box whose border shows the PTT state; preFocusedTextBox keeps the one before it so
        /// that its border can be reset on the next focus change.
        /// </summary>
        TextBox focusedTextBox = null;
        TextBox preFocusedTextBox = null;

        string FreqStr;
        int Number_of_Rows;
        int m_CurChanNum;
        /// <summary>
        /// True while this page has keyed the transmitter; PttToggleOn, PttToggleOff and
        /// Cancelfunction keep winMain.TunMgr.Radio.IsPttToggleOn in step with it.
        /// </summary>
        bool m_bPttToggle;
        /// <summary>
        /// Tick count for the PTT time-out in OnTimedEvent; it restarts from zero when a box gains
        /// focus and after each time-out prompt.
        /// </summary>
        public int TimeinSec;

        /// <summary>
        /// Last value sent by SendIterateMsg, kept so that the same value is not sent twice in a
        /// row.
        /// </summary>
        long CurTxPwrCharPt;
        double currentPowerValue;
        /// <summary>
        /// Text of the box when it gained focus, put back by OnTextBoxLostFocus if the new text
        /// does not parse.
        /// </summary>
        string prePowerValueBeforeFocused;
        int focusedChanIndex;
        /// <summary>
        /// Set by IsValueChanged when an entry differs from the last calculated power and the
        /// reminder option is on; OnClose reads it.
        /// </summary>
        bool didValuesChange;
        /// <summary>
        /// Set after a successful OnProgramAll, so that OnClose does not remind about entries that
        /// were already programmed.
        /// </summary>
        bool isValueProgrammed;
        string m_Status;
        /// <summary>
        /// Border brush the boxes had before any was highlighted, used to reset the box that loses
        /// focus.
        /// </summary>
        Brush defaultBrush;

        /// <summary>
        /// The label and entry arrays are filled in InitValue, one element per row and 20 rows at
        /// most, so no row method may run before it.
        /// </summary>
        Label[] pFreqRows = new Label[20];

        TextBox[] pMeasPwr1 = new TextBox[20];
        TextBox[] pMeasPwr2 = new TextBox[20];
         
        TextBox[] textBoxArray = new TextBox[40];

        /// <summary>
        /// Buffers filled by the tuner manager list calls in GetFrequencies; only the first 21
        /// FreqArray entries are read there.
        /// </summary>
        long[] TxPowerCharPtVal = new long[50];
        long[] FreqArray = new long[50];
        long[] SftPotArray = new long[50];
        double[] PowerValues = new double[50];
        /// <summary>
        /// Entries copied by GetTempPowerValues, two per row: power 1 at 2 * row and power 2 at 2 *
        /// row + 1.
        /// </summary>
        double[] TempPowerVals = new double[50];
        long[] K_MValuesArray = new long[80];
        /// <summary>
        /// Powers in watts that CalculatePower last derived from KcpArray and McpArray;
        /// IsValueChanged compares the boxes with these.
        /// </summary>
        double[] PowerValues1 = new double[50];
        double[] PowerValues2 = new double[50];
        /// <summary>
        /// Per-row calibration pair, loaded from the radio's array in the constructor and replaced
        /// by CalculateKcpMcp; CalculatePower reads it.
        /// </summary>
        short[] KcpArray = new short[20];
        short[] McpArray = new short[20];

        /// <summary>
        /// The main window is read once when the page is created, and every radio call on this page
        /// goes through its TunMgr.
        /// </summary>
        WindowMain winMain = (WindowMain)System.Windows.Application.Current.MainWindow;

        #endregion //Class Variables

        #region Constructor

         /// <summary>
         /// Constructor
         /// </summary>

        public PageTxPowerChar()
        {
            byte Byte1 = 0, Byte2 = 0, Byte3 = 0, Byte4 = 0;
            InitializeComponent();
            // The first left-column box starts highlighted in green, the colour for a transmitter
            // that is off; its earlier brush is saved first as the default.
            this.focusedTextBox = preFocusedTextBox = MeaPwr11;
            defaultBrush = focusedTextBox.BorderBrush;

            MeaPwr11.BorderBrush = Brushes.Green;
            MeaPwr11.BorderThickness = new System.Windows.Thickness(2);

            Number_of_Rows = 0;
            m_CurChanNum = 1;
            m_bPttToggle = false;
            // Each row takes four bytes of TxCharSftptArray, with bytes 0-1 giving Kcp and bytes
            // 2-3 giving Mcp. TxCharNo / 2 is the row count and must not exceed the 20 entries of
            // KcpArray and McpArray; for example, TxCharNo = 10 reads bytes 0 to 19 for 5 rows.
            for (int index = 0; index < winMain.TunMgr.Radio.TxCharNo / 2; index++)
            {
                FreqArray[index] = 0;
                SftPotArray[index] = 0;
                PowerValues[index] = 0.00;
                TempPowerVals[index] = 0.00;

                Byte1 = winMain.TunMgr.Radio.TxCharSftptArray[index * 4];
                Byte2 = winMain.TunMgr.Radio.TxCharSftptArray[index * 4 + 1];
                KcpArray[index] = Tuner2Lib.Global.Convert2ByteArraytoUShort(Byte1, Byte2);

                Byte3 = winMain.TunMgr.Radio.TxCharSftptArray[index * 4 + 2];
                Byte4 = winMain.TunMgr.Radio.TxCharSftptArray[index * 4 + 3];
                McpArray[index] = Tuner2Lib.Global.Convert2ByteArraytoUShort(Byte3, Byte4);
            }
            CurTxPwrCharPt = 0;
        }

        #endregion // Constructor

        #region Private Methods

        /// <summary>
        /// Left empty; the page's setup is done in Init.
        /// </summary>
        public override void InitPage()
        {
        }

        /// <summary>
        /// Compares each row's two boxes with PowerValues1 and PowerValues2 and stops at the first
        /// row that differs. On a difference, the row is copied to TempPowerVals, and the result is
        /// the state of the reminder option, so a change reports false when the reminder is off. If
        /// no row differs, the earlier value of didValuesChange is returned unchanged. Text that
        /// does not parse throws FormatException, which OnClose catches.
        /// </summary>
        private bool IsValueChanged()
        {
            string freqValue = "";

            double fValue = 0;
            
            for (int i = 0; i < Number_of_Rows; i++)
            {
                double enteredPower1 = Convert.ToDouble(pMeasPwr1[i].Text);
                double enteredPower2 = Convert.ToDouble(pMeasPwr2[i].Text);

                if ((enteredPower1 != PowerValues1[i]) || (enteredPower2 != PowerValues2[i]))
                {
                    GetTempPowerValues(i);
                    
                    fValue = Tuner2Lib.Global.ConvertFreqVal(FreqArray[i]);
                    freqValue = string.Format("{0:F2}", fValue);

                    string messagePrefix = "Power values entered for frequency ";
                    string messageSuffix = "MHz will change the power value 1 or power value 2,\nPlease program the values to the device,\n otherwise the changes will be discarded.!";
                    string outputString = string.Format("{0} {1} {2}", messagePrefix, freqValue, messageSuffix);

                    if (winMain.ReminderOn.IsChecked == true)
                        didValuesChange = true;
                    else
                        didValuesChange = false;

                    return didValuesChange;
                }
            }
            return didValuesChange;
        }

        /// <summary>
        /// Decides whether to leave the page. Unprogrammed changes, or a change flagged on winMain,
        /// open the reminder dialog when the reminder option is on. The page is left only if the
        /// dialog sets WindowReminder.Flag to 1; otherwise it stays open. With the reminder off, or
        /// with nothing changed, Cancelfunction runs at once.
        /// </summary>
        public void OnClose(Object sender, RoutedEventArgs e)
        {
            try
            {
                didValuesChange = IsValueChanged();
            }
            catch (FormatException)
            {
                // Text that cannot be parsed counts as a change whenever the reminder option is
                // on.
                didValuesChange = (winMain.ReminderOn.IsChecked == true);
            }
            try
            {
                if (didValuesChange && (!isValueProgrammed))
                {
                    if (winMain.ReminderOn.IsChecked == true)
                    {
                        WindowReminder winReminder = new WindowReminder();
                        winReminder.ShowDialog();

                        if (WindowReminder.Flag == 1)
                        {
                            m_bPttToggle = false;
                            winMain.IsValueChanged = m_bPttToggle;
                            Cancelfunction();
                        }
                    }
                    else
                        Cancelfunction();
                }
                else if (winMain.IsValueChanged)
                {
                    if (winMain.ReminderOn.IsChecked == true)
                    {
                        WindowReminder winReminder = new WindowReminder();
                        winReminder.ShowDialog();

                        if (WindowReminder.Flag == 1)
                        {
                            m_bPttToggle = false;
                            winMain.IsValueChanged = m_bPttToggle;
                            Cancelfunction();
                        }
                    }
                    else
                        Cancelfunction();
                }
                else
                    Cancelfunction();

                // Runs whether or not the page was left, so the focused box is set back to green.
                UpdateThumbColor(false);
            }
            catch 
            {
                MessageBox.Show("Communication with the radio failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Leaves the page: keys the transmitter off if it is on, sends the configuration command
        /// with result 16 and no error code, returns to the welcome page, and clears the changed
        /// flag and the feature name.
        /// </summary>
        void Cancelfunction()
        {
            if (winMain.TunMgr.Radio.IsPttToggleOn)
            {
                winMain.TunMgr.PttToggle(false, winMain.SoftpotType);
                m_bPttToggle = false;
                winMain.TunMgr.Radio.IsPttToggleOn = m_bPttToggle;

            }
            byte cmdResult;
            ushort? errorCodeFrmRadio = null;            

            cmdResult = 16;

            winMain.TunMgr.TransmitConfiguration(cmdResult, errorCodeFrmRadio);

            winMain.FrameCenterTop.Navigate(new Uri("PageWelcome.xaml", UriKind.RelativeOrAbsolute));
            winMain.IsValueChanged = false;
            winMain.StrFeatureName = "";
        }

        /// <summary>
        /// Turns each row's two measured powers into a Kcp and Mcp pair. X1 and X2 are the row's
        /// two stored points from TxCharPtSftptArray, four bytes per row. Mcp is the slope 100 *
        /// (X2 - X1) / (dBm2 - dBm1), and Kcp is the offset that maps dBm1 back to X1. Results go
        /// to KcpArray, McpArray, the radio's K and M arrays and TxCharSftptArray, which is then
        /// packed into TxChar2ByteSftPotArray for Program. The method must follow a passing
        /// CheckInvalidValues.
        /// </summary>
        int CalculateKcpMcp()
        {
            // This local count hides the field of the same name; OnProgramAll stores the returned
            // value back into the field.
            int Number_of_Rows = 0;

            double fKcp = 0;
            double fMcp = 0;

            short shKcp = 0;
            short shMcp = 0;
            ushort usMcp;

            short MinValueX1 = 0;
            short MinValueX2 = 0;

            byte Byte1 = 0, Byte2 = 0, Byte3 = 0, Byte4 = 0;

            double dBm1 = 0;
            double dBm2 = 0;
            double DAC1 = 0;
            double DAC2 = 0;

            byte[] val = new byte[2];

            // Re-reads the frequency list and row labels, so the row count here comes from the
            // radio's list rather than from the field.
            Number_of_Rows = GetFrequencies(7, 0);

            for (int i = 0; i < Number_of_Rows; i++)
            {
                DAC1 = System.Convert.ToDouble(pMeasPwr1[i].Text);
                DAC2 = System.Convert.ToDouble(pMeasPwr2[i].Text);

                Byte1 = winMain.TunMgr.Radio.TxCharPtSftptArray[i * 4];
                Byte2 = winMain.TunMgr.Radio.TxCharPtSftptArray[i * 4 + 1];
                MinValueX1 = Tuner2Lib.Global.Convert2ByteArraytoUShort(Byte1, Byte2);

                Byte3 = winMain.TunMgr.Radio.TxCharPtSftptArray[i * 4 + 2];
                Byte4 = winMain.TunMgr.Radio.TxCharPtSftptArray[i * 4 + 3];
                MinValueX2 = Tuner2Lib.Global.Convert2ByteArraytoUShort(Byte3, Byte4);

                // Each measured power is converted from watts to dBm: 1000 * W gives mW, and 10 *
                // log10(mW) gives dBm. For 5 W this is 10 * log10(5000) = 36.99 dBm, and for 50 W
                // it is 46.99 dBm. CheckInvalidValues has already required power 1 < power 2, so
                // dBm2 - dBm1 is greater than zero.
                dBm1 = 10.00 * (Math.Log10(1000.00 * DAC1));
                dBm2 = 10.00 * (Math.Log10(1000.00 * DAC2));

                // Example with X1 = 1000, X2 = 2000, 5 W and 50 W: dBm2 - dBm1 is 10.00, so fMcp =
                // 100 * 1000 / 10 = 10000. The casts truncate the double toward zero.
                fMcp = (100E0 * (MinValueX2 - MinValueX1) / (dBm2 - dBm1));
                usMcp = (ushort)fMcp;
                shMcp = (short)fMcp;
                McpArray[i] = shMcp;
                winMain.TunMgr.Radio.TxCharMValArray[i] = shMcp;

                // Same example: 1000 - 36.99 * 10000 / 100 = 1000 - 3698.97 = -2698.97, which
                // truncates toward zero to -2698. CalculatePower turns this back into about 4.99 W
                // and 49.89 W, so the truncation leaves the shown powers slightly below the
                // entered ones.
                fKcp = MinValueX1 - dBm1 * usMcp / 100;
                shKcp = (short)fKcp;
                KcpArray[i] = shKcp;
                winMain.TunMgr.Radio.TxCharKValArray[i] = shKcp;

                // Mcp goes into bytes 2-3 and Kcp into bytes 0-1 of the row, the same layout the
                // constructor reads.
                Tuner2Lib.Global.ConverUShortTo2Bytes(shMcp, ref val);
                winMain.TunMgr.Radio.TxCharSftptArray[i * 4 + 2] = val[0];
                winMain.TunMgr.Radio.TxCharSftptArray[i * 4 + 3] = val[1];

                Tuner2Lib.Global.ConverUShortTo2Bytes(shKcp, ref val);

                winMain.TunMgr.Radio.TxCharSftptArray[i * 4 + 0] = val[0];
                winMain.TunMgr.Radio.TxCharSftptArray[i * 4 + 1] = val[1];
            }

            Tuner2Lib.Global.ConvertSpt4ByteArrayToLongArray(ref winMain.TunMgr.Radio.TxChar2ByteSftPotArray, ref winMain.TunMgr.Radio.TxCharSftptArray, Number_of_Rows);

            return Number_of_Rows;
        }
        /// <summary>
        /// OnProgramAll ( sender, e) function handles the Button Click Events for
        /// Program All button.This function inturn calls Program ( Index, Subindex, 
        /// SftPots, No_of_Rows).
        /// </summary>
        /// <param name="sender" type="object">Arguments</param>
        /// <param name="e" type="System.Windows.RoutedEventArgs">Arguments</param>

        public void OnProgramAll(Object sender, RoutedEventArgs e)
        {
            bool rtnResult = true;
            try
            {
                // Any active PTT is keyed off first, which on success also turns the focused box
                // green.
                if (winMain.TunMgr.Radio.IsPttToggleOn)
                {
                    PttToggleOff();
                }

                // Uses the row count from the last GetFrequencies. A box that does not parse
                // throws FormatException inside the check, which ends in the communication error
                // message below.
                rtnResult = CheckInvalidValues(Number_of_Rows);

                if (rtnResult)
                {
                    //Calculate Kcp & Mcp and Send setvalues to Tuner .
                    Number_of_Rows = CalculateKcpMcp();

                    rtnResult = winMain.TunMgr.Program(7, 0, ref winMain.TunMgr.Radio.TxChar2ByteSftPotArray, Number_of_Rows);

                    if (rtnResult == true)
                    {

                        winMain.TunMgr.Radio.SetValuesToList(7, 0, ref K_MValuesArray);

                        //Again Read Kcp and Mcp and calculate power values .
                        CalculatePower(Number_of_Rows, ref PowerValues1, ref PowerValues2);
                        // The recalculated powers become the new baseline, so IsValueChanged finds
                        // no change for the programmed entries; the boxes keep the text that was
                        // typed.
                        isValueProgrammed = true;
                        winMain.IsValueChanged = false;
                    }
                    else
                    {
                        MessageBox.Show("Program failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                    }
                }
            }
            catch 
            {
                MessageBox.Show("Communication with the radio failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Throws FormatException if either box of the row does not parse.
        /// </summary>
        void GetTempPowerValues(int rowIndex)
        {
            TempPowerVals[2 * rowIndex] = System.Convert.ToDouble(pMeasPwr1[rowIndex].Text);
            TempPowerVals[2 * rowIndex + 1] = System.Convert.ToDouble(pMeasPwr2[rowIndex].Text);
        }

        /// <summary>
        /// Checks rows in order and stops at the first failing row, showing one message for it. A
        /// value above 200 is reported, its box is reset to 200.00, and checking goes on with 200;
        /// a negative value becomes 0 without a message. The row then fails if power 1 is not above
        /// zero or is not below power 2. Boxes already reset keep their new text even when a later
        /// row fails.
        /// </summary>
        bool CheckInvalidValues(int Num_of_Rows)
        {
            bool rtnResult = true;
            string messagePrefix = null;
            string messageSuffix = null;
            string outputString = "";
            string freqValue = "";
            double pwrValue1 = 0, pwrValue2 = 0;
            string pwrV1 = null;
            string pwrV2 = null;

            for (int i = 0; i < Num_of_Rows; i++)
            {
                freqValue = (string)pFreqRows[i].Content;
                pwrV1 = pMeasPwr1[i].Text;
                pwrV2 = pMeasPwr2[i].Text;

                if (String.IsNullOrEmpty(pwrV1) || String.IsNullOrEmpty(pwrV2))
                {
                    MessageBox.Show("Measured Power Value should not be null or empty.", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                    rtnResult = false;
                    break;
                }
                else
                {
                    pwrValue1 = System.Convert.ToDouble(pMeasPwr1[i].Text);
                    pwrValue2 = System.Convert.ToDouble(pMeasPwr2[i].Text);
                    // Power 2 is at most 200 after its own clamp, so a left value above 200 always
                    // ends in the power 1 < power 2 failure below.
                    if (pwrValue1 > MAX_VAL)
                    {
                        messagePrefix = "Inconsistent power values! For frequency of ";
                        messageSuffix = "MHz, the value in the left column is out of range. Please re-measure power 1 value. ";
                        outputString = string.Format("{0} {1} {2}", messagePrefix, freqValue, messageSuffix);
                        MessageBox.Show(outputString, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                        pMeasPwr1[i].Text = "200.00";
                        pwrValue1 = 200;
                    }
                    else if (pwrValue1 < MIN_VAL)
                    {
                        // A negative power 1 becomes 0 and is then rejected by the zero check
                        // below.
                        pwrValue1 = 0;
                    }
                    // A right value above 200 is clamped the same way, but the row can still pass;
                    // for example, 5 and 300 become 5 and 200.
                    if (pwrValue2 > MAX_VAL)
                    {
                        messagePrefix = "Inconsistent power values! For frequency of ";
                        messageSuffix = "MHz, the value in the right column is out of range. Please re-measure power 2 value. ";
                        outputString = string.Format("{0} {1} {2}", messagePrefix, freqValue, messageSuffix);
                        MessageBox.Show(outputString, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                        pMeasPwr2[i].Text = "200.00";
                        pwrValue2 = 200;
                    }
                    else if (pwrValue2 < MIN_VAL)
                    {
                        // A negative power 2 becomes 0, and the row then fails the power 1 < power
                        // 2 check, since power 1 must already be above 0.
                        pwrValue2 = 0;
                    }

                    // Power 1 must be above zero, because CalculateKcpMcp takes its logarithm.
                    if (pwrValue1 <= MIN_VAL)
                    {
                        messagePrefix = "Inconsistent power values! For frequency of ";
                        messageSuffix = "MHz, the value in the left column is out of range. Please re-measure power 1 value. ";
                        outputString = string.Format("{0} {1} {2}", messagePrefix, freqValue, messageSuffix);
                        MessageBox.Show(outputString, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                        rtnResult = false;
                        break;
                    }

                    // Equal values also fail, which keeps dBm2 - dBm1 in CalculateKcpMcp from
                    // being zero.
                    if (pwrValue1 >= pwrValue2)
                    {
                        messagePrefix = "Inconsistent power values! For frequency of ";
                        messageSuffix = "MHz, the value in the left column should always be \nless than the value in the right column. Re-measure both power values. ";
                        outputString = string.Format("{0} {1} {2}", messagePrefix, freqValue, messageSuffix);

                        MessageBox.Show(outputString, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                        rtnResult = false;
                        break;
                    }
                }
            }
            return rtnResult;
        }

        /// <summary>
        /// Init ( ) function, invokes InitValue().
        /// </summary>

        public override void Init()
        {
            bool rtnResult = true;
            // Clearing these makes OnClose judge only the changes made after this call.
            isValueProgrammed = false;
            didValuesChange = false;
            
            TunerLib.LogManager.LogToFile(Environment.NewLine + winMain.StrFeatureName + Environment.NewLine);

            // When the radio data was loaded from a file and no port is open, a port is opened
            // with winMain.ports so that the radio calls below can run.
            if (winMain.TunMgr.Radio.IsFromFile == true && (!winMain.TunMgr.IsPortOpen))
            {
                winMain.TunMgr.OpenPort(winMain.ports);
            }

            if (rtnResult)
            {
                // Left column at 0 to 19 and right column at 20 to 39; focusedIndex, OnPttToggle
                // and OnTextBoxFocused all rely on this order.
                textBoxArray[0] = MeaPwr11;
                textBoxArray[1] = MeaPwr12;
                textBoxArray[2] = MeaPwr13;
                textBoxArray[3] = MeaPwr14;
                textBoxArray[4] = MeaPwr15;
                textBoxArray[5] = MeaPwr16;
                textBoxArray[6] = MeaPwr17;
                textBoxArray[7] = MeaPwr18;
                textBoxArray[8] = MeaPwr19;
                textBoxArray[9] = MeaPwr110;
                textBoxArray[10] = MeaPwr111;
                textBoxArray[11] = MeaPwr112;
                textBoxArray[12] = MeaPwr113;
                textBoxArray[13] = MeaPwr114;
                textBoxArray[14] = MeaPwr115;
                textBoxArray[15] = MeaPwr116;
                textBoxArray[16] = MeaPwr117;
                textBoxArray[17] = MeaPwr118;
                textBoxArray[18] = MeaPwr119;
                textBoxArray[19] = MeaPwr120;
                textBoxArray[20] = MeaPwr21;
                textBoxArray[21] = MeaPwr22;
                textBoxArray[22] = MeaPwr23;
                textBoxArray[23] = MeaPwr24;
                textBoxArray[24] = MeaPwr25;
                textBoxArray[25] = MeaPwr26;
                textBoxArray[26] = MeaPwr27;
                textBoxArray[27] = MeaPwr28;
                textBoxArray[28] = MeaPwr29;
                textBoxArray[29] = MeaPwr210;
                textBoxArray[30] = MeaPwr211;
                textBoxArray[31] = MeaPwr212;
                textBoxArray[32] = MeaPwr213;
                textBoxArray[33] = MeaPwr214;
                textBoxArray[34] = MeaPwr215;
                textBoxArray[35] = MeaPwr216;
                textBoxArray[36] = MeaPwr217;
                textBoxArray[37] = MeaPwr218;
                textBoxArray[38] = MeaPwr219;
                textBoxArray[39] = MeaPwr220;

                // Two markers per box, both hidden at first; the focus and PTT handlers then show
                // one by index.
                for (int index = 0; index < 40; index++)
                {
                    alSingle = AdornerLayer.GetAdornerLayer(textBoxArray[index]);
                    Pen aPen = new Pen(new SolidColorBrush(Colors.Green), 3);
                    myAdorner = new SimpleCircleAdorner(textBoxArray[index], aPen);
                    myAdorner.Visibility = Visibility.Hidden;
                    adornerArray[index] = myAdorner;

                    Pen redPen = new Pen(new SolidColorBrush(Colors.Red), 3);
                    redMyAdorner = new SimpleCircleAdorner(textBoxArray[index], redPen);
                    redMyAdorner.Visibility = Visibility.Hidden;
                    redAdornerArray[index] = redMyAdorner;
                }

                // InitValue must run first, since it sets FreqStr to the first row's frequency for
                // this status text.
                InitValue();
                LabelStatus.Content = "TRANSMITTER OFF - " + FreqStr;
            }
        }



        /// <summary>
        /// Builds the row arrays, reads the rows, then runs the common initialization with the
        /// first row's frequency and softpot value. A model or serial number mismatch shows a
        /// message and leaves the boxes unfilled. The boxes are also filled only when the
        /// initialization call returns true.
        /// </summary>
        void InitValue()
        {
            pFreqRows[0] = Freq1;
            pFreqRows[1] = Freq2;
            pFreqRows[2] = Freq3;
            pFreqRows[3] = Freq4;
            pFreqRows[4] = Freq5;
            pFreqRows[5] = Freq6;
            pFreqRows[6] = Freq7;
            pFreqRows[7] = Freq8;
            pFreqRows[8] = Freq9;
            pFreqRows[9] = Freq10;
            pFreqRows[10] = Freq11;
            pFreqRows[11] = Freq12;
            pFreqRows[12] = Freq13;
            pFreqRows[13] = Freq14;
            pFreqRows[14] = Freq15;
            pFreqRows[15] = Freq16;
            pFreqRows[16] = Freq17;
            pFreqRows[17] = Freq18;
            pFreqRows[18] = Freq19;
            pFreqRows[19] = Freq20;

            pMeasPwr1[0] = MeaPwr11;
            pMeasPwr1[1] = MeaPwr12;
            pMeasPwr1[2] = MeaPwr13;
            pMeasPwr1[3] = MeaPwr14;
            pMeasPwr1[4] = MeaPwr15;
            pMeasPwr1[5] = MeaPwr16;
            pMeasPwr1[6] = MeaPwr17;
            pMeasPwr1[7] = MeaPwr18;
            pMeasPwr1[8] = MeaPwr19;
            pMeasPwr1[9] = MeaPwr110;
            pMeasPwr1[10] = MeaPwr111;
            pMeasPwr1[11] = MeaPwr112;
            pMeasPwr1[12] = MeaPwr113;
            pMeasPwr1[13] = MeaPwr114;
            pMeasPwr1[14] = MeaPwr115;
            pMeasPwr1[15] = MeaPwr116;
            pMeasPwr1[16] = MeaPwr117;
            pMeasPwr1[17] = MeaPwr118;
            pMeasPwr1[18] = MeaPwr119;
            pMeasPwr1[19] = MeaPwr120;

            pMeasPwr2[0] = MeaPwr21;
            pMeasPwr2[1] = MeaPwr22;
            pMeasPwr2[2] = MeaPwr23;
            pMeasPwr2[3] = MeaPwr24;
            pMeasPwr2[4] = MeaPwr25;
            pMeasPwr2[5] = MeaPwr26;
            pMeasPwr2[6] = MeaPwr27;
            pMeasPwr2[7] = MeaPwr28;
            pMeasPwr2[8] = MeaPwr29;
            pMeasPwr2[9] = MeaPwr210;
            pMeasPwr2[10] = MeaPwr211;
            pMeasPwr2[11] = MeaPwr212;
            pMeasPwr2[12] = MeaPwr213;
            pMeasPwr2[13] = MeaPwr214;
            pMeasPwr2[14] = MeaPwr215;
            pMeasPwr2[15] = MeaPwr216;
            pMeasPwr2[16] = MeaPwr217;
            pMeasPwr2[17] = MeaPwr218;
            pMeasPwr2[18] = MeaPwr219;
            pMeasPwr2[19] = MeaPwr220;

            // Needs the label and entry arrays set above, because GetFrequencies writes labels and
            // hides rows past the count.
            Number_of_Rows = GetFrequencies(7, 0);

            bool rtnResult = false;

            rtnResult = winMain.TunMgr.CommonMessageInitialization(7, 0, FreqArray[0], SftPotArray[0]);

            if (winMain.TunMgr.IsModelNumberMatch == false)
            {
                MessageBox.Show("Model number in radio does not match.", "Model Number Mismatch", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            if (winMain.TunMgr.IsSerialNumberMatch == false)
            {
                MessageBox.Show("Serial number in radio does not match.", "Serial Number Mismatch", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }

            if (rtnResult)
            {

                FillRows(Number_of_Rows);
            }
        }

        /// <summary>
        /// Shows the powers derived from the current Kcp and Mcp values; these powers also become
        /// the baseline for IsValueChanged.
        /// </summary>
        void FillRows(int Num_of_Rows)
        {
            CalculatePower(Num_of_Rows, ref PowerValues1, ref PowerValues2);
            FillAndFormatPowerValues();
        }

        /// <summary>
        /// Inverts CalculateKcpMcp for each row. From Kcp = X - dBm * Mcp / 100, it takes 10 * (X -
        /// Kcp) / Mcp as log10 of the power in mW, raises 10 to it, and divides by 1000 to give
        /// watts rounded to two places. The parameters hide the fields of the same names, and
        /// callers pass those fields by reference.
        /// </summary>
        void CalculatePower(int Num_of_Rows, ref double[] PowerValues1, ref double[] PowerValues2)
        {
            int s = 1;

            short KcpVal = 0;
            short McpVal = 0;
            ushort UsMcpVal = 0;
            short MinValX1 = 0;
            short MinValX2 = 0;

            byte Byte1 = 0, Byte2 = 0, Byte3 = 0, Byte4 = 0;

            double DiffX1 = 0;
            double DiffX2 = 0;
            double DAC1 = 0;
            double DAC2 = 0;
            double PowerValueInmW1 = 0.0;
            double PowerValueInmW2 = 0.0;

            for (s = 0; s <= Num_of_Rows - 1; s++)
            {
                KcpVal = KcpArray[s];
                McpVal = McpArray[s];
                // Mcp is used unsigned, so a negative stored value becomes large: -1 is read as
                // 65535.
                UsMcpVal = (ushort)McpVal;

                Byte1 = winMain.TunMgr.Radio.TxCharPtSftptArray[s * 4];
                Byte2 = winMain.TunMgr.Radio.TxCharPtSftptArray[s * 4 + 1];
                MinValX1 = Tuner2Lib.Global.Convert2ByteArraytoUShort(Byte1, Byte2);

                Byte3 = winMain.TunMgr.Radio.TxCharPtSftptArray[s * 4 + 2];
                Byte4 = winMain.TunMgr.Radio.TxCharPtSftptArray[s * 4 + 3];
                MinValX2 = Tuner2Lib.Global.Convert2ByteArraytoUShort(Byte3, Byte4);

                DiffX1 = MinValX1 - KcpVal;
                DiffX2 = MinValX2 - KcpVal;

                // An Mcp of zero would divide by zero, so both powers of that row are shown as 0.
                if (UsMcpVal == 0)
                {
                    PowerValues1[s] = 0.0;
                    PowerValues2[s] = 0.0;
                }
                else
                {
                    // With Kcp = -2698, Mcp = 10000 and X1 = 1000: DiffX1 = 3698 and DAC1 = 3.698,
                    // and 10^3.698 is about 4988 mW, shown as 4.99 W.
                    DAC1 = (10.0 * (DiffX1) / (UsMcpVal));
                    DAC2 = (10.0 * (DiffX2) / (UsMcpVal));

                    PowerValueInmW1 = Math.Round(Math.Pow(10.0, DAC1) / 1000.0, 2);
                    PowerValueInmW2 = Math.Round(Math.Pow(10.0, DAC2) / 1000.0, 2);
                    // Power 1 is floored at 0, and power 2 is capped at 200 W, the top of the
                    // range CheckInvalidValues accepts.
                    PowerValueInmW1 = PowerValueInmW1 < 0.0 ? 0.0 : PowerValueInmW1;
                    PowerValueInmW2 = PowerValueInmW2 > 200.0 ? 200.0 : PowerValueInmW2;
                    PowerValues1[s] = PowerValueInmW1;
                    PowerValues2[s] = PowerValueInmW2;
                }
            }
        }

        /// <summary>
        /// Writes each row's powers to its boxes with two decimals. Power 2 is shown as 200.00 when
        /// it rounds above 200.00: 200.004 rounds to 200.00 and is kept, while 200.01 gives 20001 -
        /// 20000 &gt; 0 and is replaced.
        /// </summary>
        void FillAndFormatPowerValues()
        {
            double Pw1 = 0.0;
            double Pw2 = 0.0;
           
            for (int i = 0; i < Number_of_Rows; i++)
            {
                Pw1 = PowerValues1[i];
                Pw2 = PowerValues2[i];
                if (((Math.Round(Pw2, 2) * 100) - 20000) > 0)
                {
                    Pw2 = 200.00;
                }
                pMeasPwr1[i].Text = string.Format("{0:F2}", Pw1);
                pMeasPwr2[i].Text = string.Format("{0:F2}", Pw2);

            }
        }

        /// <summary>
        /// GetFrequencies ( Int index, Int subindex), function
        /// retrieves the Frequency and softpot values from the 
        /// List.
        /// </summary>
        /// <param name = "Index" type="int"></param>
        /// <param name = "Subindex" type="int"></param>
        /// <returns >int NumberOfRows </returns>

        int GetFrequencies(int Index, int SubIndex)
        {
            double FreqValue = 0;

            int NumberOfRows = 0;

            // Both calls pass FreqArray, so the loop below works on whatever the second call, for
            // list 17, leaves there; TxPowerCharPtVal receives that list's values.
            winMain.TunMgr.GetValuesFromList(Index, SubIndex, ref FreqArray, ref SftPotArray);
            winMain.TunMgr.GetValuesFromList(17, 0, ref FreqArray, ref TxPowerCharPtVal);

            // Counts rows up to the first frequency that is not above zero, with 20 at most. The
            // index reaches 20 only after 20 positive entries, and the count is then 20 either
            // way; an empty list gives 0 rows.
            for (int i = 0; i <= 20; i++)
            {
                FreqValue = FreqArray[i];
                if ((i == 20) && ((FreqValue > 0) == true))
                {
                    NumberOfRows = i;
                    break;
                }
                else if ((FreqValue > 0) == false)
                {
                    NumberOfRows = i;
                    break;
                }

                FreqValue = FreqArray[i];
                FreqStr = FreqValue.ToString();
                // A frequency of exactly 1 marks a row that is shown as Not Used with its boxes
                // disabled; it still counts as a row.
                if (FreqValue != 1)
                {
                    if (pFreqRows[i] != null)
                    {
                        FreqValue = Tuner2Lib.Global.ConvertFreqVal((long)FreqValue);
                        FreqStr = FreqValue.ToString();
                        pFreqRows[i].Content = FreqStr;
                    }
                }
                else
                {
                    pFreqRows[i].Content = "Not Used";
                    pFreqRows[i].IsEnabled = false;
                    pMeasPwr1[i].IsEnabled = false;
                    pMeasPwr2[i].IsEnabled = false;
                }
            }
            // Rows past the count are hidden, so only counted rows can be focused or edited.
            for (int j = NumberOfRows; j < 20; j++)
            {

                pFreqRows[j].Visibility = Visibility.Hidden;
                pMeasPwr1[j].Visibility = Visibility.Hidden;
                pMeasPwr2[j].Visibility = Visibility.Hidden;
            }
            // FreqStr ends as the first row's converted frequency, which Init shows in the status
            // text.
            FreqStr = Tuner2Lib.Global.ConvertFreqVal(FreqArray[0]).ToString();
            return NumberOfRows;
        }
        #endregion //Private Methods

        #region Form Functions

        /// <summary>
        /// OnPttToggle(Object sender, RoutedEventArgs e)
        /// retrieves the TxPowerCharToogle value based on the focus of control
        /// then inturn calls PttToggleOn(TxPowerCharTogValue) or PttToggleOff()
        /// to toggle the PTT.
        /// </summary>
        /// <param name = "sender" type="object">sender object arguement</param>
        /// <param name = "e" type="RoutedEventArgs"></param>

        public void OnPttToggle(Object sender, RoutedEventArgs e)
        {
            // Keys the transmitter on or off for the focused box. The row is focusedIndex modulo
            // 20; the left column keys at the row's first stored point (bytes 0-1 of
            // TxCharPtSftptArray) and the right column at the second (bytes 2-3).
            bool rtnResult = true;

            try
            {
                long TxPowerCharTogValue = 0;
                double FreqValue = 0;
                int focusedChanArrIndex = 0;
                byte Kcp_MSB = 0, Kcp_LSB = 0, Mcp_MSB = 0, Mcp_LSB = 0;
                short Kcp = 0;
                short Mcp = 0;

                // rtnResult here means the left column was chosen; it is not the result of a call.
                if (focusedIndex >= 20)
                {
                    focusedChanArrIndex = focusedIndex - 20;
                    rtnResult = false;
                }
                else
                {
                    focusedChanArrIndex = focusedIndex;
                    rtnResult = true;
                }
                Kcp_MSB = winMain.TunMgr.Radio.TxCharPtSftptArray[focusedChanArrIndex * 4];
                Kcp_LSB = winMain.TunMgr.Radio.TxCharPtSftptArray[focusedChanArrIndex * 4 + 1];
                Kcp = Tuner2Lib.Global.Convert2ByteArraytoUShort(Kcp_MSB, Kcp_LSB);

                Mcp_MSB = winMain.TunMgr.Radio.TxCharPtSftptArray[focusedChanArrIndex * 4 + 2];
                Mcp_LSB = winMain.TunMgr.Radio.TxCharPtSftptArray[focusedChanArrIndex * 4 + 3];
                Mcp = Tuner2Lib.Global.Convert2ByteArraytoUShort(Mcp_MSB, Mcp_LSB);

                if (rtnResult)
                {
                    TxPowerCharTogValue = Kcp;
                } 
                else
                {
                    TxPowerCharTogValue =Mcp;
                } 

                for (int index = 0; index < 20; index++)
                {
                    adornerArray[index].Visibility = Visibility.Hidden;
                    redAdornerArray[index].Visibility = Visibility.Hidden;
                }

                // Turning on shows the red marker and turning off shows the green one, matching
                // the border colours UpdateThumbColor sets.
                if (m_bPttToggle)
                {
                    PttToggleOff();
                    adornerArray[focusedIndex].Visibility = Visibility.Visible;
                }
                else
                {
                    PttToggleOn(TxPowerCharTogValue);
                    redAdornerArray[focusedIndex].Visibility = Visibility.Visible;
                }

                FreqValue = Tuner2Lib.Global.ConvertFreqVal(FreqArray[focusedChanArrIndex]);
                FreqStr = string.Format("{0:F4}", FreqValue);

                // The label itself is set inside PttToggleOn and PttToggleOff; this only rebuilds
                // m_Status.
                if (!m_bPttToggle)
                {
                    m_Status = "TRANSMITTER OFF - ";
                }
                else
                {
                    m_Status = "TRANSMITTING AT - ";
                }
                m_Status += FreqStr;
            }
            catch 
            {
                MessageBox.Show("Communication with the radio failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Clears both PTT flags before the radio call, so the page treats PTT as off even if the
        /// call fails. On failure, m_Status keeps its earlier prefix, and the label shows that
        /// prefix with the current frequency.
        /// </summary>
        private void PttToggleOff()
        {
            bool rtnResult = false;

            //Stop Toggling PTT
            m_bPttToggle = false;
            winMain.TunMgr.Radio.IsPttToggleOn = m_bPttToggle;
            rtnResult = winMain.TunMgr.PttToggle(false, 7);

            if (rtnResult)
            {
                UpdateThumbColor(false);
            }
          
            if (rtnResult)
            {
                m_Status = "TRANSMITTER OFF - ";
            }

            double FreqValue = 0;
            int focusedChanArrIndex = 0;

            if (focusedIndex < 20)
            {
                focusedChanArrIndex = focusedIndex;
            }
            else
            {
                focusedChanArrIndex = focusedIndex - 20;
            }

            FreqValue = Tuner2Lib.Global.ConvertFreqVal(FreqArray[focusedChanArrIndex]);

            FreqStr = string.Format("{0:F4}", FreqValue);

            m_Status += FreqStr;

            LabelStatus.Content = m_Status;
        }

        /// <summary>
        /// Sets both PTT flags before the radio call and keeps them set even if the call fails; the
        /// border, status and label change only on success.
        /// </summary>
        private void PttToggleOn(long txCharToggleValue)
        {
            bool rtnResult = false;
            m_bPttToggle = true;
            //Start Toggling PTT
            winMain.TunMgr.Radio.IsPttToggleOn = m_bPttToggle;

            rtnResult = winMain.TunMgr.PttToggle(true, 7, txCharToggleValue);

            if (rtnResult)
            {
                UpdateThumbColor(true);
            }
            
            if (rtnResult)
            {
                m_Status = "TRANSMITTING AT - ";
            }
            double FreqValue = 0;
            int focusedChanArrIndex = 0;
            if (focusedIndex < 20)
            {
                focusedChanArrIndex = focusedIndex;
            }
            else
            {
                focusedChanArrIndex = focusedIndex - 20;
            }

            if (rtnResult)
            {
                FreqValue = Tuner2Lib.Global.ConvertFreqVal(FreqArray[focusedChanArrIndex]);
                FreqStr = string.Format("{0:F4}", FreqValue);
                m_Status += FreqStr;
                LabelStatus.Content = m_Status;
            }
        }

        /// <summary>
        /// Colours only focusedTextBox: red while keyed and green otherwise.
        /// </summary>
        private void UpdateThumbColor(bool pttToggleFlag)
        {
            if (pttToggleFlag)
            {
                this.focusedTextBox.BorderBrush = Brushes.Red;
            }
            else
            {
                this.focusedTextBox.BorderBrush = Brushes.Green;
            }
         }

        /// <summary>
        /// Sets the page title to the current feature name.
        /// </summary>
        public override void AttachTuningBar()
        {
            WindowMain winMain = (WindowMain)(System.Windows.Application.Current.MainWindow);

            PageTxBar bar = new PageTxBar();
            this.Title = winMain.StrFeatureName;
        }

        /// <summary>
        /// Passes on to the main window's help handler with no sender or arguments.
        /// </summary>
        public void OnHelp(Object sender, RoutedEventArgs e)
        {
            winMain.OnHelp(null, null);
        }

        /// <summary>
        /// Filters keys by switching the box to read-only for the key being pressed. Shift with a
        /// digit key is blocked; plain or keypad digits, Backspace and the period keys are allowed;
        /// any other key is blocked. The setting stays until the next key press.
        /// </summary>
        public void OnValidate(Object sender, KeyEventArgs e)
        {
            TextBox textBoxSender = sender as TextBox;

            if ((e.Key == Key.D1 && Keyboard.IsKeyDown(Key.LeftShift)) ||
                (e.Key == Key.D1 && Keyboard.IsKeyDown(Key.RightShift)) ||
                (e.Key == Key.D2 && Keyboard.IsKeyDown(Key.LeftShift)) ||
                (e.Key == Key.D2 && Keyboard.IsKeyDown(Key.RightShift)) ||
                (e.Key == Key.D3 && Keyboard.IsKeyDown(Key.LeftShift)) ||
                (e.Key == Key.D3 && Keyboard.IsKeyDown(Key.RightShift)) ||
                (e.Key == Key.D4 && Keyboard.IsKeyDown(Key.LeftShift)) ||
                (e.Key == Key.D4 && Keyboard.IsKeyDown(Key.RightShift)) ||
                (e.Key == Key.D5 && Keyboard.IsKeyDown(Key.LeftShift)) ||
                (e.Key == Key.D5 && Keyboard.IsKeyDown(Key.RightShift)) ||
                (e.Key == Key.D6 && Keyboard.IsKeyDown(Key.LeftShift)) ||
                (e.Key == Key.D6 && Keyboard.IsKeyDown(Key.RightShift)) ||
                (e.Key == Key.D7 && Keyboard.IsKeyDown(Key.LeftShift)) ||
                (e.Key == Key.D7 && Keyboard.IsKeyDown(Key.RightShift)) ||
                (e.Key == Key.D8 && Keyboard.IsKeyDown(Key.LeftShift)) ||
                (e.Key == Key.D8 && Keyboard.IsKeyDown(Key.RightShift)) ||
                (e.Key == Key.D9 && Keyboard.IsKeyDown(Key.LeftShift)) ||
                (e.Key == Key.D9 && Keyboard.IsKeyDown(Key.RightShift)) ||
                (e.Key == Key.D0 && Keyboard.IsKeyDown(Key.LeftShift)) ||
                (e.Key == Key.D0 && Keyboard.IsKeyDown(Key.RightShift)))
            {
                textBoxSender.IsReadOnly = true;
            }
            else if (e.Key == Key.NumPad0 ||
                e.Key == Key.D0 ||
                e.Key == Key.NumPad1 ||
                e.Key == Key.D1 ||
                e.Key == Key.NumPad2 ||
                e.Key == Key.D2 ||
                e.Key == Key.NumPad3 ||
                e.Key == Key.D3 ||
                e.Key == Key.NumPad4 ||
                e.Key == Key.D4 ||
                e.Key == Key.NumPad5 ||
                e.Key == Key.D5 ||
                e.Key == Key.NumPad6 ||
                e.Key == Key.D6 ||
                e.Key == Key.NumPad7 ||
                e.Key == Key.D7 ||
                e.Key == Key.NumPad8 ||
                e.Key == Key.D8 ||
                e.Key == Key.NumPad9 ||
                e.Key == Key.D9 ||
                e.Key == Key.Back ||
                e.Key == Key.OemPeriod ||
                e.Key == Key.Decimal)
            {
                textBoxSender.IsReadOnly = false;
            }
            else
            {
                textBoxSender.IsReadOnly = true;
            }
        }

        /// <summary>
        /// Empty text is left as it is, for CheckInvalidValues to reject; text that does not parse
        /// is replaced by the text the box had when it gained focus.
        /// </summary>
        private void OnTextBoxLostFocus(object sender, RoutedEventArgs e)
        {
            String strOutput = null;

            strOutput = ((TextBox)sender).Text;
            if (!String.IsNullOrEmpty(strOutput))
            {
                try
                {
                    currentPowerValue = System.Convert.ToDouble(strOutput);
                }
                catch (FormatException)
                {
                    MessageBox.Show("The power value entered is invalid.", "Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    ((TextBox)sender).Text = prePowerValueBeforeFocused;
                }
            }
        }

        /// <summary>
        /// OnTextBoxFocused ( sender, e) function,handles the selection of 
        /// textbox based on that moves the Adorner bar to point to the textbox.
        /// </summary>
        /// <param name = "sender" type="object"></param>
        /// <param name = "e" type="routedeventargs"></param>

        private void OnTextBoxFocused(object sender, RoutedEventArgs e)
        {
            // Moves the page to the focused box. It restarts the PTT time-out count, keeps the
            // text for restoring after bad input, shows the right marker, tunes the radio to the
            // row's frequency, and moves the highlighted border.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            // Resetting the count restarts the PTT time-out on every focus change.
            TimeinSec = 0;
            String strOutput = null;
            strOutput = ((TextBox)sender).Text;
            prePowerValueBeforeFocused = strOutput;

            // The timer fires once about 100 ms later, selects all the text and disposes itself,
            // so the selection is made after this handler has returned.
            timer.Interval = 100;
            timer.Enabled = true;
            timer.Tick += (object obj, EventArgs args) =>
            {
                ((TextBox)sender).SelectAll();
                timer.Dispose();
            };
            if (!String.IsNullOrEmpty(strOutput))
            {
                try
                {
                    // A value that does not parse is only traced here; OnTextBoxLostFocus restores
                    // the earlier text when focus leaves.
                    currentPowerValue = System.Convert.ToDouble(strOutput);
                }
                catch (FormatException fe)
                {
                    Trace.WriteLine(String.Format("{0}", fe.Message));
                }
            }
            
            alSingle = AdornerLayer.GetAdornerLayer((TextBox)sender);

            for (int index = 0; index < 40; index++)
            {
                adornerArray[index].Visibility = Visibility.Hidden;
                redAdornerArray[index].Visibility = Visibility.Hidden;
            }

            // Maps the box to its textBoxArray position, in the same order Init sets.
            if (sender == MeaPwr11)
            {
                focusedIndex = 0;
            }
            else if (sender == MeaPwr12)
            {
                focusedIndex = 1;
            }
            else if (sender == MeaPwr13)
            {
                focusedIndex = 2;
            }
            else if (sender == MeaPwr14)
            {
                focusedIndex = 3;
            }
            else if (sender == MeaPwr15)
            {
                focusedIndex = 4;
            }
            else if (sender == MeaPwr16)
            {
                focusedIndex = 5;
            }
            else if (sender == MeaPwr17)
            {
                focusedIndex = 6;
            }
            else if (sender == MeaPwr18)
            {
                focusedIndex = 7;
            }
            else if (sender == MeaPwr19)
            {
                focusedIndex = 8;
            }
            else if (sender == MeaPwr110)
            {
                focusedIndex = 9;
            }
            else if (sender == MeaPwr111)
            {
                focusedIndex = 10;
            }
            else if (sender == MeaPwr112)
            {
                focusedIndex = 11;
            }
            else if (sender == MeaPwr113)
            {
                focusedIndex = 12;
            }
            else if (sender == MeaPwr114)
            {
                focusedIndex = 13;
            }
            else if (sender == MeaPwr115)
            {
                focusedIndex = 14;
            }
            else if (sender == MeaPwr116)
            {
                focusedIndex = 15;
            }
            else if (sender == MeaPwr117)
            {
                focusedIndex = 16;
            }
            else if (sender == MeaPwr118)
            {
                focusedIndex = 17;
            }
            else if (sender == MeaPwr119)
            {
                focusedIndex = 18;
            }
            else if (sender == MeaPwr120)
            {
                focusedIndex = 19;
            }
            else if (sender == MeaPwr21)
            {
                focusedIndex = 20;
            }
            else if (sender == MeaPwr22)
            {
                focusedIndex = 21;
            }
            else if (sender == MeaPwr23)
            {
                focusedIndex = 22;
            }
            else if (sender == MeaPwr24)
            {
                focusedIndex = 23;
            }
            else if (sender == MeaPwr25)
            {
                focusedIndex = 24;
            }
            else if (sender == MeaPwr26)
            {
                focusedIndex = 25;
            }
            else if (sender == MeaPwr27)
            {
                focusedIndex = 26;
            }
            else if (sender == MeaPwr28)
            {
                focusedIndex = 27;
            }
            else if (sender == MeaPwr29)
            {
                focusedIndex = 28;
            }
            else if (sender == MeaPwr210)
            {
                focusedIndex = 29;
            }
            else if (sender == MeaPwr211)
            {
                focusedIndex = 30;
            }
            else if (sender == MeaPwr212)
            {
                focusedIndex = 31;
            }
            else if (sender == MeaPwr213)
            {
                focusedIndex = 32;
            }
            else if (sender == MeaPwr214)
            {
                focusedIndex = 33;
            }
            else if (sender == MeaPwr215)
            {
                focusedIndex = 34;
            }
            else if (sender == MeaPwr216)
            {
                focusedIndex = 35;
            }
            else if (sender == MeaPwr217)
            {
                focusedIndex = 36;
            }
            else if (sender == MeaPwr218)
            {
                focusedIndex = 37;
            }
            else if (sender == MeaPwr219)
            {
                focusedIndex = 38;
            }
            else if (sender == MeaPwr220)
            {
                focusedIndex = 39;
            }

            if (!m_bPttToggle)
                adornerArray[focusedIndex].Visibility = Visibility.Visible;
            else redAdornerArray[focusedIndex].Visibility = Visibility.Visible;

            int i = 0;
            focusedChanIndex = 0;
            // The search has no end check, so sender must be one of the 40 boxes in textBoxArray.
            while (((TextBox)sender).Name != textBoxArray[i].Name)
            {
                i++;
            }
            if (i < 20)
            {
                focusedChanIndex = i;
            }
            else
            {
                focusedChanIndex = i - 20;
            }
            // TxCharPt2ByteSftPotArray holds two values per row, the left column's at 2 * row and
            // the right column's at 2 * row + 1; for example, the right box of row 3 (i = 23)
            // passes index 7.
            if (i < 20)
            {
                OnFocusSteps(focusedChanIndex, winMain.TunMgr.Radio.TxCharPt2ByteSftPotArray[2 * i]);
            }
            else
            {
                OnFocusSteps(focusedChanIndex, winMain.TunMgr.Radio.TxCharPt2ByteSftPotArray[2 * (i - 20) + 1]);
            }

            // While PTT is on, the new box takes over the previous box's border brush. The
            // previous box is then reset to the default, and UpdateThumbColor sets the final
            // colour, so refocusing the same box resets it and then colours it again.
            preFocusedTextBox = this.focusedTextBox;
            this.focusedTextBox = (TextBox)sender;

            Brush focusedBrush = preFocusedTextBox.BorderBrush;
            if (m_bPttToggle)
            {
                ((TextBox)sender).BorderBrush = focusedBrush;
                ((TextBox)sender).BorderThickness = new System.Windows.Thickness(2);
            }
            else
            {
                ((TextBox)sender).BorderBrush = Brushes.Green;
                ((TextBox)sender).BorderThickness = new System.Windows.Thickness(2);
            }
            preFocusedTextBox.BorderBrush = defaultBrush;
            UpdateThumbColor(m_bPttToggle);
        }

         /// <summary>
         /// SendIterate function sends Iterate message  
         /// </summary>
         /// <param type="long" name="DACValue"></param>

        private void SendIterateMsg(long DACVal)
        {
            // Sends the value through Iterate only when it differs from the last one sent, and
            // then records it in CurTxPwrCharPt. After a failed send the value is not recorded, so
            // the same value is sent again next time.
            long txCharToggleValue = 0;
            try
            {
                if (CurTxPwrCharPt != DACVal)
                {
                    txCharToggleValue = DACVal;
                    winMain.TunMgr.TxCharToggleValue = DACVal;
                    winMain.TunMgr.Iterate(1, txCharToggleValue);
                    CurTxPwrCharPt = DACVal;
                }
            }
            catch
            {
                MessageBox.Show("Communication with the radio failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// OnFocusSteps( int chanIndex, long DACValue ), sends the 
        /// Tx channel number message for the frequency index and,
        /// while the PTT is on, re-keys it with the DAC value.
        /// </summary>
        /// <param name = "chanIndex" type="int">Index</param>
        /// <param name = "DACValue" type="long">DAC value </param>

        private void OnFocusSteps(int chanIndex, long DACValue)
        {
            // While keyed, PTT goes off before the channel message and on again afterwards with
            // DACValue; when not keyed, only the channel message is sent. Only m_bPttToggle is
            // updated here, and IsPttToggleOn on the radio object is left as it was.
            try
            {
                if(m_bPttToggle)
                {
                    winMain.TunMgr.PttToggle(false, 7);
                    m_bPttToggle = false;

                    winMain.TunMgr.SendTxChanNumMessage(FreqArray[chanIndex], 7);

                    winMain.TunMgr.PttToggle(true, DACValue, 7);
                    m_bPttToggle = true;
                }
                else
                {
                    winMain.TunMgr.SendTxChanNumMessage(FreqArray[chanIndex], 7);
                }
               
                m_CurChanNum = chanIndex;

                double FreqValue = 0;
                FreqValue = Tuner2Lib.Global.ConvertFreqVal(FreqArray[chanIndex]);

                FreqStr = string.Format("{0:F4}", FreqValue);
                if (!m_bPttToggle)
                {
                    m_Status = "TRANSMITTER OFF - ";
                }
                else
                {
                    m_Status = "TRANSMITTING AT - ";
                }
                m_Status += FreqStr;
                LabelStatus.Content = m_Status;
            }
            catch 
            {
                MessageBox.Show("Communication with the radio failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Counts ticks while PTT is on and the time-out option is checked. On the 50th tick it
        /// shows the time-out dialog; if the dialog returns false, PTT is keyed off, otherwise it
        /// stays on. In both cases counting starts again from zero, and focus changes also reset
        /// the count.
        /// </summary>
        public void OnTimedEvent(Object source, EventArgs e)
        {
            Nullable<bool> dialogResult;

            if (winMain.TunMgr != null)
            {
                if (winMain.TunMgr.Radio.IsPttToggleOn)
                {
                    if (winMain.PttTimeOut.IsChecked == true)
                    {
                        TimeinSec = TimeinSec + 1;
                        if (TimeinSec == 50)
                        {
                            dialogResult = false;
                            WindowPttTimeOut PttWindow = new WindowPttTimeOut();
                            PttWindow.InitializeComponent();
                            dialogResult = PttWindow.ShowDialog();

                            if (dialogResult == false)
                            {
                                PttToggleOff();
                            }
                            TimeinSec = 0;
                        } 
                    }
                }
            }
        }
        #endregion //Form Functions

    }

}
