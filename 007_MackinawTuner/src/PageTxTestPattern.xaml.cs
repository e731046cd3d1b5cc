/*
 * Runs a transmitter test screen. It puts the radio into test mode, works out the allowed transmit
 * frequency range from band data, and sends a channel number with a channel spacing and a test
 * pattern code. It then keys and unkeys the transmitter (PTT). When a frequency is typed, it is
 * checked against the range, rounded up onto a channel step grid, turned into a channel number and
 * sent again; if the radio is transmitting at that moment, it is unkeyed, retuned and keyed again.
 * The handlers share m_TxFreq (in MHz), curChan, Freqstr, MINVALUE/MAXVALUE and the four band
 * bounds, which are stored in MHz multiplied by 200000. Init must run before any frequency edit,
 * because it fills those ranges. A timer handler counts ticks while transmitting and asks the user
 * whether to carry on after 50 ticks.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MackinawTuner
{
    /// <summary>
    /// Interaction logic for PageTxTestPattern.xaml
    /// </summary>
    public partial class PageTxTestPattern : PageBase
    {
        /// <summary>
        /// Step sizes in hertz. OnLostFocus uses them as the grid that an entered frequency is
        /// rounded up onto.
        /// </summary>
        public const int stepSz_1250 = 1250;
        public const int stepSz_2500 = 2500;
        public const int stepSz_3125 = 3125;
        public const int stepSz_5000 = 5000;
        public const int stepSz_6250 = 6250;

        /// <summary>
        /// Read once, when the page is built, so the application's main window must already be a
        /// WindowMain by then. All radio access goes through its TunMgr.
        /// </summary>
        WindowMain winMain = (WindowMain)(App.Current.MainWindow);

        /// <summary>
        /// Overall lower and upper frequency limits in MHz, filled by SetMinMaxRanges. OnLostFocus
        /// clamps entered values to them.
        /// </summary>
        double MAXVALUE = 0;
        double MINVALUE = 0;
        /// <summary>
        /// Current frequency formatted to six decimals, usually followed by " MHz"; used in the
        /// status label.
        /// </summary>
        string Freqstr;
        /// <summary>
        /// Holds the code last produced by GetTstPattern, which sets it as a side effect.
        /// </summary>
        int TestPattern;

        /// <summary>
        /// Spacing value from GetChannelSpacing, either 50 or 100; it is 0 until that method first
        /// runs.
        /// </summary>
        byte chanSpacingValue = 0;

        /// <summary>
        /// Channel number last sent while keying or retuning on air; PttToggleOn and OnLostFocus
        /// compare against it to decide whether to send a new channel.
        /// </summary>
        long curChan = 0;

        /// <summary>
        /// Status text shown in LabelStatus: a transmitter state prefix followed by the frequency.
        /// </summary>
        string m_strPttState = "";
        /// <summary>
        /// Transmit frequency in MHz. Init starts it at MINVALUE, and OnLostFocus replaces it after
        /// validation and rounding.
        /// </summary>
        double m_TxFreq = 0.0;

        /// <summary>
        /// Band limits in MHz × 200000, the scale used by the radio's band fields. Band2 stays 0
        /// when only one band is found, and OnLostFocus accepts a frequency that falls inside
        /// either band.
        /// </summary>
        double maxValueBand1;
        double minValueBand1;
        double maxValueBand2;
        double minValueBand2;
        /// <summary>
        /// Counts OnTimedEvent ticks while transmitting; user actions on the page reset it to 0.
        /// </summary>
        int TimeinSec;


        public PageTxTestPattern()
        {
            // Must run before any control is touched, because it creates TestPatternType,
            // ChannelSpacing and the other controls.
            InitializeComponent();
            
            // Clears the PTT flag on the shared radio object, so the page starts with the
            // transmitter treated as off.
            winMain.TunMgr.Radio.IsPttToggleOn = false;
            curChan = 0;
            m_strPttState = "";
            m_TxFreq = 0.0;

            // These texts must match the strings in GetTstPattern exactly, because the pattern
            // code is looked up by item text, not by index.
            TestPatternType.Items.Clear();
            TestPatternType.Items.Add("Digital Voice");
            TestPatternType.Items.Add("Standard Tone Test pattern (framed 1011)");
            TestPatternType.Items.Add("Standard TX Symbol Rate Pattern (high deviation)");
            TestPatternType.Items.Add("Standard TX Low Deviation Pattern");
            TestPatternType.Items.Add("Standard TX Test Pattern (formerly CCITT V.52)");
            TestPatternType.Items.Add("Standard TX C4FM Modulation Fidelity");
            TestPatternType.Items.Add("APCO Silent Frame (CAI, IMBE)");
            TestPatternType.Items.Add("DM0");
            TestPatternType.Items.Add("DM1");
            TestPatternType.Items.Add("F2 1031 Test Pattern (Physical layer)");
            TestPatternType.Items.Add("F2 Digital Voice");
            TestPatternType.Items.Add("F2 Standard TX Test Pattern (O.153)");
            TestPatternType.Items.Add("F2 Standard TX Symbol Rate Pattern (high deviation)");
            TestPatternType.Items.Add("F2 Standard TX Low Deviation Pattern");
            TestPatternType.Items.Add("F2 Standard TX C4FM Modulation Fidelity Pattern");
            // Selected before the SelectionChanged handlers are attached below, so building the
            // page sends nothing to the radio.
            TestPatternType.SelectedIndex = 0;

            ChannelSpacing.Items.Clear();
            ChannelSpacing.Items.Add("12.5");
            ChannelSpacing.Items.Add("25");
            // Index 1 ("25") maps to a spacing value of 100 in GetChannelSpacing.
            ChannelSpacing.SelectedIndex = 1;

            // Index 0 (Low) sends power level index 3, and High sends 0 (see
            // OnSelchangeComboTxPower).
            TxPower.Items.Add("Low");
            TxPower.Items.Add("High");
            TxPower.SelectedIndex = 0;

            // Leaving the box and pressing Enter both go through OnLostFocus, which validates and
            // applies the typed frequency.
            TxFrequency.LostFocus += new RoutedEventHandler(OnLostFocus);
            TxFrequency.GotFocus += new RoutedEventHandler(OnTxFrequencyGotFocus);
            TxFrequency.KeyDown += new KeyEventHandler(OnEnterKeyDown);
            ChannelSpacing.SelectionChanged += new SelectionChangedEventHandler(OnSelchangeChanSpac);
            TestPatternType.SelectionChanged += new SelectionChangedEventHandler(OnSelchangeComboTxTestPatt);
            TxPower.SelectionChanged += new SelectionChangedEventHandler(OnSelchangeComboTxPower);
        }


        public override void Init()
        {
            // Chains the setup steps: each later step runs only if the earlier ones returned true.
            bool rt = true;
            winMain.TunMgr.Radio.IsPttToggleOn = false;
            TestPatternType.IsEnabled = true;
            ChannelSpacing.IsEnabled = true;
            TunerLib.LogManager.LogToFile(Environment.NewLine + winMain.StrFeatureName + Environment.NewLine);

            // The port is opened here only when the radio data came from a file; the result of
            // OpenPort is not checked.
            if (winMain.TunMgr.Radio.IsFromFile && !winMain.TunMgr.IsPortOpen)
            {
                winMain.TunMgr.OpenPort(winMain.ports);
            }

            // If test mode cannot be entered, nothing else happens: the ranges, channel and label
            // are left as they were.
            if (rt == true)
                rt = winMain.TunMgr.EnterTestMode();

            if (rt == true)
            {
                // Must come before MINVALUE is read below, or the start frequency would be 0.
                SetMinMaxRanges();

                string strTestPatt = "";
                // The screen always opens at the bottom of the allowed range, and curChan records
                // the channel sent for it.
                m_TxFreq = MINVALUE;
                curChan = Tuner2Lib.Global.ConvertToChan(m_TxFreq);

                if (rt == true)
                    rt = winMain.TunMgr.SendTxTstPattChanNumMessage(curChan, GetChannelSpacing(ChannelSpacing.SelectedIndex));

                // SelectedItem cannot be null here, because the constructor selected index 0.
                strTestPatt = TestPatternType.SelectedItem.ToString();
                TestPattern = GetTstPattern(strTestPatt);

                // Overwrites rt; the result of the configuration send is not used after this.
                rt = SendTxConfigMessage(TestPattern, "Tx Test Pattern");
                Freqstr = string.Format("{0:F6}", m_TxFreq);
                // Ten characters are enough for a value such as "851.012500" (three digits, a
                // point and six decimals).
                TxFrequency.MaxLength = 10;
                TxFrequency.Text = Freqstr;
                string mhzStr = " MHz";
                Freqstr += mhzStr;
                // Builds the "off" status with the " MHz" suffix appended to Freqstr just above.
                m_strPttState = "TRANSMITTER OFF - ";
                m_strPttState += Freqstr;
                LabelStatus.Content = m_strPttState;
            }
        }

        /// <summary>
        /// Maps the spacing combo index to the value sent to the radio: 0 ("12.5") gives 50 and 1
        /// ("25") gives 100. Any other index leaves the chanSpacingValue field unchanged and
        /// returns its previous value. It also stores the result in chanSpacingValue, which
        /// OnSelchangeChanSpac reads.
        /// </summary>
        private int GetChannelSpacing(int index)
        {
            int rsp = index;

            switch (rsp)
            {
                case 0:
                    chanSpacingValue = 50;
                    break;

                case 1:
                    chanSpacingValue = 100;
                    break;
            }

            return chanSpacingValue;
        }


        /// <summary>
        /// Turns a combo item's text into the pattern code sent by TransmitConfiguration. The match
        /// is exact and case-sensitive. Text that matches no entry leaves TestPattern as it was and
        /// returns that earlier code. Because the result is also written to the TestPattern field,
        /// every call changes page state.
        /// </summary>
        private int GetTstPattern(string strTestPatt)
        {
            if (strTestPatt == "Digital Voice")
                TestPattern = 0x20;

            else if (strTestPatt == "Standard Tone Test pattern (framed 1011)")
                TestPattern = 0x21;

            else if (strTestPatt == "Standard TX Symbol Rate Pattern (high deviation)")
                TestPattern = 0x23;

            else if (strTestPatt == "Standard TX Low Deviation Pattern")
                TestPattern = 0x24;

            else if (strTestPatt == "Standard TX Test Pattern (formerly CCITT V.52)")
                TestPattern = 0x25;

            else if (strTestPatt == "Standard TX C4FM Modulation Fidelity")
                TestPattern = 0x26;

            else if (strTestPatt == "APCO Silent Frame (CAI, IMBE)")
                TestPattern = 0x27;

            else if (strTestPatt == "DM0")
                TestPattern = 0x28;

            else if (strTestPatt == "DM1")
                TestPattern = 0x29;

            else if (strTestPatt == "F2 1031 Test Pattern (Physical layer)")
                TestPattern = 0x50;

            else if (strTestPatt == "F2 Digital Voice")
                TestPattern = 0x53;

            else if (strTestPatt == "F2 Standard TX Test Pattern (O.153)")
                TestPattern = 0x54;

            else if (strTestPatt == "F2 Standard TX Symbol Rate Pattern (high deviation)")
                TestPattern = 0x55;

            else if (strTestPatt == "F2 Standard TX Low Deviation Pattern")
                TestPattern = 0x56;

            else if (strTestPatt == "F2 Standard TX C4FM Modulation Fidelity Pattern")
                TestPattern = 0x57;

            return TestPattern;
        }



        /// <summary>
        /// Fills MINVALUE/MAXVALUE (MHz) and the band fields (MHz × 200000) from one of two
        /// sources. The first source is the radio's band flags, used when some enabled band has a
        /// nonzero FreqNo; those values are already scaled and are divided by 200000. The second is
        /// the tuner manager's frequency lists, which are in MHz and are multiplied by 200000.
        /// Band1 is the first usable band and band2 the next one after it, so MINVALUE comes from
        /// band1's low end and MAXVALUE from band2's high end when a second band exists.
        /// </summary>
        private void SetMinMaxRanges()
        {
            if (winMain.TunMgr.Radio.IsBandVHF && (winMain.TunMgr.Radio.BandVHFFreqNo != 0) ||
                winMain.TunMgr.Radio.IsBandUHF1 && (winMain.TunMgr.Radio.BandUHF1FreqNo != 0) ||
                winMain.TunMgr.Radio.IsBandUHF2 && (winMain.TunMgr.Radio.BandUHF2FreqNo != 0) ||
                winMain.TunMgr.Radio.IsBand7800 && (winMain.TunMgr.Radio.Band7800FreqNo != 0) ||
                winMain.TunMgr.Radio.IsBand900 && (winMain.TunMgr.Radio.Band900FreqNo != 0))
            {
                // Bands are checked in a fixed order: VHF, UHF1, UHF2, 7800, 900. For example,
                // with VHF and 900 usable, band1 is VHF and band2 is 900, and any band in between
                // is skipped unless it is usable too.
                if (winMain.TunMgr.Radio.IsBandVHF && (winMain.TunMgr.Radio.BandVHFFreqNo != 0))
                {
                    minValueBand1 = winMain.TunMgr.Radio.BandVHFMin;
                    maxValueBand1 = winMain.TunMgr.Radio.BandVHFMax;

                    if (winMain.TunMgr.Radio.IsBandUHF1 && (winMain.TunMgr.Radio.BandUHF1FreqNo != 0))
                    {
                        minValueBand2 = winMain.TunMgr.Radio.BandUHF1Min;
                        maxValueBand2 = winMain.TunMgr.Radio.BandUHF1Max;
                    }

                    else if (winMain.TunMgr.Radio.IsBandUHF2 && (winMain.TunMgr.Radio.BandUHF2FreqNo != 0))
                    {
                        minValueBand2 = winMain.TunMgr.Radio.BandUHF2Min;
                        maxValueBand2 = winMain.TunMgr.Radio.BandUHF2Max;
                    }

                    else if (winMain.TunMgr.Radio.IsBand7800 && (winMain.TunMgr.Radio.Band7800FreqNo != 0))
                    {
                        minValueBand2 = winMain.TunMgr.Radio.Band7800Min;
                        maxValueBand2 = winMain.TunMgr.Radio.Band7800Max;
                    }

                    else if (winMain.TunMgr.Radio.IsBand900 && (winMain.TunMgr.Radio.Band900FreqNo != 0))
                    {
                        minValueBand2 = winMain.TunMgr.Radio.Band900Min;
                        maxValueBand2 = winMain.TunMgr.Radio.Band900Max;
                    }
                }

                else if (winMain.TunMgr.Radio.IsBandUHF1 && (winMain.TunMgr.Radio.BandUHF1FreqNo != 0))
                {
                    minValueBand1 = winMain.TunMgr.Radio.BandUHF1Min;
                    maxValueBand1 = winMain.TunMgr.Radio.BandUHF1Max;

                    if (winMain.TunMgr.Radio.IsBandUHF2 && (winMain.TunMgr.Radio.BandUHF2FreqNo != 0))
                    {
                        minValueBand2 = winMain.TunMgr.Radio.BandUHF2Min;
                        maxValueBand2 = winMain.TunMgr.Radio.BandUHF2Max;
                    }

                    else if (winMain.TunMgr.Radio.IsBand7800 && (winMain.TunMgr.Radio.Band7800FreqNo != 0))
                    {
                        minValueBand2 = winMain.TunMgr.Radio.Band7800Min;
                        maxValueBand2 = winMain.TunMgr.Radio.Band7800Max;
                    }

                    else if (winMain.TunMgr.Radio.IsBand900 && (winMain.TunMgr.Radio.Band900FreqNo != 0))
                    {
                        minValueBand2 = winMain.TunMgr.Radio.Band900Min;
                        maxValueBand2 = winMain.TunMgr.Radio.Band900Max;
                    }
                }

                else if (winMain.TunMgr.Radio.IsBandUHF2 && (winMain.TunMgr.Radio.BandUHF2FreqNo != 0))
                {
                    minValueBand1 = winMain.TunMgr.Radio.BandUHF2Min;
                    maxValueBand1 = winMain.TunMgr.Radio.BandUHF2Max;

                    if (winMain.TunMgr.Radio.IsBand7800 && (winMain.TunMgr.Radio.Band7800FreqNo != 0))
                    {
                        minValueBand2 = winMain.TunMgr.Radio.Band7800Min;
                        maxValueBand2 = winMain.TunMgr.Radio.Band7800Max;
                    }

                    else if (winMain.TunMgr.Radio.IsBand900 && (winMain.TunMgr.Radio.Band900FreqNo != 0))
                    {
                        minValueBand2 = winMain.TunMgr.Radio.Band900Min;
                        maxValueBand2 = winMain.TunMgr.Radio.Band900Max;
                    }
                }

                else if (winMain.TunMgr.Radio.IsBand7800 && (winMain.TunMgr.Radio.Band7800FreqNo != 0))
                {
                    minValueBand1 = winMain.TunMgr.Radio.Band7800Min;
                    maxValueBand1 = winMain.TunMgr.Radio.Band7800Max;

                    if (winMain.TunMgr.Radio.IsBand900 && (winMain.TunMgr.Radio.Band900FreqNo != 0))
                    {
                        minValueBand2 = winMain.TunMgr.Radio.Band900Min;
                        maxValueBand2 = winMain.TunMgr.Radio.Band900Max;
                    }
                }

                else if (winMain.TunMgr.Radio.IsBand900 && (winMain.TunMgr.Radio.Band900FreqNo != 0))
                {
                    minValueBand1 = winMain.TunMgr.Radio.Band900Min;
                    maxValueBand1 = winMain.TunMgr.Radio.Band900Max;
                }

                // For example, a minValueBand1 of 27000000 gives a MINVALUE of 135.0 MHz.
                MINVALUE = minValueBand1 / 200000.0;

                // A nonzero band2 maximum means a second band was found, so the upper limit is the
                // top of that band; otherwise it is the top of band1.
                if (maxValueBand2 != 0)
                    MAXVALUE = maxValueBand2 / 200000.0;
                else
                    MAXVALUE = maxValueBand1 / 200000.0;
            }

            else
            {
                // Refreshes the band lists from the radio when the port is open; otherwise the
                // lists already held by TunMgr are used.
                if (winMain.TunMgr.IsPortOpen)
                    winMain.TunMgr.CheckBand();
                // These locals hide the fields of the same names, so the fields are written only
                // through "this." below. Unqualified names in this block refer to the locals.
                double minValueBand1 = 0.0;
                double maxValueBand1 = 0.0;
                double minValueBand2 = 0.0;
                double maxValueBand2 = 0.0;

                // Portable and mobile radios read separate list sets (the PorT and MobT lists).
                if (!winMain.TunMgr.IsMackinawMobile)
                {
                    // Band1 comes from the first non-empty list among VHF, UHFR1 and UHFR2, and
                    // band2 from the first among 7800, UHFR2 and UHFR1. Each list's first and last
                    // entries are taken as its bounds, which assumes the list is in ascending
                    // order.
                    if (winMain.TunMgr.IsDualBand)
                    {
                        if (winMain.TunMgr.CountForVHF != 0)
                        {
                            minValueBand1 = winMain.TunMgr.freqListVhfPorT[0];
                            maxValueBand1 = winMain.TunMgr.freqListVhfPorT[winMain.TunMgr.freqListVhfPorT.Count - 1];
                        }
                        else if (winMain.TunMgr.CountForUHFR1 != 0)
                        {
                            minValueBand1 = winMain.TunMgr.freqListUhfR1PorT[0];
                            maxValueBand1 = winMain.TunMgr.freqListUhfR1PorT[winMain.TunMgr.freqListUhfR1PorT.Count - 1];
                        }
                        else if (winMain.TunMgr.CountForUHFR2 != 0)
                        {
                            minValueBand1 = winMain.TunMgr.freqListUhfR2PorT[0];
                            maxValueBand1 = winMain.TunMgr.freqListUhfR2PorT[winMain.TunMgr.freqListUhfR2PorT.Count - 1];
                        }

                        if (winMain.TunMgr.CountFor7800 != 0)
                        {
                            minValueBand2 = winMain.TunMgr.freqList7800PorT[0];
                            maxValueBand2 = winMain.TunMgr.freqList7800PorT[winMain.TunMgr.freqList7800PorT.Count - 1];
                        }
                        else if (winMain.TunMgr.CountForUHFR2 != 0)
                        {
                            minValueBand2 = winMain.TunMgr.freqListUhfR2PorT[0];
                            maxValueBand2 = winMain.TunMgr.freqListUhfR2PorT[winMain.TunMgr.freqListUhfR2PorT.Count - 1];
                        }
                        else if (winMain.TunMgr.CountForUHFR1 != 0)
                        {
                            minValueBand2 = winMain.TunMgr.freqListUhfR1PorT[0];
                            maxValueBand2 = winMain.TunMgr.freqListUhfR1PorT[winMain.TunMgr.freqListUhfR1PorT.Count - 1];
                        }

                        this.minValueBand1 = minValueBand1 * 200000.0;
                        this.maxValueBand1 = maxValueBand1 * 200000.0;
                        this.minValueBand2 = minValueBand2 * 200000.0;
                        this.maxValueBand2 = maxValueBand2 * 200000.0;

                        // These are the MHz locals, not the scaled fields, so the limits run from
                        // the bottom of band1 to the top of band2.
                        MINVALUE = minValueBand1;
                        MAXVALUE = maxValueBand2;
                    }
                    else
                    {
                        // A single band is taken from the first non-empty list among VHF, UHFR1,
                        // UHFR2 and 7800. If all are empty, MINVALUE and MAXVALUE keep their
                        // earlier values.
                        if (winMain.TunMgr.CountForVHF != 0)
                        {
                            MINVALUE = winMain.TunMgr.freqListVhfPorT[0];
                            MAXVALUE = winMain.TunMgr.freqListVhfPorT[winMain.TunMgr.freqListVhfPorT.Count - 1];
                        }
                        else if (winMain.TunMgr.CountForUHFR1 != 0)
                        {
                            MINVALUE = winMain.TunMgr.freqListUhfR1PorT[0];
                            MAXVALUE = winMain.TunMgr.freqListUhfR1PorT[winMain.TunMgr.freqListUhfR1PorT.Count - 1];
                        }
                        else if (winMain.TunMgr.CountForUHFR2 != 0)
                        {
                            MINVALUE = winMain.TunMgr.freqListUhfR2PorT[0];
                            MAXVALUE = winMain.TunMgr.freqListUhfR2PorT[winMain.TunMgr.freqListUhfR2PorT.Count - 1];
                        }
                        else if (winMain.TunMgr.CountFor7800 != 0)
                        {
                            MINVALUE = winMain.TunMgr.freqList7800PorT[0];
                            MAXVALUE = winMain.TunMgr.freqList7800PorT[winMain.TunMgr.freqList7800PorT.Count - 1];
                        }

                        // Only band1 is set; the band2 fields are left as they were, which is 0 on
                        // a new page.
                        this.minValueBand1 = MINVALUE * 200000.0;
                        this.maxValueBand1 = MAXVALUE * 200000.0;
                    }
                }

                else //ie. mobile
                {
                    if (winMain.TunMgr.IsDualBand)
                    {
                        if (winMain.TunMgr.CountForVHF != 0)
                        {
                            minValueBand1 = winMain.TunMgr.freqListVhfMobT[0];
                            maxValueBand1 = winMain.TunMgr.freqListVhfMobT[winMain.TunMgr.freqListVhfMobT.Count - 1];
                        }
                        else if ((winMain.TunMgr.CountForUHFR1 == 0) && (winMain.TunMgr.CountForUHFR2 != 0))
                        {
                            minValueBand1 = winMain.TunMgr.freqListUhfR2MobT[0];
                            maxValueBand1 = winMain.TunMgr.freqListUhfR2MobT[winMain.TunMgr.freqListUhfR2MobT.Count - 1];
                        }

                        // Band2 prefers 7800 and falls back to UHFR2.
                        if (winMain.TunMgr.CountFor7800 != 0)
                        {
                            minValueBand2 = winMain.TunMgr.freqList7800MobT[0];
                            maxValueBand2 = winMain.TunMgr.freqList7800MobT[winMain.TunMgr.freqList7800MobT.Count - 1];
                        }
                        else if (winMain.TunMgr.CountForUHFR2 != 0)
                        {
                            minValueBand2 = winMain.TunMgr.freqListUhfR2MobT[0];
                            maxValueBand2 = winMain.TunMgr.freqListUhfR2MobT[winMain.TunMgr.freqListUhfR2MobT.Count - 1];
                        }

                        // Band fields take the MHz locals scaled by 200000, the same scale used in
                        // the band-flag branch above.
                        this.minValueBand1 = minValueBand1 * 200000.0;
                        this.maxValueBand1 = maxValueBand1 * 200000.0;
                        this.minValueBand2 = minValueBand2 * 200000.0;
                        this.maxValueBand2 = maxValueBand2 * 200000.0;

                        MINVALUE = minValueBand1;
                        MAXVALUE = maxValueBand2;
                    }
                    else
                    {
                        if (winMain.TunMgr.CountForVHF != 0)
                        {
                            MINVALUE = winMain.TunMgr.freqListVhfMobT[0];
                            MAXVALUE = winMain.TunMgr.freqListVhfMobT[winMain.TunMgr.freqListVhfMobT.Count - 1];
                        }
                        else if (winMain.TunMgr.CountForUHFR1 != 0)
                        {
                            MINVALUE = winMain.TunMgr.freqListUhfR1PorT[0];
                            MAXVALUE = winMain.TunMgr.freqListUhfR1PorT[winMain.TunMgr.freqListUhfR1PorT.Count - 1];
                        }
                        else if (winMain.TunMgr.CountForUHFR2 != 0)
                        {
                            MINVALUE = winMain.TunMgr.freqListUhfR2MobT[0];
                            MAXVALUE = winMain.TunMgr.freqListUhfR2MobT[winMain.TunMgr.freqListUhfR2MobT.Count - 1];
                        }
                        else if (winMain.TunMgr.CountFor7800 != 0)
                        {
                            MINVALUE = winMain.TunMgr.freqList7800MobT[0];
                            MAXVALUE = winMain.TunMgr.freqList7800MobT[winMain.TunMgr.freqList7800MobT.Count - 1];
                        }

                        // The single band is scaled into band1 so that OnLostFocus's range check
                        // covers it.
                        this.minValueBand1 = MINVALUE * 200000.0;
                        this.maxValueBand1 = MAXVALUE * 200000.0;
                    }
                }
            }
        }


       /// <summary>
       /// Casts the pattern code to a byte and returns TransmitConfiguration's result; screenName
       /// plays no part in the call.
       /// </summary>
       private bool SendTxConfigMessage(int source, string screenName)
        {
            bool rt = winMain.TunMgr.TransmitConfiguration((byte)source, null);
            return rt;
        }



        private void OnSelchangeChanSpac(object sender, RoutedEventArgs e)
        {
            // Any change on the page restarts the transmit timeout count.
            TimeinSec = 0;

            // Resends the current channel with the newly chosen spacing; curChan itself is not
            // changed.
            if (chanSpacingValue != ChannelSpacing.SelectedIndex)
                winMain.TunMgr.SendTxTstPattChanNumMessage(curChan, GetChannelSpacing(ChannelSpacing.SelectedIndex));
        }



        // Common
        private void OnPttToggle(object sender, RoutedEventArgs e)
        {
            // The flag on the shared radio object decides the direction, so it must always match
            // whether the transmitter is keyed.
            if (winMain.TunMgr.Radio.IsPttToggleOn)
                PttToggleOff();
            else
                PttToggleOn();
        }

        // Common
        private void PttToggleOn()
        {
            long lTempchan = 0;
            // Locks the pattern choice and spacing editing while on air; PttToggleOff unlocks
            // them.
            TestPatternType.IsEnabled = false;
            ChannelSpacing.IsEditable = false;

            // Sends a channel only if the frequency's channel differs from curChan. After a
            // frequency change made while off, curChan has not been updated, so the channel is
            // sent again here.
            lTempchan = Tuner2Lib.Global.ConvertToChan(m_TxFreq);

            if (lTempchan != curChan)
            {
                winMain.TunMgr.SendTxTstPattChanNumMessage(lTempchan, GetChannelSpacing(ChannelSpacing.SelectedIndex));
                curChan = lTempchan;
            }

            // The flag is set before keying, so OnTimedEvent starts counting from the next tick.
            winMain.TunMgr.Radio.IsPttToggleOn = true;
            m_strPttState = "TRANSMITTING AT - ";
            // Freqstr is whatever OnLostFocus or Init last left there, so it may or may not end
            // with " MHz".
            m_strPttState += Freqstr;
            LabelStatus.Content = m_strPttState;

            winMain.TunMgr.PttToggle(true, 0x1F);
        }

        // Common
        private void PttToggleOff()
        {
            // Undoes the locks set in PttToggleOn.
            TestPatternType.IsEnabled = true;
            ChannelSpacing.IsEditable = true;

            // The flag is cleared before unkeying, and the status label is updated at the same
            // time.
            winMain.TunMgr.Radio.IsPttToggleOn = false;
            m_strPttState = "TRANSMITTER OFF - ";
            m_strPttState += Freqstr;
            LabelStatus.Content = m_strPttState;

            winMain.TunMgr.PttToggle(false, 0x1F);
        }

        // Frequency and LostFocus
        private void OnTxFrequencyGotFocus(object sender, RoutedEventArgs e)
        {
            // Clicking into the frequency box restarts the timeout count.
            TimeinSec = 0;
        }

        // Frequency and LostFocus
        private void OnEnterKeyDown(object sender, KeyEventArgs e)
        {
            // Return runs the same validation as leaving the box. If focus then leaves, the
            // handler runs a second time; that pass finds no change, so it skips rounding but
            // still reformats the text and sends the channel again.
            if (e.Key == Key.Return)
                OnLostFocus(sender, null);
        }

        // Frequency and LostFocus
        private void OnLostFocus(object sender, RoutedEventArgs e)
        {
            // Keeps the previous frequency so that an invalid entry can restore it; it is also
            // used to detect whether anything changed.
            double lastValue = m_TxFreq;
            // Accepts digits starting with 1–9, with an optional decimal point and fraction. It
            // rejects an empty box, a sign, a leading zero ("0.5") and any letters; "851." passes.
            var reg = new System.Text.RegularExpressions.Regex("^[1-9][0-9]*[0-9]*(\\.[0-9]*)?$");
            if (!reg.IsMatch(TxFrequency.Text))
            {
                System.Windows.MessageBox.Show("Please enter a valid frequency value.", "WARNING",
                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
                // Restores the previous value with six decimals and leaves m_TxFreq and the radio
                // unchanged.
                TxFrequency.Text = string.Format("{0:F6}", lastValue);
            }

            else
            {
                m_TxFreq = Convert.ToDouble(TxFrequency.Text);
                double fi_oppoValue = 0.0;
                double fi_stdValue = 0.0;
                int tmp_oppoValue = 0;
                int tmp_stdValue = 0;
                int value = 0;
                int oppoStepCount = 0;

                // Clamping and step rounding run only when the value changed, so retyping the same
                // number goes straight to reformatting and sending.
                if (lastValue != m_TxFreq)
                {
                    // Out-of-range values are clamped to the limit as it stands, without step
                    // rounding.
                    if (m_TxFreq > MAXVALUE)
                        m_TxFreq = MAXVALUE;
                    else if (m_TxFreq < MINVALUE)
                        m_TxFreq = MINVALUE;
                    else
                    {
                        // Scales to MHz × 200000 so the value can be compared with the band
                        // fields. A value between two bands passes the MIN/MAX clamp but fails
                        // this check.
                        double tmpTxFreq = m_TxFreq * 200000.0;

                        if ((tmpTxFreq >= minValueBand1 && tmpTxFreq <= maxValueBand1) ||
                            (tmpTxFreq >= minValueBand2 && tmpTxFreq <= maxValueBand2))
                        {
                            // The band code returned here selects the step grid: codes 7 and 6
                            // allow a second step (2500 or 5000 Hz) alongside 6250 Hz, and every
                            // other code uses 6250 Hz only.
                            long bVal = winMain.TunMgr.GetBandSelectionValue(tmpTxFreq, true);
                            // The int cast drops any part below 1 Hz.
                            int intFreqInHz = (int)(m_TxFreq * 1000000);

                            if (bVal == 7)
                            {
                                tmp_oppoValue = stepSz_2500;
                                tmp_stdValue = stepSz_6250;
                            }

                            if (bVal == 6)
                            {
                                tmp_oppoValue = stepSz_5000;
                                tmp_stdValue = stepSz_6250;
                            }

                            if (bVal == 7 || bVal == 6)
                            {
                                // A frequency already on either grid is kept, truncated to whole
                                // hertz.
                                if (intFreqInHz % tmp_oppoValue == 0 || intFreqInHz % tmp_stdValue == 0)
                                    m_TxFreq = intFreqInHz / 1000000.0;
                                else
                                {
                                    if (intFreqInHz % tmp_oppoValue != 0)
                                    {
                                        // Rounds up to the next multiple of each step and keeps
                                        // the lower result. For example, with code 7, 851.003 MHz
                                        // gives 851005000 on the 2500 grid and 851006250 on the
                                        // 6250 grid, so 851.005 MHz is chosen.
                                        oppoStepCount = intFreqInHz / tmp_oppoValue + 1;
                                        fi_oppoValue = (oppoStepCount * tmp_oppoValue) / 1000000.0;
                                    }
                                    if (intFreqInHz % tmp_stdValue != 0)
                                    {
                                        // intFreqInHz is reused here to hold a step count, not
                                        // hertz.
                                        intFreqInHz = intFreqInHz / tmp_stdValue + 1;
                                        fi_stdValue = (intFreqInHz * tmp_stdValue) / 1000000.0;
                                    }

                                    if (fi_oppoValue < fi_stdValue)
                                        m_TxFreq = fi_oppoValue;
                                    else
                                        m_TxFreq = fi_stdValue;
                                }
                            }

                            else
                            {
                                // Rounds up to the next 6250 Hz multiple. For example, 150.001 MHz
                                // becomes 24001 × 6250 = 150006250 Hz, which is 150.00625 MHz.
                                value = stepSz_6250;
                                if (intFreqInHz % value != 0)
                                {
                                    intFreqInHz = intFreqInHz / value + 1;
                                    m_TxFreq = (intFreqInHz * value) / 1000000.0;
                                }
                            }
                        }

                        else
                        {
                            // The value lies inside MIN/MAX but outside both bands. The previous
                            // value is restored using default number formatting, and the handler
                            // returns without sending anything.
                            MessageBox.Show("Please enter a valid frequency value.", "WARNING",
                                MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            TxFrequency.Text = lastValue.ToString();
                            m_TxFreq = lastValue;
                            return;
                        }
                    }
                }

                // The box shows six decimals, while Freqstr also gets the " MHz" suffix for the
                // status label.
                Freqstr = string.Format("{0:F6}", m_TxFreq);
                TxFrequency.Text = Freqstr;
                string mhzStr = " MHz";
                Freqstr += mhzStr;

                long currentFrq = Tuner2Lib.Global.ConvertToChan(m_TxFreq);

                // While on air, a channel change unkeys, sends the new channel, updates curChan
                // and keys again, in that order. Keying again before the channel message would
                // transmit on the old channel.
                if (winMain.TunMgr.Radio.IsPttToggleOn)
                {
                    if (currentFrq != curChan)
                    {
                        m_strPttState = "TRANSMITTING AT - ";
                        winMain.TunMgr.PttToggle(false, 0x1F);
                        winMain.TunMgr.SendTxTstPattChanNumMessage(currentFrq, GetChannelSpacing(ChannelSpacing.SelectedIndex));
                        curChan = currentFrq;
                        winMain.TunMgr.PttToggle(true, 0x1F);
                    }
                    m_strPttState = "TRANSMITTING AT - ";
                    m_strPttState += Freqstr;
                }

                else
                {
                    // While off, the channel is sent on every pass but curChan is not updated, so
                    // PttToggleOn sends it again.
                    winMain.TunMgr.SendTxTstPattChanNumMessage(currentFrq, GetChannelSpacing(ChannelSpacing.SelectedIndex));
                    m_strPttState = "TRANSMITTER OFF - ";
                    // Rebuilds Freqstr without " MHz", so the "off" label here and any later PTT
                    // label show the bare number.
                    Freqstr = string.Format("{0:F6}", m_TxFreq);
                    m_strPttState += Freqstr;
                }
                LabelStatus.Content = m_strPttState;
            }
        }

       private void OnSelchangeComboTxTestPatt(object sender, RoutedEventArgs e)
        {
            // Changing the pattern restarts the timeout count.
            TimeinSec = 0;
            string strTestPatt = "";
            int mode = 0;

            if (TestPattern != TestPatternType.SelectedIndex)
            {
                // Looks up the code by item text and sends it straight away. GetTstPattern also
                // stores the new code in TestPattern.
                strTestPatt = (string)TestPatternType.SelectedValue;
                mode = GetTstPattern(strTestPatt);
                winMain.TunMgr.TransmitConfiguration((byte)mode, null);
            }
        }

        // TxPower
        private void OnSelchangeComboTxPower(object sender, RoutedEventArgs e)
        {
            // The level sent runs the opposite way to the combo order: index 0 (Low) sends 3, and
            // index 1 (High) sends 0.
            if (TxPower.SelectedIndex == 0)
                winMain.TunMgr.TxPowerLevelIndex(3);
            else
                winMain.TunMgr.TxPowerLevelIndex(0);
        }



        public void OnTimedEvent(Object source, EventArgs e)
        {
            // Counts only while transmitting and only when the main window's timeout box is
            // checked.
            if (winMain.TunMgr != null && winMain.TunMgr.Radio.IsPttToggleOn)
            {
                if (winMain.PttTimeOut.IsChecked == true)
                {
                    TimeinSec++;

                    // After 50 ticks a modal prompt appears. A false result unkeys the
                    // transmitter, and WPF also returns false when the dialog is closed without
                    // setting a result. The count then restarts, so the prompt repeats every 50
                    // ticks while transmission continues.
                    if (TimeinSec == 50)
                    {
                        bool? dialogResult = false;
                        WindowPttTimeOut newdialog = new WindowPttTimeOut();
                        newdialog.InitializeComponent();
                        dialogResult = newdialog.ShowDialog();

                        if (dialogResult == false)
                            PttToggleOff();
                        TimeinSec = 0;
                    }
                }
            }
        }



        public void OnHelp(object sender, RoutedEventArgs e)
        {
            // Show online help file
            winMain.OnHelp(null, null);
        }

        public void OnClose(object sender, RoutedEventArgs e)
        {
            // Unkeys before leaving, so the radio is not left transmitting after the page goes
            // away.
            if (winMain.TunMgr.Radio.IsPttToggleOn == true)
            {
                OnUnload(this, null);
                winMain.TunMgr.Radio.IsPttToggleOn = false;
            }

            // Returns the frame to the welcome page and clears the feature name shown by the main
            // window.
            winMain.FrameCenterTop.Navigate(new Uri("PageWelcome.xaml", UriKind.RelativeOrAbsolute));
            winMain.StrFeatureName = "";
        }

        /// <summary>
        /// Unkeys the transmitter if it is on; TunMgr is checked for null first. It does not clear
        /// the PTT flag itself, so OnClose clears it.
        /// </summary>
        private void OnUnload(object sender, RoutedEventArgs e)
        {
            if (winMain.TunMgr != null && winMain.TunMgr.Radio.IsPttToggleOn == true)
                winMain.TunMgr.PttToggle(false, 0x1F);
        }		
    }
}
