/*
 * Builds the navigation tree of alignment and test features for one radio, and turns tree clicks
 * and ribbon menu clicks into the matching content page in the main window. Init rebuilds the tree
 * from the radio's availability flags and its MainList, and keys each softpot node's Softpot
 * object by its header text. A click runs ClosePreTuningPage, which may prompt about unsaved
 * values and stops PTT, BER control and the timer. It then runs NavigateToContentPage and
 * FindFeaturePage, which build the page and keep it in a per-feature field. SetTimer then binds
 * the one static WinForms timer to that field's timed handler, so pages must be built before
 * SetTimer runs.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Tuner2Lib;
using AcpUI.Common;
using WinForms = System.Windows.Forms;

namespace MackinawTuner
{

    #region Class PageTreeView
    public partial class PageTreeView : Page
    {
        #region Fields
        /// <summary>
        /// Tree nodes for each feature. Init fills them through ref parameters, and a node stays
        /// null when its feature was never created. OnMenuItemClick reads them to select a node
        /// from the ribbon.
        /// </summary>
        public TreeViewItem RadioInfomation;
        public TreeViewItem TxAlignment;
        public TreeViewItem RefOsc;
        public TreeViewItem TxPowerHigh;
        public TreeViewItem TxPowerMid;
        public TreeViewItem TxPowerLow;
        public TreeViewItem TxDevBal;
        public TreeViewItem TxDevLimit;
        public TreeViewItem TxPowerDetect;
        public TreeViewItem RxAlignment;
        public TreeViewItem FrontEndFilter;
        public TreeViewItem PerformanceTesting;
        public TreeViewItem BitErrorRate;
        public TreeViewItem TransmitterTestPattern;
        public TreeViewItem BatteryCalibration;
        public TreeViewItem PaBias1;
        public TreeViewItem PaBias2;
        public TreeViewItem PaBias3;
        public TreeViewItem PaBias1Test;
        public TreeViewItem TxPowerChar;
        public TreeViewItem TxPowerCharPt;
        public TreeViewItem TxCurrentLimit;
        public TreeViewItem VoltageLimit;
        public TreeViewItem LowPortModulation;
        public TreeViewItem PASaturationReference;
        public TreeViewItem FactoryOverride;
        /// <summary>
        /// The most recently built page for each feature, assigned in FindFeaturePage. SetTimer
        /// reads these fields to find the OnTimedEvent handler to attach, so the field for the
        /// current SoftpotType must already hold a page.
        /// </summary>
        private PageRadioInfo pageRadioInfo;
        private PageTuning pageReferenceOscillator;
        private PageTuning pageTxPowerHigh;
        private PageTuning pageTxPowerMid;
        private PageTuning pageTxPowerLow;
        private PageTuning pageVoltageLimit;
        private PageTuning pagePaSaturationReference;
        private PageTuning pageRxFrontEndFilter;
        private PageTuning pageTxCurrentLimit;
        private PageTuning pageTxDeviationBalance;
        private PageTuning pageTxPowerDetect;
        private PagePaBias pagePaBias1;
        private PagePaBias pagePaBias2;
        private PagePaBias pagePaBias3;
        private PageTuning pageTxPowerCharPt;
        private PageTxPowerChar pageTxPowerChar;
        private PageBitErrorRate pageBitErrorRate;
        private PageTxTestPattern pageTxTestPattern;
        private PageFactoryOverride pageFactoryOverride;
        /// <summary>
        /// Read once when the page is constructed, so the application's main window must already be
        /// a WindowMain by then.
        /// </summary>
        private WindowMain winMain = (WindowMain)Application.Current.MainWindow;
        /// <summary>
        /// The previously and currently clicked nodes. ClosePreTuningPage refocuses focusedItem
        /// when the user chooses to stay on the page with unsaved values.
        /// </summary>
        TreeViewItem preFocusedItem = new TreeViewItem();
        TreeViewItem focusedItem = new TreeViewItem();
        private string treeNodeHeader;
        private object sender;
        /// <summary>
        /// The handler now attached to timer1.Tick. It is static so that KillTimer and SetTimer can
        /// detach exactly the delegate that was added.
        /// </summary>
        public static EventHandler timeEventHandler;
        /// <summary>
        /// One timer shared through a static field. Its Tick is switched from page to page rather
        /// than a timer being made for each page.
        /// </summary>
        public static WinForms.Timer timer1;
        /// <summary>
        /// Set when timeEventHandler has been added to timer1.Tick, so that SetTimer adds it only
        /// once.
        /// </summary>
        public bool IsTimerAdded = false;
        static public int TimeinSec = 0;
        /// <summary>
        /// Maps a node header to the Softpot it was built from. Headers must be unique, because
        /// Dictionary.Add throws on a duplicate key.
        /// </summary>
        Dictionary<string, Tuner2Lib.Softpot> TreeNodeSoftpotDic = new Dictionary<string, Tuner2Lib.Softpot>();
        #endregion


        #region Constructor
        /// <summary>
        /// Registers this page with the main window and creates a fresh timer. The timer has no
        /// Tick handler until SetTimer runs.
        /// </summary>
        public PageTreeView()
        {
            InitializeComponent();
            winMain.PageTreeView = this;
            timer1 = new WinForms.Timer();
        }
        #endregion


        #region Public Methods
        /// <summary>
        /// Rebuilds the whole tree for the given radio. A group node is always created for
        /// Transmitter Alignments and for Performance Testing. Each softpot node appears only when
        /// its availability flag is set and its type/subtype pair is found in the radio's MainList.
        /// It also registers OnMenuItemClick with the main window, so ribbon items work only after
        /// Init.
        /// </summary>
        public void Init(Tuner2Lib.Radio radio)
        {
            InitTreeViewHeader();
            // The tree and the header dictionary are cleared together. Otherwise a second Init
            // would add the same headers again, and Dictionary.Add would throw.
            treeView1.Items.Clear();
            TreeNodeSoftpotDic.Clear();
            TreeViewItem root = new TreeViewItem();
            // The top node shows the radio's serial number and has no click handler.
            root.Header = radio.SerialNumber;
            treeView1.Items.Add(root);
            root.IsExpanded = true;

            CreateTreeNode(true, "Radio Information", root, ref RadioInfomation);

            CreateTreeNode(true, "Transmitter Alignments", root, ref TxAlignment);
            TxAlignment.IsExpanded = true;
            // Each call passes an availability flag, a parent group and a type/subtype pair. Only
            // the three TxPower nodes use a non-zero subtype (PaType), which keeps High, Mid and
            // Low apart.
            CreateTreeNodeBySoftpotType(radio.IsPABias1Available, TxAlignment, ref PaBias1, radio, (int)SftPotType.PaBias1, 0);
            CreateTreeNodeBySoftpotType(radio.IsPABias2Available, TxAlignment, ref PaBias2, radio, (int)SftPotType.PaBias2, 0);
            CreateTreeNodeBySoftpotType(radio.IsPABias3Available, TxAlignment, ref PaBias3, radio, (int)SftPotType.PaBias3, 0);
            CreateTreeNodeBySoftpotType(radio.IsRefOscAvailable, TxAlignment, ref RefOsc, radio, (int)SftPotType.ReferenceOscillator, 0);
            CreateTreeNodeBySoftpotType(radio.IsPowerDetectAvailable, TxAlignment, ref TxPowerDetect, radio, (int)SftPotType.PowerDetectCalibration, 0);
            CreateTreeNodeBySoftpotType(radio.IsTxPwrAvailable, TxAlignment, ref TxPowerHigh, radio, (int)SftPotType.TxPower, (int)PaType.High);
            CreateTreeNodeBySoftpotType(radio.IsTxPwrAvailable, TxAlignment, ref TxPowerMid, radio, (int)SftPotType.TxPower, (int)PaType.Mid);
            CreateTreeNodeBySoftpotType(radio.IsTxPwrAvailable, TxAlignment, ref TxPowerLow, radio, (int)SftPotType.TxPower, (int)PaType.Low);
            CreateTreeNodeBySoftpotType(radio.IsTxCharPtAvailable, TxAlignment, ref TxPowerCharPt, radio, (int)SftPotType.CharPoints, 0);
            CreateTreeNodeBySoftpotType(radio.IsTxCharAvailable, TxAlignment, ref TxPowerChar, radio, (int)SftPotType.TxPowerChar, 0);
            CreateTreeNodeBySoftpotType(radio.IsCurrLimitAvailable, TxAlignment, ref TxCurrentLimit, radio, (int)SftPotType.TxCurrentLimit, 0);
            CreateTreeNodeBySoftpotType(radio.IsVoltageLimitAvailable, TxAlignment, ref VoltageLimit, radio, (int)SftPotType.VoltageLimit, 0);
            CreateTreeNodeBySoftpotType(radio.IsPaSaturationReferenceAvailable, TxAlignment, ref PASaturationReference, radio, (int)SftPotType.PaSaturationReference, 0);
            CreateTreeNodeBySoftpotType(radio.IsTxBalAvailable, TxAlignment, ref TxDevBal, radio, (int)SftPotType.TxDeviationBalance, 0);

            // The Receiver group is created only when the front-end filter is available. Otherwise
            // RxAlignment may stay null. That is harmless below, because with a false flag
            // CreateTreeNodeBySoftpotType never touches parentNode.
            CreateTreeNode(radio.IsRxFrontAvailable, "Receiver Alignments", root, ref RxAlignment);
            if (radio.IsRxFrontAvailable)
            {
                RxAlignment.IsExpanded = true;
            }
            CreateTreeNodeBySoftpotType(radio.IsRxFrontAvailable, RxAlignment, ref FrontEndFilter, radio, (int)SftPotType.RxFrontEndFilter, 0);

            CreateTreeNode(true, "Performance Testing", root, ref PerformanceTesting);
            PerformanceTesting.IsExpanded = true;
            // These two nodes are created with a true flag and are not looked up in MainList;
            // CreateTreeNodeBySoftpotType builds their Softpot objects itself.
            CreateTreeNodeBySoftpotType(true, PerformanceTesting, ref BitErrorRate, radio, (int)SftPotType.BitErrorRate, 0);
            CreateTreeNodeBySoftpotType(true, PerformanceTesting, ref TransmitterTestPattern, radio, (int)SftPotType.TransmitterTestPattern, 0);

            // The Factory Override node is added only when the radio is not mobile.
            if (winMain.TunMgr.Radio.IsMobile == false || (winMain.TunMgr.Radio.IsMobile == false && winMain.TunMgr.Radio.IsFromFile == true))
            {
                CreateTreeNode(true, "Factory Override", root, ref FactoryOverride);
            }

            // The main window stores this handler and attaches it to its menu items, so ribbon
            // clicks come to OnMenuItemClick.
            winMain.MenuItemClickedEventHandler = new RoutedEventHandler(OnMenuItemClick);
            winMain.SetMenuItemsEventHandler();
        }

        public PageRadioInfo PageRadioInfo
        {
            get { return pageRadioInfo; }
            set { pageRadioInfo = value; }
        }

        public Page CurrentPage { get; set; }

        public Tuner2Lib.Softpot CurrentSoftpot { get; set; }
        #endregion


        #region Private Methods
        /// <summary>
        /// Shows the loaded file name above the tree, only when the radio data came from a file. If
        /// FileName is null, the header content is set to null.
        /// </summary>
        private void InitTreeViewHeader()
        {
            string strFileName = null;
            if (winMain.TunMgr.Radio.IsFromFile == true)
            {
                if (WindowMain.FileName != null)
                {
                    //to show underline in label twotimes of _ is required as one _ is used for underline representation 
                    strFileName = WindowMain.FileName.Replace("_", "__");
                }

                TreeViewHeader.Content = strFileName;
            }
        }

        /// <summary>
        /// Adds a plain, non-softpot node under parentNode when featureFlag is true. An existing
        /// node object is reused, and only its header is reset. The group headers are excluded from
        /// click handling, so clicking a group does not open a page.
        /// </summary>
        private void CreateTreeNode(bool featureFlag, string treeNodeHeader, TreeViewItem parentNode, ref TreeViewItem treeNode)
        {
            if (featureFlag)
            {
                if (treeNode == null)
                {
                    treeNode = new TreeViewItem();
                }
                treeNode.Header = treeNodeHeader;
                parentNode.Items.Add(treeNode);
                if ((string)treeNode.Header != "Transmitter Alignments" && (string)treeNode.Header != "Performance Testing" && (string)treeNode.Header != "Receiver Alignments")//Do not generate mouse click event for node header
                {
                    // The handler is removed before it is added, so repeated Init calls on the
                    // same reused node leave one subscription. Delegates compare equal when target
                    // and method match.
                    treeNode.MouseLeftButtonUp -= new MouseButtonEventHandler(OnMouseClick);
                    treeNode.MouseLeftButtonUp += new MouseButtonEventHandler(OnMouseClick);
                }
            }
        }

        /// <summary>
        /// Finds the Softpot matching softpotType and softpotSubType in radio.MainList, or creates
        /// a synthetic one for Bit Error Rate and Transmitter Test Pattern. If featureFlag is set,
        /// it then adds a node whose header is the softpot name and records header to softpot in
        /// TreeNodeSoftpotDic. When the pair is not in MainList, it returns before any node is
        /// made, even with a true flag.
        /// </summary>
        private void CreateTreeNodeBySoftpotType(bool featureFlag, TreeViewItem parentNode, ref TreeViewItem treeNode, Radio radio, int softpotType, int softpotSubType)
        {
            int index = 0;
            Softpot softpot = new Softpot();

            if (softpotType != (int)SftPotType.BitErrorRate && softpotType != (int)SftPotType.TransmitterTestPattern)
            {
                if (radio.MainList.Count != 0)
                {
                    // Linear scan from index 0. Example: with MainList pairs (1,0), (1,1), (1,3)
                    // and a search for (1,1), index stops at 1. A search for (9,0) moves index to
                    // 3, which is at least Count, so it returns.
                    while (radio.MainList[index].SftPotType != softpotType || radio.MainList[index].SftPotSubType != softpotSubType)
                    {
                        index++;
                        if (index >= radio.MainList.Count)
                        {
                            return;
                        }
                    }
                }
                else
                {
                    // An empty MainList yields no node for any lookup-based feature.
                    return;
                }

                softpot = radio.MainList[index];
                // For data loaded from a file, the display name is set from literal type/subtype
                // pairs. Pairs that are not listed keep whatever SoftpotName they already had.
                if (radio.IsFromFile == true)
                {
                    if (softpot.SftPotType == 0 && softpot.SftPotSubType == 0)
                    {
                        softpot.SoftpotName = "Reference Oscillator";
                    }
                    if (softpot.SftPotType == 1 && softpot.SftPotSubType == 0)
                    {
                        softpot.SoftpotName = "Tx Power High";
                    }
                    if (softpot.SftPotType == 1 && softpot.SftPotSubType == 1)
                    {
                        softpot.SoftpotName = "Tx Power Mid";
                    }
                    if (softpot.SftPotType == 1 && softpot.SftPotSubType == 3)
                    {
                        softpot.SoftpotName = "Tx Power Low";
                    }
                    if (softpot.SftPotType == 2 && softpot.SftPotSubType == 0)
                    {
                        softpot.SoftpotName = "Tx Deviation Balance";
                    }
                    if (softpot.SftPotType == 3 && softpot.SftPotSubType == 0)
                    {
                        softpot.SoftpotName = "Rx Front End Filter";
                    }
                    if (softpot.SftPotType == 4 && softpot.SftPotSubType == 0)
                    {
                        softpot.SoftpotName = "Tx Current Limit";
                    }
                    if (softpot.SftPotType == 9 && softpot.SftPotSubType == 0)
                    {
                        softpot.SoftpotName = "PA Bias 1";
                    }
                    if (softpot.SftPotType == 10 && softpot.SftPotSubType == 0)
                    {
                        softpot.SoftpotName = "PA Bias 2";
                    }
                    if (softpot.SftPotType == 11 && softpot.SftPotSubType == 0)
                    {
                        softpot.SoftpotName = "PA Bias 3";
                    }
                    if (softpot.SftPotType == 15 && softpot.SftPotSubType == 0)
                    {
                        softpot.SoftpotName = "Power Detection Calibration";
                    }
                    if (softpot.SftPotType == 17 && softpot.SftPotSubType == 0)
                    {
                        softpot.SoftpotName = "Tx Power Characterization Points";
                    }
                    if (softpot.SftPotType == 7 && softpot.SftPotSubType == 0)
                    {
                        softpot.SoftpotName = "Tx Power Characterization";
                    }
                    if (softpot.SftPotType == 39 && softpot.SftPotSubType == 0)
                    {
                        softpot.SoftpotName = "Tx Voltage Limit";
                    }
                    if (softpot.SftPotType == 44 && softpot.SftPotSubType == 0)
                    {
                        softpot.SoftpotName = "PA Saturation Reference";
                    }
                }
            }
            else if (softpotType == (int)SftPotType.BitErrorRate)
            {
                // These softpots are built here and not taken from MainList. Only the type and
                // name are set, and the subtype keeps its default.
                softpot.SftPotType = (int)SftPotType.BitErrorRate;
                softpot.SoftpotName = "Bit Error Rate";
            }
            else if (softpotType == (int)SftPotType.TransmitterTestPattern)
            {
                softpot.SftPotType = (int)SftPotType.TransmitterTestPattern;
                softpot.SoftpotName = "Transmitter Test Pattern";
            }

            // The lookup above runs whether or not the flag is set. Only node creation depends on
            // featureFlag.
            if (featureFlag)
            {
                if (treeNode == null)
                {
                    treeNode = new TreeViewItem();
                }
                // The header is the softpot name, and that text becomes the dictionary key and the
                // case label that FindFeaturePage switches on. A renamed softpot must match both.
                treeNode.Header = softpot.SoftpotName;
                parentNode.Items.Add(treeNode);
                // A softpot with a null name still gets a node, but it is not recorded, so
                // clicking it builds no page through the dictionary.
                if (treeNode.Header != null)
                {
                    TreeNodeSoftpotDic.Add((string)treeNode.Header, softpot);
                }
                if ((string)treeNode.Header != "Transmitter Alignments" && (string)treeNode.Header != "Performance Testing" && (string)treeNode.Header != "Receiver Alignments")//Do not generate mouse click event for node header
                {
                    treeNode.MouseLeftButtonUp -= new MouseButtonEventHandler(OnMouseClick);
                    treeNode.MouseLeftButtonUp += new MouseButtonEventHandler(OnMouseClick);
                }
            }
        }

        /// <summary>
        /// Handles ribbon menu clicks. Most items focus the matching tree node and run OnMouseClick
        /// on it with null event args, so they follow the same path as a mouse click. Any exception
        /// in these branches, including one from a node field that Init never assigned, ends in the
        /// error message below.
        /// </summary>
        public void OnMenuItemClick(object sender, RoutedEventArgs e)
        {
            try
            {
                if (sender == winMain.RibbonRefOsc)
                {
                    RefOsc.Focus();
                    OnMouseClick(RefOsc, null);
                }
                else if (sender == winMain.RibbonTxPowHig)
                {
                    TxPowerHigh.Focus();
                    OnMouseClick(TxPowerHigh, null);
                }
                else if (sender == winMain.RibbonTxPowMid)
                {
                    TxPowerMid.Focus();
                    OnMouseClick(TxPowerMid, null);
                }
                else if (sender == winMain.RibbonTxPowLow)
                {
                    TxPowerLow.Focus();
                    OnMouseClick(TxPowerLow, null);
                }
                else if (sender == winMain.RibbonPaBia1)
                {
                    PaBias1.Focus();
                    OnMouseClick(PaBias1, null);
                }
                else if (sender == winMain.RibbonPaBia2)
                {
                    PaBias2.Focus();
                    OnMouseClick(PaBias2, null);
                }
                else if (sender == winMain.RibbonPaBia3)
                {
                    PaBias3.Focus();
                    OnMouseClick(PaBias3, null);
                }
                else if (sender == winMain.RibbonTxDevBal)
                {
                    TxDevBal.Focus();
                    OnMouseClick(TxDevBal, null);
                }
                else if (sender == winMain.RibbonPaSatRef)
                {
                    PASaturationReference.Focus();
                    OnMouseClick(PASaturationReference, null);
                }
                else if (sender == winMain.RibbonTxCurLim)
                {
                    TxCurrentLimit.Focus();
                    OnMouseClick(TxCurrentLimit, null);
                }
                else if (sender == winMain.RibbonTxVolLim)
                {
                    VoltageLimit.Focus();
                    OnMouseClick(VoltageLimit, null);
                }
                else if (sender == winMain.RibbonPowDetCal)
                {
                    TxPowerDetect.Focus();
                    OnMouseClick(TxPowerDetect, null);
                }
                else if (sender == winMain.RibbonTxPowCha)
                {
                    TxPowerChar.Focus();
                    OnMouseClick(TxPowerChar, null);
                }
                else if (sender == winMain.RibbonTxPowChaPt)
                {
                    TxPowerCharPt.Focus();
                    OnMouseClick(TxPowerCharPt, null);
                }
                else if (sender == winMain.RibbonFroEndFil)
                {
                    FrontEndFilter.Focus();
                    OnMouseClick(FrontEndFilter, null);
                }
                else if (sender == winMain.RibbonBitErrRat)
                {
                    BitErrorRate.Focus();
                    OnMouseClick(BitErrorRate, null);
                }
                else if (sender == winMain.RibbonTxTesPat)
                {
                    TransmitterTestPattern.Focus();
                    OnMouseClick(TransmitterTestPattern, null);
                }
                else if (sender == winMain.RibbonRadInf)
                {
                    RadioInfomation.Focus();
                    OnMouseClick(RadioInfomation, null);
                }
                else if (sender == winMain.RibbonMessageLog)
                {
                    // The message log page is created once and reused. It is shown directly, with
                    // no unsaved-value prompt and no stop of PTT, BER control or the timer.
                    if (winMain.PageMessageLog == null)
                    {
                        winMain.PageMessageLog = new PageMessageLog();
                    }
                    Frame f = winMain.FrameCenterTop;
                    f.Content = winMain.PageMessageLog;
                    winMain.StrFeatureName = "Message Log";
                }
                else if (sender == winMain.RibbonBERLog)
                {
                    string treeViewItemFocused = "BER Log";
                    // Unlike Message Log, BER Log goes through ClosePreTuningPage. That prompts
                    // about unsaved values and stops PTT, BER control and the timer first.
                    bool clkGoToBer = ClosePreTuningPage(treeViewItemFocused);
                    // A true result means the user chose to stay on the current page, or BER Log
                    // is already open. Either way nothing is navigated.
                    if (clkGoToBer && winMain.StrFeatureName != null)
                    {
                        return;
                    }

                    if (winMain.PageBerLog == null)
                    {
                        winMain.PageBerLog = new PageBerLog();
                    }
                    Frame f = winMain.FrameCenterTop;
                    f.Content = winMain.PageBerLog;
                    winMain.StrFeatureName = "BER Log";
                    // -1 marks a non-softpot page. NavigateToContentPage treats this value as
                    // exempt from the model and serial number match.
                    winMain.SoftpotType = -1;
                }
                else if (sender == winMain.RibbonFactoryOverride)
                {
                    FactoryOverride.Focus();
                    OnMouseClick(FactoryOverride, null);
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("Communication with the radio failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Stops whatever the current tuning page left running: PTT, then receive BER control, then
        /// the page's timer. Each radio command is sent only when its flag says it is on, and the
        /// flag is cleared after the command.
        /// </summary>
        private void Cancelfunction()
        {
            if (winMain.TunMgr.Radio.IsPttToggleOn)
            {
                // PTT is switched off for the softpot type still recorded in the main window,
                // which is the page being left.
                winMain.TunMgr.PttToggle(false, winMain.SoftpotType);
                winMain.TunMgr.Radio.IsPttToggleOn = false;
            }
            if (PageBitErrorRate.IsBerControlEnabled)
            {
                // A first argument of 0 with no second value is sent to turn BER control off.
                winMain.TunMgr.SendRxBERControlMessage(0, default(int?));
                PageBitErrorRate.IsBerControlEnabled = false;
            }
            KillTimer();
        }

        /// <summary>
        /// Does nothing unless a handler is attached. Otherwise it disables timer1, detaches the
        /// handler and clears both the handler and IsTimerAdded, so the next SetTimer starts clean.
        /// The timer object itself is kept.
        /// </summary>
        private void KillTimer()
        {
            if (timeEventHandler != null)
            {
                if (timer1 != null)
                {
                    timer1.Enabled = false; // Stop the Timer.
                    timer1.Tick -= PageTreeView.timeEventHandler; //Remove Timer resource
                }
                timeEventHandler = null;
                IsTimerAdded = false;
            }
        }

        /// <summary>
        /// Decides whether to leave the current feature. A true result tells the caller to stay
        /// where it is, and false means navigate. Moving to a different feature with unsaved values
        /// and the reminder on shows WindowReminder. Flag 1 discards the changes and allows the
        /// move; any other answer keeps the values, refocuses the previous node and blocks the
        /// move. Clicking the feature already shown cleans up and returns true, so the caller only
        /// restarts the timer.
        /// </summary>
        private bool ClosePreTuningPage(string strTreeViewItemFocused)
        {
            bool isProceed = false;

            if (strTreeViewItemFocused != winMain.StrFeatureName)
            {
                if (winMain.IsValueChanged)
                {
                    if (winMain.ReminderOn.IsChecked == true)
                    {
                        WindowReminder winReminder = new WindowReminder();
                        winReminder.ShowDialog();
                        if (WindowReminder.Flag == 1)
                        {
                            winMain.IsValueChanged = false;
                            isProceed = false;
                            Cancelfunction();
                        }
                        else
                        {
                            // Staying keeps IsValueChanged true and returns focus to the node of
                            // the page still shown, so the tree selection matches the content.
                            winMain.IsValueChanged = true;
                            focusedItem.Focus();
                            isProceed = true;
                        }
                    }
                    else
                    {
                        // With the reminder off, unsaved values are abandoned without a prompt.
                        // IsValueChanged is left as it was.
                        Cancelfunction();
                    }
                }
                else
                {
                    Cancelfunction();
                }
            }
            else //Mouse double clicked to redo same feature
            {
                Cancelfunction();
                isProceed = true;
            }
            return isProceed;
        }

        /// <summary>
        /// Builds the page for the clicked node and shows it only when navigation is allowed. The
        /// page is always built, and StrFeatureName and SoftpotType updated, even when it is not
        /// shown.
        /// </summary>
        public void NavigateToContentPage(object sender)
        {
            TreeViewItem treeViewItem = (TreeViewItem)sender;

            if (treeViewItem != null)
            {
                // FindFeaturePage runs first because it sets SoftpotType and StrFeatureName, and
                // the checks below read those values.
                Page feature = FindFeaturePage(treeViewItem);
                if (winMain.TunMgr.IsPortOpen)
                {
                    // With the port open, a page is shown when the connected radio's model and
                    // serial number both match. BER, test pattern and -1 types are shown without
                    // that match.
                    if ((winMain.TunMgr.IsModelNumberMatch) && (winMain.TunMgr.IsSerialNumberMatch)//Omit check for PTT desktop radio
                        || (winMain.SoftpotType == (int)SftPotType.BitErrorRate 
                            || winMain.SoftpotType == (int)SftPotType.TransmitterTestPattern
                            || winMain.SoftpotType == -1))
                    {
                        winMain.NavigateToFeature(feature);
                    }
                }
                else //not PortOpen
                {
                    // With the port closed, only Radio Information can be opened. StrFeatureName
                    // was just set to the clicked header.
                    if (winMain.StrFeatureName == "Radio Information")
                    {
                        winMain.NavigateToFeature(feature);
                    }
                }
			}
        }

        /// <summary>
        /// Maps a node header to its page. Softpot headers get a page from CreatePageBySoftpot, and
        /// the switch then keeps a typed reference and sets the page's title label. Radio
        /// Information and Factory Override are not in the dictionary, so they are built and
        /// initialized here, and SoftpotType keeps its previous value for them. For a header that
        /// matches no case, the result is whatever CreatePageBySoftpot returned, or null.
        /// </summary>
        private PageBase FindFeaturePage(TreeViewItem treeViewItem)
        {
            PageBase page = null;

            Softpot softpot = null;
            string treeNodeHeader = (string)treeViewItem.Header;
            // StrFeatureName is set before any page is built. ClosePreTuningPage compares against
            // this value on the next click.
            winMain.StrFeatureName = treeNodeHeader;
            if (TreeNodeSoftpotDic.ContainsKey(treeNodeHeader))
            {
                softpot = TreeNodeSoftpotDic[treeNodeHeader];
                CreatePageBySoftpot(ref page, softpot);
            }

            // The cast in each case depends on CreatePageBySoftpot having made the matching page
            // class for that softpot type. For example, PA Bias headers need a PagePaBias.
            switch (treeNodeHeader)
            {
                case "Radio Information":
                    page = new PageRadioInfo();
                    page.Init();
                    pageRadioInfo = (PageRadioInfo)page;
                    pageRadioInfo.LabelFeaturName.Content = treeNodeHeader;
                    break;

                case "Reference Oscillator":
                    // These per-feature fields are the ones SetTimer reads when it attaches the
                    // OnTimedEvent handler.
                    pageReferenceOscillator = (PageTuning)page;
                    pageReferenceOscillator.LabelFeaturName.Content = treeNodeHeader;
                    break;

                case "Tx Power High":
                    pageTxPowerHigh = (PageTuning)page;
                    pageTxPowerHigh.LabelFeaturName.Content = treeNodeHeader;
                    break;

                case "Tx Power Mid":
                    pageTxPowerMid = (PageTuning)page;
                    pageTxPowerMid.LabelFeaturName.Content = treeNodeHeader;
                    break;

                case "Tx Power Low":
                    pageTxPowerLow = (PageTuning)page;
                    pageTxPowerLow.LabelFeaturName.Content = treeNodeHeader;
                    break;

                case "Tx Deviation Balance":
                    pageTxDeviationBalance = (PageTuning)page;
                    pageTxDeviationBalance.LabelFeaturName.Content = treeNodeHeader;
                    break;

                case "Power Detection Calibration":
                    pageTxPowerDetect = (PageTuning)page;
                    pageTxPowerDetect.LabelFeaturName.Content = treeNodeHeader;
                    break;
                    
                case "Rx Front End Filter":
                    pageRxFrontEndFilter = (PageTuning)page;
                    pageRxFrontEndFilter.LabelFeaturName.Content = treeNodeHeader;
                    break;

                case "Tx Current Limit":
                    pageTxCurrentLimit = (PageTuning)page;
                    pageTxCurrentLimit.LabelFeaturName.Content = treeNodeHeader;
                    break;

                case "Tx Voltage Limit":
                    pageVoltageLimit = (PageTuning)page;
                    pageVoltageLimit.LabelFeaturName.Content = treeNodeHeader;
                    break;

                case "PA Saturation Reference":
                    pagePaSaturationReference = (PageTuning)page;
                    pagePaSaturationReference.LabelFeaturName.Content = treeNodeHeader;
                    break;

                case "Tx Power Characterization Points":
                    pageTxPowerCharPt = (PageTuning)page;
                    pageTxPowerCharPt.LabelFeaturName.Content = treeNodeHeader;
                    break;

                case "Tx Power Characterization":
                    pageTxPowerChar = (PageTxPowerChar)page;
                    pageTxPowerChar.LabelFeaturName.Content = treeNodeHeader;
                    break;

                case "PA Bias 1":
                    pagePaBias1 = (PagePaBias)page;
                    pagePaBias1.LabelFeaturName.Content = treeNodeHeader;
                    break;

                case "PA Bias 2":
                    pagePaBias2 = (PagePaBias)page;
                    pagePaBias2.LabelFeaturName.Content = treeNodeHeader;
                    break;

                case "PA Bias 3":
                    pagePaBias3 = (PagePaBias)page;
                    pagePaBias3.LabelFeaturName.Content = treeNodeHeader;
                    break;

                case "Bit Error Rate":
                    pageBitErrorRate = (PageBitErrorRate)page;
                    pageBitErrorRate.LabelFeaturName.Content = treeNodeHeader;
                    break;

                case "Transmitter Test Pattern":
                    pageTxTestPattern = (PageTxTestPattern)page;
                    pageTxTestPattern.LabelFeaturName.Content = treeNodeHeader;
                    break;

                case "Factory Override":
                    page = new PageFactoryOverride();
                    page.Init();
                    pageFactoryOverride = (PageFactoryOverride)page;
                    pageFactoryOverride.LabelFeaturName.Content = treeNodeHeader;
                    break;
            }
            return page;
        }

        /// <summary>
        /// Creates the page class for the softpot type and then initializes it. It returns the page
        /// both through the ref parameter and as the return value. If TunMgr is null nothing is
        /// created and pageBase is returned unchanged. A type matching no case also leaves pageBase
        /// as passed in, which is null when called from FindFeaturePage.
        /// </summary>
        private PageBase CreatePageBySoftpot(ref PageBase pageBase, Softpot softpot)
        {
            if (winMain.TunMgr != null)
            {
                switch (softpot.SftPotType)
                {
                    case (int)SftPotType.ReferenceOscillator:
                    case (int)SftPotType.TxPower:
                    case (int)SftPotType.TxDeviationBalance:
                    case (int)SftPotType.RxFrontEndFilter:
                    case (int)SftPotType.TxCurrentLimit:
                    case (int)SftPotType.PowerDetectCalibration:
                    case (int)SftPotType.CharPoints:
                    case (int)SftPotType.VoltageLimit:
                    // Unavailable softpots are given the generic tuning page, like the other
                    // single-value alignments.
                    case (int)SftPotType.Unavailable:
                    case (int)SftPotType.PaSaturationReference:
                        pageBase = new PageTuning();
                        break;

                    case (int)SftPotType.PaBias1:
                    case (int)SftPotType.PaBias2:
                    case (int)SftPotType.PaBias3:
                        pageBase = new PagePaBias();
                        break;

                    case (int)SftPotType.TxPowerChar:
                        pageBase = new PageTxPowerChar();
                        break;

                    case (int)SftPotType.BitErrorRate:
                        pageBase = new PageBitErrorRate();
                        break;

                    case (int)SftPotType.TransmitterTestPattern:
                        pageBase = new PageTxTestPattern();
                        break;

                    case (int)SftPotType.RadioInformation:
                        pageBase = new PageRadioInfo();
                        break;

                    default:
                        break;
                }
                // SoftpotType and SubSoftpotType are written to the main window before the page's
                // init calls run. The subtype is kept only for TxPower, which has separate High,
                // Mid and Low entries, and is zero for all others.
                winMain.SoftpotType = softpot.SftPotType;
                if (softpot.SftPotType == (int)SftPotType.TxPower)
                {
                    winMain.SubSoftpotType = softpot.SftPotSubType;
                }
                else
                {
                    winMain.SubSoftpotType = 0;
                }

                // Initialization runs in this order: InitPage, then Init, then AttachTuningBar.
                pageBase.InitPage();
                pageBase.Init();
                pageBase.AttachTuningBar();
            }
            return pageBase;
        }

        /// <summary>
        /// Handles a click on a tree node; OnMenuItemClick also calls it with null args. It updates
        /// help text first. It then asks ClosePreTuningPage whether to stay, and if not, navigates,
        /// updates the focus history and restarts the timer for the new page's softpot type. Any
        /// exception is reported as a failed radio communication.
        /// </summary>
        public void OnMouseClick(object sender, MouseButtonEventArgs e)
        {
            string treeViewItemFocused = (string)((TreeViewItem)sender).Header;
            
            bool isProceed=false;
            bool isValueSaved = winMain.IsValueChanged;
            // Help text follows the clicked node even when the page change is then refused.
            NavigateHelpToTaskPannel(sender);
            
            try
            {
                isProceed = ClosePreTuningPage(treeViewItemFocused);
               
                // Staying on the current page, or re-clicking it, only restarts the timer.
                // ClosePreTuningPage's cleanup may have stopped the timer, so it is rebound
                // without rebuilding the page.
                if (isProceed && winMain.StrFeatureName != null)
                {
                    SetTimer();
                    return;
                }

                treeNodeHeader = (string)((TreeViewItem)sender).Header;
                this.sender = sender;
                NavigateToContentPage(sender);
                // The focus history moves only when navigation is attempted, so focusedItem is the
                // node a refused move returns to.
                preFocusedItem = focusedItem;
                focusedItem = (TreeViewItem)sender;
                // Called after NavigateToContentPage so that SoftpotType and the page fields
                // already describe the new page.
                SetTimer();
            }
            catch (System.Exception)
            {
                MessageBox.Show("Communication with the radio failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Passes the clicked node to the shared help utility, which shows its field help text.
        /// </summary>
        private void NavigateHelpToTaskPannel(object sender)
        {
            AcpUI.Common.Utility.GetFieldHelpText(sender);
        }


        /// <summary>
        /// Event handler for off button click       
        /// </summary>        
        public void OnButtonCloseClick(object sender, RoutedEventArgs e)
        {
            // Closes the tree view and returns both frames to their welcome pages. With unsaved
            // values and the reminder on, the user is asked first: Flag 1 discards the changes and
            // closes, and any other answer cancels the close. With the reminder off, the page
            // closes without asking.
            PageNavPaneButtons frame = (PageNavPaneButtons)winMain.FrameLeft.Content;

            if (winMain.IsValueChanged)
            {
                if (winMain.ReminderOn.IsChecked == true)
                {
                    WindowReminder winReminder = new WindowReminder();
                    winReminder.ShowDialog();
                    if (WindowReminder.Flag == 1)
                    {
                        winMain.IsValueChanged = false;
                    }
                    else
                    {
                        return;
                    }
                }
            }

            winMain.CloseTreeView();
            frame.FrameHome.Navigate(new Uri("PageWelcomeTreeView.xaml", UriKind.RelativeOrAbsolute));
            winMain.FrameCenterTop.Navigate(new Uri("PageWelcome.xaml", UriKind.RelativeOrAbsolute));
        }

        /// <summary>
        /// Enables timer1 and attaches the OnTimedEvent of the page for the current SoftpotType,
        /// read from the per-feature page fields. The Rx front-end filter ticks every 250 ms and
        /// every other type every 1000 ms. Types with no case here, such as Radio Information or
        /// Bit Error Rate, leave the timer enabled with no Tick handler.
        /// </summary>
        void SetTimer()
        {
            if (timer1 != null)
            {
                timer1.Enabled = true;
            }
            if (winMain.SoftpotType != (int)SftPotType.RxFrontEndFilter)
            {
                timer1.Interval = 1000;
            }
            else
            {
                timer1.Interval = 250;
            }

            // Any handler from the previous page is removed first, so only one page receives
            // ticks.
            if (timeEventHandler != null)
            {
                timer1.Tick -= PageTreeView.timeEventHandler;
                PageTreeView.timeEventHandler = null;
                this.IsTimerAdded = false;
            }

            // The reference oscillator and TxPower pages tick through their PageTxBar. For
            // TxPower, SubSoftpotType selects which of the three stored pages is used.
            if (winMain.SoftpotType == (int)SftPotType.ReferenceOscillator
                || winMain.SoftpotType == (int)SftPotType.TxPower)
            {
                try
                {
                    if (winMain.SoftpotType == (int)SftPotType.ReferenceOscillator)
                    {
                        PageTreeView.timeEventHandler = new EventHandler(this.pageReferenceOscillator.PageTxBar.OnTimedEvent);
                    }
                    else if (winMain.SoftpotType == (int)SftPotType.TxPower)
                    {
                        if (winMain.SubSoftpotType == (int)PaType.High)
                        {
                            PageTreeView.timeEventHandler = new EventHandler(this.pageTxPowerHigh.PageTxBar.OnTimedEvent);
                        }
                        else if (winMain.SubSoftpotType == (int)PaType.Mid)
                        {
                            PageTreeView.timeEventHandler = new EventHandler(this.pageTxPowerMid.PageTxBar.OnTimedEvent);
                        }
                        else if (winMain.SubSoftpotType == (int)PaType.Low)
                        {
                            PageTreeView.timeEventHandler = new EventHandler(this.pageTxPowerLow.PageTxBar.OnTimedEvent);
                        }
                    }
                }
                catch
                {
                    // If the needed page field is null because that page was never built, the
                    // original exception is replaced by a plain Exception. In OnMouseClick it then
                    // reaches the catch and shows the error message.
                    throw new System.Exception();
                }
            }

            // Each remaining type takes the timed handler from the bar or page object its page
            // type provides: PageTxBar, PageTxDevBalBar, PagePowerDetBar, PageRxBar, or the page's
            // own OnTimedEvent.
            if (winMain.SoftpotType == (int)SftPotType.TxCurrentLimit)
            {
                if (PageTreeView.timeEventHandler == null)
                {
                    try
                    {
                        PageTreeView.timeEventHandler = new EventHandler(this.pageTxCurrentLimit.PageTxBar.OnTimedEvent);
                    }
                    catch
                    {
                        throw new System.Exception();
                    }
                }
            }
            else if (winMain.SoftpotType == (int)SftPotType.VoltageLimit)
            {
                if (PageTreeView.timeEventHandler == null)
                {
                    try
                    {
                        PageTreeView.timeEventHandler = new EventHandler(this.pageVoltageLimit.PageTxBar.OnTimedEvent);
                    }
                    catch
                    {
                        throw new System.Exception();
                    }
                }
            }
            else if (winMain.SoftpotType == (int)SftPotType.PaSaturationReference)
            {
                if (PageTreeView.timeEventHandler == null)
                {
                    try
                    {
                        PageTreeView.timeEventHandler = new EventHandler(this.pagePaSaturationReference.PageTxBar.OnTimedEvent);
                    }
                    catch
                    {
                        throw new System.Exception();
                    }
                }
            }
            else if (winMain.SoftpotType == (int)SftPotType.CharPoints)
            {
                if (PageTreeView.timeEventHandler == null)
                {
                    try
                    {
                        PageTreeView.timeEventHandler = new EventHandler(this.pageTxPowerCharPt.PageTxBar.OnTimedEvent);
                    }
                    catch
                    {
                        throw new System.Exception();
                    }
                }
            }
            else if (winMain.SoftpotType == (int)SftPotType.TxDeviationBalance)
            {
                if (PageTreeView.timeEventHandler == null)
                {
                    PageTreeView.timeEventHandler = new EventHandler(this.pageTxDeviationBalance.PageTxDevBalBar.OnTimedEvent);
                }
            }
            else if (winMain.SoftpotType == (int)SftPotType.PowerDetectCalibration)
            {
                if (PageTreeView.timeEventHandler == null)
                {
                    PageTreeView.timeEventHandler = new EventHandler(this.pageTxPowerDetect.PagePowerDetBar.OnTimedEvent);
                }
            }
            else if (winMain.SoftpotType == (int)SftPotType.PaBias1
                || winMain.SoftpotType == (int)SftPotType.PaBias2
                || winMain.SoftpotType == (int)SftPotType.PaBias3)
            {
                if (PageTreeView.timeEventHandler == null)
                {
                    if (winMain.SoftpotType == (int)SftPotType.PaBias1)
                    {
                        PageTreeView.timeEventHandler = new EventHandler(this.pagePaBias1.OnTimedEvent);
                    }
                    else if (winMain.SoftpotType == (int)SftPotType.PaBias2)
                    {
                        PageTreeView.timeEventHandler = new EventHandler(this.pagePaBias2.OnTimedEvent);
                    }
                    else if (winMain.SoftpotType == (int)SftPotType.PaBias3)
                    {
                        PageTreeView.timeEventHandler = new EventHandler(this.pagePaBias3.OnTimedEvent);
                    }
                }
            }
            else if (winMain.SoftpotType == (int)SftPotType.TxPowerChar)
            {
                if (PageTreeView.timeEventHandler == null)
                {
                    PageTreeView.timeEventHandler = new EventHandler(this.pageTxPowerChar.OnTimedEvent);
                }
            }
            else if (winMain.SoftpotType == (int)SftPotType.TransmitterTestPattern)
            {
                if (PageTreeView.timeEventHandler == null)
                {
                    PageTreeView.timeEventHandler = new EventHandler(this.pageTxTestPattern.OnTimedEvent);
                }
            }
            else if (winMain.SoftpotType == (int)SftPotType.RxFrontEndFilter)
            {
                if (PageTreeView.timeEventHandler == null)
                {
                    PageTreeView.timeEventHandler = new EventHandler(this.pageRxFrontEndFilter.PageRxBar.OnTimedEvent);
                }
            }

            // The handler is subscribed only once, and the subscription is recorded so that
            // KillTimer and the next SetTimer can remove it.
            if (this.IsTimerAdded == false && PageTreeView.timeEventHandler != null)
            {
                timer1.Tick += PageTreeView.timeEventHandler;
                this.IsTimerAdded = true;
            }
        }


        #endregion
    }
    #endregion
}
