/*
 * Code-behind for a view that collects settings for a CSV import: a file path, a system type
 * (ASTRO 25 or II), a system name with its ID values or custom IDs, and a delete-extra-IDs flag,
 * all copied into public static fields. On load, the type combo box is rebuilt from the view
 * model's flags. Changing the type selection, or the view becoming visible, runs InitSystems,
 * which fills the name combo box from the view model's dash-separated entries. Changing the name
 * selection then fills the ID text boxes and picks which ID grids are shown. The instance fields
 * systemTypeIndex, systemNameIndex and systemCount carry state between these handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Microsoft.Practices.Prism.Interactivity;
using static System.IO.File;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    ///     SettingsForImportFromConsoleView.xaml 的交互逻辑
    /// </summary>
    public partial class SettingsForImportFromConsoleView
    {
        /// <summary>
        /// Path of the chosen CSV file. It is set from the path text box in the constructor and
        /// again after a file is picked in the dialog.
        /// </summary>
        public static string FilePath = "";

        /// <summary>
        /// ASTRO25 and II tell which system type is selected. InitSystems sets them as a pair, so
        /// at most one of them is true after it runs a branch.
        /// </summary>
        public static bool ASTRO25 = true;

        public static bool II = false;

        /// <summary>
        /// Text of the selected system-name item, set at the end of the name-selection handler.
        /// </summary>
        public static string NameSelection = "";

        /// <summary>
        /// Mirrors the check box state: true only when IsChecked is true.
        /// </summary>
        public static bool DeleteExtraIDs = false;

        /// <summary>
        /// CustomSystemId and CustomWacnId are copied from the ID text boxes after each selection
        /// change, and from the custom ID boxes when the mouse leaves one of them.
        /// </summary>
        public static string CustomSystemId = "";

        public static string CustomWacnId = "";

        /// <summary>
        /// 0 when the ASTRO 25 name list is bound to the name combo box, 1 when the II list is
        /// bound. InitSystems sets it, and the name handler reads it to choose which ID fields to
        /// fill.
        /// </summary>
        private int systemTypeIndex = 0;

        /// <summary>
        /// Selected index in the name combo box. The name handler sets it, and InitSystems compares
        /// it against systemCount - 1 to detect the "&lt;Customized&gt;" item.
        /// </summary>
        private int systemNameIndex = 0;

        /// <summary>
        /// Item count of the name combo box, taken from the sender in the name-selection handler.
        /// The last index, systemCount - 1, is where "&lt;Customized&gt;" is appended.
        /// </summary>
        private int systemCount = 0;

        private string filePath = "";

        public SettingsForImportFromConsoleView()
        {
            // The named controls exist only after InitializeComponent, so the handlers must be
            // attached after it.
            this.InitializeComponent();
            this.systemType.SelectionChanged += new SelectionChangedEventHandler(this.RMComboBoxSystemType_SelectionChanged);
            this.systemName.SelectionChanged += new SelectionChangedEventHandler(this.RMComboBoxSystemName_SelectionChanged);
            // This handler only enables or disables OK. The InitSystems refresh on visibility
            // lives in UserControl_OnIsVisibleChanged.
            IsVisibleChanged += SettingsForImportFromConsoleView_IsVisibleChanged;
            FilePath = this.tbFilePath.Text;
            TBCustomSystemId.MouseLeave += TBCustomSystemId_MouseLeave;
            // Both custom ID boxes share one handler, and it copies both values each time. Custom
            // IDs are therefore captured when the pointer leaves either box, not on each
            // keystroke.
            TBCustomWacnId.MouseLeave += TBCustomSystemId_MouseLeave;
        }

        private void SettingsForImportFromConsoleView_IsVisibleChanged(object sender,
    DependencyPropertyChangedEventArgs e)
        {
            // OK is enabled only for a non-empty path that ends in ".csv" (any case) and names an
            // existing file, checked with File.Exists through the static import.
            if (!string.IsNullOrEmpty(this.tbFilePath.Text) && this.tbFilePath.Text.EndsWith(".csv", StringComparison.CurrentCultureIgnoreCase) && Exists(this.tbFilePath.Text))
            {
                btnOK.IsEnabled = true;
            }
            else
            {
                btnOK.IsEnabled = false;
            }
        }

        private void TBCustomSystemId_MouseLeave(object sender, MouseEventArgs e)
        {
            CustomSystemId = TBCustomSystemId.MyDecTB.Text;
            CustomWacnId = TBCustomWacnId.MyDecTB.Text;
        }

        /// <summary>
        /// The Import attribute lets MEF set the view model. It is stored as the DataContext, and
        /// the getter returns null if the DataContext holds some other type.
        /// </summary>
        [Import]
        public SettingsForImportFromConsoleViewModel ViewModel
        {
            get { return this.DataContext as SettingsForImportFromConsoleViewModel; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Makes sure the type combo box holds the entries for the flags set in the view model,
        /// inserting "ASTRO 25" at index 0 and "II" after it. InitSystems relies on index 0 being
        /// ASTRO 25 and index 1 being II. The lists passed in are counted before
        /// "&lt;Customized&gt;" is appended, so they reflect real entries only.
        /// </summary>
        private void UpdateSystemType(IList<string> astro, IList<string> ii, bool isTypeII,
            bool isAstro25)
        {
            if (isTypeII == true && isAstro25 == true)
            {
                // With both flags set, entries are added only when both lists are non-empty, and
                // only when exactly one of the two items is missing; if both are present, nothing
                // changes.
                if (astro.Count != 0 && ii.Count != 0)
                {
                    if (this.systemType.Items.Contains("ASTRO 25") &&
                        this.systemType.Items.Contains("II"))
                    {
                        return;
                    }

                    if (this.systemType.Items.Contains("ASTRO 25") && !this.systemType.Items.Contains("II"))
                    {
                        // "ASTRO 25" is already at index 0 here, so "II" goes to index 1 to keep
                        // that order.
                        this.systemType.Items.Insert(1, "II");
                        return;
                    }

                    if (!this.systemType.Items.Contains("ASTRO 25") && this.systemType.Items.Contains("II"))
                    {
                        this.systemType.Items.Insert(0, "ASTRO 25");
                        return;
                    }
                }
            }
            else if (isTypeII == true)
            {
                if (!this.systemType.Items.Contains("II"))
                {
                    this.systemType.Items.Insert(0, "II");
                }
            }
            else if (isAstro25 == true)
            {
                if (!this.systemType.Items.Contains("ASTRO 25"))
                {
                    this.systemType.Items.Insert(0, "ASTRO 25");
                }
            }
        }

        /// <summary>
        /// Rebuilds the name combo box for the selected type. Each entry is split on '-': a first
        /// part containing "4" puts part 1 in the ASTRO 25 names, and one containing "2" puts part
        /// 1 in the II names and part 2 in the II IDs. For example, "2-B-7" adds "B" to the II
        /// names and "7" to the IDs. An entry whose first part contains both digits lands in both
        /// lists.
        /// </summary>
        private void InitSystems()
        {
            IList<string> allSysTypeAndSysName = ViewModel.SettingsContext.AllSysTypeAndSysName;
            IList<string> sysNameAstro = new List<string>();
            IList<string> sysNameII = new List<string>();
            IList<string> systemIDs = new List<string>();
            string[] strings = null;

            foreach (string sysinfo in allSysTypeAndSysName)
            {
                strings = sysinfo.Split('-');
                if (strings[0].Contains(4.ToString(CultureInfo.CurrentCulture)))
                {
                    sysNameAstro.Add(strings[1]);
                }

                if (strings[0].Contains(2.ToString(CultureInfo.CurrentCulture)))
                {
                    sysNameII.Add(strings[1]);
                    systemIDs.Add(strings[2]);
                }
            }

            // Runs before "<Customized>" is appended, so UpdateSystemType sees only the real
            // entries.
            UpdateSystemType(sysNameAstro, sysNameII, ViewModel.SettingsContext.IsTypeII,
                ViewModel.SettingsContext.IsAstro25);

            // "<Customized>" is always the last name, which is why a selected index of systemCount
            // - 1 means the user wants to type custom IDs.
            if (ViewModel.SettingsContext.IsAstro25)
            {
                if (!sysNameAstro.Contains("<Customized>"))
                {
                    sysNameAstro.Add("<Customized>");
                }
            }

            if (ViewModel.SettingsContext.IsTypeII)
            {
                if (!sysNameII.Contains("<Customized>"))
                {
                    sysNameII.Add("<Customized>");
                }
            }

            if (sysNameAstro.Count != 0 && sysNameII.Count != 0)
            {

                // Both types are present, so the type combo box index decides which list is used.
                // If no type is selected (index -1), neither branch runs and the name list is left
                // as it was.
                if (this.systemType.SelectedIndex == 0)
                {
                    systemTypeIndex = 0;
                    // Replacing ItemsSource and then setting SelectedIndex raises SelectionChanged
                    // on the name combo box, so the name handler runs and recomputes systemCount,
                    // the grids and the ID texts.
                    this.systemName.ItemsSource = sysNameAstro;
                    this.systemName.SelectedIndex = 0;
                    systemNameIndex = this.systemName.SelectedIndex;

                    // systemCount here still holds the value from the last run of the name
                    // handler, so this grid choice can be replaced by the one the handler makes.
                    if (systemNameIndex != systemCount - 1)
                    {
                        // For a named ASTRO 25 system, both the system ID and WACN ID grids are
                        // shown. For "<Customized>", both custom entry grids are shown instead.
                        gridSystemId.Visibility = Visibility.Visible;
                        gridWacnId.Visibility = Visibility.Visible;
                        gridCustomeSystemId.Visibility = Visibility.Collapsed;
                        gridCustomeWacnId.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        gridSystemId.Visibility = Visibility.Collapsed;
                        gridWacnId.Visibility = Visibility.Collapsed;
                        gridCustomeSystemId.Visibility = Visibility.Visible;
                        gridCustomeWacnId.Visibility = Visibility.Visible;
                    }

                    ASTRO25 = true;
                    II = false;
                }
                else if (this.systemType.SelectedIndex == 1)
                {
                    systemTypeIndex = 1;
                    this.systemName.ItemsSource = sysNameII;
                    this.systemName.SelectedIndex = 0;
                    systemNameIndex = this.systemName.SelectedIndex;

                    // The first II ID is shown in advance; the name handler overwrites it if it
                    // runs.
                    if (systemIDs.Any())
                    {
                        this.SystemId.Text = systemIDs[0];
                    }

                    if (systemNameIndex != systemCount - 1)
                    {
                        // II systems use only a system ID, so the WACN grids stay collapsed in
                        // both cases.
                        gridSystemId.Visibility = Visibility.Visible;
                        gridWacnId.Visibility = Visibility.Collapsed;
                        gridCustomeSystemId.Visibility = Visibility.Collapsed;
                        gridCustomeWacnId.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        gridSystemId.Visibility = Visibility.Collapsed;
                        gridWacnId.Visibility = Visibility.Collapsed;
                        gridCustomeSystemId.Visibility = Visibility.Visible;
                        gridCustomeWacnId.Visibility = Visibility.Collapsed;
                    }


                    ASTRO25 = false;
                    II = true;
                }
            }
            else if (sysNameAstro.Count != 0 && sysNameII.Count == 0)
            {
                systemTypeIndex = 0;
                this.systemName.ItemsSource = sysNameAstro;
                this.systemName.SelectedIndex = 0;
                systemNameIndex = this.systemName.SelectedIndex;


                if (systemNameIndex != systemCount - 1)
                {
                    gridSystemId.Visibility = Visibility.Visible;
                    gridWacnId.Visibility = Visibility.Visible;
                    gridCustomeSystemId.Visibility = Visibility.Collapsed;
                    gridCustomeWacnId.Visibility = Visibility.Collapsed;
                }
                else
                {
                    gridSystemId.Visibility = Visibility.Collapsed;
                    gridWacnId.Visibility = Visibility.Collapsed;
                    gridCustomeSystemId.Visibility = Visibility.Visible;
                    gridCustomeWacnId.Visibility = Visibility.Visible;
                }


                ASTRO25 = true;
                II = false;
            }
            else if (sysNameII.Count != 0 && sysNameAstro.Count == 0)
            {
                systemTypeIndex = 1;
                this.systemName.ItemsSource = sysNameII;
                this.systemName.SelectedIndex = 0;
                systemNameIndex = this.systemName.SelectedIndex;

                if (systemIDs.Any())
                {
                    this.SystemId.Text = systemIDs[0];
                }

                if (systemNameIndex != systemCount - 1)
                {
                    gridSystemId.Visibility = Visibility.Visible;
                    gridWacnId.Visibility = Visibility.Collapsed;
                    gridCustomeSystemId.Visibility = Visibility.Collapsed;
                    gridCustomeWacnId.Visibility = Visibility.Collapsed;
                }
                else
                {
                    gridSystemId.Visibility = Visibility.Collapsed;
                    gridWacnId.Visibility = Visibility.Collapsed;
                    gridCustomeSystemId.Visibility = Visibility.Visible;
                    gridCustomeWacnId.Visibility = Visibility.Collapsed;
                }


                ASTRO25 = false;
                II = true;
            }
            // Takes a snapshot of the shown IDs as the custom values, so the static fields hold
            // something even if the custom boxes are never touched.
            CustomSystemId = SystemId.Text;
            CustomWacnId = HomeWacnId.Text;
        }

        private void RMComboBoxSystemType_SelectionChanged(object sender,
            SelectionChangedEventArgs e)
        {
            InitSystems();
        }

        private void RMComboBoxSystemName_SelectionChanged(object sender,
            SelectionChangedEventArgs e)
        {
            // Parses the same entries as InitSystems but with other positions. For a "4" entry,
            // part 2 goes to the system ID box and part 3 to the WACN ID box; for a "2" entry,
            // part 2 goes to the system ID box. For example, "4-A-100-200" shows "100" and "200".
            // Because of else-if, an entry containing both digits counts only as ASTRO 25.
            IList<string> allSysTypeAndSysName = ViewModel.SettingsContext.AllSysTypeAndSysName;
            IList<string> sysNameAstro = new List<string>();
            IList<string> systemIDs = new List<string>();
            IList<string> systemWacnIDs = new List<string>();
            string[] splittedData = null;

            foreach (string sysinfo in allSysTypeAndSysName)
            {
                splittedData = sysinfo.Split('-');

                if (splittedData[0].Contains(4.ToString(CultureInfo.CurrentCulture)))
                {
                    sysNameAstro.Add(splittedData[2]);
                    systemIDs.Add(splittedData[3]);
                }
                else if (splittedData[0].Contains(2.ToString(CultureInfo.CurrentCulture)))
                {
                    systemWacnIDs.Add(splittedData[2]);
                }
            }

            // The sender is cast to RMComboBox, so this handler must only be attached to a combo
            // box of that type.
            systemCount = ((RMComboBox)sender).Items.Count;

            systemNameIndex = ((RMComboBox)sender).SelectedIndex;

            if (sysNameAstro.Count != 0 && systemWacnIDs.Count != 0)
            {
                if (this.systemTypeIndex == 0)
                {
                    if (((RMComboBox)sender).SelectedIndex != systemCount - 1)
                    {
                        gridSystemId.Visibility = Visibility.Visible;
                        gridWacnId.Visibility = Visibility.Visible;
                        gridCustomeSystemId.Visibility = Visibility.Collapsed;
                        gridCustomeWacnId.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        gridSystemId.Visibility = Visibility.Collapsed;
                        gridWacnId.Visibility = Visibility.Collapsed;
                        gridCustomeSystemId.Visibility = Visibility.Visible;
                        gridCustomeWacnId.Visibility = Visibility.Visible;
                    }

                    // An index of -1 occurs while the item source is being replaced, so the first
                    // entry's IDs are shown instead.
                    if (systemNameIndex == -1)
                    {
                        SystemId.Text = sysNameAstro[0];
                        HomeWacnId.Text = systemIDs[0];
                    }
                    else if (systemNameIndex != sysNameAstro.Count)
                    {
                        SystemId.Text = sysNameAstro[systemNameIndex];
                        HomeWacnId.Text = systemIDs[systemNameIndex];
                    }
                }
                else
                {
                    // II layout: only the system ID grid is shown, or only the custom system ID
                    // grid when "<Customized>" is selected.
                    if (((RMComboBox)sender).SelectedIndex != systemCount - 1)
                    {
                        gridSystemId.Visibility = Visibility.Visible;
                        gridWacnId.Visibility = Visibility.Collapsed;
                        gridCustomeSystemId.Visibility = Visibility.Collapsed;
                        gridCustomeWacnId.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        gridSystemId.Visibility = Visibility.Collapsed;
                        gridWacnId.Visibility = Visibility.Collapsed;
                        gridCustomeSystemId.Visibility = Visibility.Visible;
                        gridCustomeWacnId.Visibility = Visibility.Collapsed;
                    }

                    if (systemNameIndex == -1)
                    {
                        SystemId.Text = systemWacnIDs[0];
                    }
                    else if (systemNameIndex != systemWacnIDs.Count)
                    {
                        SystemId.Text = systemWacnIDs[systemNameIndex];
                    }
                }
            }
            else if (sysNameAstro.Count != 0)
            {
                if (((RMComboBox)sender).SelectedIndex != systemCount - 1)
                {
                    gridSystemId.Visibility = Visibility.Visible;
                    gridWacnId.Visibility = Visibility.Visible;
                    gridCustomeSystemId.Visibility = Visibility.Collapsed;
                    gridCustomeWacnId.Visibility = Visibility.Collapsed;
                }
                else
                {
                    gridSystemId.Visibility = Visibility.Collapsed;
                    gridWacnId.Visibility = Visibility.Collapsed;
                    gridCustomeSystemId.Visibility = Visibility.Visible;
                    gridCustomeWacnId.Visibility = Visibility.Visible;
                }

                if (systemNameIndex == -1)
                {
                    SystemId.Text = sysNameAstro[0];
                    HomeWacnId.Text = systemIDs[0];
                }
                else if (systemNameIndex != sysNameAstro.Count)
                {
                    SystemId.Text = sysNameAstro[systemNameIndex];
                    HomeWacnId.Text = systemIDs[systemNameIndex];
                }
            }
            else if (systemWacnIDs.Count != 0)
            {
                if (((RMComboBox)sender).SelectedIndex != systemCount - 1)
                {
                    gridSystemId.Visibility = Visibility.Visible;
                    gridWacnId.Visibility = Visibility.Collapsed;
                    gridCustomeSystemId.Visibility = Visibility.Collapsed;
                    gridCustomeWacnId.Visibility = Visibility.Collapsed;
                }
                else
                {
                    gridSystemId.Visibility = Visibility.Collapsed;
                    gridWacnId.Visibility = Visibility.Collapsed;
                    gridCustomeSystemId.Visibility = Visibility.Visible;
                    gridCustomeWacnId.Visibility = Visibility.Collapsed;
                }

                if (systemNameIndex == -1)
                {
                    SystemId.Text = systemWacnIDs[0];
                }
                else if (systemNameIndex != systemWacnIDs.Count)
                {
                    SystemId.Text = systemWacnIDs[systemNameIndex];
                }
            }

            // SelectedValue is cast to string, which holds because every item source used here is
            // a list of strings.
            NameSelection = (string)this.systemName.SelectedValue;
            CustomSystemId = SystemId.Text;
            CustomWacnId = HomeWacnId.Text;
        }

        private void Button_Click(object sender,
            RoutedEventArgs e)
        {
            // ShowDialog returns a nullable bool, which is null or false when the dialog is
            // cancelled. In that case the path and the OK button are left unchanged.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "CSV files (*.csv)|*.csv";
            dlg.Title = "Import CSV";
            bool? result = dlg.ShowDialog();
            if (result != null && result.Value)
            {
                filePath = dlg.FileName;
                this.tbFilePath.Text = filePath;
                FilePath = this.tbFilePath.Text;
                // Unlike the visibility handler, this check does not call File.Exists; it relies
                // on the dialog returning the name of an existing file.
                if (filePath.EndsWith(".csv", StringComparison.CurrentCultureIgnoreCase))
                {
                    btnOK.IsEnabled = true;
                    // Changing the type selection to 0 raises SelectionChanged, which runs
                    // InitSystems for the first type. If index 0 is already selected, no event is
                    // raised.
                    this.systemType.SelectedIndex = 0;
                }
            }
        }

        private void RMCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool, so an indeterminate (null) state counts as unchecked.
            if (((RMCheckBox)sender).IsChecked == true)
            {
                DeleteExtraIDs = true;
            }
            else
            {
                DeleteExtraIDs = false;
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            IList<string> allSysTypeAndSysName = ViewModel.SettingsContext.AllSysTypeAndSysName;
            IList<string> sysNameAstro = new List<string>();
            IList<string> sysNameII = new List<string>();
            IList<string> systemIDs = new List<string>();
            // The type items are cleared and re-added, "ASTRO 25" first and then "II", so indexes
            // 0 and 1 match what InitSystems expects.
            this.systemType.Items.Clear();
            string[] strings = null;

            foreach (string sysinfo in allSysTypeAndSysName)
            {
                strings = sysinfo.Split('-');
                if (strings[0].Contains(4.ToString(CultureInfo.CurrentCulture)))
                {
                    sysNameAstro.Add(strings[1]);
                }

                if (strings[0].Contains(2.ToString(CultureInfo.CurrentCulture)))
                {
                    sysNameII.Add(strings[1]);
                    systemIDs.Add(strings[2]);
                }
            }

            if (ViewModel.SettingsContext.IsAstro25)
            {
                if (!this.systemType.Items.Contains("ASTRO 25"))
                {
                    this.systemType.Items.Add("ASTRO 25");
                }

                if (!sysNameAstro.Contains("<Customized>"))
                {
                    sysNameAstro.Add("<Customized>");
                }
            }

            if (ViewModel.SettingsContext.IsTypeII)
            {
                if (!this.systemType.Items.Contains("II"))
                {
                    this.systemType.Items.Add("II");
                }

                if (!sysNameII.Contains("<Customized>"))
                {
                    sysNameII.Add("<Customized>");
                }
            }

            // Selecting the first type raises SelectionChanged, which runs InitSystems to fill the
            // name combo box.
            this.systemType.SelectedIndex = 0;
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // When no view model is set, the list stays empty and the loop below does nothing.
            IList<string> newSysTypeAndSysName = new List<string>();
            if (ViewModel != null)
            {
                newSysTypeAndSysName = ViewModel.SettingsContext.SysTypeAndSysName;
            }

            string[] strings;
            // Reads SysTypeAndSysName rather than AllSysTypeAndSysName. Entries here are matched
            // on a first part containing the text "ASTRO", and their part 1 is added to the name
            // combo box items.
            foreach (string sysinfo in newSysTypeAndSysName)
            {
                strings = sysinfo.Split('-');
                if (strings[0].Contains("ASTRO"))
                {
                    this.systemName.Items.Add(strings[1]);
                }
            }
        }

        private void UserControl_OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Comparing the string forms of the new value and of true means InitSystems runs only
            // when the view becomes visible, not when it is hidden.
            if (e.NewValue.ToString() == true.ToString())
            {
                InitSystems();
            }
        }
    }
}
