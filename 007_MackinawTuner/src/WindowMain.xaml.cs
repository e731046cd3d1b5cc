/*
 * Runs the main ribbon window of a radio tuning tool. The constructor and Init restore saved
 * options, the theme and recent files, load the docked pages and scan for a connected radio. A
 * session starts when OnReadDevice reads a radio or LoadFile reads a .tun file; both set
 * IsInSession, build a tree view and show the ribbon items that the radio's capability flags
 * allow. TunMgr, the static FilePath and FileName, IsInSession and IsValueChanged are the shared
 * state that saving, printing, hotkeys and closing work on. CloseTreeView ends a session by
 * resetting the ribbon and disposing TunMgr.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.IsolatedStorage;
using System.Net;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using PriteRel;
using AcpFileHandlerLib;
using AcpUI.Common;
using DevComponents.WpfDock;
using DevComponents.WpfRibbon;
using Pritatro.Cps.Acp.Communication;
using Tuner2Lib;
using TuningManager = TunerLib.TuningManager;
using LogManager = TunerLib.LogManager;
using Color = System.Windows.Media.Color;
using Colors = System.Windows.Media.Colors;
using DockWindow = DevComponents.WpfDock.DockWindow;
using MessageBox = System.Windows.MessageBox;
using PageSetupDialog = System.Windows.Forms.PageSetupDialog;

namespace MackinawTuner
{
    public partial class WindowMain : RibbonWindow
    {
        /// <summary>
        /// Created in Init with UsbEventHandler as its callback and added to the window as a visual
        /// child; that callback reruns UpdatePorts.
        /// </summary>
        private UsbMessageLoopHost usbDetectHost;
        /// <summary>
        /// Receives the PageSettings object of the page setup dialog each time OnPrintSetup runs,
        /// whichever button closed the dialog.
        /// </summary>
        private PageSettings storedPageSettings;
        /// <summary>
        /// Tracks whether ShowMessageCmdExecuted last showed or hid the output dock window. It
        /// starts false, matching the button that HideMessageWindow collapses in the constructor.
        /// </summary>
        private bool isMessageWindowShown;

        /// <summary>
        /// Set from outside this class; UpdateWelcomeTreeViewRecentFiles and CloseTreeView check it
        /// for null before use, so it may stay unset.
        /// </summary>
        public PageWelcomeTreeview WelcomeTreeView { get; set; }
        /// <summary>
        /// The constructor creates this as an empty dictionary, and this class adds no entries to
        /// it.
        /// </summary>
        public Dictionary<string, string> FeatureHelpLinkMapDic { get; set; }

        /// <summary>
        /// The type number of the current feature softpot.
        /// </summary>
        public int SoftpotType { get; set; }

        /// <summary>
        /// The subtype of the current feature.
        /// </summary>
        public int SubSoftpotType { get; set; }

        /// <summary>
        /// The Tree View page
        /// </summary>
        public PageTreeView PageTreeView { get; set; }

        /// <summary>
        /// The Event Windows page
        /// </summary>
        public PageEventWindow PageEventWindow { get; set; }

        /// <summary>
        /// Gets or sets the page message log.
        /// </summary>
        /// <value>The page message log.</value>
        public PageMessageLog PageMessageLog
        {
            get { return pageMessageLog; }
            set { pageMessageLog = value; }
        }


        /// <summary>
        /// Full path of the RecentFiles text file in the log folder, one file path per line.
        /// LoadHistoryFiles reads it into recentOpenFiles, which holds the most recent file first
        /// and at most five entries, and OutputHistoryFiles rewrites it with the first four.
        /// </summary>
        private string recentFilesFullPath;
        private PageMessageLog pageMessageLog;

        /// <summary>
        /// The recent opened file list.
        /// </summary>
        public List<string> recentOpenFiles = new List<string>();

        /// <summary>
        /// Published as the window resource "portsList" in the constructor. Because the field is
        /// readonly, the same collection instance stays registered, so UpdatePorts changes its
        /// contents with Clear and Add rather than replacing it.
        /// </summary>
        private readonly ObservableCollection<PortListItem> portList = new ObservableCollection<PortListItem>();

        public PageBerLog PageBerLog { get; set; }

        /// <summary>
        /// Null until a radio read or a file load creates it. CloseTreeView and the failure paths
        /// of OnReadDevice dispose it and set it back to null, so each session gets a new manager.
        /// </summary>
        public TuningManager TunMgr { get; set; }

        /// <summary>
        /// One resource dictionary per color scheme, built once in the constructor.
        /// ChangeControlColorScheme removes and adds these exact instances in the application's
        /// merged dictionaries, so the same objects must be kept.
        /// </summary>
        private Dictionary<eAcpColorScheme, ResourceDictionary> AppColorSchemes;
        /// <summary>
        /// Key of the scheme dictionary that is currently merged. It holds the enum's default value
        /// until the first call to ChangeControlColorScheme.
        /// </summary>
        private eAcpColorScheme currentColorTheme;
        private eRibbonVisualStyle currentRibbonColor;
        private eDockVisualStyle currentDockColor;
        /// <summary>
        /// Name of the last theme item clicked, such as "BlackTheme". On exit it is written as the
        /// last line of the isolated storage file, RestoreThemeState reads it back, and
        /// UpdateThemeSelected maps it to a ribbon item.
        /// </summary>
        private string themeSelected;
        /// <summary>
        /// Print document
        /// </summary>
        private PrintDocument pd = new PrintDocument();


        /// <summary>
        /// Arial 10 font used for every string in myPrintDocument_PrintPage and for its line height
        /// calculation.
        /// </summary>
        private Font printFont = new Font("Arial", 10);

        /// <summary>
        /// Path of the file bound to the current session. OnSaveFile saves straight to it when it
        /// is set and falls back to Save As when it is null. LoadFile sets it before reading and
        /// CloseTreeView clears it.
        /// </summary>
        public static string FilePath { get; set; }

        /// <summary>
        /// File requested for loading by the open dialog, a recent file entry or a drag and drop.
        /// LoadPagesToFrames loads it whenever it is not null.
        /// </summary>
        public static string FileName { get; set; }

        /// <summary>
        /// Name of the feature from radioinfo title
        /// </summary>
        public string StrFeatureName { get; set; }

        /// <summary>
        /// Determines if any value in any feature is changed.
        /// </summary>
        public bool IsValueChanged { get; set; }

        /// <summary>
        /// Determines whether [is in session].
        /// </summary>
        /// <value><c>true</c> if [is in session]; otherwise, <c>false</c>.</value>
        public bool IsInSession { get; set; }

        /// <summary>
        /// Delegate that SetMenuItemsEventHandler attaches to the Click event of each feature
        /// ribbon item. RemoveMenuItemsEventHandler detaches this same instance and then sets the
        /// property to null, so it must not be replaced while attached.
        /// </summary>
        public RoutedEventHandler MenuItemClickedEventHandler { get; set; }

        /// <summary>
        /// Gets the frame left.
        /// </summary>
        public Frame FrameLeft
        {
            // This property and the other frame properties forward to PageIUI, so they can be used
            // only after LoadPagesToFrames has assigned PageIUI.
            get { return PageIUI.GetFrameLeft; }
        }

        /// <summary>
        /// Gets the frame center top.
        /// </summary>
        /// <value>The frame center top.</value>
        public Frame FrameCenterTop
        {
            get { return PageIUI.GetFrameCenterTop; }
        }

        /// <summary>
        /// Gets the frame center bottom.
        /// </summary>
        /// <value>The frame center bottom.</value>
        public Frame FrameCenterBottom
        {
            get { return PageIUI.GetFrameCenterTop; }
        }

        /// <summary>
        /// Gets the frame right.
        /// </summary>
        /// <value>The frame right.</value>
        public Frame FrameRight
        {
            get { return PageIUI.GetFrameRight; }
        }

        /// <summary>
        /// Gets the frame status bar.
        /// </summary>
        /// <value>The frame status bar.</value>
        public Frame FrameStatusBar
        {
            // Status bar frame; UpdateUI casts its content to PageStatusBar to show the radio
            // model and serial number.
            get { return PageIUI.GetStatusBar; }
        }

        /// <summary>
        /// Docking page that LoadPagesToFrames creates and places in WindowMainFrame. It supplies
        /// the frames and the output dock window, and it receives the dock color scheme.
        /// </summary>
        public TunerAcpIuiPage PageIUI { get; set; }

        /// <summary>
        /// Order matters here. InitializeComponent must run before RestoreOptionState sets the
        /// ReminderOn and PttTimeOut checkboxes, and the log folder must exist before
        /// LoadHistoryFiles reads the recent file list from it.
        /// </summary>
        public WindowMain()
        {
            InitializeComponent();
            // Create app color schemes
            AppColorSchemes = new Dictionary<eAcpColorScheme, ResourceDictionary>();
            // Each skin is created once and keyed by its enum value, so later theme changes can
            // remove the exact instance that was merged.
            AppColorSchemes.Add(eAcpColorScheme.SilverSkin, new AcpSilverSkin());
            AppColorSchemes.Add(eAcpColorScheme.BlackSkin, new AcpBlackSkin());
            AppColorSchemes.Add(eAcpColorScheme.PoliceSkin, new AcpPoliceSkin());
            AppColorSchemes.Add(eAcpColorScheme.FireSkin, new AcpFiremanSkin());
            AppColorSchemes.Add(eAcpColorScheme.MilitarySkin, new AcpMilitarySkin());
            AppColorSchemes.Add(eAcpColorScheme.FullColorSkin, new AcpFullColorSkin());
            // Makes portList available to XAML bindings under the key "portsList".
            Resources.Add("portsList", portList);

            // ExitAppHandler resets the radio and writes the option and theme state to isolated
            // storage when the application shuts down.
            Application.Current.Exit += ExitAppHandler;
            // Both restore methods read the same isolated storage file. This one picks out the
            // option lines, and RestoreThemeState takes the last line as the theme name.
            RestoreOptionState();
            RestoreThemeState();

            Application.Current.Resources.MergedDictionaries.Add(new GraySkin());

            // Define hotkeys for Tuner
            InputBindings.Add(new KeyBinding(PttCmd, new KeyGesture(Key.F6)));
            // Hotkeys route to the static RoutedCommands declared at the end of the class: F6 for
            // PTT, F8 to program, F1 for help, Shift+F1 to toggle the message window, Shift+F2 to
            // flip the tuning permissions and Ctrl+P to print.
            InputBindings.Add(new KeyBinding(ProgramCmd, new KeyGesture(Key.F8)));
            InputBindings.Add(new KeyBinding(HelpCmd, new KeyGesture(Key.F1))); 
            InputBindings.Add(new KeyBinding(ShowMessageCmd, Key.F1, ModifierKeys.Shift));
            InputBindings.Add(new KeyBinding(EnableTuneMobileCmd, Key.F2, ModifierKeys.Shift));
            InputBindings.Add(new KeyBinding(PrintCmd, Key.P, ModifierKeys.Control));


            Application.Current.Resources.MergedDictionaries.Add(new GraySkin());

            // The log folder also holds the RecentFiles list, so it is created first when it is
            // missing.
            string logFileFolder = Global.CreateLogFileFolderPath();
            if (!Directory.Exists(logFileFolder))
            {
                Directory.CreateDirectory(logFileFolder);
            }
            recentFilesFullPath = logFileFolder + @"\RecentFiles";
            // Reads any saved recent files into recentOpenFiles; Init later refreshes the ribbon
            // entries from this list.
            LoadHistoryFiles();

            FeatureHelpLinkMapDic = new Dictionary<string, string>();

            // The message window toggle starts hidden, consistent with isMessageWindowShown being
            // false.
            HideMessageWindow();

            WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }

        /// <summary>
        /// One-shot flag so the splash screen is closed on the first content render only; later
        /// renders skip the block.
        /// </summary>
        private bool bCloseSplashScreen = true;
        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);
            // Get the app object and handle the splash screen close.
            App theApp = (App)Application.Current;
            if (bCloseSplashScreen)
            {
                bCloseSplashScreen = false;

                // The splash screen is handed over through the application Properties under
                // "splashScreen". The entry is removed once handled, even when it does not hold a
                // TunerSplashScreen.
                if(theApp.Properties.Contains("splashScreen"))
				{
					TunerSplashScreen splashScreen = theApp.Properties["splashScreen"] as TunerSplashScreen;
					if (splashScreen != null)
					{
						splashScreen.CloseWindow(false); 
						// Brings the main window to the front once the splash screen is gone.
						Activate(); // Activate main window.
					}

					theApp.Properties.Remove("splashScreen");
				}
            }
        }

        private void HideMessageWindow()
        {
            wndErrorList.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Handles clicks on the ribbon items that show or hide dock windows. The item's Tag, kept
        /// up to date by OnDockWindowVisibilityChanged, says whether the window is "Hidden" or
        /// "Opened", and the click asks PageIUI for the opposite state. A Tag with any other value
        /// does nothing.
        /// </summary>
        public void OnRibbonBarWndItemClick(object sender, RoutedEventArgs e)
        {
            // The sender must be a ButtonDropDown, otherwise this cast throws
            // InvalidCastException.
            ButtonDropDown btn = (ButtonDropDown)sender;
            // GetDockWindow falls back to LogWindow for any item name it does not know.
            DockWndType wndTypeOfClickEvent = GetDockWindow(btn.Name);
            if (wndTypeOfClickEvent != DockWndType.None)
            {
                var mainFrame = ((WindowMain)Application.Current.MainWindow);
                if ((string)btn.Tag == "Hidden")
                {
                    mainFrame.PageIUI.OpenDockWindow(wndTypeOfClickEvent);
                }
                else if ((string)btn.Tag == "Opened")
                {
                    mainFrame.PageIUI.CloseDockWindow(wndTypeOfClickEvent);
                }
            }
        }

        /// <summary>
        /// Gets the type of the dock window.
        /// </summary>
        /// <param name="eventName">Name of the event.</param>
        /// <returns></returns>
        private DockWndType GetDockWindow(string eventName)
        {
            // Default for any name not listed below, so an unknown item name opens or closes the
            // log window.
            DockWndType wndType = DockWndType.LogWindow;
            if (eventName == "wndNavigation")
            {
                wndType = DockWndType.NavigationWindow;
            }
            else if (eventName == "wndErrorList")
            {
                wndType = DockWndType.LogWindow;
            }
            else if (eventName == "wndFieldInfo")
            {
                wndType = DockWndType.FieldInfo;
            }
            return wndType;
        }

        /// <summary>
        /// Keeps each view button in step with its dock window. When a window becomes visible, its
        /// button is tagged "Opened" and its label starts with Hide; otherwise it is tagged
        /// "Hidden" and its label starts with Show. Windows with other names are ignored. Init
        /// subscribes this to Utility.DockWindowVisibilityChangedEvent.
        /// </summary>
        public void OnDockWindowVisibilityChanged(object sender, DockWindowVisibilityChangedEventArgs e)
        {
            ButtonDropDown viewButton = null;

            DockWindow clickedWindow = (DockWindow)sender;
            string name = clickedWindow.Name;

            if (name == "NavWindowDockWnd")
            {
                viewButton = wndNavigation;
            }
            else if (name == "OutputDockWnd")
            {
                viewButton = wndErrorList;
            }
            else if (name == "TaskWindowDockWnd")
            {
                viewButton = wndFieldInfo;
            }

            if (viewButton != null)
            {
                // Drops the first four characters, which is the Show or Hide prefix because both
                // words have four letters. For example, "Show Navigation" gives " Navigation",
                // which becomes "Hide Navigation" when the window opens. A header shorter than
                // four characters makes Substring throw.
                string btnLabel = ((string)viewButton.Header).Substring(4);
                if (e.IsVisible)
                {
                    viewButton.Tag = "Opened";
                    viewButton.Header = "Hide" + btnLabel;
                }
                else
                {
                    viewButton.Tag = "Hidden";
                    viewButton.Header = "Show" + btnLabel;
                }
            }
        }

        /// <summary>
        /// Appends the lines of the RecentFiles file to recentOpenFiles, trimming each line and
        /// skipping any path already in the list. It appends rather than replaces, so when
        /// CloseTreeView calls it again the in-memory order is kept and only missing file entries
        /// are added.
        /// </summary>
        private void LoadHistoryFiles()
        {
            if (File.Exists(recentFilesFullPath))
            {
                using (StreamReader sr = new StreamReader(recentFilesFullPath))
                {
                    string temp = null;
                    // Peek returns -1 at end of file, so the loop runs once per remaining line.
                    // Blank lines are included and stored once as an empty string.
                    while (sr.Peek() >= 0)
                    {
                        temp = sr.ReadLine().Trim();
                        if (!recentOpenFiles.Contains(temp))
                        {
                            recentOpenFiles.Add(temp);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites the RecentFiles file with the first four entries of recentOpenFiles, most
        /// recent first. With three entries all three are written; with five, the fifth is dropped.
        /// </summary>
        private void OutputHistoryFiles()
        {
            using (StreamWriter sw = new StreamWriter(recentFilesFullPath))
            {
                // Returning inside the using block still disposes the writer, so the file is
                // flushed and closed on both paths.
                if (recentOpenFiles.Count < 4)
                {
                    foreach (string tmp in recentOpenFiles)
                    {
                        sw.WriteLine(tmp);
                    }
                    return;
                }
                for (int i = 0; i < 4; i++)
                {
                    sw.WriteLine(recentOpenFiles[i]);
                }
            }
        }

        /// <summary>
        /// Refreshes both places that show recent files: the four ribbon entries and the welcome
        /// page links.
        /// </summary>
        public void UpdateRecentFilesGuiDisplay()
        {
            UpdateRibbonRecentFiles();
            UpdateWelcomeTreeViewRecentFiles(WelcomeTreeView);
        }

        /// <summary>
        /// Shows one ribbon entry per list position, up to four, and collapses any entry whose
        /// position has no file. With two files, RecentFile1 and RecentFile2 are visible and
        /// RecentFile3 and RecentFile4 are collapsed.
        /// </summary>
        private void UpdateRibbonRecentFiles()
        {
            if (recentOpenFiles.Count > 0)
            {
                RecentFile1.Header = DisplayStringOfRibbon(recentOpenFiles[0]);
                RecentFile1.Visibility = Visibility.Visible;
            }
            else
                RecentFile1.Visibility = Visibility.Collapsed;

            if (recentOpenFiles.Count > 1)
            {
                RecentFile2.Header = DisplayStringOfRibbon(recentOpenFiles[1]);
                RecentFile2.Visibility = Visibility.Visible;
            }
            else
                RecentFile2.Visibility = Visibility.Collapsed;

            if (recentOpenFiles.Count > 2)
            {
                RecentFile3.Header = DisplayStringOfRibbon(recentOpenFiles[2]);
                RecentFile3.Visibility = Visibility.Visible;
            }
            else
                RecentFile3.Visibility = Visibility.Collapsed;

            if (recentOpenFiles.Count > 3)
            {
                RecentFile4.Header = DisplayStringOfRibbon(recentOpenFiles[3]);
                RecentFile4.Visibility = Visibility.Visible;
            }
            else
                RecentFile4.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Replays the saved theme by calling the ribbon click handler with the matching item as
        /// sender. A null, empty or unknown theme name leaves the current colors as they are. Init
        /// calls this after LoadPagesToFrames because ChangeMainFrameColorScheme uses PageIUI.
        /// </summary>
        private void UpdateThemeSelected()
        {
            switch (themeSelected)
            {
                case "SilverTheme":
                    OnRibbonBarThemeItemClick(SilverTheme, null);
                    break;
                case "BlackTheme":
                    OnRibbonBarThemeItemClick(BlackTheme, null);
                    break;
                case "PoliceTheme":
                    OnRibbonBarThemeItemClick(PoliceTheme, null);
                    break;
                case "FiremanTheme":
                    OnRibbonBarThemeItemClick(FiremanTheme, null);
                    break;
                case "MilitaryTheme":
                    OnRibbonBarThemeItemClick(MilitaryTheme, null);
                    break;
                case "FullColorTheme":
                    OnRibbonBarThemeItemClick(FullColorTheme, null);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// All four welcome links are cleared before they are filled, so a link whose position is
        /// no longer in the list ends up empty rather than showing an old path.
        /// </summary>
        private void UpdateWelcomeTreeViewRecentFiles(PageWelcomeTreeview welcomeTreeView)
        {
            if (welcomeTreeView != null)
            {
                welcomeTreeView.UnderLineFile1.Inlines.Clear();
                welcomeTreeView.UnderLineFile2.Inlines.Clear();
                welcomeTreeView.UnderLineFile3.Inlines.Clear();
                welcomeTreeView.UnderLineFile4.Inlines.Clear();
                if (recentOpenFiles.Count > 0)
                {
                    welcomeTreeView.UnderLineFile1.Inlines.Add(new Run(DisplayStringOfWelcomeTree(recentOpenFiles[0])));
                }
                if (recentOpenFiles.Count > 1)
                {
                    welcomeTreeView.UnderLineFile2.Inlines.Add(new Run(DisplayStringOfWelcomeTree(recentOpenFiles[1])));
                }
                if (recentOpenFiles.Count > 2)
                {
                    welcomeTreeView.UnderLineFile3.Inlines.Add(new Run(DisplayStringOfWelcomeTree(recentOpenFiles[2])));
                }
                if (recentOpenFiles.Count > 3)
                {
                    welcomeTreeView.UnderLineFile4.Inlines.Add(new Run(DisplayStringOfWelcomeTree(recentOpenFiles[3])));
                }
            }
        }

        /// <summary>
        /// Moves a path in the recent list, or removes it. Any existing copy, compared after
        /// trimming, is removed first. When adding, the path is inserted at the front. Example:
        /// with [a,b,c,d,e], adding f gives [f,a,b,c,d]; adding c gives [c,a,b,d,e]; with isAdding
        /// false, c is only removed.
        /// </summary>
        public void UpdateRecentFilesList(string fileFullPath, bool isAdding)
        {
            if (recentOpenFiles.Contains(fileFullPath.Trim()))
            {
                recentOpenFiles.Remove(fileFullPath.Trim());
            }
            if (isAdding)
            {
                // Dropping index 4 before the insert keeps the list at five entries when it is
                // already full.
                if (recentOpenFiles.Count == 5)
                {
                    recentOpenFiles.RemoveAt(4);
                }
                recentOpenFiles.Insert(0, fileFullPath);
            }
        }

        /// <summary>
        /// Returns just the file name for a ribbon header, with each underscore doubled, because
        /// WPF reads a single underscore in a header as an access key marker. For example,
        /// "radio_1.tun" becomes "radio__1.tun", which displays as "radio_1.tun".
        /// </summary>
        private string DisplayStringOfRibbon(string fullPath)
        {
            if (fullPath != null)
            {
                return Path.GetFileName(fullPath).Replace("_", "__");
            }
            return null;
        }

        /// <summary>
        /// Paths longer than 30 characters are shortened to their first three characters, then
        /// "...", then their last 30 characters, so a 50-character path becomes 36 characters.
        /// Paths of 30 characters or fewer, and null, are returned unchanged.
        /// </summary>
        private string DisplayStringOfWelcomeTree(string fullPath)
        {
            if (fullPath != null && fullPath.Length > 30)
            {
                string abbreString = fullPath.Substring(0, 3) + "..." + fullPath.Substring(fullPath.Length - 30);
                return abbreString;
            }
            return fullPath;
        }

        /// <summary>
        /// Any USB change notification triggers a full port rescan.
        /// </summary>
        private void UsbEventHandler(object sender, UsbAutoDetectEventArgs e)
        {
            UpdatePorts();
        }

        /// <summary>
        /// Rebuilds the port list and reopens the port. An open session is closed first, then
        /// CommunicationManager is asked for connected radios. With no radios, the RadioAddress
        /// setting is listed if present; otherwise the method polls for the first USB network
        /// address. Every exception, including one from a bad address setting, is swallowed, and
        /// the list stays as far as it got.
        /// </summary>
        private void UpdatePorts()
        {
            try
            {
                if (TunMgr != null && TunMgr.IsPortOpen)
                {
                    try
                    {
                        // Errors while closing the session are ignored so the rescan still runs.
                        CloseTreeView();
                    }
                    catch (Exception ex)
                    {
                    }
                }
               
              int i = 0;
              CommunicationManager cm = null;
              // Looping around limit 60
              IList<RadioInfo> listOfRadio = null;

                // Half-second pause on the calling thread before the radios are queried.
                System.Threading.Thread.Sleep(500);

                listOfRadio = CommunicationManager.GetListOfRadios();
                cm = new CommunicationManager();
                // When no radios are found, the list is cleared and at most one item, for the
                // configured address, is added.
                if ((listOfRadio == null) || (listOfRadio.Count == 0))
                {
                    portList.Clear();
                    // Without a USB radio, a radio reached by its address (the radio stand-in on
                    // this machine, for one) is listed when the RadioAddress setting names it.
                    string radioAddress = System.Configuration.ConfigurationManager.AppSettings["RadioAddress"];
                    if (!string.IsNullOrEmpty(radioAddress))
                    {
                        TcpParam addressParam = new TcpParam();
                        // IPAddress.Parse throws FormatException on a malformed setting. The outer
                        // catch swallows it, which leaves portList empty.
                        addressParam.RadioIPAddress = IPAddress.Parse(radioAddress);
                        portList.Add(new PortListItem(addressParam, "Radio at " + radioAddress));
                    }
                }
                while ((i < 60) && ((listOfRadio != null) && (listOfRadio.Count > 0)))
                {
                    System.Threading.Thread.Sleep(500); //This is to let any USB discovery to be completed.
                    RadioInfo usbPort = cm.GetFirstUsbNetIPAddress();
                    // A null result from GetFirstUsbNetIPAddress throws here, and the outer catch
                    // ends the scan.
                    if (usbPort.IPAddress != "0.0.0.0")
                    {
                        TcpParam tcpParam = new TcpParam();
                        tcpParam.RadioIPAddress = IPAddress.Parse(usbPort.IPAddress);
                        portList.Clear();
                        portList.Add(new PortListItem(tcpParam, CreateDescriptionString(usbPort)));
                        break;
                    }
                    i++;
                }

                if (portList.Count > 0)
                {
                    // Restores the selection index that TuningManager keeps in a static property,
                    // so a rescan selects the same list position as before.
                    ports.SelectedIndex = TuningManager.PortListItemIndexSelectedBefore;
                }

                // The port is reopened only when a manager already exists; before the first read
                // or file load TunMgr is null and nothing is opened.
                if (TunMgr != null && portList.Count > 0)
                {
                    TunMgr.OpenPort(ports);
                }
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Builds the port label from the device description. When a serial number is present, it
        /// appends " S/N:" and the serial decoded from Base64 as ASCII text. If the serial is not
        /// valid Base64, nothing follows " S/N:"; without a serial, the description is returned
        /// alone.
        /// </summary>
        private string CreateDescriptionString(RadioInfo radio)
        {
            string descriptString;
            descriptString = radio.DeviceDescription;
            if (!string.IsNullOrEmpty(radio.SerialNumber))
            {
                string serialnum = null;
                try
                {
                    byte[] bytes = Convert.FromBase64String(radio.SerialNumber);
                    serialnum = System.Text.Encoding.ASCII.GetString(bytes);
                }
                catch (Exception ex)
                {
                    serialnum = string.Empty;
                }
                descriptString = descriptString + " S/N" + ":" + serialnum;
            }
            return descriptString;
        }

        /// <summary>
        /// Runs on Application.Exit. An open port gets ResetRadio and ClosePort, the radio
        /// reference is dropped, and then option and theme state are saved. Any exception shows the
        /// communication error; if it comes from the radio steps, the state is not saved on that
        /// exit.
        /// </summary>
        public void ExitAppHandler(object sender, ExitEventArgs e)
        {
            try
            {
                if (TunMgr != null && TunMgr.Radio != null)
                {
                    if (TunMgr.IsPortOpen)
                    {
                        TunMgr.ResetRadio();
                        TunMgr.ClosePort();
                    }
                    TunMgr.Radio = null;
                }

                // Persist option states before closing the application
                PersistOptionState();
                // Must follow PersistOptionState, which recreates the file; this call appends the
                // theme as the last line, where RestoreThemeState looks for it.
                PersistThemeState();
            }
            catch
            {
                MessageBox.Show("Communication with the radio failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        #region Update UI

        /// <summary>
        /// Shows the write button when the data came from a file and the read button otherwise,
        /// then shows or hides the save, feature and print controls according to IsInSession. In a
        /// session the status bar shows TunMgr.Radio's model and serial, so TunMgr and its Radio
        /// must be set; outside a session it shows the placeholders "Model" and "SN".
        /// </summary>
        private void UpdateUI(bool isReadFromFile)
        {
            // A direct cast, so content of another type throws InvalidCastException; null content
            // is allowed and only skips the status bar update.
            var page = (PageStatusBar)(FrameStatusBar.Content);
            if (isReadFromFile)
            {
                RibbonBarWriteDevice.Visibility = Visibility.Visible;
                RibbonBarReadDevice.Visibility = Visibility.Collapsed;
            }
            else
            {
                RibbonBarWriteDevice.Visibility = Visibility.Collapsed;
                RibbonBarReadDevice.Visibility = Visibility.Visible;
            }

            if (IsInSession)
            {
                ButtonSave.Visibility = Visibility.Visible;
                ButtonSaveAs.Visibility = Visibility.Visible;
                ToolbarSave.Visibility = Visibility.Visible;
                ToolbarSaveAs.Visibility = Visibility.Visible;
                ButtonDropDownSave.IsEnabled = true;
                RibbonBarPanelFeature.Visibility = Visibility.Visible;
                RibbonFeatureTab.Visibility = Visibility.Visible;
                PrintRibbonBar.Visibility = System.Windows.Visibility.Visible;
                if (page != null)
                {
                    page.RadioModel = TunMgr.Radio.ModelNumber;
                    page.SerialNum = TunMgr.Radio.SerialNumber;
                }
            }
            else
            {
                RibbonBarPanelFeature.Visibility = Visibility.Collapsed;
                RibbonFeatureTab.Visibility = Visibility.Collapsed;
                PrintRibbonBar.Visibility = System.Windows.Visibility.Collapsed;
                if (page != null)
                {
                    page.RadioModel = "Model";
                    page.SerialNum = "SN";
                }
            }
        }

        #region Option State Persist

        /// <summary>
        /// Writes the two option lines to "myFile" in the per-user, per-assembly isolated store.
        /// FileMode.Create truncates any earlier content, including the theme line, which
        /// PersistThemeState then appends again.
        /// </summary>
        private void PersistOptionState()
        {
            IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForAssembly();
            IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(
                "myFile", FileMode.Create, storage);

            using (StreamWriter sw = new StreamWriter(isoStream))
            {
                string onIfReminderOn = null;
                string onIfPttOn = null;
                // IsChecked is a nullable bool, so comparing it with true treats an indeterminate
                // state as off.
                if (ReminderOn.IsChecked == true)
                {
                    onIfReminderOn = "Reminder On";
                }
                else
                {
                    onIfReminderOn = "Reminder Off";
                }
                if (PttTimeOut.IsChecked == true)
                {
                    onIfPttOn = "Ptt Time Out On";
                }
                else
                {
                    onIfPttOn = "Ptt Time Out Off";
                }
                sw.WriteLine(onIfReminderOn);
                sw.WriteLine(onIfPttOn);
            }
        }

        private void PersistThemeState()
        {
            IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForAssembly();
            IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(
                "myFile", FileMode.Append, storage);

            using (StreamWriter sw = new StreamWriter(isoStream))
            {
                sw.WriteLine(themeSelected);
            }
        }

        /// <summary>
        /// Scans every line of the isolated storage file and applies the four option strings it
        /// recognises; any other line, such as the theme name, is ignored. OpenOrCreate makes the
        /// file on first run, when it is empty and the checkboxes keep their XAML defaults. If a
        /// line appears twice, the last one wins.
        /// </summary>
        private void RestoreOptionState()
        {
            IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForAssembly();
            IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(
                "myFile", FileMode.OpenOrCreate, storage);

            using (StreamReader sr = new StreamReader(isoStream))
            {
                string line = sr.ReadLine();
                while (line != null)
                {
                    switch (line)
                    {
                        case "Reminder On":
                            {
                                ReminderOn.IsChecked = true;
                            }
                            break;
                        case "Reminder Off":
                            {
                                ReminderOn.IsChecked = false;
                            }
                            break;
                        case "Ptt Time Out On":
                            {
                                PttTimeOut.IsChecked = true;
                            }
                            break;
                        case "Ptt Time Out Off":
                            {
                                PttTimeOut.IsChecked = false;
                            }
                            break;
                    }

                    line = sr.ReadLine();
                }
            }
        }

        /// <summary>
        /// Takes the last line of the file as the theme name. For a file holding "Reminder On",
        /// "Ptt Time Out Off" and "BlackTheme", themeSelected becomes "BlackTheme". An empty file
        /// leaves themeSelected null. A theme saved as null was written as an empty line, so it
        /// comes back as an empty string and UpdateThemeSelected applies nothing.
        /// </summary>
        private void RestoreThemeState()
        {
            IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForAssembly();
            IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(
                "myFile", FileMode.OpenOrCreate, storage);

            using (StreamReader sr = new StreamReader(isoStream))
            {
                string line = sr.ReadLine();
                while (line != null)
                {
                    themeSelected = line;
                    line = sr.ReadLine();
                }
            }
        }

        #endregion

        #endregion

        #region Window Events

        /// <summary>
        /// Shutdown raises Application.Exit, so ExitAppHandler still resets the radio and saves the
        /// settings.
        /// </summary>
        private void OnExit(object sender, RoutedEventArgs e)
        {
            Application.Current.Shutdown();
        }

        /// <summary>
        /// Post construction setup on initialization. This method is called before the window is rendered.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        public void Init(object sender, RoutedEventArgs e)
        {
            // Every feature and session control is collapsed first, so EnableFeatureRibbonBar
            // later only has to turn on what the radio supports.
            ResetFetureMenuItems(); //Show feature group header only
            usbDetectHost = new UsbMessageLoopHost(UsbEventHandler);
            base.AddVisualChild(usbDetectHost);

            // Must run before UpdateThemeSelected, which reaches PageIUI through
            // ChangeMainFrameColorScheme, and before UpdatePorts, whose session close uses the
            // frames.
            LoadPagesToFrames();

            UpdateRibbonRecentFiles();
            UpdateThemeSelected();

            // From here on, the ribbon view buttons follow the visibility of the dock windows.
            Utility.DockWindowVisibilityChangedEvent += OnDockWindowVisibilityChanged;
            // The first port scan sleeps at least half a second and may poll for up to about 30
            // seconds before Init returns.
            UpdatePorts();
        }

        /// <summary>
        /// Creates the docking page and loads the side pages. When FileName is set, it loads that
        /// file and opens its tree view, and if the load fails it returns early without calling
        /// UpdateUI. The last step picks the read or write button: the write button is shown only
        /// when the app was started by double-clicking a file whose data is valid.
        /// </summary>
        private void LoadPagesToFrames()
        {
            PageIUI = new TunerAcpIuiPage();
            //Register the dock manager page in Frame FrameMain.
            WindowMainFrame.Content = PageIUI;

            // Frame navigation to a URI completes asynchronously, so FrameLeft's content may still
            // be null right after this call.
            FrameLeft.Navigate(new Uri("PageNavPaneButtons.xaml", UriKind.RelativeOrAbsolute));
            FrameStatusBar.Navigate(new Uri("PageStatusBar.xaml", UriKind.RelativeOrAbsolute));

            // Initialize the event window     
            PageEventWindow = new PageEventWindow();
            // The event page is initialised before it is placed in the output frame.
            PageEventWindow.Init();
            // Add events to frame
            // must navigate the page to the frame before you call view model datacontext components.
            PageIUI.GetFrameOutput.Navigate(PageEventWindow);
            //
            // If there's a file to load, load it.
            if (FileName != null)
            {
                if (LoadFile(FileName))
                {
                    PageTreeView pageTreeView = new PageTreeView();
                    pageTreeView.Init(TunMgr.Radio);

                    PageNavPaneButtons page2 = (PageNavPaneButtons) (FrameLeft.Content);
                    // Covers the case where the navigation above has not finished: a new
                    // navigation page is created and set directly as the left frame's content.
                    if (page2 == null) page2 = new PageNavPaneButtons();
                    page2.ButtonTuningDataNav.IsSelected = true;
                    page2.FrameTuningData.Navigate(pageTreeView);
                    FrameLeft.Content = page2;

                    // The session flag is set only after the tree view is in place.
                    IsInSession = true;
                    Utility.GetFieldHelpText(pageTreeView.RadioInfomation);

                    // Update recent file list when a file is opened successfully
                    UpdateRecentFilesList(FileName, true);
                    // The loaded file moves to the front of the recent list, and both recent file
                    // displays are redrawn.
                    UpdateRecentFilesGuiDisplay();
                }
                else
                {
                    // A failed load returns here; LoadFile has already shown its message.
                    return;
                }
            }

            // Short-circuit evaluation means TunMgr.Radio is read only when
            // App.IsDoubleClickOnFile is true.
            if (App.IsDoubleClickOnFile && TunMgr.Radio.IsFileValid)
            {
                UpdateUI(true);
            }
            else
            {
                UpdateUI(false);
            }
        }

        /// <summary>
        /// Replaces the center top frame's content with the given feature page directly, without
        /// frame navigation.
        /// </summary>
        public void NavigateToFeature(Page featurePage)
        {
            FrameCenterTop.Content = featurePage;
        }

        /// <summary>
        /// Turns on the ribbon items the radio supports, based on TunMgr.Radio's capability flags.
        /// Apart from the PA bias group header, it does not collapse items, and relies on
        /// ResetFetureMenuItems having done so. It ends by collapsing the feature panel and tab, so
        /// callers follow it with UnhideFeatureRibbonPanel.
        /// </summary>
        private void EnableFeatureRibbonBar()
        {
            RibbonRadInf.Visibility = Visibility.Visible;
            if (TunMgr.Radio.IsTxPwrAvailable)
            { 
                RibbonTxPow.Visibility = Visibility.Visible;
                RibbonTxPowHig.Visibility = Visibility.Visible;
                RibbonTxPowMid.Visibility = Visibility.Visible;
                RibbonTxPowLow.Visibility = Visibility.Visible;
            }
            if (TunMgr.Radio.IsTxBalAvailable)
            {
                RibbonTxDevBal.Visibility = Visibility.Visible;
            }
            if (TunMgr.Radio.IsPaSaturationReferenceAvailable)
            {
                RibbonPaSatRef.Visibility = Visibility.Visible;
            }
            // On the portable variant both power characterization items depend on
            // IsTxCharAvailable; otherwise each item has its own flag.
            if (TunMgr.IsMackinawPortable)
            {
                if (TunMgr.Radio.IsTxCharAvailable)
                {
                    RibbonTxPowCha.Visibility = Visibility.Visible;
                    RibbonTxPowChaPt.Visibility = Visibility.Visible;
                }
            }
            else
            {
                if (TunMgr.Radio.IsTxCharAvailable)
                {
                    RibbonTxPowCha.Visibility = Visibility.Visible;
                }
                if (TunMgr.Radio.IsTxCharPtAvailable)
                {
                    RibbonTxPowChaPt.Visibility = Visibility.Visible;
                }
            }

            if (TunMgr.Radio.IsPowerDetectAvailable)
            {
                RibbonPowDetCal.Visibility = Visibility.Visible;
            }
            if (TunMgr.Radio.IsRxFrontAvailable)
            {
                RibbonRxBar.Visibility = Visibility.Visible;
                RibbonFroEndFil.Visibility = Visibility.Visible;
            }
            RibbonTxTesPat.Visibility = Visibility.Visible;
            RibbonBitErrRat.Visibility = Visibility.Visible;

            // The PA bias group is shown when at least one of the three bias features exists, and
            // each sub-item only when its own flag is set.
            if (TunMgr.Radio.IsPABias1Available || TunMgr.Radio.IsPABias2Available ||
                TunMgr.Radio.IsPABias3Available)
                RibbonPaBia.Visibility = Visibility.Visible;
            else
                RibbonPaBia.Visibility = Visibility.Collapsed;
            if (TunMgr.Radio.IsPABias1Available)
            {
                RibbonPaBia1.Visibility = Visibility.Visible;
            }
            if (TunMgr.Radio.IsPABias2Available)
            {
                RibbonPaBia2.Visibility = Visibility.Visible;
            }
            if (TunMgr.Radio.IsPABias3Available)
            {
                RibbonPaBia3.Visibility = Visibility.Visible;
            }
            if (TunMgr.Radio.IsRefOscAvailable)
            {
                RibbonRefOsc.Visibility = Visibility.Visible;
            }
            if (TunMgr.Radio.IsCurrLimitAvailable)
            {
                RibbonTxCurLim.Visibility = Visibility.Visible;
            }
            if (TunMgr.Radio.IsVoltageLimitAvailable)
            {
                RibbonTxVolLim.Visibility = Visibility.Visible;
            }
            // The factory override item is shown for radios that are not mobile, whether the data
            // was read from a radio or from a file.
            if (!TunMgr.Radio.IsMobile || (!TunMgr.Radio.IsMobile && TunMgr.Radio.IsFromFile))
            {
                RibbonFactoryOverride.Visibility = Visibility.Visible;
            }
            // These two are collapsed here; UnhideFeatureRibbonPanel, called right after this
            // method in the read and file load paths, shows them again.
            RibbonBarPanelFeature.Visibility = Visibility.Collapsed;
            RibbonFeatureTab.Visibility = Visibility.Collapsed;
        }

        // Read a device
        public void OnReadDevice(object sender, RoutedEventArgs e)
        {
            // Reads tuning data from the connected radio and opens a session on it. An open
            // session blocks the read, a missing manager is created, and the port is opened on the
            // current selection in ports. If ReadRadio returns false, the method returns with no
            // message and no session.
            try
            {
                if (IsInSession)
                {
                    MessageBox.Show("Please close current windows before loading new data.", "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                if (TunMgr == null)
                {
                    TunMgr = new TuningManager();
                }

                //Detect if the radio is connected or not, if not show a message dialog

                if (!TunMgr.IsPortOpen)
                {
                    TunMgr.OpenPort(ports);
                }
                if (!TunMgr.ReadRadio())
                {
                    return;
                }
       
                {

                    // The data is marked as read from a device rather than a file, and the write
                    // menu item is disabled for this session.
                    IsInSession = true;
                    TunMgr.Radio.IsFromFile = false;
                    MenuItemWriteDevice.IsEnabled = false;
                    //Navigate to the tree view page
                    PageTreeView PageTreeView = new PageTreeView();
                    // This local variable hides the PageTreeView property of the same name; the
                    // property is not set here.
                    PageTreeView.Init(TunMgr.Radio);
                    PageNavPaneButtons page = (PageNavPaneButtons)(FrameLeft.Content);
                    page.ButtonTuningDataNav.IsSelected = true;
                    page.FrameTuningData.Navigate(PageTreeView);
                    // The same tree page is also placed in the home frame of the navigation pane.
                    page.FrameHome.Content = PageTreeView;
                    // The center area opens on the radio information page of the new tree view.
                    FrameCenterTop.Navigate(PageTreeView.PageRadioInfo, UriKind.RelativeOrAbsolute);

                    Utility.GetFieldHelpText((PageTreeView.RadioInfomation));

                    // Order matters: EnableFeatureRibbonBar collapses the feature panel at its
                    // end, so UnhideFeatureRibbonPanel must come after it, and UpdateUI(false)
                    // then shows the read button.
                    EnableFeatureRibbonBar();

                    UnhideFeatureRibbonPanel();

                    UnhidePrintRibbonBar();

                    UnhideSaveRibbonBar();
                    UpdateUI(false);
                }
            }
            catch (AcpException ex)
            {
                // The message starts with the exception's stack trace, followed by the advice to
                // read the radio again.
                MessageBox.Show(ex.StackTrace + "Communication with the radio failed. Please Read the Radio Again!", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                // Both failure paths close the port, dispose the manager when it is disposable and
                // set TunMgr to null, so the next read starts with a new TuningManager.
                if (TunMgr != null)
                {
                    TunMgr.ClosePort();
                    IDisposable disposableTunMgr = TunMgr as IDisposable;
                    if (disposableTunMgr != null)
                    {
                        disposableTunMgr.Dispose();
                    }
                    TunMgr = null;
                }
            }
            catch
            {
                MessageBox.Show("Communication with the radio failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                if (TunMgr != null)
                {
                    TunMgr.ClosePort();
                    IDisposable disposableTunMgr = TunMgr as IDisposable;
                    if (disposableTunMgr != null)
                    {
                        disposableTunMgr.Dispose();
                    }
                    TunMgr = null;
                }
            }
        }

        /// <summary>
        /// Shows the print and print preview items that ResetFetureMenuItems collapsed.
        /// </summary>
        private void UnhidePrintRibbonBar()
        {
            Print.Visibility = Visibility.Visible;
            PrintPreview.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Shows the feature panel and tab again after EnableFeatureRibbonBar has collapsed them.
        /// </summary>
        private void UnhideFeatureRibbonPanel()
        {
            RibbonBarPanelFeature.Visibility = Visibility.Visible;
            RibbonFeatureTab.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Shows the Save and Save As buttons; the toolbar copies are shown by UpdateUI during a
        /// session.
        /// </summary>
        private void UnhideSaveRibbonBar()
        {
            ButtonSave.Visibility = Visibility.Visible;
            ButtonSaveAs.Visibility = Visibility.Visible;
        }

        // Write a device
        public void OnWriteDevice(object sender, RoutedEventArgs e)
        {
            // Programs the softpot values of data loaded from a file into the connected radio.
            // Nothing happens without a manager, or when the data came from the radio itself. If
            // the port is closed, InitialSetup opens it for this radio, and a false result from it
            // ends the method with no message.
            bool bSuccess = true;
            if (TunMgr != null)
            {
                if (TunMgr.Radio.IsFromFile)
                {
                    // Log to file about device, date/time
                    LogManager.OutputInitialLines();
                    try
                    {
                        if (!TunMgr.IsPortOpen)
                        {
                            bSuccess = TunMgr.InitialSetup(ports, TunMgr.Radio);
                        }
                        if (bSuccess)
                        {
                            bSuccess = TunMgr.ProgramAllSoftpots();
                            if (bSuccess)
                            {
                                // A full success clears the change flag, so closing no longer asks
                                // about unsaved changes.
                                IsValueChanged = false;
                                MessageBox.Show("Programming Successful!", "WRITE DEVICE", MessageBoxButton.OK, MessageBoxImage.Warning);
                            }
                            else if (TunMgr.IsSerialNumberMatch) // If there is any failure in programming the device
                            {
                                // On failure, IsSerialNumberMatch tells the two cases apart: with
                                // a matching serial some softpots failed, otherwise the radio's
                                // serial differs from the file's.
                                MessageBox.Show("There are softpot values program failed!", "WRITE DEVICE", MessageBoxButton.OK, MessageBoxImage.Error);
                            }
                            else
                            {
                                MessageBox.Show("Serial number in radio does not match.", "WRITE DEVICE", MessageBoxButton.OK, MessageBoxImage.Error);
                            }
                        }
                    }
                    catch
                    {
                        System.Windows.MessageBox.Show("Communication with the radio failed.", "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Collapses every feature ribbon item and the print, save and write controls, and disables
        /// the save drop-down, which returns the ribbon to its no-session state. Init and
        /// CloseTreeView call it.
        /// </summary>
        private void ResetFetureMenuItems()
        {
            RibbonPaBia1.Visibility = Visibility.Collapsed;
            RibbonPaBia2.Visibility = Visibility.Collapsed;
            RibbonPaBia3.Visibility = Visibility.Collapsed;
            RibbonRefOsc.Visibility = Visibility.Collapsed;
            RibbonTxPow.Visibility = Visibility.Collapsed;
            RibbonTxPowHig.Visibility = Visibility.Collapsed;
            RibbonTxPowMid.Visibility = Visibility.Collapsed;
            RibbonTxPowLow.Visibility = Visibility.Collapsed;
            RibbonTxCurLim.Visibility = Visibility.Collapsed;
            RibbonTxVolLim.Visibility = Visibility.Collapsed;
            RibbonRadInf.Visibility = Visibility.Collapsed;
            RibbonTxDevBal.Visibility = Visibility.Collapsed;
            RibbonPaSatRef.Visibility = Visibility.Collapsed;
            RibbonTxPowCha.Visibility = Visibility.Collapsed;
            RibbonTxPowChaPt.Visibility = Visibility.Collapsed;
            RibbonPowDetCal.Visibility = Visibility.Collapsed;
            RibbonRxBar.Visibility = Visibility.Collapsed;
            RibbonFroEndFil.Visibility = Visibility.Collapsed;
            RibbonTxTesPat.Visibility = Visibility.Collapsed;
            RibbonBitErrRat.Visibility = Visibility.Collapsed;
            RibbonFactoryOverride.Visibility = Visibility.Collapsed;


            // The feature panel and tab are hidden along with their items.
            RibbonBarPanelFeature.Visibility = Visibility.Collapsed;
            RibbonFeatureTab.Visibility = Visibility.Collapsed;

            PrintPreview.Visibility = Visibility.Collapsed;
            Print.Visibility = Visibility.Collapsed;

            ButtonSave.Visibility = Visibility.Collapsed;
            ButtonSaveAs.Visibility = Visibility.Collapsed;
            MenuItemWriteDevice.Visibility = Visibility.Collapsed;
            RibbonBarWriteDevice.Visibility = Visibility.Collapsed;
            ToolbarSave.Visibility = Visibility.Collapsed;
            ToolbarSaveAs.Visibility = Visibility.Collapsed;
            ButtonDropDownSave.IsEnabled = false;
        }

        /// <summary>
        /// Ends the current session. It clears the tree, selects Home, resets the ribbon and
        /// session fields, shows the welcome page and detaches the feature handlers; when a port is
        /// open it also resets the radio and stops the tree page timer. The finally block then
        /// closes the port, disposes the manager and sets TunMgr to null whatever happened before,
        /// so no session state remains afterwards.
        /// </summary>
        public void CloseTreeView()
        {
            try
            {
                if (PageTreeView != null)
                {
                    PageTreeView.treeView1.Items.Clear();
                }
                PageNavPaneButtons page = (PageNavPaneButtons)(FrameLeft.Content);
                if (page != null)
                {
                    page.ButtonHome.IsSelected = true;
                }
                ResetFetureMenuItems();
                IsInSession = false;
                StrFeatureName = "";
                FilePath = null;
                FrameCenterTop.Navigate(new Uri("PageWelcome.xaml", UriKind.RelativeOrAbsolute));
                // Merges the saved recent file list back in; entries already in memory keep their
                // order.
                LoadHistoryFiles();
                // PageTxBar.IsPwrCharPtProgrammed is static and would otherwise keep its value
                // into the next session.
                PageTxBar.IsPwrCharPtProgrammed = false;
                // Needs the PageTreeView property still set, because RemoveMenuItemsEventHandler
                // does nothing when it is null.
                RemoveMenuItemsEventHandler();
                IsInSession = false;
                UpdateUI(false);
                if (TunMgr != null && TunMgr.IsPortOpen)
                {
                    TunMgr.ResetRadio();
                    // The tree page's timer handler is detached before the timer is disposed and
                    // cleared, so no tick reaches a closed session.
                    if (PageTreeView.timeEventHandler != null)
                    {
                        PageTreeView.timer1.Tick -= PageTreeView.timeEventHandler;

                        PageTreeView.timer1.Dispose();
                        PageTreeView.timer1 = null;
                    }
                    
                    TunMgr.Radio.IsFromFile = false;
                    if (TunMgr.Radio != null)
                        TunMgr.Radio = null;
                }
            }
            catch
            {
                MessageBox.Show("Communication with the radio failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                // Runs whether or not the steps above threw.
                if (WelcomeTreeView != null)
                {
                    WelcomeTreeView.ResetNavButtonVisibility();
                }

                // A failure to close the port gets its own message and does not stop the disposal
                // below.
                if (TunMgr != null)
                {
                    try
                    {
                        TunMgr.ClosePort();
                    }
                    catch
                    {
                        MessageBox.Show("Close communication port failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }

                IDisposable disposableTunMgr = TunMgr as IDisposable;
                if (disposableTunMgr != null)
                {
                    disposableTunMgr.Dispose();
                }

                TunMgr = null;
            }
        }

        /// <summary>
        /// Writes TunMgr.Radio with a new default header to FilePath, replacing the file, and does
        /// nothing when FilePath is null. Any exception is shown in a message box, and the session
        /// stays open.
        /// </summary>
        public void Save()
        {
            if (FilePath != null)
                try
                {
                    AcpFileHandler writeFile = new AcpFileHandler();
                    AcpFileHeader header = new AcpFileHeader();
                    writeFile.WriteFile(TunMgr.Radio, header, FilePath, false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
        }

        /// <summary>
        /// Asks for a .tun file name, defaulting to the radio's serial number, and writes the radio
        /// there. A successful write makes that path the session's FilePath, so later saves go to
        /// it, and moves it to the front of the recent list. Only the ribbon entries are refreshed
        /// here, not the welcome links.
        /// </summary>
        public void SaveAsFile()
        {
            if (TunMgr != null)
            {
                AcpSaveFileDialog fileDialog = new AcpSaveFileDialog();
                fileDialog.Filter = "Pritatro Tuner File (*.tun)|*.tun";
                fileDialog.FileName = TunMgr.Radio.SerialNumber;
                if (fileDialog.ShowDialog() == true)
                {
                    try
                    {
                        AcpFileHandler fileHandler = new AcpFileHandler();
                        AcpFileHeader fileHeader = new AcpFileHeader();
                        fileHandler.WriteFile(TunMgr.Radio, fileHeader, fileDialog.FileName, false);
                        FilePath = fileDialog.FileName;
                        UpdateRecentFilesList(fileDialog.FileName, true);
                        UpdateRibbonRecentFiles();
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
            }
        }

        /// Save a file
        public void OnSaveFile(object sender, RoutedEventArgs e)
        {
            // The Ctrl+S command also reaches this method, through SaveAsCmdExecuted.
            if (FilePath != null)
            {
                Save();
            }
            else
            {
                SaveAsFile();
            }
        }

        /// Save a file as
        public void OnSaveAsFile(object sender, RoutedEventArgs e)
        {
            // Always shows the dialog, even when FilePath is already set.
            SaveAsFile();
        }

        /// <summary>
        /// Loads a .tun file into TunMgr.Radio and opens a session, returning true on success. The
        /// parameter FilePath hides the static property, so WindowMain.FilePath is used for the
        /// session's current path. Files with other extensions are refused, a different file is
        /// refused while a session is open, and the same unchanged valid file returns false without
        /// reloading.
        /// </summary>
        public bool LoadFile(string FilePath)
        {
            string ext = null;
            // Takes the text after the last dot: "C:\data\radio.TUN" gives "TUN", which is lowered
            // to "tun" and accepted. A path without a dot gives LastIndexOf -1, so the whole path
            // becomes the extension and is rejected.
            ext = FilePath.Substring(FilePath.LastIndexOf('.') + 1);
            ext = ext.ToLower();
            if (ext.Trim() != "tun")
            {
                MessageBox.Show("File not supported.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                FrameCenterTop.Navigate(new Uri("PageWelcome.xaml", UriKind.RelativeOrAbsolute));
                return false;
            }
            bool success = false;
            Radio radio = null;
            if (WindowMain.FilePath != FilePath && IsInSession)
            {
                MessageBox.Show("Please close current windows before loading new data.", "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            // Reloading the same file with unsaved changes asks first: OK goes on to reload and
            // discard the changes, Cancel keeps them.
            if (WindowMain.FilePath == FilePath && IsValueChanged)
            {
                // DR 2912 - Message and value not reset correctly
                if (MessageBoxResult.Cancel == MessageBox.Show("Do you want to discard the changes on this file?", "Warning", MessageBoxButton.OKCancel, MessageBoxImage.Warning))
                {
                    return false;
                }
                
            }

            if (WindowMain.FilePath == FilePath && !IsValueChanged && TunMgr.Radio.IsFileValid)
            {
                return false;
            }

            // The session path is set before reading, so it stays set even if the read fails;
            // GetInforFromR1Radio relies on it to read the same file again.
            WindowMain.FilePath = FilePath;
            if (TunMgr == null)
            {
                TunMgr = new TuningManager();
            }
            try
            {
                AcpFileHandler readFile = new AcpFileHandler();
                radio = TunMgr.Radio;
                AcpFileHeader head = new AcpFileHeader();
                // Using the New common code to read file based on radio type.  
                // We focus on the build process (Backwards compatiability may require this to change later)  

                readFile.ReadFile(out radio, out head, FilePath, false);
                // The radio produced by the reader replaces the manager's radio.
                TunMgr.Radio = radio;

                // These flags drive later decisions: IsFromFile lets OnWriteDevice program the
                // radio, and IsFileValid lets a reload of the same unchanged file be skipped.
                TunMgr.Radio.IsFromFile = true;
                TunMgr.Radio.IsFileValid = true;
                IsInSession = true;

                EnableFeatureRibbonBar();

                UnhideFeatureRibbonPanel();

                UnhidePrintRibbonBar();

                UnhideSaveRibbonBar();

                success = true;
            }
            catch (AcpException exp)
            {
                // An AcpException from the current format reader leads to a second attempt with
                // the older TunerLib format, and success there returns true at once.
                TunMgr.Radio.IsFromFile = true;
                try
                {
                    GetInforFromR1Radio();
                    TunMgr.Radio.IsFileValid = true;
                    return true;
                }
                catch (Exception ex)
                {
                    // When the older format fails as well, the file is reported as corrupted and
                    // false is returned.
                    TunMgr.Radio.IsFileValid = false;
                    MessageBox.Show("The file is corrupted and can not be opened.");
                    success = false;
                }
                
            }
            catch (Exception ex)
            {
                // Any other read error marks the data invalid and returns false.
                TunMgr.Radio.IsFileValid = false;
                MessageBox.Show("The file is corrupted and can not be opened.");
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Reads the file at the session path with the older TunerLib reader and copies the result
        /// into TunMgr.Radio. It then applies the same session flags and ribbon updates as the
        /// normal load path.
        /// </summary>
        private void GetInforFromR1Radio()
        {
            AcpFileHandler readFile = new AcpFileHandler();
            TunerLib.Radio _oldRadio = new TunerLib.Radio();

            AcpFileHeader head = new AcpFileHeader();
            readFile.ReadFile(out _oldRadio, out head, FilePath, false);

            SetR1RadioToR2Radio(_oldRadio);

            TunMgr.Radio.IsFromFile = true;
            TunMgr.Radio.IsFileValid = true;
            IsInSession = true;

            EnableFeatureRibbonBar();

            UnhideFeatureRibbonPanel();

            UnhidePrintRibbonBar();

            UnhideSaveRibbonBar();
        }

        /// <summary>
        /// Copies each field from the older TunerLib radio onto the current radio, one property at
        /// a time, and then converts each old softpot into a new Softpot. A field added to either
        /// radio type needs its own line here to carry over.
        /// </summary>
        private void SetR1RadioToR2Radio(TunerLib.Radio oldRadio)
        {
            TunMgr.Radio.ModelNumber = oldRadio.ModelNumber;
            TunMgr.Radio.SerialNumber = oldRadio.SerialNumber;
            TunMgr.Radio.UUID = oldRadio.UUID;
            TunMgr.Radio.TxPowerValue = oldRadio.TxPowerValue;
            TunMgr.Radio.ModelFlag = oldRadio.ModelFlag;
            TunMgr.Radio.IsDualBand = oldRadio.IsDualBand;
            TunMgr.Radio.IsFileValid = oldRadio.IsFileValid;
            TunMgr.Radio.IsFromFile = oldRadio.IsFromFile;
            TunMgr.Radio.IsPttToggleOn = oldRadio.IsPttToggleOn;
            TunMgr.Radio.IsRefOscAvailable = oldRadio.IsRefOscAvailable;
            TunMgr.Radio.IsTxBalAvailable = oldRadio.IsTxBalAvailable;
            TunMgr.Radio.IsTxPwrAvailable = oldRadio.IsTxPwrAvailable;
            TunMgr.Radio.IsTxCharAvailable = oldRadio.IsTxCharAvailable;
            TunMgr.Radio.IsTxCharPtAvailable = oldRadio.IsTxCharPtAvailable;
            TunMgr.Radio.IsRxFrontAvailable = oldRadio.IsRxFrontAvailable;
            TunMgr.Radio.IsVoltageLimitAvailable = oldRadio.IsVoltageLimitAvailable;
            TunMgr.Radio.IsCurrLimitAvailable = oldRadio.IsCurrLimitAvailable;
            TunMgr.Radio.IsPABias1Available = oldRadio.IsPABias1Available;
            TunMgr.Radio.IsPABias2Available = oldRadio.IsPABias2Available;
            TunMgr.Radio.IsPABias3Available = oldRadio.IsPABias3Available;
            TunMgr.Radio.IsPaSaturationReferenceAvailable = oldRadio.IsPaSaturationReferenceAvailable;
            TunMgr.Radio.IsPowerDetectAvailable = oldRadio.IsPowerDetectAvailable;
            TunMgr.Radio.IsVoltageLimitAvailable = oldRadio.IsVoltageLimitAvailable;
            TunMgr.Radio.IsUHFR1 = oldRadio.IsUHFR1;
            TunMgr.Radio.IsUHFR2 = oldRadio.IsUHFR2;
            TunMgr.Radio.IsVHF = oldRadio.IsVHF;
            TunMgr.Radio.Is7800 = oldRadio.Is7800;

            // From TunerLib(Radio)
            TunMgr.Radio.Band7800FreqNo = oldRadio.Band7800FreqNo;
            TunMgr.Radio.Band900FreqNo = oldRadio.Band900FreqNo;
            TunMgr.Radio.BandUHF1FreqNo = oldRadio.BandUHF1FreqNo;
            TunMgr.Radio.BandUHF2FreqNo = oldRadio.BandUHF2FreqNo;
            TunMgr.Radio.BandVHFFreqNo = oldRadio.BandVHFFreqNo;
            TunMgr.Radio.BalNo = oldRadio.BalNo;
            TunMgr.Radio.CurrNo = oldRadio.CurrNo;
            TunMgr.Radio.FrontNo = oldRadio.FrontNo;
            TunMgr.Radio.FreqCount7800 = oldRadio.FreqCount7800;
            TunMgr.Radio.FreqCountUHFR1 = oldRadio.FreqCountUHFR1;
            TunMgr.Radio.FreqCountUHFR2 = oldRadio.FreqCountUHFR2;
            TunMgr.Radio.FreqCountVHF = oldRadio.FreqCountVHF;
            TunMgr.Radio.IsBand7800 = oldRadio.IsBand7800;
            TunMgr.Radio.IsBand900 = oldRadio.IsBand900;
            TunMgr.Radio.IsBandUHF1 = oldRadio.IsBandUHF1;
            TunMgr.Radio.IsBandUHF2 = oldRadio.IsBandUHF2;
            TunMgr.Radio.IsBandVHF = oldRadio.IsBandVHF;
            TunMgr.Radio.ModNo = oldRadio.ModNo;
            TunMgr.Radio.Pabias1No = oldRadio.Pabias1No;
            TunMgr.Radio.Pabias2No = oldRadio.Pabias2No;
            TunMgr.Radio.Pabias3No = oldRadio.Pabias3No;
            TunMgr.Radio.PaSaturationReferenceNo = oldRadio.PaSaturationReferenceNo;
            TunMgr.Radio.PowerDetNo = oldRadio.PowerDetNo;
            TunMgr.Radio.PwrNo = oldRadio.PwrNo;
            TunMgr.Radio.RefNo = oldRadio.RefNo;
            TunMgr.Radio.TxCharNo = oldRadio.TxCharNo;
            TunMgr.Radio.TxCharPtNo = oldRadio.TxCharPtNo;
            TunMgr.Radio.VoltageLimitNo = oldRadio.VoltageLimitNo;
            TunMgr.Radio.Band7800Flag = oldRadio.Band7800Flag;
            TunMgr.Radio.Band7800FreqArray = oldRadio.Band7800FreqArray;
            TunMgr.Radio.Band7800Max = oldRadio.Band7800Max;
            TunMgr.Radio.Band7800Min = oldRadio.Band7800Min;
            TunMgr.Radio.Band900Flag = oldRadio.Band900Flag;
            TunMgr.Radio.Band900FreqArray = oldRadio.Band900FreqArray;
            TunMgr.Radio.Band900Max = oldRadio.Band900Max;
            TunMgr.Radio.Band900Min = oldRadio.Band900Min;
            TunMgr.Radio.BandUHF1Flag = oldRadio.BandUHF1Flag;
            TunMgr.Radio.BandUHF1FreqArray = oldRadio.BandUHF1FreqArray;
            TunMgr.Radio.BandUHF1Max = oldRadio.BandUHF1Max;
            TunMgr.Radio.BandUHF1Min = oldRadio.BandUHF1Min;
            TunMgr.Radio.BandUHF2Flag = oldRadio.BandUHF2Flag;
            TunMgr.Radio.BandUHF2FreqArray = oldRadio.BandUHF2FreqArray;
            TunMgr.Radio.BandUHF2Max = oldRadio.BandUHF2Max;
            TunMgr.Radio.BandUHF2Min = oldRadio.BandUHF2Min;
            TunMgr.Radio.BandVHFFlag = oldRadio.BandVHFFlag;
            TunMgr.Radio.BandVHFFreqArray = oldRadio.BandVHFFreqArray;
            TunMgr.Radio.BandVHFMax = oldRadio.BandVHFMax;
            TunMgr.Radio.BandVHFMin = oldRadio.BandVHFMin;
            TunMgr.Radio.BatCalFlag = oldRadio.BatCalFlag;
            TunMgr.Radio.BatCalFreqArray = oldRadio.BatCalFreqArray;
            TunMgr.Radio.BatCalSftPotArray = oldRadio.BatCalSftPotArray;
            TunMgr.Radio.CurrLimit2ByteSftPotArray = oldRadio.CurrLimit2ByteSftPotArray;
            TunMgr.Radio.CurrLimitFlag = oldRadio.CurrLimitFlag;
            TunMgr.Radio.CurrLimitFreqArray = oldRadio.CurrLimitFreqArray;
            TunMgr.Radio.CurrLimitSftPotArray = oldRadio.CurrLimitSftPotArray;
            TunMgr.Radio.dspVersionNumber = oldRadio.dspVersionNumber;
            TunMgr.Radio.hostVersionNumber = oldRadio.hostVersionNumber;
            TunMgr.Radio.LowPortModulation2ByteSftPotArray = oldRadio.LowPortModulation2ByteSftPotArray;
            TunMgr.Radio.LowPortModulationFlag = oldRadio.LowPortModulationFlag;
            TunMgr.Radio.LowPortModulationFreqArray = oldRadio.LowPortModulationFreqArray;
            TunMgr.Radio.LowPortModulationSftPotArray = oldRadio.LowPortModulationSftPotArray;
            TunMgr.Radio.PABias12ByteSftPotArray = oldRadio.PABias12ByteSftPotArray;
            TunMgr.Radio.PABias1Flag = oldRadio.PABias1Flag;
            TunMgr.Radio.PABias1FreqArray = oldRadio.PABias1FreqArray;
            TunMgr.Radio.PABias1SftPotArray = oldRadio.PABias1SftPotArray;
            TunMgr.Radio.PABias22ByteSftPotArray = oldRadio.PABias22ByteSftPotArray;
            TunMgr.Radio.PABias2Flag = oldRadio.PABias2Flag;
            TunMgr.Radio.PABias2FreqArray = oldRadio.PABias2FreqArray;
            TunMgr.Radio.PABias2SftPotArray = oldRadio.PABias2SftPotArray;
            TunMgr.Radio.PABias32ByteSftPotArray = oldRadio.PABias32ByteSftPotArray;
            TunMgr.Radio.PABias3Flag = oldRadio.PABias3Flag;
            TunMgr.Radio.PABias3FreqArray = oldRadio.PABias3FreqArray;
            TunMgr.Radio.PABias3SftPotArray = oldRadio.PABias3SftPotArray;
            TunMgr.Radio.PaMaxIset2ByteSftPotArray = oldRadio.PaMaxIset2ByteSftPotArray;
            TunMgr.Radio.PaMaxIsetFlag = oldRadio.PaMaxIsetFlag;
            TunMgr.Radio.PaMaxIsetFreqArray = oldRadio.PaMaxIsetFreqArray;
            TunMgr.Radio.PaMaxIsetSftPotArray = oldRadio.PaMaxIsetSftPotArray;
            TunMgr.Radio.PaSaturationReference2ByteSftPotArray = oldRadio.PaSaturationReference2ByteSftPotArray;
            TunMgr.Radio.PaSaturationReferenceFlag = oldRadio.PaSaturationReferenceFlag;
            TunMgr.Radio.PaSaturationReferenceFreqArray = oldRadio.PaSaturationReferenceFreqArray;
            TunMgr.Radio.PaSaturationReferenceSftPotArray = oldRadio.PaSaturationReferenceSftPotArray;
            TunMgr.Radio.PowerDetect2ByteSftPotArray = oldRadio.PowerDetect2ByteSftPotArray;
            TunMgr.Radio.PowerDetectCalPoints2ByteSftPotArray = oldRadio.PowerDetectCalPoints2ByteSftPotArray;
            TunMgr.Radio.PowerDetectCalPointsSftPotArray = oldRadio.PowerDetectCalPointsSftPotArray;
            TunMgr.Radio.PowerDetectFlag = oldRadio.PowerDetectFlag;
            TunMgr.Radio.PowerDetectFreqArray = oldRadio.PowerDetectFreqArray;
            TunMgr.Radio.PowerDetectSftPotArray = oldRadio.PowerDetectSftPotArray;
            TunMgr.Radio.RefOsc2ByteSftPotArray = oldRadio.RefOsc2ByteSftPotArray;
            TunMgr.Radio.RefOscFlag = oldRadio.RefOscFlag;
            TunMgr.Radio.RefOscFreqArray = oldRadio.RefOscFreqArray;
            TunMgr.Radio.RefOscSftPotArray = oldRadio.RefOscSftPotArray;
            TunMgr.Radio.RxFrontEnd2ByteSftPotArray = oldRadio.RxFrontEnd2ByteSftPotArray;
            TunMgr.Radio.RxFrontEndFreqArray = oldRadio.RxFrontEndFreqArray;
            TunMgr.Radio.RxFrontEndSftPotArray = oldRadio.RxFrontEndSftPotArray;
            TunMgr.Radio.RxFrontFlag = oldRadio.RxFrontFlag;

            // Each old softpot becomes a new Softpot with the same frequencies, values, types,
            // name and printed flag. It is appended to MainList after any entries the list already
            // holds.
            Softpot newSoftpot;
            foreach (TunerLib.Softpot oldSoftpot in oldRadio.MainList)
            {
                newSoftpot = new Softpot();
                newSoftpot.FreqArray = oldSoftpot.FreqArray;
                newSoftpot.IsPrinted = oldSoftpot.IsPrinted;
                newSoftpot.SftArray = oldSoftpot.SftArray;
                newSoftpot.SftPotSubType = oldSoftpot.SftPotSubType;
                newSoftpot.SftPotType = oldSoftpot.SftPotType;
                newSoftpot.SoftpotName = oldSoftpot.SoftpotName;
                TunMgr.Radio.MainList.Add(newSoftpot);
            }
        }

// Close a file
        public void OnClose(object sender, RoutedEventArgs e)
        {
            // Dialog window show if there are changes to the data
            if (IsValueChanged == true && ReminderOn.IsChecked == true)
            {
                // With unsaved changes and the reminder option on, the reminder dialog decides: a
                // static WindowReminder.Flag of 1 discards the changes and closes the session, and
                // any other value keeps the session open.
                var wnd = new WindowReminder();
                wnd.ShowDialog();
                if (WindowReminder.Flag == 1)
                {
                    IsValueChanged = false;
                }
                else
                {
                    return;
                }
            }
            CloseTreeView();
        }

// Close the window
        public void WindowClose(object sender, EventArgs e)
        {
            // Saves the first four recent files when the window closes.
            OutputHistoryFiles();
        }

        /// <summary>
        /// Handles the window's Closing event; setting e.Cancel keeps the window open when the
        /// reminder dialog does not confirm discarding the changes.
        /// </summary>
        public void WindowBeforeClose(object sender, CancelEventArgs e)
        {
            if (IsValueChanged == true && ReminderOn.IsChecked == true)
            {
                var wnd = new WindowReminder();
                wnd.ShowDialog();
                if (WindowReminder.Flag == 1)
                {
                    IsValueChanged = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion

        #region OnMenu Item Click

        // Open a file
        public void OnOpenFile(object sender, RoutedEventArgs e)
        {
            // Only one .tun file can be chosen, and its path is stored in FileName before loading.
            AcpFileHandlerLib.AcpOpenFileDialog fileDialog = new AcpFileHandlerLib.AcpOpenFileDialog();
            fileDialog.Filter = "Pritatro Tuner File (*.tun)|*.tun";
            fileDialog.MultiSelect = false;
            if (fileDialog.ShowDialog() == true)
            {
                string sFileName = fileDialog.FileName;
                FileName = sFileName;
                LoadFileAndUpdateView(sFileName);
            }
        }

        /// <summary>
        /// Loads the file and, on success, puts a new tree view into the navigation pane, shows the
        /// write button through UpdateUI(true) and moves the file to the front of the recent list.
        /// The cast assumes the left frame already holds a PageNavPaneButtons page.
        /// </summary>
        public void LoadFileAndUpdateView(string sFileName)
        {
            if (LoadFile(sFileName))
            {
                PageTreeView PageTreeView = new PageTreeView();
                PageTreeView.Init(TunMgr.Radio);
                PageNavPaneButtons page = (PageNavPaneButtons)(FrameLeft.Content);
                page.ButtonTuningDataNav.IsSelected = true;
                page.FrameTuningData.Navigate(PageTreeView);
                UpdateUI(true);

                // Update recent opened file list
                UpdateRecentFilesList(sFileName, true);
                UpdateRecentFilesGuiDisplay();
                Utility.GetFieldHelpText((PageTreeView.RadioInfomation));
            }
        }

        /// <summary>
        /// Opens the file behind a clicked recent entry. A file that no longer exists is removed
        /// from the list and reported. Otherwise the file is loaded, and the call to
        /// UpdateRecentFilesList after LoadFileAndUpdateView moves it to the front even when the
        /// load fails.
        /// </summary>
        private void OnMenuHistory(object sender, RoutedEventArgs e)
        {
            string fileFullPath = "";

            if (sender == RecentFile1)
            {
                fileFullPath = recentOpenFiles[0];

            }
            else if (sender == RecentFile2)
            {
                fileFullPath = recentOpenFiles[1];
            }
            else if (sender == RecentFile3)
            {
                fileFullPath = recentOpenFiles[2];
            }
            else if (sender == RecentFile4)
            {
                fileFullPath = recentOpenFiles[3];
            }

            // If the sender matches no entry, the path stays empty, File.Exists returns false, and
            // any empty entry is removed from the list.
            if (!File.Exists(fileFullPath))
            {
                UpdateRecentFilesList(fileFullPath, false);
                UpdateRecentFilesGuiDisplay();
                MessageBox.Show(string.Format("The file {0} can't be found!", fileFullPath), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            FileName = fileFullPath;
            LoadFileAndUpdateView(fileFullPath);
            UpdateRecentFilesList(fileFullPath, true);
            UpdateRecentFilesGuiDisplay();
        }

        #region Attach/Remove Event Handler

        //All this methods kind of defeats the purpose of page controller to load the pages.
        //Another approach was tried by adding the page to main frame frame instead of loading a .xaml page.
        public void SetMenuItemsEventHandler()
        {
            //Add event handler for feature buttons Name of the method should match with the .XAML file,
            // if it is not virtual method.
            if (PageTreeView != null)
            {
                // Each of these 21 ribbon items gets the same delegate. Adding a null delegate to
                // an event has no effect, so this must run after MenuItemClickedEventHandler is
                // assigned.
                RibbonPaBia1.Click += MenuItemClickedEventHandler;
                RibbonPaBia2.Click += MenuItemClickedEventHandler;
                RibbonPaBia3.Click += MenuItemClickedEventHandler;
                RibbonRefOsc.Click += MenuItemClickedEventHandler;
                RibbonTxPowHig.Click += MenuItemClickedEventHandler;
                RibbonTxPowMid.Click += MenuItemClickedEventHandler;
                RibbonTxPowLow.Click += MenuItemClickedEventHandler;
                RibbonTxCurLim.Click += MenuItemClickedEventHandler;
                RibbonTxVolLim.Click += MenuItemClickedEventHandler;
                RibbonRadInf.Click += MenuItemClickedEventHandler;
                RibbonTxDevBal.Click += MenuItemClickedEventHandler;
                RibbonPaSatRef.Click += MenuItemClickedEventHandler;
                RibbonTxPowCha.Click += MenuItemClickedEventHandler;
                RibbonTxPowChaPt.Click += MenuItemClickedEventHandler;
                RibbonPowDetCal.Click += MenuItemClickedEventHandler;
                RibbonFroEndFil.Click += MenuItemClickedEventHandler;
                RibbonTxTesPat.Click += MenuItemClickedEventHandler;
                RibbonBitErrRat.Click += MenuItemClickedEventHandler;
                RibbonBERLog.Click += MenuItemClickedEventHandler;
                RibbonMessageLog.Click +=  MenuItemClickedEventHandler;
                RibbonFactoryOverride.Click += MenuItemClickedEventHandler;
            }
        }

        /// <summary>
        /// Detaches the delegate from the same 21 items and clears it, but only while the
        /// PageTreeView property is set; when the property is null, the delegate stays attached and
        /// assigned.
        /// </summary>
        public void RemoveMenuItemsEventHandler()
        {
            //Remove event handler for feature buttons
            if (PageTreeView != null)
            {
                if (MenuItemClickedEventHandler != null)
                {
                    RibbonPaBia1.Click -= MenuItemClickedEventHandler;
                    RibbonPaBia2.Click -= MenuItemClickedEventHandler;
                    RibbonPaBia3.Click -= MenuItemClickedEventHandler;
                    RibbonRefOsc.Click -= MenuItemClickedEventHandler;
                    RibbonTxPowHig.Click -= MenuItemClickedEventHandler;
                    RibbonTxPowMid.Click -= MenuItemClickedEventHandler;
                    RibbonTxPowLow.Click -= MenuItemClickedEventHandler;
                    RibbonTxCurLim.Click -= MenuItemClickedEventHandler;
                    RibbonTxVolLim.Click -= MenuItemClickedEventHandler;
                    RibbonRadInf.Click -= MenuItemClickedEventHandler;
                    RibbonTxDevBal.Click -= MenuItemClickedEventHandler;
                    RibbonPaSatRef.Click -= MenuItemClickedEventHandler;
                    RibbonTxPowCha.Click -= MenuItemClickedEventHandler;
                    RibbonTxPowChaPt.Click -= MenuItemClickedEventHandler;
                    RibbonPowDetCal.Click -= MenuItemClickedEventHandler;
                    RibbonFroEndFil.Click -= MenuItemClickedEventHandler;
                    RibbonTxTesPat.Click -= MenuItemClickedEventHandler;
                    RibbonBitErrRat.Click -= MenuItemClickedEventHandler;
                    RibbonBERLog.Click -= MenuItemClickedEventHandler;
                    RibbonMessageLog.Click -= MenuItemClickedEventHandler;
                    RibbonFactoryOverride.Click -= MenuItemClickedEventHandler;
                }
                // Cleared even when nothing was detached, so SetMenuItemsEventHandler attaches
                // nothing until a new delegate is assigned.
                MenuItemClickedEventHandler = null;
            }
        }

        #endregion

        #region Print

        // Print
        public void OnPrint(object sender, RoutedEventArgs e)
        {
            // ReportViewer is built from the session radio and printed right away, so a session
            // must be open; PrintCmdExecuted checks IsInSession first.
            var pRptViewer = new ReportViewer(TunMgr.Radio);
            pRptViewer.RptViewer.Print();
        }

        // perform custom print/print preview call.
        public void OnPrintPreview(object sender, RoutedEventArgs e)
        {
            // The preview opens as a modal dialog built from the same session radio.
            var pRptViewer = new ReportViewer(TunMgr.Radio);
            pRptViewer.ShowDialog();
        }

		/// <summary>
		/// Shows the page setup dialog with new page and printer settings each time, so earlier
		/// choices are not preselected. The dialog's page settings are stored afterwards whether
		/// the user pressed OK or cancelled.
		/// </summary>
		public void OnPrintSetup(object sender, RoutedEventArgs e)
		{
			PageSetupDialog printSetup = new PageSetupDialog();
			printSetup.PageSettings = new PageSettings();
			printSetup.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
			// Hides the dialog's network printer button.
			printSetup.ShowNetwork = false;

			System.Windows.Forms.DialogResult result = printSetup.ShowDialog();
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				if (storedPageSettings == null)
				{
					storedPageSettings = new PageSettings();
				}
				Margins margins = printSetup.PageSettings.Margins;
				PaperSize paperSize = printSetup.PageSettings.PaperSize;
				bool landscape = printSetup.PageSettings.Landscape;
				string printerName = printSetup.PrinterSettings.PrinterName;
				PrintRange printRange = printSetup.PrinterSettings.PrintRange;
			}
			storedPageSettings = printSetup.PageSettings;
        }
		#endregion

        #region Help

        // Help content --- Show help file
        public void OnHelp(object sender, RoutedEventArgs e)
        {
            PageIUI.DisplayMainTunerHelp();
        }

        private void OnAboutTuner(object sender, RoutedEventArgs e)
        {
            var wndAboutTuner = new WindowAboutTuner();
            wndAboutTuner.ShowDialog();
        }

        #endregion

		/// <summary>
		/// Draws one printed page of the softpot report: a model and serial header with a rule,
		/// then each softpot's name and frequency table, then a footer rule and text at the bottom
		/// margin. Each softpot drawn is flagged IsPrinted, and when the page fills up HasMorePages
		/// is set, so the next call skips flagged softpots and continues where this page stopped.
		/// The flags are not cleared here.
		/// </summary>
		internal void myPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			string strLine = "";

			IList<Softpot> softpots = new List<Softpot>();
			// Buffers of 25 entries filled by GetFreqValues and GetSoftPotValues; a row is printed
			// only where the frequency entry is not zero.
			long[] lFreqArray = new long[25];
			long[] lSftArray = new long[25];

			float linesPerPage = 0;
			float yPos = 0;
			int count = 0;
			float leftMargin, topMargin, rightMargin, bottomMargin;

			// Sets the value of the page margins 
			leftMargin = e.MarginBounds.Left;
			// Margin bounds come from the print event, so the layout follows the page settings in
			// use.
			topMargin = e.MarginBounds.Top;
			rightMargin = e.MarginBounds.Right;
			bottomMargin = e.MarginBounds.Bottom;

			// Sets the total number of lines in the report
			linesPerPage = e.MarginBounds.Height / printFont.GetHeight(e.Graphics);

			RectangleF strRec = new System.Drawing.RectangleF();

			// Prints the lines until end of page is reached 
			yPos = topMargin + count * printFont.GetHeight(e.Graphics);
			// strRec.Y is the running vertical position for everything drawn below it: each row
			// adds 20, and each new softpot section adds 40 or 20 before its title.
			strRec.Y = yPos;
			strRec.X = leftMargin;
			strLine = "Model number: ";
			strLine = strLine + TunMgr.Radio.ModelNumber + " , ";
			strLine = strLine + "Serial number: ";
			strLine = strLine + TunMgr.Radio.SerialNumber;
			e.Graphics.DrawString(strLine, printFont, Brushes.Black, strRec, new StringFormat());
			// The rule under the header spans the full width between the left and right margins.
			strRec.Y = strRec.Y + 20;
			Pen blackPen = new Pen(Brushes.Black);
			e.Graphics.DrawLine(blackPen, strRec.X, strRec.Y, strRec.X + (rightMargin - leftMargin), strRec.Y);


			softpots = TunMgr.Radio.MainList;
			foreach (Softpot softpot in softpots)
			{
				string FreqString = null;
				string SftString = null;
				// Type 0 softpots whose first frequency is zero have nothing to print and are
				// skipped before the page check.
				if (softpot.SftPotType == 0 && softpot.FreqArray[0] == 0)
				{
					continue;
				}
				// PageBounds is in hundredths of an inch, so a new softpot starts only while Y is
				// more than six inches above the page bottom. On a page whose bottom is 1100, the
				// break comes once Y reaches 500, and the rest of the list waits for the next
				// page.
				if (strRec.Y >= (e.PageBounds.Bottom - 600))
				{
					e.HasMorePages = true;
					break;
				}
				// Reset to false for each softpot drawn, so after the loop it is true only if the
				// last check broke out for a new page.
				e.HasMorePages = false;
				Softpot curSftpot = softpot;
				int SoftpotType = curSftpot.SftPotType;
				int nSubType = curSftpot.SftPotSubType;
				strLine = "" + softpot.SoftpotName + "\n";
				// Type 0 softpots not yet printed use this block; type 0 softpots already printed
				// fall into the else branch and draw nothing.
				if ((SoftpotType == 0) && (curSftpot.IsPrinted == false))
				{
					strRec.X = leftMargin;
					strRec.Y = strRec.Y + 20;
					curSftpot.GetFreqValues(ref lFreqArray);
					curSftpot.GetSoftPotValues(ref lSftArray);
					if (curSftpot.FreqArray[0] != 0)
					{
						strRec.X = leftMargin;
						strRec.Y = strRec.Y + 40;
						e.Graphics.DrawString(strLine, printFont, Brushes.Black, strRec, new StringFormat());
						strRec.Y = strRec.Y + 20;
						blackPen = new Pen(Brushes.Black);
						e.Graphics.DrawLine(blackPen, strRec.X, strRec.Y, strRec.X + 400, strRec.Y);
						strRec.Y = strRec.Y + 20;
						strLine = ("Frequency");
						e.Graphics.DrawString(strLine, printFont, Brushes.Black, strRec, new StringFormat());
						strLine = ("Softpot value");
						strRec.X = strRec.X + 200;
						e.Graphics.DrawString(strLine, printFont, Brushes.Black, strRec, new StringFormat());
						for (int i = 0; i < lFreqArray.Length; )
						{
							if (lFreqArray[i] != 0)
							{
								strRec.X = leftMargin;
								strRec.Y = strRec.Y + 20;
								// Frequencies here are converted with Global.ConvertFreqVal and
								// printed with default formatting, while the generic table below
								// uses four decimals.
								double FreqVal = Global.ConvertFreqVal(curSftpot.FreqArray[i]);
								FreqString = FreqVal.ToString();
								e.Graphics.DrawString(FreqString, printFont, Brushes.Black, strRec, new StringFormat());
								strRec.X = leftMargin + 200;
								SftString = curSftpot.SftArray[i].ToString();
								e.Graphics.DrawString(SftString, printFont, Brushes.Black, strRec, new StringFormat());
								e.Graphics.DrawString("\n", printFont, Brushes.Black, strRec, new StringFormat());
							}
							i++;
						}
					}
					curSftpot.IsPrinted = true;
				}
				else
				{
					// Types 0 and 7 get nothing from this generic table; type 7 has its own block
					// below.
					if (SoftpotType == 0 || SoftpotType == 7)
					{
					}
					else
					{
						if (curSftpot.IsPrinted == false)
						{
							strRec.X = leftMargin;
							strRec.Y = strRec.Y + 40;
							e.Graphics.DrawString(strLine, printFont, Brushes.Black, strRec, new StringFormat());
							strRec.Y = strRec.Y + 20;
							blackPen = new Pen(Brushes.Black);
							e.Graphics.DrawLine(blackPen, strRec.X, strRec.Y, strRec.X + 400, strRec.Y);
							strRec.Y = strRec.Y + 20;
							strLine = ("Frequency");
							e.Graphics.DrawString(strLine, printFont, Brushes.Black, strRec, new StringFormat());
							strLine = ("Softpot value");
							strRec.X = strRec.X + 200;
							e.Graphics.DrawString(strLine, printFont, Brushes.Black, strRec, new StringFormat());
							strRec.X = leftMargin;
							strRec.Y = strRec.Y + 20;
							curSftpot.GetFreqValues(ref lFreqArray);
							curSftpot.GetSoftPotValues(ref lSftArray);
							for (int i = 0; i < lFreqArray.Length; i++)
							{

								if (lFreqArray[i] != 0)
								{
									strRec.X = leftMargin;
									strRec.Y = strRec.Y + 20;
									// Frequencies in this table use four decimal places; for
									// example, 450.1 prints as "450.1000".
									FreqString = (string.Format("{0:F4}", Global.ConvertFreqVal(curSftpot.FreqArray[i])));
									e.Graphics.DrawString(FreqString, printFont, Brushes.Black, strRec, new StringFormat());
									strRec.X = leftMargin + 200;
									// Type 4 prints its first softpot value beside every frequency
									// instead of one value per row.
									if (SoftpotType == 4)
									{
										SftString = curSftpot.SftArray[0].ToString();
									}
									else
									{
										SftString = curSftpot.SftArray[i].ToString();
									}
									e.Graphics.DrawString(SftString, printFont, Brushes.Black, strRec, new StringFormat());
									e.Graphics.DrawString("\n", printFont, Brushes.Black, strRec, new StringFormat());
								}
							}
							curSftpot.IsPrinted = true;
						}
					}
					// Type 7 tables have a frequency column plus K and M value columns, taken from
					// the radio's characterization arrays rather than from the softpot values.
					if (SoftpotType == 7)
					{
						if (curSftpot.IsPrinted == false)
						{
							strRec.X = leftMargin;
							strRec.Y = strRec.Y + 20;
							e.Graphics.DrawString(strLine, printFont, Brushes.Black, strRec, new StringFormat());
							strRec.Y = strRec.Y + 20;
							blackPen = new Pen(Brushes.Black);
							e.Graphics.DrawLine(blackPen, strRec.X, strRec.Y, strRec.X + 400, strRec.Y);
							strRec.Y = strRec.Y + 20;
							strLine = ("Frequency");
							e.Graphics.DrawString(strLine, printFont, Brushes.Black, strRec, new StringFormat());
							strLine = ("K Values");
							strRec.X = strRec.X + 200;
							e.Graphics.DrawString(strLine, printFont, Brushes.Black, strRec, new StringFormat());
							strLine = ("M Values");
							strRec.X = strRec.X + 100;
							e.Graphics.DrawString(strLine, printFont, Brushes.Black, strRec, new StringFormat());
							strRec.X = leftMargin;
							strRec.Y = strRec.Y + 20;
							curSftpot.GetFreqValues(ref lFreqArray);
							curSftpot.GetSoftPotValues(ref lSftArray);
							// ReadTxCharList fills all 20 entries of each array by index from
							// TunMgr.Radio.
							string[] strKValues = new string[20];
							string[] strMValues = new string[20];
							ReadTxCharList(ref lFreqArray, ref strKValues,
											ref strMValues);
							for (int i = 0; i < lFreqArray.Length; i++)
							{
								if (lFreqArray[i] != 0)
								{
									strRec.X = leftMargin;
									strRec.Y = strRec.Y + 20;
									FreqString = (Global.ConvertFreqVal(curSftpot.FreqArray[i])).ToString();
									e.Graphics.DrawString(FreqString, printFont, Brushes.Black, strRec, new StringFormat());
									strRec.X = strRec.X + 200;
									e.Graphics.DrawString(strKValues[i], printFont, Brushes.Black, strRec, new StringFormat());
									strRec.X = strRec.X + 100;
									e.Graphics.DrawString(strMValues[i], printFont, Brushes.Black, strRec, new StringFormat());
									e.Graphics.DrawString("\n", printFont, Brushes.Black, strRec, new StringFormat());
								}
							}
							curSftpot.IsPrinted = true;
						}
					}
				}
			}
			yPos = yPos + 20;
			// The footer rule is drawn along the bottom margin with the last pen created, and a
			// fixed text line follows 5 units below it.
			e.Graphics.DrawLine(blackPen, leftMargin, bottomMargin, leftMargin + (rightMargin - leftMargin), bottomMargin);
			strLine = ("Copyright 2007 Pritatro, Inc.");
			strRec.X = leftMargin;
			strRec.Y = bottomMargin + 5;
			e.Graphics.DrawString(strLine, printFont, Brushes.Black, strRec, new StringFormat());
		}

        /// <summary>
        /// Copies the radio's K and M characterization values into the given arrays as strings, one
        /// per index up to the arrays' length; the radio arrays must hold at least that many
        /// entries.
        /// </summary>
        private void ReadTxCharList(ref long[] freqVal, ref string[] strKValues, ref string[] strMValues)
        {
            for (int i = 0; i < strKValues.Length; i++)
            {
                strKValues[i] = TunMgr.Radio.TxCharKValArray[i].ToString();
                strMValues[i] = TunMgr.Radio.TxCharMValArray[i].ToString();
            }
        }

// Event of Ctrl+o meet
        private void OpenCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            // The keyboard command handlers reuse the menu handlers and pass null event arguments.
            OnOpenFile(target, null);
        }

// Event of Ctrl+s meet
        private void SaveAsCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            // Ctrl+S saves to the current path when one is set and falls back to Save As
            // otherwise.
            OnSaveFile(target, null);
        }

// Event of Ctrl+r meet
        private void ReadCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            // Reading through the command follows the same guards as the menu item, including the
            // refusal during a session.
            OnReadDevice(target, null);
        }

// Event of Ctrl+w meet
        private void WriteCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            // Writing through the command acts only on data loaded from a file, as the menu
            // handler does.
            OnWriteDevice(target, null);
        }

        /// <summary>
        /// Jumps to the radio information node of the tree when a tree page and a manager both
        /// exist.
        /// </summary>
        private void RadInfoCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            if (PageTreeView != null && TunMgr != null)
            {
                PageTreeView.OnMouseClick(PageTreeView.RadioInfomation, null);
                PageTreeView.RadioInfomation.Focus();
            }
        }

        /// <summary>
        /// The feature commands below share one pattern. If a tree page and a manager exist and the
        /// radio supports the feature, they simulate a click on its tree node, expand the node's
        /// parent group and the node itself, and give it focus. Unsupported features leave the tree
        /// unchanged.
        /// </summary>
        private void RefOscCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            if (PageTreeView != null && TunMgr != null && TunMgr.Radio.IsRefOscAvailable)
            {
                PageTreeView.OnMouseClick(PageTreeView.RefOsc, null);
                PageTreeView.TxAlignment.IsExpanded = true;
                PageTreeView.RefOsc.IsExpanded = true;
                PageTreeView.RefOsc.Focus();
            }
        }

        private void PaBias1CmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            if (PageTreeView != null && TunMgr != null && TunMgr.Radio.IsPABias1Available)
            {
                PageTreeView.OnMouseClick(PageTreeView.PaBias1, null);
                PageTreeView.TxAlignment.IsExpanded = true;
                PageTreeView.PaBias1.IsExpanded = true;
                PageTreeView.PaBias1.Focus();
            }
        }

        private void PaBias2CmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            if (PageTreeView != null && TunMgr != null && TunMgr.Radio.IsPABias2Available)
            {
                PageTreeView.OnMouseClick(PageTreeView.PaBias2, null);
                PageTreeView.TxAlignment.IsExpanded = true;
                PageTreeView.PaBias2.IsExpanded = true;
                PageTreeView.PaBias2.Focus();
            }
        }

        private void PaBias3CmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            if (PageTreeView != null && TunMgr != null && TunMgr.Radio.IsPABias3Available)
            {
                PageTreeView.OnMouseClick(PageTreeView.PaBias3, null);
                PageTreeView.TxAlignment.IsExpanded = true;
                PageTreeView.PaBias3.IsExpanded = true;
                PageTreeView.PaBias3.Focus();
            }
        }

        private void TxPowerHighCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            if (PageTreeView != null && TunMgr != null && TunMgr.Radio.IsTxPwrAvailable)
            {
                PageTreeView.OnMouseClick(PageTreeView.TxPowerHigh, null);
                PageTreeView.TxAlignment.IsExpanded = true;
                PageTreeView.TxPowerHigh.IsExpanded = true;
                PageTreeView.TxPowerHigh.Focus();
            }
        }

        private void TxPowerMidCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            if (PageTreeView != null && TunMgr != null && TunMgr.Radio.IsTxPwrAvailable)
            {
                PageTreeView.OnMouseClick(PageTreeView.TxPowerMid, null);
                PageTreeView.TxAlignment.IsExpanded = true;
                PageTreeView.TxPowerMid.IsExpanded = true;
                PageTreeView.TxPowerMid.Focus();
            }
        }

        private void TxPowerLowCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            if (PageTreeView != null && TunMgr != null && TunMgr.Radio.IsTxPwrAvailable)
            {
                PageTreeView.OnMouseClick(PageTreeView.TxPowerLow, null);
                PageTreeView.TxAlignment.IsExpanded = true;
                PageTreeView.TxPowerLow.IsExpanded = true;
                PageTreeView.TxPowerLow.Focus();
            }
        }

        private void TxDeviationBalanceCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            if (PageTreeView != null && TunMgr != null && TunMgr.Radio.IsTxBalAvailable)
            {
                PageTreeView.OnMouseClick(PageTreeView.TxDevBal, null);
                PageTreeView.TxAlignment.IsExpanded = true;
                PageTreeView.TxDevBal.IsExpanded = true;
                PageTreeView.TxDevBal.Focus();
            }
        }

        private void TxCurrentLimitCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            if (PageTreeView != null && TunMgr != null && TunMgr.Radio.IsCurrLimitAvailable)
            {
                PageTreeView.OnMouseClick(PageTreeView.TxCurrentLimit, null);
                PageTreeView.TxAlignment.IsExpanded = true;
                PageTreeView.TxCurrentLimit.IsExpanded = true;
                PageTreeView.TxCurrentLimit.Focus();
            }
        }

        private void PowerDetectionCalibrationCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            if (PageTreeView != null && TunMgr != null && TunMgr.Radio.IsPowerDetectAvailable)
            {
                PageTreeView.OnMouseClick(PageTreeView.TxPowerDetect, null);
                PageTreeView.TxAlignment.IsExpanded = true;
                PageTreeView.TxPowerDetect.IsExpanded = true;
                PageTreeView.TxPowerDetect.Focus();
            }
        }

        private void PowerCharacterizationCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            if (PageTreeView != null && TunMgr != null && TunMgr.Radio.IsTxCharAvailable)
            {
                PageTreeView.OnMouseClick(PageTreeView.TxPowerChar, null);
                PageTreeView.TxAlignment.IsExpanded = true;
                PageTreeView.TxPowerChar.IsExpanded = true;
                PageTreeView.TxPowerChar.Focus();
            }
        }

        private void FrontEndFilterCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            if (PageTreeView != null && TunMgr != null && TunMgr.Radio.IsRxFrontAvailable)
            {
                PageTreeView.OnMouseClick(PageTreeView.FrontEndFilter, null);
                // The front end filter sits under the receive group, unlike the transmit items
                // above.
                PageTreeView.RxAlignment.IsExpanded = true;
                PageTreeView.FrontEndFilter.IsExpanded = true;
                PageTreeView.FrontEndFilter.Focus();
            }
        }

        /// <summary>
        /// Bit error rate and the test pattern below need no capability flag and sit under the
        /// performance testing group.
        /// </summary>
        private void BitErrorRateCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            if (PageTreeView != null && TunMgr != null)
            {
                PageTreeView.OnMouseClick(PageTreeView.BitErrorRate, null);
                PageTreeView.PerformanceTesting.IsExpanded = true;
                PageTreeView.BitErrorRate.IsExpanded = true;
                PageTreeView.BitErrorRate.Focus();
            }
        }

        private void TxTestPatternCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            if (PageTreeView != null && TunMgr != null)
            {
                PageTreeView.OnMouseClick(PageTreeView.TransmitterTestPattern, null);
                PageTreeView.PerformanceTesting.IsExpanded = true;
                PageTreeView.TransmitterTestPattern.IsExpanded = true;
                PageTreeView.TransmitterTestPattern.Focus();
            }
        }

        /// <summary>
        /// Toggles the output dock window and its ribbon button. Showing the window also turns auto
        /// hide off so it stays open, and hiding it turns auto hide back on.
        /// </summary>
        private void ShowMessageCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            if (!isMessageWindowShown)
            {
                wndErrorList.Visibility = Visibility.Visible;
                PageIUI.OutputDockWnd.Visibility = Visibility.Visible;
                // For making auto hide, and when showing need to be not in dock.
                PageIUI.OutputDockWnd.IsAutoHide = false;
                isMessageWindowShown = true;
            }
            else
            {
                wndErrorList.Visibility = Visibility.Collapsed;
                PageIUI.OutputDockWnd.Visibility = Visibility.Hidden;
                // For making auto hide, and when showing need to be not in dock.
                PageIUI.OutputDockWnd.IsAutoHide = true;
                isMessageWindowShown = false;
            }
        }

        private void EnableTuneMobileCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            // Shift+F2 flips both static permissions together, so a second press returns both to
            // their earlier values.
            TuningManager.CanTuneMackinawMobile = !TuningManager.CanTuneMackinawMobile;
            TuningManager.CanTuneUBandPortable = !TuningManager.CanTuneUBandPortable;
        }

        // Event for CTRL+P pressed
        private void PrintCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            // Ctrl+P prints only during a session, because OnPrint reads TunMgr.Radio.
            if (IsInSession)
            {
                OnPrint(null, null);
            }
        }

        // Event for F6 pressed
        private void PttCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            // F6 toggles PTT on the page for the current feature, and SoftpotType picks the page
            // type. Types 0, 1, 4, 17 and 44 use the PageTxBar inside the tuning page's bar frame;
            // 2 and 15 use their own bar pages; 9 to 11 use the PA bias page; 7 uses the power
            // characterization page. A value of -1, or any other value, does nothing, and each
            // cast assumes the center frame holds the matching page.
            Frame tmpFrm = PageIUI.GetFrameCenterTop;
            if (TunMgr != null && SoftpotType != -1)
            {
                if (SoftpotType == 0 || SoftpotType == 4 || SoftpotType == 1 || SoftpotType == 17 || SoftpotType == 44)
                {
                    PageTuning page = (PageTuning)(tmpFrm.Content);
                    Frame tmpFrm2 = page.BarFrame;
                    PageTxBar tmp = (PageTxBar)tmpFrm2.Content;
                    tmp.OnButtonClick(tmp.ButtonPttToggle, null);
                }
                else if (SoftpotType == 2)
                {
                    PageTuning page = (PageTuning)(tmpFrm.Content);
                    Frame tmpFrm2 = page.BarFrame;
                    PageTxDevBalBar tmp = (PageTxDevBalBar)tmpFrm2.Content;
                    tmp.OnButtonClick(tmp.ButtonPttToggle, null);
                }
                else if (SoftpotType == 15)
                {
                    PageTuning page = (PageTuning)(tmpFrm.Content);
                    Frame tmpFrm2 = page.BarFrame;
                    PagePowerDetBar tmp = (PagePowerDetBar)tmpFrm2.Content;
                    tmp.OnButtonClick(tmp.ButtonPttToggle, null);
                }
                else if (SoftpotType == 9 || SoftpotType == 10 || SoftpotType == 11)
                {
                    // For PA bias pages, F6 clicks the bias toggle button instead of a PTT button.
                    PagePaBias tmp = (PagePaBias)tmpFrm.Content;
                    tmp.OnButtonClick(tmp.ButtonBiasToggle, null);
                }
                else if (SoftpotType == 7)
                {
                    PageTxPowerChar tmp = (PageTxPowerChar)tmpFrm.Content;
                    tmp.OnPttToggle(null, null);
                }
            }
        }

        // Event for F1 pressed
        private void HelpCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            // F1 shows the main help through PageIUI.
            OnHelp(null, null);
        }

        // Event for F8 pressed
        private void ProgramCmdExecuted(object target, ExecutedRoutedEventArgs e)
        {
            // F8 programs all values on the current feature page with the same dispatch as F6,
            // except that type 4 is not in the first group, so F8 does nothing for it.
            Frame tmpFrm = PageIUI.GetFrameCenterTop;
            if (TunMgr != null && SoftpotType != -1)
            {
                if (SoftpotType == 0 || SoftpotType == 1 || SoftpotType == 17 || SoftpotType == 44)
                {
                    PageTuning page = (PageTuning)(tmpFrm.Content);
                    Frame tmpFrm2 = page.BarFrame;
                    PageTxBar tmp = (PageTxBar)tmpFrm2.Content;
                    tmp.OnButtonClick(tmp.ButtonProgramAll, null);
                }
                else if (SoftpotType == 2)
                {
                    PageTuning page = (PageTuning)(tmpFrm.Content);
                    Frame tmpFrm2 = page.BarFrame;
                    PageTxDevBalBar tmp = (PageTxDevBalBar)tmpFrm2.Content;
                    tmp.OnButtonClick(tmp.ButtonProgramAll, null);
                }
                else if (SoftpotType == 15)
                {
                    PageTuning page = (PageTuning)(tmpFrm.Content);
                    Frame tmpFrm2 = page.BarFrame;
                    PagePowerDetBar tmp = (PagePowerDetBar)tmpFrm2.Content;
                    tmp.OnButtonClick(tmp.ButtonProgramAll, null);
                }
                else if (SoftpotType == 9 || SoftpotType == 10 || SoftpotType == 11)
                {
                    PagePaBias tmp = (PagePaBias)tmpFrm.Content;
                    tmp.OnButtonClick(tmp.ButtonProgramAll, null);
                }
                else if (SoftpotType == 7)
                {
                    PageTxPowerChar tmp = (PageTxPowerChar)tmpFrm.Content;
                    tmp.OnProgramAll(null, null);
                }
            }
        }

        #endregion

        // Get the product version
        public static String GetProductVersion()
        {
            // Returns the informational version string of the executing assembly, or null when the
            // attribute is missing or empty, or when reading it throws.
            String ProductVer = null;
            try
            {
                System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
                object[] arr = asm.GetCustomAttributes(typeof (System.Reflection.AssemblyInformationalVersionAttribute),
                                                       false);
                System.Reflection.AssemblyInformationalVersionAttribute versionAttribute = null;
                if (arr != null && arr.Length > 0)
                {
                    versionAttribute = arr[0] as System.Reflection.AssemblyInformationalVersionAttribute;
                    if (versionAttribute != null)
                    {
                        if (versionAttribute.InformationalVersion != null && versionAttribute.InformationalVersion.Length > 0)
                            ProductVer = versionAttribute.InformationalVersion;
                    }
                }
            }
            catch (Exception ex) // Exception handling
            {
                // Nothing to handle now
            }
            return ProductVer;
        }

        /// <summary>
        /// Loads the first dropped file by storing its path in FileName and rerunning Init, whose
        /// LoadPagesToFrames loads it. A drop during a session is refused with a warning.
        /// </summary>
        private void EhDrop(object sender, DragEventArgs e)
        {
            if (IsInSession)
            {
                MessageBox.Show("Please close current windows before loading new data.", "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // File drops arrive as an array of paths, and only element 0 is used when several
            // files are dropped.
            FileName = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
            Init(null, null);
        }

        #region Change Theme Color Scheme

        /// <summary>
        /// Applies the theme named by the clicked item: the control skin dictionary plus the ribbon
        /// and dock styles. The item is stored in the static menuItem and its name in
        /// themeSelected, which is saved on exit. A name that matches none of the six themes is
        /// still stored but changes no colors.
        /// </summary>
        public void OnRibbonBarThemeItemClick(Object sender, RoutedEventArgs e)
        {
            menuItem = (ButtonDropDown)sender;

            if (menuItem.Name == "SilverTheme")
            {
                ChangeControlColorScheme(eAcpColorScheme.SilverSkin);
                ChangeMainFrameColorScheme(eRibbonVisualStyle.Silver, eDockVisualStyle.Silver, Colors.Transparent);
            }
            else if (menuItem.Name == "BlackTheme")
            {
                ChangeControlColorScheme(eAcpColorScheme.BlackSkin);
                ChangeMainFrameColorScheme(eRibbonVisualStyle.Black, eDockVisualStyle.Black, Colors.Transparent);
            }
            else if (menuItem.Name == "PoliceTheme")
            {
                ChangeControlColorScheme(eAcpColorScheme.PoliceSkin);
                ChangeMainFrameColorScheme(eRibbonVisualStyle.Police, eDockVisualStyle.Police, Colors.Transparent);
            }
            else if (menuItem.Name == "FiremanTheme")
            {
                ChangeControlColorScheme(eAcpColorScheme.FireSkin);
                ChangeMainFrameColorScheme(eRibbonVisualStyle.Fire, eDockVisualStyle.Fire, Colors.Transparent);
            }
            else if(menuItem.Name == "MilitaryTheme")
            {
                ChangeControlColorScheme(eAcpColorScheme.MilitarySkin);
                ChangeMainFrameColorScheme(eRibbonVisualStyle.Military, eDockVisualStyle.Military, Colors.Transparent);
            }
            else if (menuItem.Name == "FullColorTheme")
            {
                ChangeControlColorScheme(eAcpColorScheme.FullColorSkin);
                ChangeMainFrameColorScheme(eRibbonVisualStyle.FullColor, eDockVisualStyle.FullColor, Colors.Transparent);
            }
            themeSelected = menuItem.Name;
        }

        /// <summary>
        /// Swaps the application's skin dictionary by removing the one for currentColorTheme and
        /// adding the requested one. Removing a dictionary that is not merged has no effect, so the
        /// first call only adds.
        /// </summary>
        private void ChangeControlColorScheme(eAcpColorScheme ctrlColor)
        {
            if (Application.Current.Resources.MergedDictionaries.Count > 0)
            {
                Application.Current.Resources.MergedDictionaries.Remove(AppColorSchemes[currentColorTheme]);
            }
            Application.Current.Resources.MergedDictionaries.Add(AppColorSchemes[ctrlColor]);
            currentColorTheme = ctrlColor;
        }

        /// <summary>
        /// Colors.Transparent means no custom base color, and the ribbon then uses the one-argument
        /// overload. The dock page always receives the color as given.
        /// </summary>
        private void ChangeMainFrameColorScheme(eRibbonVisualStyle ribbonColor, eDockVisualStyle dockColor, Color customBaseColor)
        {
            currentRibbonColor = ribbonColor;
            currentDockColor = dockColor;

            if (customBaseColor != Colors.Transparent)
            {
                WindowMainRibbonControl.ChangeColorScheme(ribbonColor, customBaseColor);
            }
            else
            {
                WindowMainRibbonControl.ChangeColorScheme(ribbonColor);
            }
            PageIUI.ChangeColorScheme(dockColor, customBaseColor);
        }

        #endregion

        #region Command
        /// <summary>
        /// Static commands for this window; six of them are bound to keys in the constructor, and
        /// each has a same-named ...CmdExecuted method in this class.
        /// </summary>
        public static RoutedCommand OpenCmd = new RoutedCommand();
        public static RoutedCommand SaveAsCmd = new RoutedCommand();
        public static RoutedCommand ReadCmd = new RoutedCommand();
        public static RoutedCommand WriteCmd = new RoutedCommand();
        public static RoutedCommand RadInfoCmd = new RoutedCommand();
        public static RoutedCommand RefOscCmd = new RoutedCommand();
        public static RoutedCommand PaBias1Cmd = new RoutedCommand();
        public static RoutedCommand PaBias2Cmd = new RoutedCommand();
        public static RoutedCommand PaBias3Cmd = new RoutedCommand();
        public static RoutedCommand TxPowerHighCmd = new RoutedCommand();
        public static RoutedCommand TxPowerMidCmd = new RoutedCommand();
        public static RoutedCommand TxPowerLowCmd = new RoutedCommand();
        public static RoutedCommand TxDeviationBalanceCmd = new RoutedCommand();
        public static RoutedCommand TxCurrentLimitCmd = new RoutedCommand();
        public static RoutedCommand PowerDetectionCalibrationCmd = new RoutedCommand();
        public static RoutedCommand PowerCharacterizationCmd = new RoutedCommand();
        public static RoutedCommand FrontEndFilterCmd = new RoutedCommand();
        public static RoutedCommand BitErrorRateCmd = new RoutedCommand();
        public static RoutedCommand TxTestPatternCmd = new RoutedCommand();
        public static RoutedCommand PttCmd = new RoutedCommand();
        public static RoutedCommand ProgramCmd = new RoutedCommand();
        public static RoutedCommand HelpCmd = new RoutedCommand();
        public static RoutedCommand ShowMessageCmd = new RoutedCommand();
        public static RoutedCommand EnableTuneMobileCmd = new RoutedCommand();
        public static RoutedCommand PrintCmd = new RoutedCommand();

        #endregion

        /// <summary>
        /// Last theme item passed to OnRibbonBarThemeItemClick; because it is static, all instances
        /// share it.
        /// </summary>
        public static ButtonDropDown menuItem;
    }
}
