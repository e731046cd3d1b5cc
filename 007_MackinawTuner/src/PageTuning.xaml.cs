/*
 * Shows a table of up to twenty frequency rows for the softpot type selected in the main window,
 * each with its current softpot value and a slider for a new value, and drives the radio as the
 * user moves between rows and values. AttachTuningBar puts a matching control bar page into
 * BarFrame. InitPage fills the row control arrays, and it must run before Init, because Init and
 * GetFrequencies index those arrays. Init reads the type from the main window, fills the rows
 * through GetFrequencies, checks model and serial numbers, sets slider ranges and wires the slider
 * events. After that, focus changes go through OnFocused and value changes through OnValueChanged,
 * and both send channel, PTT and softpot iteration messages through the main window's
 * TuningManager.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Tuner2Lib;
using TuningManager = TunerLib.TuningManager;
using LogManager = TunerLib.LogManager;
using PriteRel;
using System.Collections.Generic;
using System.Windows.Threading;

namespace MackinawTuner
{
    /// <summary>
    /// PageTuning.xaml 的交互逻辑
    /// </summary>
    public partial class PageTuning : PageBase
    {
        /// <summary>
        /// Copies of the main window's SoftpotType and SubSoftpotType, taken in Init and passed on
        /// to GetFrequencies.
        /// </summary>
        public int type;
        public int subType;
        /// <summary>
        /// Last softpot value taken as current. OnValueChanged compares slider values against it to
        /// decide whether the radio needs a new message.
        /// </summary>
        public long CurValue;

        /// <summary>
        /// Resolved once when the page is constructed, from the application's main window. Several
        /// methods declare a local of the same name with the same value.
        /// </summary>
        WindowMain winMain = (WindowMain) System.Windows.Application.Current.MainWindow;

        /// <summary>
        /// GetFrequencies can replace these with references to the radio's own arrays, so their
        /// length then follows the radio data rather than 25 or 20.
        /// </summary>
        public long[] freqArray = new long[25];
        public long[] sftPotArray = new long[20];

        /// <summary>
        /// Parallel arrays indexed by row, 0 to 19. InitPage fills them from the named XAML
        /// controls, where index i holds the control for row i+1.
        /// </summary>
        public Label[] freqRows = new Label[20];
        public Label[] sftptRows = new Label[20];
        public UiNumericTextBoxSpinnerSlider[] sliders = new UiNumericTextBoxSpinnerSlider[20];
        public Button[] autoTuneButtons = new Button[20];

        /// <summary>
        /// Holds the value returned by GetFrequencies, which is the index of the last row filled,
        /// not a count of rows.
        /// </summary>
        private int numberOfRows;
        private TuningManager TunMgr;

        /// <summary>
        /// focusedIndext is the row whose slider was last handled by OnFocused, and preFocusedIndex
        /// is the value it had before that call. CurChanNum is the row whose value was last
        /// applied, and OnValueChanged also uses it as the fallback row.
        /// </summary>
        public int focusedIndext;
        public int preFocusedIndex;
        public int CurChanNum;

        /// <summary>
        /// Exposed through NewSoftpotVals. The property hands out and takes the array itself, so a
        /// caller and this page share one array.
        /// </summary>
        long[] newSoftpotVals = new long[20];

        /// <summary>
        /// Static, so its value is shared by every PageTuning instance. It holds the display text
        /// of the frequency last focused and is placed into the bar status labels.
        /// </summary>
        public static string FreqStr = "";        
        public long[] NewSoftpotVals
        {
            get
            {
                return newSoftpotVals;
            }
            set
            {
                newSoftpotVals = value;
            }
        }

        long gainCal;
        public long GainCal
        {
            get
            {
                return gainCal;
            }
            set
            {
                gainCal = value;
            }
        }

        /// <summary>
        /// Set in GetFrequencies from the power detection calibration points when the page shows
        /// power detection.
        /// </summary>
        long txPowerValue;
        public long TxPowerValue
        {
            get
            {
                return txPowerValue;
            }
            set
            {
                txPowerValue = value;
            }
        }

        /// <summary>
        /// References to the bar pages. AttachTuningBar creates only the one that matches
        /// SoftpotType, and OnFocused reassigns some of them from BarFrame.Content.
        /// </summary>
        PageTxBar pageTxBar;
        public PageTxBar PageTxBar
        {
            get
            {
                return pageTxBar;
            }
            set
            {
                pageTxBar = value;
            }
        }

        PageRxBar pageRxBar;
        public PageRxBar PageRxBar
        {
            get
            {
                return pageRxBar;
            }
            set
            {
                pageRxBar = value;
            }
        }

        PageTxDevBalBar pageTxDevBalBar;
        public PageTxDevBalBar PageTxDevBalBar
        {
            get
            {
                return pageTxDevBalBar;
            }
            set
            {
                pageTxDevBalBar = value;
            }
        }

        PagePowerDetBar pagePowerDetBar;
        public PagePowerDetBar PagePowerDetBar
        {
            get
            {
                return pagePowerDetBar;
            }
            set
            {
                pagePowerDetBar = value;
            }
        }

        /// <summary>
        /// Hooks Unloaded so that OnUnLoadPage detaches the slider handlers that Init attaches.
        /// </summary>
        public PageTuning()
        {
            InitializeComponent();
            CurValue = 0;
            this.Unloaded += OnUnLoadPage;
        }

        /// <summary>
        /// Picks the bar page by SoftpotType. Rx front end, Tx deviation balance and power
        /// detection each get their own bar. Every other type gets a PageTxBar, initialised with
        /// the radio frequency array that belongs to that type; a type not listed in the switch
        /// gets a PageTxBar with no Init call. Each bar is given a back reference to this page.
        /// </summary>
        public override void AttachTuningBar()
        {
            WindowMain winMain = (WindowMain)System.Windows.Application.Current.MainWindow;
            if (winMain.SoftpotType == (Int32)Softpots.RxFrontEndFreqIndex)
            {
                pageRxBar = new PageRxBar();
                pageRxBar.Init();
                this.BarFrame.Content = pageRxBar;
                pageRxBar.PageTuning = this;
            }
            else if (winMain.SoftpotType == (Int32)Softpots.TxDevBalFreqIndex)
            {
                pageTxDevBalBar = new PageTxDevBalBar();
                pageTxDevBalBar.Init();
                this.BarFrame.Content = pageTxDevBalBar;
                pageTxDevBalBar.PageTuning = this;
            }
            else if (winMain.SoftpotType == (Int32)Softpots.PowerDetectFreqIndex)
            {
                // Power Detection Page
                pagePowerDetBar = new PagePowerDetBar();
                pagePowerDetBar.Init(pagePowerDetBar, null);
                this.BarFrame.Content = pagePowerDetBar;
                pagePowerDetBar.PageTuning = this;
            }
            else
            {
                pageTxBar = new PageTxBar();
                this.BarFrame.Content = pageTxBar;
                switch (winMain.SoftpotType)
            {
                //tx ref osc
                case (int)Softpots.ReferenceOscillatorFreqIndex:
                    // The array is passed by ref, so PageTxBar.Init is able to replace the field
                    // on the Radio object itself, not only the array's contents.
                    pageTxBar.Init(ref winMain.TunMgr.Radio.RefOscFreqArray);
                    break;
                //tx power high
                case (int)Softpots.TxPwrFreqIndex:
                    pageTxBar.Init(ref winMain.TunMgr.Radio.TxPwrFreqArray);
                    break;
                //tx current limit
                case (int)Softpots.CurrentLimitFreqIndex:
                    pageTxBar.Init(ref winMain.TunMgr.Radio.CurrLimitFreqArray);
                    break;
                //tx voltage limit
                case (int)Softpots.VoltageLimitFreqIndex:
                    pageTxBar.Init(ref winMain.TunMgr.Radio.VoltageLimitFreqArray);
                    break;
                //tx char pts
                case (int)Softpots.TxCharPtFreqIndex:
                    pageTxBar.Init(ref winMain.TunMgr.Radio.TxCharPtFreqArray);
                    break;
                //tx pa sat ref
                case (int)Softpots.PaSaturationReferenceFreqIndex:
                    pageTxBar.Init(ref winMain.TunMgr.Radio.PaSaturationReferenceFreqArray);
                    break;
                }
                pageTxBar.PageTuning = this;
            }            
            // The page title follows the feature name, which OnFocused also compares against fixed
            // strings.
            this.Title = winMain.StrFeatureName;
        }

        /// <summary>
        /// Fills the row arrays from the named XAML controls so that other methods can address rows
        /// by index. GetFrequencies, SetControlMaxRanges and the event wiring in Init all depend on
        /// this having run first.
        /// </summary>
        public override void InitPage()
        {
            WindowMain winMain;

            winMain = (WindowMain)System.Windows.Application.Current.MainWindow;
            freqRows[0] = FreqRow1;
            freqRows[1] = FreqRow2;
            freqRows[2] = FreqRow3;
            freqRows[3] = FreqRow4;
            freqRows[4] = FreqRow5;
            freqRows[5] = FreqRow6;
            freqRows[6] = FreqRow7;
            freqRows[7] = FreqRow8;
            freqRows[8] = FreqRow9;
            freqRows[9] = FreqRow10;
            freqRows[10] = FreqRow11;
            freqRows[11] = FreqRow12;
            freqRows[12] = FreqRow13;
            freqRows[13] = FreqRow14;
            freqRows[14] = FreqRow15;
            freqRows[15] = FreqRow16;
            freqRows[16] = FreqRow17;
            freqRows[17] = FreqRow18;
            freqRows[18] = FreqRow19;
            freqRows[19] = FreqRow20;

            sftptRows[0] = SftptRow1;
            sftptRows[1] = SftptRow2;
            sftptRows[2] = SftptRow3;
            sftptRows[3] = SftptRow4;
            sftptRows[4] = SftptRow5;
            sftptRows[5] = SftptRow6;
            sftptRows[6] = SftptRow7;
            sftptRows[7] = SftptRow8;
            sftptRows[8] = SftptRow9;
            sftptRows[9] = SftptRow10;
            sftptRows[10] = SftptRow11;
            sftptRows[11] = SftptRow12;
            sftptRows[12] = SftptRow13;
            sftptRows[13] = SftptRow14;
            sftptRows[14] = SftptRow15;
            sftptRows[15] = SftptRow16;
            sftptRows[16] = SftptRow17;
            sftptRows[17] = SftptRow18;
            sftptRows[18] = SftptRow19;
            sftptRows[19] = SftptRow20;

            sliders[0] = slider1;
            sliders[1] = slider2;
            sliders[2] = slider3;
            sliders[3] = slider4;
            sliders[4] = slider5;
            sliders[5] = slider6;
            sliders[6] = slider7;
            sliders[7] = slider8;
            sliders[8] = slider9;
            sliders[9] = slider10;
            sliders[10] = slider11;
            sliders[11] = slider12;
            sliders[12] = slider13;
            sliders[13] = slider14;
            sliders[14] = slider15;
            sliders[15] = slider16;
            sliders[16] = slider17;
            sliders[17] = slider18;
            sliders[18] = slider19;
            sliders[19] = slider20;

            autoTuneButtons[0] = ButtonAutoTune1;
            autoTuneButtons[1] = ButtonAutoTune2;
            autoTuneButtons[2] = ButtonAutoTune3;
            autoTuneButtons[3] = ButtonAutoTune4;
            autoTuneButtons[4] = ButtonAutoTune5;
            autoTuneButtons[5] = ButtonAutoTune6;
            autoTuneButtons[6] = ButtonAutoTune7;
            autoTuneButtons[7] = ButtonAutoTune8;
            autoTuneButtons[8] = ButtonAutoTune9;
            autoTuneButtons[9] = ButtonAutoTune10;
            autoTuneButtons[10] = ButtonAutoTune11;
            autoTuneButtons[11] = ButtonAutoTune12;
            autoTuneButtons[12] = ButtonAutoTune13;
            autoTuneButtons[13] = ButtonAutoTune14;
            autoTuneButtons[14] = ButtonAutoTune15;
            autoTuneButtons[15] = ButtonAutoTune16;
            autoTuneButtons[16] = ButtonAutoTune17;
            autoTuneButtons[17] = ButtonAutoTune18;
            autoTuneButtons[18] = ButtonAutoTune19;
            autoTuneButtons[19] = ButtonAutoTune20;
        }

        /// <summary>
        /// Init first fills the rows for the current softpot type. It then starts the tuning
        /// session with the first frequency and its softpot value, and it returns early on an
        /// identity mismatch. Only after those checks does it set the ranges and hook the slider
        /// events.
        /// </summary>
        public override void Init()
        {
            LogManager.LogToFile(Environment.NewLine + winMain.StrFeatureName + Environment.NewLine);
            type = winMain.SoftpotType;
            subType = winMain.SubSoftpotType;

            numberOfRows = GetFrequencies(type, subType);

            // Cleared here and set again by OnValueChanged, so the flag shows whether any slider
            // changed since the page was initialised.
            winMain.IsValueChanged = false;
            long curVal = 0;
            // The first row's softpot value, read after GetFrequencies has filled sftPotArray. It
            // is sent with freqArray[0] to start the session and becomes CurValue at the end.
            curVal = sftPotArray[0];
            // When the radio data came from a file, this makes sure the manager's port is open
            // before any message is sent.
            if (winMain.TunMgr.Radio.IsFromFile)
            {
                TunMgr = winMain.TunMgr;
                if (TunMgr == null)
                {
                    TunMgr = new TuningManager();
                }
                if (TunMgr.IsPortOpen == false)
                {
                    TunMgr.OpenPort(winMain.ports);
                }
            }
            TunMgr = winMain.TunMgr;
            winMain.TunMgr.CommonMessageInitialization(type, subType, freqArray[0], curVal);
            // On a model or serial mismatch Init stops here. Slider ranges are then left unset and
            // no value or focus handlers are attached, so the sliders send nothing to the radio.
            if (TunMgr.IsModelNumberMatch == false)
            {
                MessageBox.Show("Model number in radio does not match.", "Model Number Mismatch", MessageBoxButton.OK, MessageBoxImage.Stop);
                return;
            }
            if (TunMgr.IsSerialNumberMatch == false)
            {
                MessageBox.Show("Serial number in radio does not match.", "Serial Number Mismatch", MessageBoxButton.OK, MessageBoxImage.Stop);
                return;
            }
            focusedIndext = 0;
            // For Tx characterization points, a manager maximum of zero is replaced with 4095 so
            // that the slider range is not capped at zero.
            if (winMain.SoftpotType == (Int32)Softpots.TxCharPtFreqIndex && winMain.TunMgr.nMaxVal == 0)
            {
                winMain.TunMgr.nMaxVal = 4095;
            }
            SetControlMaxRanges(winMain.TunMgr.nMinVal, winMain.TunMgr.nMaxVal);

            // The inner slider is given the wrapper's name because OnValueChanged finds the row by
            // comparing the sender's name with sliders[i].Name. Every slider starts in the
            // MySlider style, and OnFocused switches the style later.
            Style sliderStyle = (Style)this.FindResource("MySlider");
            for (int i = 0; i < 20; i++)
            {
                sliders[i].NumericTxtBoxSlider.Name = sliders[i].Name;
                sliders[i].NumericTxtBoxSlider.ValueChanged += OnValueChanged;
                sliders[i].GotFocus += OnFocused;
                sliders[i].NumericTxtBoxSlider.Style = sliderStyle;
            }
            CurValue = curVal;
        }

        /// <summary>
        /// Detaches the handlers that Init attached and resets every slider to the MySlider style.
        /// Removing a handler that was never attached, as after an early return in Init, has no
        /// effect.
        /// </summary>
        public void OnUnLoadPage(object sender, RoutedEventArgs e)
        {
            Style sliderStyle = (Style)this.FindResource("MySlider");
            for (int i = 0; i < 20; i++)
            {
                sliders[i].NumericTxtBoxSlider.Name = sliders[i].Name;
                sliders[i].NumericTxtBoxSlider.ValueChanged -= OnValueChanged;
                sliders[i].GotFocus -= OnFocused;
                sliders[i].NumericTxtBoxSlider.Style = sliderStyle;
            }
        }
                       
        /// <summary>
        /// Forwards to the manager's InitMessage and returns true whatever happens. Init calls the
        /// manager's own CommonMessageInitialization, not this method.
        /// </summary>
        private bool CommonMessageInitialization(Int32 type, Int32 subType, long curChan, long sftValue)
        {
            bool bRet = true;
            WindowMain winMain;

            winMain = (WindowMain)System.Windows.Application.Current.MainWindow;
            winMain.TunMgr.InitMessage(type, subType, curChan, sftValue);

            return bRet;
        }

        //Initialize Control
        public void InitControl()
        {
            // Maps only the first eleven frequency and softpot rows. The slider and auto tune
            // button arrays are left as they are.
            freqRows[0] = FreqRow1;
            freqRows[1] = FreqRow2;
            freqRows[2] = FreqRow3;
            freqRows[3] = FreqRow4;
            freqRows[4] = FreqRow5;
            freqRows[5] = FreqRow6;
            freqRows[6] = FreqRow7;
            freqRows[7] = FreqRow8;
            freqRows[8] = FreqRow9;
            freqRows[9] = FreqRow10;
            freqRows[10] = FreqRow11;

            sftptRows[0] = SftptRow1;
            sftptRows[1] = SftptRow2;
            sftptRows[2] = SftptRow3;
            sftptRows[3] = SftptRow4;
            sftptRows[4] = SftptRow5;
            sftptRows[5] = SftptRow6;
            sftptRows[6] = SftptRow7;
            sftptRows[7] = SftptRow8;
            sftptRows[8] = SftptRow9;
            sftptRows[9] = SftptRow10;
            sftptRows[10] = SftptRow11;

        }

        //Set the control min and max ranges
        private void SetControlMaxRanges(Int32 nMinVal, Int32 nMaxVal)
        {
            // For example, a range of 0 to 4095 gives "New Softpot Value ( 0 - 4095 )". All twenty
            // sliders get the range, hidden ones included.
            this.RangeLabel.Content = "New Softpot Value ( " + nMinVal.ToString() + " - " + nMaxVal.ToString() + " )";
            for (int i = 0; i < 20; i++)
            {
                sliders[i].Min = nMinVal;
                sliders[i].Max = nMaxVal;
                sliders[i].SetRange(nMinVal, nMaxVal);
            }
        }


        /// <summary>
        /// Loads the frequency and softpot arrays for the given type and writes one row per
        /// frequency until the first non-positive frequency. It adds power detection values when
        /// that type is shown, then collapses the unused rows. The return value is the index of the
        /// last row processed.
        /// </summary>
        private Int32 GetFrequencies(int type, int subType)
        {
            string strLabelCaption = "";
            double fdVal = 0;
            Int32 getRows = 0;
            Int32 i = 0;
            Int32 j = 0;
            Int32 k = 0;
            // Number of array entries the row loop may visit. It defaults to 20 and is replaced by
            // the array length for Rx front end and by the non-zero frequency count for Tx power.
            Int32 txCharSftPotNumber = 20;
            Int32 allRowNo = 20;
            long Frequency = 0;
            long sftValue = 0;
            
            Radio radio = winMain.TunMgr.Radio;    

            // Fill freqArray and sftPotArray
            if (type == (Int32)Softpots.TxCharPtFreqIndex)
            {
                // The softpots come from the odd positions of the radio's two-byte array: row j2
                // takes element 2*j2+1, so row 0 takes 1 and row 2 takes 5. With TxCharNo of 8,
                // four rows are filled and the other slots stay 0.
                freqArray = winMain.TunMgr.Radio.TxCharFreqArray;
                long[] lstSftPots = new long[25];
                for (int j2 = 0; j2 < radio.TxCharNo / 2; j2++)
                {
                    lstSftPots[j2] = winMain.TunMgr.Radio.TxCharPt2ByteSftPotArray[2 * j2 + 1];
                }
                sftPotArray = lstSftPots;
            }
            else if (type == (int)Softpots.RxFrontEndFreqIndex)
            {
                freqArray = winMain.TunMgr.Radio.RxFrontEndFreqArray;
                sftPotArray = winMain.TunMgr.Radio.RxFrontEnd2ByteSftPotArray;
                txCharSftPotNumber = sftPotArray.Length;
            }
            else if (type == (int)Softpots.TxPwrFreqIndex)
            {
                //FS-2735: fix tx power high
                freqArray = winMain.TunMgr.Radio.TxPwrFreqArray;
                // Counts every non-zero frequency in the array. The row loop still stops at the
                // first zero, so an array of f1, f2, 0, f3 sets a bound of 3 but shows only two
                // rows.
                List<long> freqList = new List<long>();
                for (int x = 0; x < freqArray.Length; x++)
                {
                    if (freqArray[x] != 0)
                    {
                        freqList.Add(freqArray[x]);
                    }
                }
                txCharSftPotNumber = freqList.Count;
                //end FS-2735

                if (subType == (int)TxPwrType.TxPwrHigh)
                {
                    sftPotArray = winMain.TunMgr.Radio.TxPwrHigh2ByteSftPotArray;
                }
                else if (subType == (int)TxPwrType.TxPwrMid)
                {
                    sftPotArray = winMain.TunMgr.Radio.TxPwrMid2ByteSftPotArray;
                }
                else if (subType == (int)TxPwrType.TxPwrLow)
                {
                    sftPotArray = winMain.TunMgr.Radio.TxPwrLow2ByteSftPotArray;
                }
            }
            else
            {
                // Every other type gets both arrays from the manager, which may replace them
                // through ref.
                winMain.TunMgr.GetValuesFromList(type, subType, ref freqArray, ref sftPotArray);
            }

            // Rows are written in order. A row's frequency is converted for display, and for
            // portable radios it is shifted down by 219.3 on the Rx front end page.
            getRows = 0;
            for (i = 0; i < txCharSftPotNumber; i++)
            {
                Frequency = freqArray[i];
                sftValue = sftPotArray[i];
                fdVal = Frequency;
                strLabelCaption = sftValue.ToString();
                // The first non-positive frequency ends the row list, and the rows after it are
                // collapsed further down.
                if (fdVal <= 0)
                {
                    break;
                }
                fdVal = Global.ConvertFreqVal(freqArray[i]);                
                if (winMain.SoftpotType == (int)Softpots.RxFrontEndFreqIndex && winMain.TunMgr.Radio.IsPortable == true)
                {
                    fdVal = fdVal - 219.3;
                }
                FreqStr = fdVal.ToString();
                // A converted frequency of exactly 1 is shown as Not Used, with its value label
                // and slider disabled but still loaded with the stored value.
                if (fdVal != 1)
                {
                    freqRows[i].Content = fdVal.ToString();
                    sftptRows[i].Content = strLabelCaption.ToString();
                    int sftptVal = Convert.ToInt32(strLabelCaption);
                    sliders[i].SetValue(sftptVal);
                    // Current limit and voltage limit rows are shown read only, with the text box,
                    // slider and spin buttons all disabled.
                    if (type == (int)Softpots.CurrentLimitFreqIndex || type == (int)Softpots.VoltageLimitFreqIndex)
                    {
                        sliders[i].SpinSlidersUiNumericTextBoxMember.IsReadOnly = true;
                        sliders[i].NumericTxtBoxSlider.IsEnabled = false;
                        sliders[i].UpButton.IsEnabled = false;
                        sliders[i].DownButton.IsEnabled = false;
                    }
                }
                else
                {
                    freqRows[i].Content = "Not Used";
                    sftptRows[i].Content = strLabelCaption.ToString();
                    sftptRows[i].IsEnabled = false;
                    int sftptVal = Convert.ToInt32(strLabelCaption);
                    sliders[i].SetValue(sftptVal);
                    sliders[i].IsEnabled = false;
                }
                // Left at the last row processed, so three filled rows give 2. If the first
                // frequency is zero the loop breaks at once and this stays 0.
                getRows = i;
            }

            // For power detection, each frequency up to PowerDetNo is placed with its softpot into
            // one of four dictionaries, chosen by which of the manager's frequency lists contains
            // it. Only the first value for a frequency is kept. On mobile radios the third and
            // fourth lists are checked separately from the first two, so a frequency can land in
            // more than one dictionary. On portables the checks form a single chain.
            if (type == (int)Softpots.PowerDetectFreqIndex)
            {
                Binding txBinding1 = new Binding();
                txBinding1.Path = new PropertyPath("Value");
                Binding txBinding2 = new Binding();
                txBinding2.Path = new PropertyPath("Value");

                Dictionary<long, long> dictTxPower1 = new Dictionary<long, long>();
                Dictionary<long, long> dictTxPower2 = new Dictionary<long, long>();
                Dictionary<long, long> dictTxPower3 = new Dictionary<long, long>();
                Dictionary<long, long> dictTxPower4 = new Dictionary<long, long>();
                long powerDetFrequency = 0;
                long powerDetValue = 0;
                int powerDetFreqCount = 0;
                for (int powerDetIndex = 0; powerDetIndex < winMain.TunMgr.Radio.PowerDetectFreqArray.Length; powerDetIndex++)
                {
                    if (winMain.TunMgr.Radio.PowerDetectFreqArray[powerDetIndex] != 0)
                    {
                        powerDetFreqCount++;
                    }
                }

                for (int pdIndex = 0; pdIndex < winMain.TunMgr.Radio.PowerDetNo; pdIndex++)
                {
                    powerDetFrequency = winMain.TunMgr.Radio.PowerDetectFreqArray[pdIndex];
                    double newVal = Global.ConvertFreqVal(powerDetFrequency);
                    string stringVal = newVal.ToString();

                    powerDetValue = winMain.TunMgr.Radio.PowerDetect2ByteSftPotArray[pdIndex];

                    if (winMain.TunMgr.IsMackinawMobile)
                    {
                        if (winMain.TunMgr.freqListVhfMobTLong.Contains(powerDetFrequency))
                        {
                            if (!dictTxPower1.ContainsKey(powerDetFrequency))
                            {
                                dictTxPower1.Add(powerDetFrequency, powerDetValue);
                            }
                        }
                        else if (winMain.TunMgr.freqListUhfR1MobTLong.Contains(powerDetFrequency))
                        {
                            if (!dictTxPower2.ContainsKey(powerDetFrequency))
                            {
                                dictTxPower2.Add(powerDetFrequency, powerDetValue);
                            }
                        }                        
                        if (winMain.TunMgr.freqListUhfR2MobTLong.Contains(powerDetFrequency))
                        {
                            if (!dictTxPower3.ContainsKey(powerDetFrequency))
                            {
                                dictTxPower3.Add(powerDetFrequency, powerDetValue);
                            }
                        }
                        if (winMain.TunMgr.freqList7800MobTLong.Contains(powerDetFrequency))
                        {
                            if (!dictTxPower4.ContainsKey(powerDetFrequency))
                            {
                                dictTxPower4.Add(powerDetFrequency, powerDetValue);
                            }
                        }
                    }
                    else
                    {
                        if (winMain.TunMgr.freqListVhfPorTLong.Contains(powerDetFrequency))
                        {
                            if (!dictTxPower1.ContainsKey(powerDetFrequency))
                            {
                                dictTxPower1.Add(powerDetFrequency, powerDetValue);
                            }
                        }
                        else if (winMain.TunMgr.freqListUhfR1PorTLong.Contains(powerDetFrequency))
                        {
                            if (!dictTxPower2.ContainsKey(powerDetFrequency))
                            {
                                dictTxPower2.Add(powerDetFrequency, powerDetValue);
                            }
                        }
                        else if (winMain.TunMgr.freqListUhfR2PorTLong.Contains(powerDetFrequency))
                        {
                            if (!dictTxPower3.ContainsKey(powerDetFrequency))
                            {
                                dictTxPower3.Add(powerDetFrequency, powerDetValue);
                            }
                        }
                        else if (winMain.TunMgr.freqList7800PorTLong.Contains(powerDetFrequency))
                        {
                            if (!dictTxPower4.ContainsKey(powerDetFrequency))
                            {
                                dictTxPower4.Add(powerDetFrequency, powerDetValue);
                            }
                        }
                    }                    
                }

                int cntVhf = dictTxPower1.Count;
                int cntUhf1 = dictTxPower2.Count;
                int cntUhf2 = dictTxPower3.Count;
                int cnt7800 = dictTxPower4.Count;

                // Row 0 is overwritten with the softpot at position 5 of the power detect array.
                // Dual band radios also get position 15 in row 1. Both the value label and the
                // slider are set.
                if (winMain.TunMgr.IsDualBand)
                {
                    j = 5;
                    k = 15;
                    sftptRows[0].Content = winMain.TunMgr.Radio.PowerDetect2ByteSftPotArray[j];
                    sftptRows[1].Content = winMain.TunMgr.Radio.PowerDetect2ByteSftPotArray[k];
                    sliders[0].NumericTxtBoxSlider.Value = winMain.TunMgr.Radio.PowerDetect2ByteSftPotArray[j];
                    sliders[1].NumericTxtBoxSlider.Value = winMain.TunMgr.Radio.PowerDetect2ByteSftPotArray[k];
                }
                else
                {
                    j = 5;
                    sftptRows[0].Content = winMain.TunMgr.Radio.PowerDetect2ByteSftPotArray[j];
                    sliders[0].NumericTxtBoxSlider.Value = winMain.TunMgr.Radio.PowerDetect2ByteSftPotArray[j];
                }
                // Taken from position 11 of the calibration points array and copied back to the
                // Radio object.
                TxPowerValue = winMain.TunMgr.Radio.PowerDetectCalPoints2ByteSftPotArray[11];
                winMain.TunMgr.Radio.TxPowerValue = TxPowerValue;
            }

            // Collapses the frequency label, value label and slider of every row after the last
            // one filled. For example, getRows of 4 hides rows 5 to 19. The auto tune buttons are
            // not touched here.
            for (i = getRows + 1; i < allRowNo; i++)
            {
                freqRows[i].Visibility = System.Windows.Visibility.Collapsed;
                sftptRows[i].Visibility = System.Windows.Visibility.Collapsed;                
                sliders[i].Visibility = System.Windows.Visibility.Collapsed;
            }
            // Resets the shared frequency text to the first row, which is where Init starts the
            // session.
            FreqStr = Global.ConvertFreqVal(freqArray[0]).ToString();
            return getRows;
        }

        /// <summary>
        /// Finds the changed row by matching the sender's name, keeping CurChanNum if no name
        /// matches. While transmitting, a change on a row other than the focused one goes through
        /// OnFocused to switch channel; on the focused row the value is iterated directly.
        /// Otherwise a value change on a Tx type is routed through OnFocused, while Rx front end
        /// iterates directly.
        /// </summary>
        public void OnValueChanged(object sender, RoutedEventArgs e)
        {

            Int32 index = CurChanNum;
            long value = 0;
            for (int i = 0; i < 20; i++)
            {
                if (sliders[i].Name == ((Slider)sender).Name)
                {
                    index = i;
                }
            }

            value = (long)((Slider)sender).Value;

            if (winMain.TunMgr.Radio.IsPttToggleOn)
            {
                if (winMain.SoftpotType == (Int32)Softpots.ReferenceOscillatorFreqIndex)
                {
                    // Assumes the bar attached for the reference oscillator is a PageTxBar, as
                    // AttachTuningBar sets it up.
                    PageTxBar pageTx = (PageTxBar)BarFrame.Content;
                    pageTx.TimeinSec = 0;
                }
                CurValue = value;
                try
                {                    
                    if (focusedIndext != index)
                    {                        
                        OnFocused(sliders[index], null);
                    }
                    else
                    {
                        if (winMain.SoftpotType == (Int32)Softpots.TxCharPtFreqIndex)
                        {
                            // Characterization point values are iterated under the Tx power
                            // softpot type rather than their own, here and in OnFocused.
                            winMain.TunMgr.Iterate((Int32)Softpots.TxPwrFreqIndex, (long)sliders[index].NumericTxtBoxSlider.Value);                            
                        }
                        else
                        {
                            winMain.TunMgr.Iterate(winMain.SoftpotType, (long)sliders[index].NumericTxtBoxSlider.Value);                                                        
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("Communication with the radio failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Stop);
                }
            }
            else
            {
                // preFocusedIndex was set by the last OnFocused call, so a change on a different
                // row first re-runs focus handling for that row.
                if (preFocusedIndex != index)
                {
                    CurValue = value;
                    OnFocused(sliders[index], null);
                }

                if (winMain.SoftpotType != (Int32)Softpots.RxFrontEndFreqIndex)
                {
                    if (CurValue != value)
                    {
                        CurValue = value;                        
                        OnFocused(sliders[index], null);
                    }
                }
                else
                {
                    if (CurValue != value)
                    {
                        CurValue = value;
                        winMain.TunMgr.Iterate(winMain.SoftpotType, (long)sliders[index].NumericTxtBoxSlider.Value);                        
                    }
                }
            }
            // Set on every value change, even when no message was sent to the radio.
            winMain.IsValueChanged = true;            
        }
        


        /// <summary>
        /// Forwards the close to the bar's own close button handler, picking the bar type by
        /// SoftpotType the same way AttachTuningBar created it. For any other type nothing happens.
        /// </summary>
        public void OnClose(object sender, RoutedEventArgs e)
        {
            if (winMain.SoftpotType == (Int32)Softpots.ReferenceOscillatorFreqIndex ||
                winMain.SoftpotType == (Int32)Softpots.TxPwrFreqIndex ||
                winMain.SoftpotType == (Int32)Softpots.CurrentLimitFreqIndex ||
                winMain.SoftpotType == (Int32)Softpots.VoltageLimitFreqIndex ||
                winMain.SoftpotType == (Int32)Softpots.PaSaturationReferenceFreqIndex ||
                winMain.SoftpotType == (Int32)Softpots.TxCharPtFreqIndex)
            {
                PageTxBar pageTxBar = (PageTxBar) BarFrame.Content;
                pageTxBar.OnButtonClick(pageTxBar.ButtonClose, null);
            }
            else if (winMain.SoftpotType == (Int32)Softpots.TxDevBalFreqIndex)
            {
                PageTxDevBalBar pageTxDevBalBar = (PageTxDevBalBar)BarFrame.Content;
                pageTxDevBalBar.OnButtonClick(pageTxDevBalBar.ButtonClose, null);       
            }
            else if (winMain.SoftpotType == (Int32)Softpots.RxFrontEndFreqIndex)
            {
                PageRxBar pageRxBar = (PageRxBar)BarFrame.Content;
                pageRxBar.OnButtonClick(pageRxBar.ButtonClose, null);
            }
            else if (winMain.SoftpotType == (Int32)Softpots.PowerDetectFreqIndex)
            {
                PagePowerDetBar pagePowerDetBar = (PagePowerDetBar)BarFrame.Content;
                pagePowerDetBar.OnButtonClick(pagePowerDetBar.ButtonClose, null);
            }
        }

        /// <summary>
        /// Makes the sender's row the current one and keeps the radio in step with it. While
        /// transmitting, a row change turns PTT off, sends the new channel, turns PTT back on and
        /// iterates the row's value, and each step runs only if the previous one succeeded. When
        /// not transmitting, Rx front end sends a receive channel and Tx types send only the
        /// channel. Finally the focused slider is restyled and the previous one reset.
        /// </summary>
        public void OnFocused(object sender, RoutedEventArgs e)
        {
            WindowMain winMain = (WindowMain)System.Windows.Application.Current.MainWindow;

            bool bRet = false;
            Int32 index = 0;
            // The previous focus is captured before focusedIndext changes, so OnValueChanged can
            // tell a row switch from a change on the same row.
            Int32 preIndex = focusedIndext;
            preFocusedIndex = preIndex;
            try
            {
                for (int i = 0; i < 20; i++)
                {
                    if (sliders[i].Name == ((UiNumericTextBoxSpinnerSlider)sender).Name)
                    {
                        index = i;
                    }
                }
                preIndex = focusedIndext;
                focusedIndext = index;
                // CurValue and the shared frequency text now follow the newly focused row.
                CurValue = (long)((UiNumericTextBoxSpinnerSlider)sender).NumericTxtBoxSlider.Value;
                FreqStr = Global.ConvertFreqVal(freqArray[index]).ToString();

                // The Tx bar's timer is reset only for these exact feature names, so a renamed
                // feature would skip it.
                if (winMain.StrFeatureName == "Reference Oscillator" ||
                    winMain.StrFeatureName == "Tx Power High" ||
                    winMain.StrFeatureName == "Tx Power Mid" ||
                    winMain.StrFeatureName == "Tx Power Low" ||
                    winMain.StrFeatureName == "Tx Current Limit" ||
                    winMain.StrFeatureName == "Tx Power Characterization Points")
                {
                    pageTxBar = (PageTxBar)BarFrame.Content;
                    pageTxBar.TimeinSec = 0;
                }
                else if (winMain.StrFeatureName == "Tx Deviation Balance")
                {
                    pageTxDevBalBar = (PageTxDevBalBar)(BarFrame.Content);
                }

                String message = null;

                // Get message for power detection
                if (winMain.SoftpotType == (Int32)Softpots.PowerDetectFreqIndex)
                {
                    Int32 focus = focusedIndext;
                    Int32 indexSendString = 0;
                    if (winMain.TunMgr.Radio.IsDualBand)
                    {
                        if (focus == 0)
                        {
                            // Position in the calibration array for the chosen softpot entry: an
                            // index list value of 3 gives (3 + 1) * 2 - 1 = 7. A dual band radio
                            // uses the second list entry for row 1, and any other row on a dual
                            // band radio keeps position 0.
                            indexSendString = (winMain.TunMgr.Radio.PwrDetCalSftptArrayIndexList[0] + 1) * 2 - 1;
                        }
                        else if (focus == 1)
                        {
                            indexSendString = (winMain.TunMgr.Radio.PwrDetCalSftptArrayIndexList[1] + 1) * 2 - 1;
                        }
                    }
                    else
                    {
                        indexSendString = (winMain.TunMgr.Radio.PwrDetCalSftptArrayIndexList[0] + 1) * 2 - 1;
                    }

                    message = winMain.TunMgr.Radio.PowerDetectCalPoints2ByteSftPotArray[indexSendString].ToString();
                    // Relies on pagePowerDetBar having been created by AttachTuningBar for this
                    // softpot type.
                    pagePowerDetBar.UpdateTargetPowerValue(message);
                }

                if (winMain.TunMgr.Radio.IsPttToggleOn)
                {
                    if (winMain.StrFeatureName == "Tx Deviation Balance")
                    {
                        this.pageTxDevBalBar.LabelStatus.Content = "TRANSMITTING AT - " + FreqStr;
                    }
                    else if (winMain.StrFeatureName == "Power Detection Calibration")
                    {
                        this.pagePowerDetBar.LabelStatus.Content = "TRANSMITTING AT - " + FreqStr;
                    }
                    else
                    {
                        this.pageTxBar.LabelStatus.Content = "TRANSMITTING AT - " + FreqStr;
                    }

                    // If turning PTT off succeeds but the channel message fails, the transmitter
                    // stays off and IsPttToggleOn stays false. CurValue and CurChanNum change only
                    // when every step, including the iteration, succeeded.
                    if (preIndex != index)
                    {
                        bRet = winMain.TunMgr.PttToggle(false, winMain.SoftpotType);                        
                        if (bRet)
                        {
                            winMain.TunMgr.Radio.IsPttToggleOn = false;
                            if (preIndex != index)
                            {
                                bRet = winMain.TunMgr.SendTxChanNumMessage(freqArray[index], winMain.SoftpotType);
                            }
                            if (bRet)
                            {
                                // toggle PTT back on
                                // this is done to avoid a double iteration
                                bRet = winMain.TunMgr.PttToggle(true, winMain.SoftpotType);
                                winMain.TunMgr.Radio.IsPttToggleOn = true;
                            }
                            if (bRet)
                            {
                                long newSftValue = (long)((UiNumericTextBoxSpinnerSlider)sender).NumericTxtBoxSlider.Value;
                                if (winMain.SoftpotType == (Int32)Softpots.TxCharPtFreqIndex)
                                {
                                    bRet = winMain.TunMgr.Iterate((Int32)Softpots.TxPwrFreqIndex, newSftValue);
                                }
                                else
                                {
                                    bRet = winMain.TunMgr.Iterate(winMain.SoftpotType, newSftValue);                                    
                                }
                                if (bRet)
                                {
                                    CurValue = newSftValue;
                                    CurChanNum = index;
                                }
                            }
                        }
                    }
                    else
                    {
                        long newSftValue = (long)((UiNumericTextBoxSpinnerSlider)sender).NumericTxtBoxSlider.Value;
                        if (CurValue != newSftValue)
                        {
                            bRet = winMain.TunMgr.Iterate(winMain.SoftpotType, newSftValue);
                        }
                        if (bRet)
                        {
                            CurValue = newSftValue;
                            CurChanNum = index;
                        }
                    }
                }
                else
                {
                    if (winMain.SoftpotType == (Int32)Softpots.RxFrontEndFreqIndex)
                    {
                        pageRxBar = (PageRxBar)BarFrame.Content;
                        pageRxBar.LabelStatus.Content = "RECEIVING AT - " + FreqStr;
                        // The test signal display is the stored frequency divided by 200000.0, so
                        // 30,000,000 shows as 150. Portables are then shifted down by 219.3 as in
                        // the row labels.
                        double testSinalFreq = freqArray[index] / 200000.0;
                        if (winMain.TunMgr.Radio.IsPortable == true)
                        {
                            testSinalFreq = testSinalFreq - 219.3;
                        }
                        pageRxBar.TestSigFreqVal.Content = testSinalFreq.ToString();
                        bRet = winMain.TunMgr.SendRxChanNumMessage(freqArray[index], "FEF");
                        long newSftValue = (long)((UiNumericTextBoxSpinnerSlider)sender).NumericTxtBoxSlider.Value;
                        // Iterates only when the row changed since the last focus. Setting
                        // preFocusedIndex to this row afterwards means a second focus on the same
                        // row sends only the channel message.
                        if (preFocusedIndex != index)
                        {
                            bRet = winMain.TunMgr.Iterate(winMain.SoftpotType, newSftValue);
                        }                        
                        CurValue = newSftValue;
                        CurChanNum = index;
                        preFocusedIndex = CurChanNum;
                    }
                    else
                    {
                        if (winMain.StrFeatureName == "Tx Deviation Balance")
                        {
                            this.pageTxDevBalBar.LabelStatus.Content = "TRANSMITTER OFF - " + FreqStr;
                        }
                        else if (winMain.StrFeatureName == "Power Detection Calibration")
                        {
                            this.pagePowerDetBar.LabelStatus.Content = "TRANSMITTER OFF - " + FreqStr;
                        }
                        else
                        {
                            this.pageTxBar.LabelStatus.Content = "TRANSMITTER OFF - " + FreqStr;
                        }

                        // With the transmitter off, Tx types send only the channel change and do
                        // not iterate a value.
                        if (preIndex != index)
                        {
                            bRet = winMain.TunMgr.SendTxChanNumMessage(freqArray[index], winMain.SoftpotType);
                        }
                    }
                }

                // The focused slider shows MySlider1 while transmitting and MySlider otherwise.
                // The previously focused slider always goes back to MySlider with no tooltip.
                Style sliderStyle = null;
                if (winMain.TunMgr.Radio.IsPttToggleOn)
                    sliderStyle = (Style)this.FindResource("MySlider1");
                else
                    sliderStyle = (Style)this.FindResource("MySlider");

                sliders[focusedIndext].NumericTxtBoxSlider.Style = sliderStyle;
                sliders[focusedIndext].NumericTxtBoxSlider.AutoToolTipPlacement = System.Windows.Controls.Primitives.AutoToolTipPlacement.BottomRight;

                if (focusedIndext != preIndex)
                {
                    sliders[preIndex].NumericTxtBoxSlider.Style = (Style)this.FindResource("MySlider");
                    sliders[preIndex].NumericTxtBoxSlider.AutoToolTipPlacement = System.Windows.Controls.Primitives.AutoToolTipPlacement.None;
                }
            }
            catch (AcpException ex)
            {
                // Only AcpException is caught here. Other exceptions, such as an invalid cast of
                // the sender or bar page, propagate to the caller.
                MessageBox.Show("Communication with the radio failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Stop);
            }
        }       
    }
}
