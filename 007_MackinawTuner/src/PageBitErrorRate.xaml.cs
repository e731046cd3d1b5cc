/*
 * Runs a receive bit-error-rate (BER) test on a radio through winMain.TunMgr and shows and logs
 * the results. Init puts the radio into test mode and sets the starting frequency and integration
 * time. The frequency, integration-time and frame-count handlers snap user input to valid grids
 * and keep m_IntTime and m_NoFrames consistent with each other. OnStartStop sends the channel and
 * config messages and writes a criteria header to BERData.txt and to the on-screen
 * BerFlowDocument. It then either reads the BER once or attaches a 30 ms timer whose ticks are
 * marshalled to the UI thread to poll the radio. FormatMessageToCaluclateBER parses each reply
 * into status, error count and percentage, and appends rows for new tags to both logs.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Text.RegularExpressions;
using Tuner2Lib;
using LogManager = TunerLib.LogManager;
using System.Windows.Threading;
using System.Threading;
using System.Timers;
using System.IO;

namespace MackinawTuner
{
    public partial class PageBitErrorRate : PageBase
    {
        /// <summary>
        /// Static, so the test number shared by every instance of the page keeps counting across
        /// page reloads in one process; OutputInitialLines prints it in each header and then
        /// increments it.
        /// </summary>
        static int BERTestNumber = 1;
        /// <summary>
        /// Set to true once a BER control message succeeds in OnStartStop; OnClose reads it to
        /// decide whether to send the stop control message (0) before leaving the page.
        /// </summary>
        private static bool isBerControlEnabled = false;
        /// <summary>
        /// Exposes the same static flag as isBerControlEnabled, so a value written here is seen by
        /// every page instance.
        /// </summary>
        public static bool IsBerControlEnabled
        {
            get { return PageBitErrorRate.isBerControlEnabled; }
            set { PageBitErrorRate.isBerControlEnabled = value; }
        }

        #region Global Variables
        /// <summary>
        /// Every radio command on this page goes through winMain.TunMgr. The cast runs when the
        /// page is constructed, so the application's main window must already be a WindowMain at
        /// that point, or the cast throws InvalidCastException.
        /// </summary>
        WindowMain winMain = (WindowMain)(Application.Current.MainWindow);

        /// <summary>
        /// Frequency step sizes in Hz. OnKillfocusRxFreq compares them with rxFreq * 1,000,000, so
        /// 6250 means a 6.25 kHz grid.
        /// </summary>
        public const int stepSz_1250 = 1250;
        public const int stepSz_2500 = 2500;
        public const int stepSz_3125 = 3125;
        public const int stepSz_5000 = 5000;
        public const int stepSz_6250 = 6250;

        /// <summary>
        /// Created and enabled once by SetTimer. Polling is started and stopped by attaching and
        /// detaching timeEventHandler, not by disabling the timer.
        /// </summary>
        System.Timers.Timer timer1 = null;
        System.Timers.ElapsedEventHandler timeEventHandler = null;
        RoutedEventHandler upClickEventHandler = null;
        RoutedEventHandler downClickEventHandler = null;

        public const float V52_CONST = 0.0532f;	/* Length of a V.52 test message in seconds */
        public const float V52_INT_TIME_MIN = 0.0532f;	/* Minimum integration time for V.52 test */
        /// <summary>
        /// Equals 255 × V52_CONST (255 × 0.0532 = 13.566), which is why the V.52 branches pair this
        /// time with 255 frames.
        /// </summary>
        public const float V52_INT_TIME_MAX = 13.566f;	/* Maximum integration time for V.52 test */

        /// <summary>
        /// Overall receive-frequency bounds in MHz, filled by SetMinMaxRanges. For a dual-band
        /// radio they span from the low edge of band 1 to the high edge of band 2.
        /// </summary>
        double MAXVALUE = 0;
        double MINVALUE = 0;

        /// <summary>
        /// Band edges scaled by 200000. OnKillfocusRxFreq scales rxFreq the same way before
        /// comparing, and only consults these values for dual-band radios.
        /// </summary>
        double maxValueBand1 = 0;
        double minValueBand1 = 0;
        double maxValueBand2 = 0;
        double minValueBand2 = 0;


        /// <summary>
        /// Set to 0.36 and 91.8 seconds in InitialValues; 91.8 = 255 × 0.36, so the framed pattern
        /// tops out at 255 frames. The F2 pattern (index 2) reuses these bounds with 0.72 s frames.
        /// </summary>
        float IntTimeMinVal = 0;
        float IntTimeMaxVal = 0;

        /// <summary>
        /// Pattern code sent in every config message. 0x21 matches the default TestPattern index 0,
        /// and 0x50 switches the config call to the form that passes 1 as its last argument.
        /// testPatternValue is the last TestPattern index handled, so events that keep the same
        /// index are ignored.
        /// </summary>
        byte testPattern = 0x21;
        int testPatternValue = 0;
        /// <summary>
        /// Modulation code sent with the config message; GetModTypeValue sets it, and its mapping
        /// depends on the test pattern. The -1 start makes the first GetModTypeValue call always
        /// read the selection.
        /// </summary>
        int modType = 0x00;
        int preModTypeSelectedIndex = -1;

        /// <summary>
        /// Control value passed to SendRxBERControlMessage when a test starts.
        /// OnSelchangeComboPerfTestBerContOper maps ContOperation index 0 to 1 and any other index
        /// to 2, and contOperValue records the last index handled.
        /// </summary>
        int contOper = 1;
        byte contOperValue = 0;
        private int audioValue = 0;

        /// <summary>
        /// Integration time in seconds and frame count, kept paired by the spinner, frame-box and
        /// pattern handlers. m_NoFrames is also the multiplier in the BER percentage denominator.
        /// </summary>
        float m_IntTime = 0;
        int m_NoFrames = 1;
        /// <summary>
        /// Receive frequency in MHz, validated and snapped by OnKillfocusRxFreq and converted to a
        /// channel number in SendInitializationMessages.
        /// </summary>
        double rxFreq = 0;

        /// <summary>
        /// Status text copied into LabelStatus; OnStartStop and FormatMessageToCaluclateBER replace
        /// it as the test runs.
        /// </summary>
        string m_Status = "Press Start to Start BER Test";
        string m_NoOfBitError = "";
        string m_BitErrorPercentage = "";
        /// <summary>
        /// preMaxTagNumber holds the highest tag found by the previous FormatMessageToCaluclateBER
        /// call. Only tags above it are logged, so repeated polls don't write the same row twice.
        /// OnStartStop resets it to 0.
        /// </summary>
        int isCont;
        int preMaxTagNumber = 0;

        /// <summary>
        /// Polling interval in milliseconds for timer1.
        /// </summary>
        public const int BER_TIMER = 30; //ms
        #endregion

        /// <summary>
        /// One document for the life of the page: each test's header and result paragraphs are
        /// appended to it, and the reader hosting it is placed into PageBerLog, so earlier tests
        /// stay visible.
        /// </summary>
        public FlowDocument BerFlowDocument = new FlowDocument();
        public FlowDocumentReader BerFlowDocumentReader = new FlowDocumentReader();

        /// <summary>
        /// Static and replaced with a new Paragraph for each header or result row before being
        /// added to BerFlowDocument.
        /// </summary>
        public static Paragraph BerParagraph;

        /// <summary>
        /// Cached delegate that OnTimedEvent hands to the dispatcher so that the timer thread's
        /// ticks run SendRxBERSyncMessage on the UI thread.
        /// </summary>
        SendRxBERSyncMessageDelegate sendBERSyncMessageDelegate;

        /// <summary>
        /// Fills the combo boxes. Item order matters because the handlers test SelectedIndex:
        /// TestPattern 0/1/2 are framed, V.52 and F2, and ContOperation 0 is "No". ModType gets no
        /// selection here; Init selects its first item only when the port is open.
        /// </summary>
        public PageBitErrorRate() : base()
        {
            InitializeComponent();
            TestPattern.Items.Add("Framed 1011");
            TestPattern.Items.Add("CCITT V.52");
            TestPattern.Items.Add("F2 1031 Test Pattern (Physical layer)");
            TestPattern.SelectedIndex = 0;

            ModType.Items.Add("C4FM");
            ModType.Items.Add("CQPSK");
            ModType.Items.Add("Wide Pulse");			

            ContOperation.Items.Add("No");
            ContOperation.Items.Add("Yes");
            // Continuous operation ("Yes") is the default, so Start uses the timer-driven polling
            // path unless the user changes it.
            ContOperation.SelectedIndex = 1;

            AudioType.Items.Add("Mute");
            AudioType.Items.Add("Internal");
            AudioType.Items.Add("External");
            AudioType.SelectedIndex = 0;

            sendBERSyncMessageDelegate = new SendRxBERSyncMessageDelegate(SendRxBERSyncMessage);
        }

        /// <summary>
        /// Prepares the page each time it is shown. It logs the feature name and opens the port
        /// when the radio data came from a file and no port is open. It selects the first
        /// modulation, enters test mode and, on success, sets initial values and wires the spinner
        /// buttons. The null checks keep repeated Init calls from subscribing the spinner handlers
        /// twice.
        /// </summary>
        public override void Init()
        {
            bool isSuccess = true;
            LogManager.LogToFile(Environment.NewLine + winMain.StrFeatureName + Environment.NewLine);
            
            // Opens the port only for radio data loaded from a file. Otherwise the port is
            // expected to be open already, and the test-mode request below relies on it.
            if (winMain.TunMgr.Radio.IsFromFile && (!winMain.TunMgr.IsPortOpen))
            {
                winMain.TunMgr.OpenPort(winMain.ports);
            }

            if (winMain.TunMgr.IsPortOpen)
            {
                try
                {
                    // Done before the SelectionChanged handlers below are attached, so this first
                    // selection does not send a config message through the subscription added by
                    // this method.
                    ModType.SelectedIndex = 0;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            // Called whether or not the port opened. On failure InitialValues is skipped, so the
            // frequency and integration-time fields keep whatever they held.
            isSuccess = winMain.TunMgr.EnterTestMode();
            if (isSuccess)
            {
                InitialValues();

                if (upClickEventHandler == null)
                {
                    upClickEventHandler = new RoutedEventHandler(OnIntTimeClickUp);
                    Spinner.Up.Click += upClickEventHandler;
                }
                if (downClickEventHandler == null)
                {
                    downClickEventHandler = new RoutedEventHandler(OnIntTimeClickDown);
                    Spinner.Down.Click += downClickEventHandler;
                }
            }
            else
            {
                MessageBox.Show("Communication with the radio failed. Please Read the Radio Again!", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }

            // These subscriptions let later user changes resend the config message to the radio.
            TestPattern.SelectionChanged += new SelectionChangedEventHandler(OnSelchangeComboPerfTestBerTestPatt);
            ModType.SelectionChanged += new SelectionChangedEventHandler(OnSelchangeComboPerfTestBerModType);
            LabelStatus.Content = m_Status;
        }


        /// <summary>
        /// Starts a new test record. It writes the test number and the current criteria (frequency,
        /// pattern, modulation, continuous flag, integration time, frames) plus the results table
        /// heading to BERData.txt in the log folder. It mirrors the same text as Runs in a new
        /// paragraph that is appended to BerFlowDocument. PageBerLog is created on first use. Every
        /// combo needs a selection, because SelectedItem.ToString() on a null item throws;
        /// OnStartStop catches that.
        /// </summary>
        private void OutputInitialLines()
        {
            if (winMain.PageBerLog == null)
            {
                winMain.PageBerLog = new PageBerLog();
            }
            BerParagraph = new Paragraph();

            string logFolderPath = null;
            string strLogFile = null;
            logFolderPath = Global.CreateLogFileFolderPath();
            strLogFile = logFolderPath + "\\BERData.txt";
            bool fileExist = File.Exists(strLogFile);
            // The stream returned by File.Create is closed at once so that the AppendAllText calls
            // below can open the file.
            if (!fileExist)
                File.Create(strLogFile).Close();
            File.AppendAllText(strLogFile, "Test Criteria for BER Test # ");
            File.AppendAllText(strLogFile, BERTestNumber.ToString());
            BerParagraph.Inlines.Add(new Run("Test Criteria for BER Test # "));
            BerParagraph.Inlines.Add(new Run(BERTestNumber.ToString()));
            // Incremented after it has been written, so the next test header shows the next
            // number.
            BERTestNumber++;
            File.AppendAllText(strLogFile, Environment.NewLine);
            File.AppendAllText(strLogFile, "--------------------------------\n");
            File.AppendAllText(strLogFile, Environment.NewLine);
            BerParagraph.Inlines.Add(new Run(Environment.NewLine));
            BerParagraph.Inlines.Add(new Run("--------------------------------\n"));
            BerParagraph.Inlines.Add(new Run(Environment.NewLine));

            File.AppendAllText(strLogFile, "Rx Frequency (Mhz): \t");
            File.AppendAllText(strLogFile, RxFrequency.Text);
            File.AppendAllText(strLogFile, Environment.NewLine);
            BerParagraph.Inlines.Add(new Run("Rx Frequency (Mhz): \t"));
            BerParagraph.Inlines.Add(new Run(RxFrequency.Text));
            BerParagraph.Inlines.Add(new Run(Environment.NewLine));

            File.AppendAllText(strLogFile, "Test Pattern: \t");
            File.AppendAllText(strLogFile, TestPattern.SelectedItem.ToString());
            File.AppendAllText(strLogFile, Environment.NewLine);
            // The on-screen text uses extra tabs compared with the file line so that values line
            // up in the reader; the file and screen differ only in whitespace.
            BerParagraph.Inlines.Add(new Run("Test Pattern: \t\t"));
            BerParagraph.Inlines.Add(new Run(this.TestPattern.SelectedItem.ToString()));
            BerParagraph.Inlines.Add(new Run(Environment.NewLine));

            File.AppendAllText(strLogFile, "Modulation Type: \t");
            File.AppendAllText(strLogFile, ModType.SelectedItem.ToString());
            File.AppendAllText(strLogFile, Environment.NewLine);
            BerParagraph.Inlines.Add(new Run("Modulation Type: \t"));
            BerParagraph.Inlines.Add(new Run(ModType.SelectedItem.ToString()));
            BerParagraph.Inlines.Add(new Run(Environment.NewLine));

            File.AppendAllText(strLogFile, "Continuous Operation: \t");
            File.AppendAllText(strLogFile, ContOperation.SelectedItem.ToString());
            File.AppendAllText(strLogFile, Environment.NewLine);
            BerParagraph.Inlines.Add(new Run("Continuous Operation: \t"));
            BerParagraph.Inlines.Add(new Run(ContOperation.SelectedItem.ToString()));
            BerParagraph.Inlines.Add(new Run(Environment.NewLine));

            File.AppendAllText(strLogFile, "Integration Time: \t");
            File.AppendAllText(strLogFile, Spinner.SpinsUiNumericTextBoxMember.Text);
            File.AppendAllText(strLogFile, Environment.NewLine);
            BerParagraph.Inlines.Add(new Run("Integration Time: \t"));
            BerParagraph.Inlines.Add(new Run(Spinner.SpinsUiNumericTextBoxMember.Text));
            BerParagraph.Inlines.Add(new Run(Environment.NewLine));

            File.AppendAllText(strLogFile, "Frames: \t");
            File.AppendAllText(strLogFile, NumberFrame.Text);
            File.AppendAllText(strLogFile, Environment.NewLine);
            BerParagraph.Inlines.Add(new Run("Frames: \t\t\t"));
            BerParagraph.Inlines.Add(new Run(NumberFrame.Text));
            BerParagraph.Inlines.Add(new Run(Environment.NewLine));

            File.AppendAllText(strLogFile, Environment.NewLine);
            File.AppendAllText(strLogFile, "Results: \t");
            File.AppendAllText(strLogFile, Environment.NewLine);
            File.AppendAllText(strLogFile, "----------\n");
            File.AppendAllText(strLogFile, Environment.NewLine);
            BerParagraph.Inlines.Add(new Run(Environment.NewLine));
            BerParagraph.Inlines.Add(new Run("Results: \t"));
            BerParagraph.Inlines.Add(new Run(Environment.NewLine));
            BerParagraph.Inlines.Add(new Run("----------\n"));
            BerParagraph.Inlines.Add(new Run(Environment.NewLine));

            File.AppendAllText(strLogFile, "Tag\tBER Errors\tBER Percent\n");
            File.AppendAllText(strLogFile, Environment.NewLine);
            BerParagraph.Inlines.Add(new Run("Tag\tBER Errors\tBER Percent\n"));
            BerParagraph.Inlines.Add(new Run(Environment.NewLine));

            File.AppendAllText(strLogFile, "-------------------------------------\n");
            File.AppendAllText(strLogFile, Environment.NewLine);
            BerParagraph.Inlines.Add(new Run("-------------------------------------\n"));
            BerParagraph.Inlines.Add(new Run(Environment.NewLine));
            File.AppendAllText(strLogFile, Environment.NewLine);
            BerParagraph.Inlines.Add(new Run(Environment.NewLine));

            // Appended, not replacing, so earlier tests remain above the new header.
            BerFlowDocument.Blocks.Add(BerParagraph);

            BerFlowDocumentReader.Document = BerFlowDocument;

            // Reassigned each time so PageBerLog shows this reader even if it was created just
            // above.
            winMain.PageBerLog.Content = BerFlowDocumentReader;
        }
        // *********************************************************************
        //                            SetTimer
        // *********************************************************************
        // This function sets the timer
        //
        private void SetTimer()
        {
            if (this.timer1 == null)
            {
                this.timer1 = new System.Timers.Timer();
                this.timer1.Enabled = true;
                this.timer1.Interval = BER_TIMER;
            }
            if (this.timeEventHandler == null)
            {
                this.timeEventHandler = new System.Timers.ElapsedEventHandler(OnTimedEvent);
            }
            // Runs on every call. OnStartStop pairs each SetTimer with a KillTimer on stop, which
            // removes this one subscription.
            this.timer1.Elapsed += this.timeEventHandler;
        }


        // *********************************************************************
        //                             KillTimer
        // *********************************************************************
        // This function kills the timer
        //
        private void KillTimer()
        {
            if (this.timeEventHandler != null)
            {
                this.timer1.Elapsed -= this.timeEventHandler;
            }
            this.timeEventHandler = null;
        }



        // This function defines our timer function that is called on timer timeout
        //
        public void OnTimedEvent(Object source, EventArgs e)
        {
            ButtonStartStop.Dispatcher.Invoke(DispatcherPriority.Background,
                                         sendBERSyncMessageDelegate);
        }


        /// <summary>
        /// This function sends the receive BER sync message and processes the response messages
        /// </summary>
        public delegate void SendRxBERSyncMessageDelegate();
        /// <summary>
        /// Runs on the UI thread for each timer tick. It polls only while the Start/Stop toggle is
        /// checked and continuous operation is "Yes"; in any other case a tick does nothing. Any
        /// exception detaches the timer handler, ending the polling, and shows the communication
        /// error.
        /// </summary>
        private void SendRxBERSyncMessage()
        {
            bool isSuccess = false;
            byte[] berReply = null;
            try
            {
                if (ButtonStartStop.IsChecked == true && ContOperation.SelectedIndex == 1)
                {
                    berReply = null;
                    // The first argument is passed as null; a successful reply's raw bytes go to
                    // FormatMessageToCaluclateBER for parsing and display.
                    isSuccess = winMain.TunMgr.SendRxBERSyncMessage(null, out berReply);
                    if (isSuccess)
                        FormatMessageToCaluclateBER(berReply);
                }
            }
            catch
            {
                KillTimer();
                MessageBox.Show("Communication with the radio failed. Please Read the Radio Again!", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }



        /// <summary>
        /// Detaches the polling handler when the page unloads so that ticks stop reaching this
        /// page's controls.
        /// </summary>
        public void OnUnloadPage(object sender, RoutedEventArgs e)
        {
            try
            {
                KillTimer();
            }
            catch
            {
                MessageBox.Show("Communication with the radio failed. Please Read the Radio Again!", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Sets the defaults used after entering test mode. The frequency starts at the lowest
        /// allowed value. Integration time starts at 0.36 s, which ConvertIntTimeToFrameNumber
        /// turns into 1 frame for the framed pattern. The spinner's integer bounds come from
        /// truncating 0.36 and 91.8, giving 0 and 91; the step handlers enforce the real limits
        /// themselves.
        /// </summary>
        public void InitialValues()
        {
            SetMinMaxRanges();
            // MINVALUE must be set by SetMinMaxRanges first; if no band flag matched, it stays 0.
            rxFreq = MINVALUE;

            // These values from the frequency range are overwritten two lines below with the
            // integration-time limits; only the latter reach the spinner.
            int iMinVal = (int)MINVALUE;
            int iMaxVal = (int)(MAXVALUE);

            IntTimeMinVal = 0.36f;
            IntTimeMaxVal = 91.8f;

            iMinVal = (int)IntTimeMinVal;
            iMaxVal = (int)IntTimeMaxVal;

            Spinner.Min = iMinVal;
            Spinner.Max = iMaxVal;

            m_IntTime = 0.36f;
            Spinner.SpinsUiNumericTextBoxMember.Text = m_IntTime.ToString();
            Spinner.Step = 0.36f;
            Spinner.SetRange(iMinVal, iMaxVal);

            // Leaves the Start/Stop toggle unchecked so that a tick arriving early is ignored by
            // SendRxBERSyncMessage.
            ButtonStartStop.IsChecked = false;

            // Six decimals give Hz resolution in MHz; MaxLength 10 fits, for example, three
            // integer digits, the point and six decimals.
            RxFrequency.Text = string.Format("{0:F6}", rxFreq);
            RxFrequency.MaxLength = 10;
            float val = m_IntTime;
            int frameNum = ConvertIntTimeToFrameNumber(m_IntTime, ref val);
            NumberFrame.Text = frameNum.ToString();
        }


        /// <summary>
        /// Derives the allowed receive range from the radio's frequency lists, taking each list's
        /// first and last entries as its low and high edges. Each chosen list must be non-empty
        /// with its lowest value first, or indexing throws or the range is reversed. The first
        /// chain checks VHF, UHF1, UHF2 and 7800 in that order, and the second checks 7800, UHF2
        /// and UHF1. When two band flags are set, the chains can pick different lists, which become
        /// band 1 and band 2. Unmatched bands leave their edges at 0.
        /// </summary>
        public void SetMinMaxRanges()
        {
            double j1 = 0;
            double k1 = 0;
            double j2 = 0;
            double k2 = 0;

            if (winMain.TunMgr.Radio.IsBandVHF)
            {
                if (winMain.TunMgr.Radio.IsMobile)
                {
                    j1 = winMain.TunMgr.freqListVhfMobR[0];
                    k1 = winMain.TunMgr.freqListVhfMobR[winMain.TunMgr.freqListVhfMobR.Count - 1];
                }
                else
                {
                    j1 = winMain.TunMgr.freqListVhfPorR[0];
                    k1 = winMain.TunMgr.freqListVhfPorR[winMain.TunMgr.freqListVhfPorR.Count - 1];
                }
            }
            else if (winMain.TunMgr.Radio.IsBandUHF1)
            {
                if (winMain.TunMgr.Radio.IsMobile)
                {
                    j1 = winMain.TunMgr.freqListUhfR1MobR[0];
                    k1 = winMain.TunMgr.freqListUhfR1MobR[winMain.TunMgr.freqListUhfR1MobR.Count - 1];
                }
                else
                {
                    j1 = winMain.TunMgr.freqListUhfR1PorR[0];
                    k1 = winMain.TunMgr.freqListUhfR1PorR[winMain.TunMgr.freqListUhfR1PorR.Count - 1];
                }
            }
            else if (winMain.TunMgr.Radio.IsBandUHF2)
            {
                if (winMain.TunMgr.Radio.IsMobile)
                {
                    j1 = winMain.TunMgr.freqListUhfR2MobR[0];
                    k1 = winMain.TunMgr.freqListUhfR2MobR[winMain.TunMgr.freqListUhfR2MobR.Count - 1];
                }
                else
                {
                    j1 = winMain.TunMgr.freqListUhfR2PorR[0];
                    k1 = winMain.TunMgr.freqListUhfR2PorR[winMain.TunMgr.freqListUhfR2PorR.Count - 1];
                }
            }
            else if (winMain.TunMgr.Radio.IsBand7800)
            {
                if (winMain.TunMgr.Radio.IsMobile)
                {
                    j1 = winMain.TunMgr.freqList7800MobR[0];
                    k1 = winMain.TunMgr.freqList7800MobR[winMain.TunMgr.freqList7800MobR.Count - 1];
                }
                else
                {
                    j1 = winMain.TunMgr.freqList7800PorR[0];
                    k1 = winMain.TunMgr.freqList7800PorR[winMain.TunMgr.freqList7800PorR.Count - 1];
                }
            }

            if (winMain.TunMgr.Radio.IsBand7800)
            {
                if (winMain.TunMgr.Radio.IsMobile)
                {
                    j2 = winMain.TunMgr.freqList7800MobR[0];
                    k2 = winMain.TunMgr.freqList7800MobR[winMain.TunMgr.freqList7800MobR.Count - 1];
                }
                else
                {
                    j2 = winMain.TunMgr.freqList7800PorR[0];
                    k2 = winMain.TunMgr.freqList7800PorR[winMain.TunMgr.freqList7800PorR.Count - 1];
                }
            }
            else if (winMain.TunMgr.Radio.IsBandUHF2)
            {
                if (winMain.TunMgr.Radio.IsMobile)
                {
                    j2 = winMain.TunMgr.freqListUhfR2MobR[0];
                    k2 = winMain.TunMgr.freqListUhfR2MobR[winMain.TunMgr.freqListUhfR2MobR.Count - 1];
                }
                else
                {
                    j2 = winMain.TunMgr.freqListUhfR2PorR[0];
                    k2 = winMain.TunMgr.freqListUhfR2PorR[winMain.TunMgr.freqListUhfR2PorR.Count - 1];
                }
            }
            else if (winMain.TunMgr.Radio.IsBandUHF1)
            {
                if (winMain.TunMgr.Radio.IsMobile)
                {
                    j2 = winMain.TunMgr.freqListUhfR1MobR[0];
                    k2 = winMain.TunMgr.freqListUhfR1MobR[winMain.TunMgr.freqListUhfR1MobR.Count - 1];
                }
                else
                {
                    j2 = winMain.TunMgr.freqListUhfR1PorR[0];
                    k2 = winMain.TunMgr.freqListUhfR1PorR[winMain.TunMgr.freqListUhfR1PorR.Count - 1];
                }
            }

            // The scaled edges are compared with rxFreq * 200000 in OnKillfocusRxFreq to check
            // that a dual-band frequency falls inside one of the two bands.
            minValueBand1 = j1 * 200000;
            maxValueBand1 = k1 * 200000;
            minValueBand2 = j2 * 200000;
            maxValueBand2 = k2 * 200000;

            // For a dual-band radio the overall range runs from band 1's low edge to band 2's high
            // edge; frequencies in between pass the MIN/MAX clamp but are rejected by the per-band
            // check.
            if (winMain.TunMgr.Radio.IsDualBand)
            {
                MINVALUE = j1;
                MAXVALUE = k2;
                return;
            }
            MINVALUE = j1;
            MAXVALUE = k1;
        }

        /// <summary>
        /// Called when a test starts, before the log header. It tunes the receiver to rxFreq by
        /// sending the channel number from Global.ConvertToChan, and if that succeeds it sends the
        /// current test pattern and modulation. The result of the config send is not checked here.
        /// Exceptions show the communication error and are not passed on.
        /// </summary>
        public void SendInitializationMessages()
        {
            bool isSuccess;
            long chanNum = 0;
            try
            {
                chanNum = Global.ConvertToChan(rxFreq);
                isSuccess = winMain.TunMgr.SendRxChanNumMessage(chanNum, "BER");
                if (isSuccess)
                {
                    // The F2 pattern (0x50) is the only one sent with 1 as the last argument; the
                    // others pass null.
                    if (testPattern != 0x50)
                    {
                        isSuccess = winMain.TunMgr.SendRxConfigMessage(testPattern, modType, "BER", null);
                    }
                    else
                    {
                        isSuccess = winMain.TunMgr.SendRxConfigMessage(testPattern, modType, "BER", 1);
                    }
                }
            }
            catch
            {
                MessageBox.Show("Communication with the radio failed. Please Read the Radio Again!", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        // Converts an integration time to a number of frames and returns the rounded integration time
        private int ConvertIntTimeToFrameNumber(float intTime, ref float actualIntTime)
        {
            float time = intTime;
            m_NoFrames = 1;
            int pattern = TestPattern.SelectedIndex;
            if (pattern == 0)
            {
                // Clamped values skip the round-up; for example, 100 s becomes 91.8 s, and the
                // line below yields (91800 + 0.5) / 360 = 255 frames.
                if (time > IntTimeMaxVal)
                {
                    time = IntTimeMaxVal;
                }
                else if (time < IntTimeMinVal)
                {
                    time = IntTimeMinVal;
                }
                else
                {
                    int msec = (int)(time * 1000f);
                    if (msec % 360 != 0)
                    {
                        int frames = msec / 360 + 1;
                        time = frames * 360 / 1000f;
                    }
                }
                // Adding 0.5 before the integer division keeps a float product such as 1079.99 ms
                // from losing a frame.
                m_NoFrames = (int)(time * 1000d + 0.5) / 360;
            }
            else if (pattern == 1)
            {
                if (time > V52_INT_TIME_MAX)
                {
                    time = V52_INT_TIME_MAX;
                    // 13.566 s is exactly 255 V.52 messages, so the frame count is set directly.
                    m_NoFrames = 255;
                }
                else if (time < V52_INT_TIME_MIN)
                {
                    time = V52_INT_TIME_MIN;
                    m_NoFrames = 1;
                }
                else
                {
                    // The added 1 (0.1 ms) keeps a product that lands just below a multiple of 532
                    // after float rounding from dropping a whole frame.
                    int frames = ((int)(time * 10000f) + 1) / 532;
                    time = frames * 532 / 10000f;
                    // The time is rounded to four decimals through a string so that it matches
                    // what the spinner displays; the frame count is then recomputed from that
                    // rounded value.
                    string roundedText = string.Format("{0:F4}", time);
                    time = (float)Convert.ToDouble(roundedText);
                    roundedText = string.Format("{0:F4}", time * 10000d + 1d);
                    m_NoFrames = (int)Convert.ToDouble(roundedText) / 532;
                }
            }
            else if (pattern == 2)
            {
                // Uses the framed pattern's 0.36–91.8 s limits with 0.72 s frames; for example,
                // 100 s clamps to 91.8 s, giving (91800 + 0.5) / 720 = 127 frames.
                if (time > IntTimeMaxVal)
                {
                    time = IntTimeMaxVal;
                }
                else if (time < IntTimeMinVal)
                {
                    time = IntTimeMinVal;
                }
                else
                {
                    int msec = (int)(time * 1000f);
                    if (msec % 720 != 0)
                    {
                        int frames = msec / 720 + 1;
                        time = frames * 720 / 1000f;
                    }
                }
                m_NoFrames = (int)(time * 1000d + 0.5) / 720;
            }
            actualIntTime = time;
            return m_NoFrames;
        }

        /// <summary>
        /// Validates the integration time typed into the spinner when it loses focus. The pattern
        /// accepts digits with an optional fractional part, so a leading point, a sign, an exponent
        /// or empty text is refused and the last accepted m_IntTime is shown again. A valid value
        /// is snapped by ConvertIntTimeToFrameNumber, and both boxes are updated.
        /// </summary>
        public void OnKillfocusBerIntTime(object sender, RoutedEventArgs e)
        {
            UiNumericTextBoxSpinner spinner = (UiNumericTextBoxSpinner)sender;
            Regex regex = new Regex("^[0-9]+(\\.[0-9]*)?$");
            if (!regex.IsMatch(spinner.SpinsUiNumericTextBoxMember.Text))
            {
                MessageBox.Show("Please enter a valid Int Time value.", "WARNING", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                spinner.SpinsUiNumericTextBoxMember.Text = m_IntTime.ToString();
                return;
            }
            m_IntTime = (float)Convert.ToDouble(spinner.SpinsUiNumericTextBoxMember.Text);
            float actualIntTime = 0;
            m_NoFrames = ConvertIntTimeToFrameNumber(m_IntTime, ref actualIntTime);
            spinner.SpinsUiNumericTextBoxMember.Text = actualIntTime.ToString();
            NumberFrame.Text = m_NoFrames.ToString();
        }

        /// <summary>
        /// Steps the integration time down by one frame for the current pattern. It first
        /// normalizes m_IntTime the same way ConvertIntTimeToFrameNumber does, so a value typed
        /// between frames is rounded up before the step, then subtracts one frame and wraps past
        /// the bottom to the top. Framed: 0.36 s − 0.36 gives 0, which is ≤ 0 and so wraps to 91.8
        /// s with 255 frames. Going down from 91.8 s gives 91.44 s and 254 frames.
        /// </summary>
        public void OnIntTimeClickDown(object sender, RoutedEventArgs e)
        {
            int pattern = TestPattern.SelectedIndex;
            if (pattern == 0)
            {
                if (m_IntTime > IntTimeMaxVal)
                {
                    m_IntTime = IntTimeMaxVal;
                }
                else if (m_IntTime < IntTimeMinVal)
                {
                    m_IntTime = IntTimeMinVal;
                }
                else
                {
                    int msec = (int)(m_IntTime * 1000f);
                    if (msec % 360 != 0)
                    {
                        int frames = msec / 360 + 1;
                        m_IntTime = frames * 360 / 1000f;
                    }
                    m_NoFrames = (int)(m_IntTime * 1000d + 0.5) / 360;
                }
                if (m_IntTime == IntTimeMaxVal)
                {
                    m_IntTime -= 0.36f;
                }
                else
                {
                    m_IntTime -= 0.36f;
                    // The comparison is against the minimum minus one step, so only a step below
                    // 0.36 s, which reaches 0, triggers the wrap.
                    if (m_IntTime <= IntTimeMinVal - 0.36f)
                        m_IntTime = IntTimeMaxVal;
                }
                m_NoFrames = (int)(m_IntTime * 1000d + 0.5) / 360;
                if (m_IntTime == IntTimeMaxVal)
                    m_NoFrames = 255;
            }
            else if (pattern == 1)
            {
                if (m_IntTime > V52_INT_TIME_MAX)
                {
                    m_IntTime = V52_INT_TIME_MAX;
                    m_NoFrames = 255;
                }
                else if (m_IntTime < V52_INT_TIME_MIN)
                {
                    m_IntTime = V52_INT_TIME_MIN;
                    m_NoFrames = 1;
                }
                else
                {
                    // V.52 normalization in this handler rounds down to a whole 532 multiple,
                    // using the same +1 float guard as ConvertIntTimeToFrameNumber.
                    int units = (int)(m_IntTime * 10000f) + 1;
                    if (units % 532 != 0)
                    {
                        units /= 532;
                        m_IntTime = units * 532 / 10000f;
                        m_IntTime = (float)Convert.ToDouble(string.Format("{0:F4}", m_IntTime));
                        m_NoFrames = (int)(m_IntTime * 10000f / 532f);
                    }
                }
                // From 0.1064 s this gives 0.0532 s and 1 frame; from 0.0532 s it reaches 0, and
                // the check below wraps to 13.566 s with 255 frames.
                if (m_IntTime >= V52_CONST)
                {
                    m_IntTime -= V52_CONST;
                    m_IntTime = (float)Convert.ToDouble(string.Format("{0:F4}", m_IntTime));
                    m_NoFrames = (int)Convert.ToDouble(string.Format("{0:F4}", m_IntTime * 10000d + 1d)) / 532;
                }
                if (m_IntTime <= 0f)
                {
                    m_IntTime = V52_INT_TIME_MAX;
                    m_NoFrames = 255;
                }
            }
            else if (pattern == 2)
            {
                if (m_IntTime > IntTimeMaxVal)
                {
                    m_IntTime = IntTimeMaxVal;
                }
                else if (m_IntTime < IntTimeMinVal)
                {
                    m_IntTime = IntTimeMinVal;
                }
                else
                {
                    int msec = (int)(m_IntTime * 1000f);
                    if (msec % 720 != 0)
                    {
                        int frames = msec / 720 + 1;
                        m_IntTime = frames * 720 / 1000f;
                    }
                    m_NoFrames = (int)(m_IntTime * 1000d + 0.5) / 720;
                }
                if (m_IntTime == IntTimeMaxVal)
                {
                    m_IntTime -= 0.72f;
                }
                else
                {
                    // Stepping below 0.36 s wraps to the largest whole multiple of 0.72 s within
                    // 91.8 s: 91800 / 720 = 127 frames, so 91.44 s.
                    m_IntTime -= 0.72f;
                    if (m_IntTime < IntTimeMinVal)
                        m_IntTime = (int)(IntTimeMaxVal * 1000f) / 720 * 720 / 1000f;
                }
                m_NoFrames = (int)(m_IntTime * 1000d + 0.5) / 720;
                if (m_IntTime == IntTimeMaxVal)
                    m_NoFrames = 255;
            }

            // The framed and F2 patterns show two decimals because their steps are 0.36 and 0.72
            // s; V.52 shows four to keep 0.0532 s steps exact.
            string timeText = null;
            if (TestPattern.SelectedIndex == 0 || TestPattern.SelectedIndex == 2)
                timeText = string.Format("{0:F2}", m_IntTime);
            else
                timeText = string.Format("{0:F4}", m_IntTime);
            Spinner.SpinsUiNumericTextBoxMember.Text = timeText;
            NumberFrame.Text = m_NoFrames.ToString();
        }

        /// <summary>
        /// Steps the integration time up by one frame for the current pattern, after the same
        /// normalization as the down handler, and wraps from the top back to the bottom. Framed:
        /// 91.8 s wraps to 0.36 s, and 91.44 s + 0.36 gives 91.8 s, where the frame count is forced
        /// to 255.
        /// </summary>
        public void OnIntTimeClickUp(object sender, RoutedEventArgs e)
        {
            int pattern = TestPattern.SelectedIndex;
            if (pattern == 0)
            {
                if (m_IntTime > IntTimeMaxVal)
                {
                    m_IntTime = IntTimeMaxVal;
                }
                else if (m_IntTime < IntTimeMinVal)
                {
                    m_IntTime = IntTimeMinVal;
                }
                else
                {
                    int msec = (int)(m_IntTime * 1000f);
                    if (msec % 360 != 0)
                    {
                        int frames = msec / 360 + 1;
                        m_IntTime = frames * 360 / 1000f;
                    }
                    m_NoFrames = (int)(m_IntTime * 1000d + 0.5) / 360;
                }
                if (m_IntTime == IntTimeMaxVal)
                {
                    m_IntTime = 0.36f;
                }
                else
                {
                    m_IntTime += 0.36f;
                    // The wrap threshold is one step above the maximum (92.16 s), so reaching 91.8
                    // s exactly is still allowed.
                    if (m_IntTime >= IntTimeMaxVal + 0.36f)
                        m_IntTime = IntTimeMinVal;
                }
                m_NoFrames = (int)(m_IntTime * 1000d + 0.5) / 360;
                if (m_IntTime == IntTimeMaxVal)
                    m_NoFrames = 255;
            }
            else if (pattern == 1)
            {
                if (m_IntTime > V52_INT_TIME_MAX)
                {
                    m_IntTime = V52_INT_TIME_MAX;
                    m_NoFrames = 255;
                }
                else if (m_IntTime < V52_INT_TIME_MIN)
                {
                    m_IntTime = V52_INT_TIME_MIN;
                    m_NoFrames = 1;
                }
                else
                {
                    int units = (int)(m_IntTime * 10000f) + 1;
                    if (units % 532 != 0)
                    {
                        units /= 532;
                        m_IntTime = units * 532 / 10000f;
                        m_IntTime = (float)Convert.ToDouble(string.Format("{0:F4}", m_IntTime));
                        m_NoFrames = (int)(m_IntTime * 10000f / 532f);
                    }
                }
                // At 13.566 s (255 frames) the next step wraps to one V.52 message.
                if (m_IntTime == V52_INT_TIME_MAX)
                {
                    m_IntTime = V52_INT_TIME_MIN;
                    m_NoFrames = 1;
                }
                else
                {
                    m_IntTime += V52_CONST;
                    m_IntTime = (float)Convert.ToDouble(string.Format("{0:F4}", m_IntTime));
                    m_NoFrames = (int)Convert.ToDouble(string.Format("{0:F}", m_IntTime * 10000d + 1d)) / 532;
                    // 13.6192 s is 13.566 + 0.0532, one step past the 255-frame maximum, so
                    // anything at or above it wraps to the minimum.
                    if (m_IntTime >= 13.6192f)
                    {
                        m_IntTime = V52_INT_TIME_MIN;
                        m_NoFrames = 1;
                    }
                }
            }
            else if (pattern == 2)
            {
                if (m_IntTime > IntTimeMaxVal)
                {
                    m_IntTime = IntTimeMaxVal;
                }
                else if (m_IntTime < IntTimeMinVal)
                {
                    m_IntTime = IntTimeMinVal;
                }
                else
                {
                    int msec = (int)(m_IntTime * 1000f);
                    if (msec % 720 != 0)
                    {
                        int frames = msec / 720 + 1;
                        m_IntTime = frames * 720 / 1000f;
                    }
                    m_NoFrames = (int)(m_IntTime * 1000d + 0.5) / 720;
                }
                // F2 wraps from the maximum to one 0.72 s frame rather than to IntTimeMinVal.
                if (m_IntTime == IntTimeMaxVal)
                {
                    m_IntTime = 0.72f;
                }
                else
                {
                    m_IntTime += 0.72f;
                    if (m_IntTime >= IntTimeMaxVal + 0.72f)
                        m_IntTime = IntTimeMinVal;
                }
                m_NoFrames = (int)(m_IntTime * 1000d + 0.5) / 720;
                if (m_IntTime == IntTimeMaxVal)
                    m_NoFrames = 255;
            }

            string timeText = null;
            if (TestPattern.SelectedIndex == 0 || TestPattern.SelectedIndex == 2)
                timeText = string.Format("{0:F2}", m_IntTime);
            else
                timeText = string.Format("{0:F4}", m_IntTime);
            Spinner.SpinsUiNumericTextBoxMember.Text = timeText;
            NumberFrame.Text = m_NoFrames.ToString();
        }

        /// <summary>
        /// Sets the frame count directly when the frames box loses focus and derives the
        /// integration time from it. Unparseable or Int16-overflowing text shows a parse warning
        /// and leaves frames at 0, which then fails the 1–255 range check and restores the last
        /// accepted count. For example, 10 frames gives 3.60 s for framed, 0.5320 s for V.52 and
        /// 7.20 s for F2.
        /// </summary>
        public void OnKillfocusFrames(object sender, RoutedEventArgs e)
        {
            string text = ((TextBox)sender).Text;
            int frames = 0;
            try
            {
                frames = Convert.ToInt16(text);
            }
            catch
            {
                MessageBox.Show("Please enter a valid number for the No of frame.", "WARNING", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            if (frames < 1 || frames > 255)
            {
                MessageBox.Show("Please enter a value between 1 - 255.", "WARNING", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                NumberFrame.Text = m_NoFrames.ToString();
                return;
            }
            m_NoFrames = Convert.ToInt16(text);

            string timeText = "";
            int pattern = TestPattern.SelectedIndex;
            // The product is computed from the per-frame length alone, with no clamp against the
            // integration-time limits.
            if (pattern == 0)
                m_IntTime = (float)(m_NoFrames * 0.36);
            else if (pattern == 1)
                m_IntTime = m_NoFrames * V52_CONST;
            else if (pattern == 2)
                m_IntTime = (float)(m_NoFrames * 0.72);

            if (TestPattern.SelectedIndex == 0 || TestPattern.SelectedIndex == 2)
                timeText = string.Format("{0:F2}", m_IntTime);
            else
                timeText = string.Format("{0:F4}", m_IntTime);
            Spinner.SpinsUiNumericTextBoxMember.Text = timeText;
            NumberFrame.Text = m_NoFrames.ToString();
        }

        /// <summary>
        /// Return runs the same validation as leaving the frequency box; the event argument is
        /// passed as null, which OnKillfocusRxFreq does not use.
        /// </summary>
        private void OnEnterKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                OnKillfocusRxFreq(sender, null);
            }
        }

        /// <summary>
        /// Validates and snaps the receive frequency typed in MHz. The pattern requires a non-zero
        /// first digit, so "0.5" or leading zeros are refused and the previous value is restored. A
        /// changed value is clamped to MINVALUE..MAXVALUE (clamped values are not snapped), checked
        /// against the individual bands on dual-band radios, and rounded up onto the band's channel
        /// grid. An unchanged value skips all of this and is only reformatted to six decimals.
        /// </summary>
        public void OnKillfocusRxFreq(object sender, RoutedEventArgs e)
        {
            double prevFreq = rxFreq;
            Regex regex = new Regex("^[1-9][0-9]*[0-9]*(\\.[0-9]*)?$");
            if (!regex.IsMatch(RxFrequency.Text))
            {
                MessageBox.Show("Please enter a valid frequency value.", "WARNING", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                RxFrequency.Text = prevFreq.ToString();
                return;
            }
            rxFreq = Convert.ToDouble(RxFrequency.Text);

            if (prevFreq != rxFreq)
            {
                if (rxFreq > MAXVALUE)
                {
                    rxFreq = MAXVALUE;
                }
                else if (rxFreq < MINVALUE)
                {
                    rxFreq = MINVALUE;
                }
                else
                {
                    double chanFreq = rxFreq * 200000;
                    if (winMain.TunMgr.Radio.IsDualBand)
                    {
                        bool inBand1 = chanFreq >= minValueBand1 && chanFreq <= maxValueBand1;
                        bool inBand2 = chanFreq >= minValueBand2 && chanFreq <= maxValueBand2;
                        if (!inBand1 && !inBand2)
                        {
                            MessageBox.Show("Please enter a valid frequency value.", "WARNING", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            RxFrequency.Text = prevFreq.ToString();
                            rxFreq = prevFreq;
                            return;
                        }
                    }

                    // The band number from TunMgr picks the grids: band 7 uses 2.5 and 6.25 kHz,
                    // band 6 uses 5 and 6.25 kHz, and any other band uses only 6.25 kHz.
                    long band = winMain.TunMgr.GetBandSelectionValue(chanFreq, false);
                    // Truncates to whole Hz; an int holds frequencies up to about 2147.48 MHz.
                    int freqHz = (int)(rxFreq * 1000000);
                    int stepSize1 = 0;
                    int stepSize2 = 0;
                    if (band == 7)
                    {
                        stepSize1 = stepSz_2500;
                        stepSize2 = stepSz_6250;
                    }
                    if (band == 6)
                    {
                        stepSize1 = stepSz_5000;
                        stepSize2 = stepSz_6250;
                    }

                    if (band == 7 || band == 6)
                    {
                        // A frequency on either grid is kept. Otherwise both next-higher grid
                        // points are computed and the lower one wins; for example, 100,001,000 Hz
                        // with 2500/6250 gives 100,002,500 and 100,006,250, so 100.0025 MHz.
                        if (freqHz % stepSize1 != 0 && freqHz % stepSize2 != 0)
                        {
                            int steps1 = freqHz / stepSize1 + 1;
                            double stepFreq1 = steps1 * stepSize1 / 1000000.0;
                            int steps2 = freqHz / stepSize2 + 1;
                            double stepFreq2 = steps2 * stepSize2 / 1000000.0;
                            if (stepFreq1 < stepFreq2)
                                rxFreq = stepFreq1;
                            else
                                rxFreq = stepFreq2;
                        }
                    }
                    else
                    {
                        if (freqHz % stepSz_6250 != 0)
                        {
                            int steps = freqHz / stepSz_6250 + 1;
                            rxFreq = steps * stepSz_6250 / 1000000.0;
                        }
                    }
                }
            }
            RxFrequency.Text = string.Format("{0:F6}", rxFreq);
        }

        /// <summary>
        /// Forwards to the main window's help handler.
        /// </summary>
        public void OnHelp(object sender, RoutedEventArgs e)
        {
            winMain.OnHelp(null, null);
        }

        /// <summary>
        /// Leaves the page. If a BER control message was ever accepted, it first sends control
        /// value 0, the same value OnStartStop sends to stop a test. It then detaches the polling
        /// handler, shows the welcome page and clears the feature name.
        /// </summary>
        public void OnClose(object sender, RoutedEventArgs e)
        {
            if (isBerControlEnabled)
            {
                winMain.TunMgr.SendRxBERControlMessage(0, null);
            }
            KillTimer();
            winMain.FrameCenterTop.Navigate(new Uri("PageWelcome.xaml", UriKind.RelativeOrAbsolute));
            winMain.StrFeatureName = "";
        }

        /// <summary>
        /// Handles the Start/Stop toggle. Starting reads the frame count, tunes and configures the
        /// radio, writes a new log header and clears the last results. Non-continuous mode sends
        /// the control message and reads the BER once; continuous mode locks the inputs and starts
        /// timer polling. Stopping sends control value 0, unlocks the inputs and detaches the
        /// polling handler. Any exception, including a frame count Int16 cannot parse, shows the
        /// communication error.
        /// </summary>
        public void OnStartStop(object sender, RoutedEventArgs e)
        {
            try
            {
                // Reset so that the first rows of the new test are logged even if the previous
                // test ended at a high tag.
                preMaxTagNumber = 0;
                m_NoFrames = Convert.ToInt16(NumberFrame.Text);
                bool isSuccess = true;
                isCont = ContOperation.SelectedIndex;
                if (ButtonStartStop.IsChecked == true)
                {
                    SendInitializationMessages();
                    OutputInitialLines();
                    m_NoOfBitError = "";
                    m_BitErrorPercentage = "";
                    // Index 0 ("No"): a single read; the inputs stay enabled because no polling
                    // runs.
                    if (ContOperation.SelectedIndex == 0)
                    {
                        isSuccess = winMain.TunMgr.SendRxBERControlMessage(contOper, m_NoFrames);
                        if (isSuccess)
                        {
                            isBerControlEnabled = true;
                            byte[] berReply = null;
                            // The status is preset to "No Sync Detected";
                            // FormatMessageToCaluclateBER overwrites it from the sync byte of any
                            // record it processes. berReply must be non-null, or the parse throws
                            // and the catch below reports it.
                            isSuccess = winMain.TunMgr.SendRxBERSyncMessage(null, out berReply);
                            m_Status = "No Sync Detected";
                            FormatMessageToCaluclateBER(berReply);
                        }
                        else
                        {
                            m_Status = "Test Failed";
                        }
                    }
                    else
                    {
                        // The inputs are locked before polling starts so that frequency, pattern
                        // and frame count cannot change while the percentages use m_NoFrames.
                        EnableDisableAllControls(false);
                        m_Status = "Test in Progress...Please Wait";
                        isSuccess = winMain.TunMgr.SendRxBERControlMessage(contOper, m_NoFrames);
                        if (isSuccess)
                        {
                            isBerControlEnabled = true;
                            SetTimer();
                        }
                        else
                        {
                            m_Status = "Test Failed";
                        }
                    }
                }
                else
                {
                    m_Status = "Test Stopped";
                    EnableDisableAllControls(true);
                    // The result of the stop message is not checked; the handler is detached
                    // either way.
                    winMain.TunMgr.SendRxBERControlMessage(0, null);
                    KillTimer();
                }
                // In single-read mode this replaces the label that FormatMessageToCaluclateBER
                // just set with m_Status, which that call has also updated.
                LabelStatus.Content = m_Status;
            }
            catch
            {
                MessageBox.Show("Communication with the radio failed. Please Read the Radio Again!", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Parses a reply made of 5-byte records: tag, sync state, and three error-count bytes.
        /// Trailing bytes that don't fill a record are ignored. Records with tag 0, or with a tag
        /// below the highest tag seen so far in this reply, are skipped. A record whose tag equals
        /// that highest tag only updates the status. A higher tag becomes the new maximum, and its
        /// error count and percentage are computed and logged if it is above the previous reply's
        /// maximum. After tag 255 the running maximum restarts at 0, so tags that wrap around are
        /// still accepted.
        /// </summary>
        private void FormatMessageToCaluclateBER(byte[] berReply)
        {
            BerParagraph = new Paragraph();
            int lenLeft = berReply.Length / 5;
            long tempBits = 0;
            double tempPercent = 0;
            int tagNumber = 0;
            int maxTagNumber = 0;
            int packetIndex = 0;
            int rowsPerTest = 0;

            // Bits counted per frame for each pattern; the percentage denominator is frames × this
            // value.
            if (TestPattern.SelectedIndex == 0)
                rowsPerTest = 3456;
            else if (TestPattern.SelectedIndex == 1)
                rowsPerTest = 511;
            else if (TestPattern.SelectedIndex == 2)
                rowsPerTest = 2592;

            while (lenLeft != 0)
            {
                tagNumber = berReply[packetIndex];
                if (tagNumber != 0)
                {
                    // Tag 255 is the top of the tag range; resetting here lets a record after it,
                    // such as tag 1, count as newer.
                    if (maxTagNumber == 255)
                        maxTagNumber = 0;
                    if (tagNumber >= maxTagNumber)
                    {
                        // Sync byte 0 means sync detected, 1 none and 2 indeterminate; any other
                        // value leaves the status unchanged.
                        if (berReply[packetIndex + 1] == 1)
                            m_Status = "No Sync Detected";
                        else if (berReply[packetIndex + 1] == 0)
                            m_Status = "Sync Detected";
                        else if (berReply[packetIndex + 1] == 2)
                            m_Status = "Sync Indeterminate";

                        if (tagNumber <= maxTagNumber)
                        {
                            packetIndex += 5;
                            lenLeft = lenLeft - 1;
                            continue;
                        }
                        maxTagNumber = tagNumber;
                        // The three count bytes are passed with a leading 0 to
                        // Global.Convert4ByteArraytoLong, so the count fits in 24 bits.
                        tempBits = Global.Convert4ByteArraytoLong(0, berReply[packetIndex + 2], berReply[packetIndex + 3], berReply[packetIndex + 4]);
                        m_NoOfBitError = tempBits.ToString();
                        double temp = tempBits * 100;
                        double noBitsTransmitted = 0;
                        noBitsTransmitted = m_NoFrames * rowsPerTest;

                        // For example, 10 framed frames (34,560 bits) with 691 errors gives 69,100
                        // / 34,560, shown as "1.9994%".
                        tempPercent = temp / noBitsTransmitted;
                        m_BitErrorPercentage = string.Format("{0:F4}%", tempPercent);

                        //Check if maximum tag number got changed.
                        if (preMaxTagNumber < maxTagNumber)
                        {
                            string logFolderPath = null;
                            string strLogFile = null;
                            logFolderPath = Global.CreateLogFileFolderPath();
                            strLogFile = logFolderPath + "\\BERData.txt";
                            bool fileExist = File.Exists(strLogFile);
                            if (!fileExist)
                                File.Create(strLogFile).Close();
                            if (winMain.PageBerLog == null)
                            {
                                winMain.PageBerLog = new PageBerLog();
                            }
                            if (maxTagNumber != 0)
                            {
                                // A jump from a tag of 5 or less to 250 or more is not logged, so
                                // a stale high tag read just after a wrap does not produce a row.
                                if (preMaxTagNumber <= 5 && maxTagNumber >= 250) //discard this data
                                {

                                }
                                else
                                {
                                    File.AppendAllText(strLogFile, maxTagNumber.ToString());
                                    File.AppendAllText(strLogFile, "\t");
                                    File.AppendAllText(strLogFile, m_NoOfBitError);
                                    File.AppendAllText(strLogFile, "\t");
                                    File.AppendAllText(strLogFile, m_BitErrorPercentage);
                                    File.AppendAllText(strLogFile, Environment.NewLine);
                                    BerParagraph = new Paragraph();
                                    BerParagraph.Inlines.Add(new Run(maxTagNumber.ToString()));
                                    BerParagraph.Inlines.Add(new Run("\t"));
                                    BerParagraph.Inlines.Add(new Run(m_NoOfBitError));
                                    BerParagraph.Inlines.Add(new Run("\t"));
                                    BerParagraph.Inlines.Add(new Run("\t" + m_BitErrorPercentage + "\n"));
                                    BerParagraph.Inlines.Add(new Run(Environment.NewLine));
                                    BerFlowDocument.Blocks.Add(BerParagraph);
                                    BerFlowDocumentReader.Document = BerFlowDocument;
                                    winMain.PageBerLog.Content = BerFlowDocumentReader;
                                }
                            }
                        }
                        // When both the previous and current maximum are 255, the stored previous
                        // value is reset so the next reply's tags can be logged again.
                        if ((preMaxTagNumber == 255) && (maxTagNumber == 255))
                        {
                            preMaxTagNumber = 0;
                        }
                    }
                    else
                    {
                        packetIndex += 5;
                        lenLeft = lenLeft - 1;
                        continue;
                    }
                }
                packetIndex += 5;
                lenLeft = lenLeft - 1;
            }
            // A reply with no usable records clears the result boxes and reports no sync.
            if (maxTagNumber == 0)
            {
                BERCount.Text = "";
                BERPersentage.Text = "";
                LabelStatus.Content = "No Sync Detected";
            }
            else
            {
                LabelStatus.Content = m_Status;
                // Results are shown only when the last processed record had sync; otherwise the
                // boxes are cleared while the status shows "No Sync Detected".
                if (m_Status != "No Sync Detected")
                {
                    BERCount.Text = m_NoOfBitError;
                    BERPersentage.Text = m_BitErrorPercentage;
                }
                else
                {
                    BERCount.Text = "";
                    BERPersentage.Text = "";
                }
            }
            // Saved for the next poll so that the next call logs only tags above this one.
            preMaxTagNumber = maxTagNumber;
            if (maxTagNumber == 255)
            {
                maxTagNumber = 0;
            }

        }

        /// <summary>
        /// Stores the audio selection as a radio code: index 0 (Mute) becomes 1, index 1 (Internal)
        /// becomes 0x12, and any other index becomes 2.
        /// </summary>
        public void OnSelchangeComboPerfTestBerAudio(object sender, RoutedEventArgs e)
        {
            if (audioValue != this.AudioType.SelectedIndex)
            {
                audioValue = this.AudioType.SelectedIndex;
                if (audioValue == 0)
                    audioValue = 1;
                else if (audioValue == 1)
                    audioValue = 0x12;
                else
                    audioValue = 2;
            }
        }

        /// <summary>
        /// When the test pattern actually changes, sets its radio code and recomputes the
        /// integration time to keep the current frame count. The time is rounded through a string
        /// to the displayed precision; for example, 10 frames gives 3.60 s, 0.5320 s or 7.20 s. It
        /// then refreshes modType, swaps the pattern-specific modulation item and sends the new
        /// config. Setting ModType.SelectedIndex inside UpdateModeTypeItems can raise ModType's
        /// SelectionChanged, which sends a config message of its own.
        /// </summary>
        public void OnSelchangeComboPerfTestBerTestPatt(object sender, RoutedEventArgs e)
        {
            string timeText = null;
            try
            {
                if (testPatternValue != TestPattern.SelectedIndex)
                {
                    testPatternValue = TestPattern.SelectedIndex;
                    if (testPatternValue == 0)
                    {
                        testPattern = 0x21;
                        m_IntTime = (float)(m_NoFrames * 0.36);
                        timeText = string.Format("{0:F2}", m_IntTime);
                        m_IntTime = float.Parse(timeText);
                    }
                    else if (testPatternValue == 1)
                    {
                        testPattern = 0x25;
                        m_IntTime = m_NoFrames * 0.0532f;
                        timeText = string.Format("{0:F4}", m_IntTime);
                        m_IntTime = float.Parse(timeText);
                    }
                    else if (testPatternValue == 2)
                    {
                        testPattern = 0x50;
                        m_IntTime = (float)(m_NoFrames * 0.72);
                        timeText = string.Format("{0:F2}", m_IntTime);
                        m_IntTime = float.Parse(timeText);
                    }
                    Spinner.SpinsUiNumericTextBoxMember.Text = timeText;

                    // Runs before the item swap below, so the code is mapped from the modulation
                    // list as it was before the pattern change.
                    GetModTypeValue();

                    if (testPattern != 0x50)
                    {
                        UpdateModeTypeItems(false);
                        winMain.TunMgr.SendRxConfigMessage(testPattern, modType, "BER", null);
                    }
                    else
                    {
                        UpdateModeTypeItems(true);
                        winMain.TunMgr.SendRxConfigMessage(testPattern, modType, "BER", 1);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Communication with the radio failed. Please Read the Radio Again!", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        // Method to update mode type items in GUI
        private void UpdateModeTypeItems(bool isTypeF2)
        {          
            if (isTypeF2)
            {
                if (ModType.Items.Contains("Wide Pulse"))
                {
                    ModType.Items.Add("4FSK");
                    ModType.SelectedIndex = 0;
                    ModType.Items.Remove("Wide Pulse");
                }
            }
            else
            {
                if (ModType.Items.Contains("4FSK"))
                {
                    ModType.Items.Add("Wide Pulse");
                    ModType.SelectedIndex = 0;
                    ModType.Items.Remove("4FSK");
                }
            }
        } // UpdateModeTypeItems
        // Method to get module type value
        private void GetModTypeValue()
        {
            string selectedItem = "";
            if (TestPattern.SelectedIndex != 2)
            {
                if (preModTypeSelectedIndex != ModType.SelectedIndex || preModTypeSelectedIndex == 0)
                {
                    selectedItem = this.ModType.SelectedItem.ToString();
                    if (selectedItem == "C4FM")
                    {
                        modType = 0;
                    }
                    else if (selectedItem == "CQPSK")
                    {
                        modType = 1;
                    }
                    else if (selectedItem == "Wide Pulse")
                    {
                        modType = 2;
                    }
                }
            } // if (TestPattern.SelectedIndex != 2)
            else
            {
                if (preModTypeSelectedIndex != ModType.SelectedIndex || preModTypeSelectedIndex == 0)
                {
                    selectedItem = this.ModType.SelectedItem.ToString();
                    if (selectedItem == "4FSK")
                    {
                        modType = 0;
                    }
                    else if (selectedItem == "CQPSK")
                    {
                        modType = 2;
                    }
                    else if (selectedItem == "C4FM")
                    {
                        modType = 1;
                    }                    
                }
            } // else
            // Recorded after the mapping so that the next call can tell whether the selection
            // moved.
            preModTypeSelectedIndex = ModType.SelectedIndex;
        } // GetModTypeValue
        /// <summary>
        /// Recomputes the modulation code and resends the config with the current pattern, using
        /// the F2 form when testPattern is 0x50. Exceptions from the send show the communication
        /// error.
        /// </summary>
        public void OnSelchangeComboPerfTestBerModType(object sender, RoutedEventArgs e)
        {
            GetModTypeValue();
            try
            {
                if (testPattern != 0x50)
                {
                    winMain.TunMgr.SendRxConfigMessage(testPattern, modType, "BER", null);
                }
                else
                {
                    winMain.TunMgr.SendRxConfigMessage(testPattern, modType, "BER", 1);
                }
            }
            catch
            {
                MessageBox.Show("Communication with the radio failed. Please Read the Radio Again!", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Runs only when the index differs from the last one handled; index 0 ("No") maps to
        /// control value 1 and "Yes" to 2.
        /// </summary>
        public void OnSelchangeComboPerfTestBerContOper(object sender, RoutedEventArgs e)
        {
            if (contOperValue != ContOperation.SelectedIndex)
            {
                contOperValue = (byte)ContOperation.SelectedIndex;
                if (contOperValue == 0)
                    contOper = 1;
                else
                    contOper = 2;
            }
        }

        /// <summary>
        /// Locks or unlocks every test input together; OnStartStop disables them for continuous
        /// polling and re-enables them on stop.
        /// </summary>
        private void EnableDisableAllControls(bool flag)
        {
            ContOperation.IsEnabled = flag;
            ModType.IsEnabled = flag;
            TestPattern.IsEnabled = flag;
            RxFrequency.IsEnabled = flag;
            Spinner.IsEnabled = flag;
            NumberFrame.IsEnabled = flag;
        }
    } // End of Class
}
