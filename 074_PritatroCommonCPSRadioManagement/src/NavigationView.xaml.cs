/*
 * Builds the main navigation bar: four module tabs, a toggle button that opens an actions menu,
 * and a schedule-job button. The constructor subscribes to event-aggregator events and applies the
 * tab and button styles for the button bar mode saved in settings. It then optionally loads a test
 * assembly whose builder adds items to the actions menu. Each time that menu opens, keyboard
 * navigability and enabled state are recomputed over the whole item tree. The two cancel events
 * deselect every tab and return focus to the tab control.
 */
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using System.Windows.Controls;
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Events;
using System.Reflection;
using System.IO;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using GlobalProperties = Pritatro.CommonCPS.RadioManagement.Global.Properties;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Infragistics.Controls.Menus;
using System;
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Input;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// Interaction logic for NavigationView.xaml
    /// </summary>
    [ViewExport(RegionName = "NavigationRegion")]
    public partial class NavigationView : UserControl
    {
        /// <summary>
        /// BLL TEST CODE
        /// </summary>
        private Object _menuBuilder = null;

        [ImportingConstructor]
        public NavigationView(IEventAggregator eventAggregator)
        {
            InitializeComponent();
            eventAggregator.GetEvent<ChangeButtonBarModeEvent>().Subscribe(OnButtonBarModeChangeRequested);
            if (!string.IsNullOrEmpty(GlobalProperties.Settings.Default.ButtonMode))
            {
                // A saved name that is not a member of ButtonBarModeEnum makes Enum.Parse throw,
                // and the exception leaves the constructor.
                ButtonBarModeEnum buttonBarModeEnum = (ButtonBarModeEnum)Enum.Parse(typeof(ButtonBarModeEnum), GlobalProperties.Settings.Default.ButtonMode);
                this.OnButtonBarModeChangeRequested(buttonBarModeEnum);
            }
            else
            {
                // With no saved mode, RecommendationOne is applied and written back, so the next
                // start takes the parse branch above.
                ButtonBarModeEnum buttonBarModeEnum = ButtonBarModeEnum.RecommendationOne;
                this.OnButtonBarModeChangeRequested(buttonBarModeEnum);
                GlobalProperties.Settings.Default.ButtonMode = ButtonBarModeEnum.RecommendationOne.ToString();
                GlobalProperties.Settings.Default.Save();
            }
            // Runs after InitializeComponent because it adds items to cmnActions, which only
            // exists once the XAML is loaded.
            LoadBllTest();
            eventAggregator.GetEvent<LeavingSetCancelledEvent>().Subscribe(OnLeavingSetCancelled);
            eventAggregator.GetEvent<LeavingHomeSetCancelledEvent>().Subscribe(OnLeavingHomeSetCancelled);
            this.cmnActions.Opened += CmnActions_Opened;
        }

        /// <summary>
        /// Order matters: the first pass sets navigability from Visibility, and the second pass
        /// overwrites it for every item with children. For example, a collapsed parent with one
        /// enabled child ends up navigable again.
        /// </summary>
        private void CmnActions_Opened(object sender, OpenedEventArgs e)
        {
            MakeCollapsedMenuItemsUnnavigable(this.cmnActions.Items.Cast<object>().OfType<XamMenuItem>());
            MakeItemsWithAllNestedOptionDisabledDisabled(this.cmnActions.Items.Cast<object>().OfType<XamMenuItem>());
        }

        /// <summary>
        /// Post-order recursion: children are settled before their parent, so disabling cascades
        /// upward through several levels. Items without children are never changed. Children that
        /// are not XamMenuItem are filtered out, so a parent whose children are all of other types
        /// sees an empty set, and All returns true for it, disabling the parent.
        /// </summary>
        private void MakeItemsWithAllNestedOptionDisabledDisabled(IEnumerable<XamMenuItem> xamMenu)
        {
            foreach(var item in xamMenu)
            {
                if(item.Items.Count > 0)
                {
                    
                    MakeItemsWithAllNestedOptionDisabledDisabled(item.Items.Cast<object>().OfType<XamMenuItem>());

                    if(item.Items.Cast<object>().OfType<XamMenuItem>().All(child => !child.IsEnabled))
                    {
                        item.IsEnabled = false;
                        item.IsKeyboardNavigable= false;
                    }
                    else
                    {
                        // A parent is re-enabled as soon as one child is enabled, even if it was
                        // disabled before the menu opened.
                        item.IsEnabled = true;
                        item.IsKeyboardNavigable = true;
                    }
                }
            }
        }

        /// <summary>
        /// Hidden and Collapsed both count as not visible. The recursion also descends into
        /// children of invisible items.
        /// </summary>
        private void MakeCollapsedMenuItemsUnnavigable(IEnumerable<XamMenuItem> xamMenu)
        {
            foreach (var item in xamMenu)
            {
                item.IsKeyboardNavigable = item.Visibility == Visibility.Visible;

                if (item.Items.Count > 0)
                {
                    MakeCollapsedMenuItemsUnnavigable(item.Items.Cast<object>().OfType<XamMenuItem>());
                }
            }
        }

        /// <summary>
        /// Setter only: the imported view model becomes the DataContext for the XAML bindings, and
        /// no getter exists.
        /// </summary>
        [Import]
        public NavigationViewModel ViewModel
        {
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Clears the selection on all four tabs, so none stays highlighted after a cancelled
        /// navigation, then focuses the tab control.
        /// </summary>
        private void OnLeavingSetCancelled(object payload)
        {
            tbiRadios.IsSelected = false;
            tbiASTROSystems.IsSelected = false;
            tbiASTRODataProfiles.IsSelected = false;
            tbiJobs.IsSelected = false;
            tbcMainModules.Focus();
        }


        /// <summary>
        /// Same steps as OnLeavingSetCancelled, run for the home variant of the cancel event.
        /// </summary>
        private void OnLeavingHomeSetCancelled(object payload)
        {
            tbiRadios.IsSelected = false;
            tbiASTROSystems.IsSelected = false;
            tbiASTRODataProfiles.IsSelected = false;
            tbiJobs.IsSelected = false;
            tbcMainModules.Focus();
        }

        /// <summary>
        /// Only LongText picks the text styles. RecommendationOne and every other value get the
        /// same icon styles, because the last two branches are identical. Styles are looked up by
        /// key in this control's own Resources.
        /// </summary>
        private void OnButtonBarModeChangeRequested(ButtonBarModeEnum mode)
        {
            
            if (mode == ButtonBarModeEnum.LongText)
            {
               
                tbiRadios.Style = (Style)this.Resources["RadiosTextTabItemStyle"];
                tbiASTROSystems.Style = (Style)this.Resources["ASTROSystemsTextTabItemStyle"];
                tbiASTRODataProfiles.Style = (Style)this.Resources["ASTRODataProfilesTextTabItemStyle"];
                tbiJobs.Style = (Style)this.Resources["JobsTextTabItemStyle"];               
                this.tgbActions.Style = (Style)this.Resources["ActionButtonTextStyle"];
                this.btnScheduleJob.Style = (Style)this.Resources["ScheduleJobTextStyle"];
               
            }
            else if (mode == ButtonBarModeEnum.RecommendationOne)
            {                
                tbiRadios.Style = (Style)this.Resources["RadiosTabItemStyle"];
                tbiASTROSystems.Style = (Style)this.Resources["ASTROSystemsTabItemStyle"];
                tbiASTRODataProfiles.Style = (Style)this.Resources["ASTRODataProfilesTabItemStyle"];
                tbiJobs.Style = (Style)this.Resources["JobsTabItemStyle"];
                this.tgbActions.Style = (Style)this.Resources["ActionsButtonStyle"];
                this.btnScheduleJob.Style = (Style)this.Resources["ScheduleJobButtonStyle"];               
            }

            else 
            {
                tbiRadios.Style = (Style)this.Resources["RadiosTabItemStyle"];
                tbiASTROSystems.Style = (Style)this.Resources["ASTROSystemsTabItemStyle"];
                tbiASTRODataProfiles.Style = (Style)this.Resources["ASTRODataProfilesTabItemStyle"];
                tbiJobs.Style = (Style)this.Resources["JobsTabItemStyle"];
                this.tgbActions.Style = (Style)this.Resources["ActionsButtonStyle"];
                this.btnScheduleJob.Style = (Style)this.Resources["ScheduleJobButtonStyle"];
            }

        }

        /// <summary>
        /// Unchecking the toggle when the menu closes lets the next click check it again, which
        /// reopens the menu through tgbActions_Checked.
        /// </summary>
        private void cmnActions_Closed(object sender, System.EventArgs e)
        {
            this.tgbActions.IsChecked = false;
        }

        /// <summary>
        /// Moves keyboard focus to the actions toggle whenever a mouse button goes down anywhere in
        /// the tab control.
        /// </summary>
        private void tbcMainModules_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            this.tgbActions.Focus();
        }

        private void tgbActions_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            this.cmnActions.IsOpen = true;
        }

        /// <summary>
        /// The test assembly is looked for only next to the application's startup executable. When
        /// the file is absent, nothing is added to the menu.
        /// </summary>
        private void LoadBllTest()
        {
            string filename = Path.Combine(System.Windows.Forms.Application.StartupPath, "RadioManagement.BLTest.dll");

            if (File.Exists(filename))
            {
                try
                {
                    // Add the menu header
                    XamMenuItem testBaseMenuItem = new XamMenuItem() { Header = "BLL Test (CPS Internal Test Only)" };
                    // The header is added before the assembly loads, so if loading fails the
                    // header remains with no children. The empty catch swallows every failure.
                    testBaseMenuItem.SubmenuOpened += blTestMenuItem_SubmenuOpened;
                    this.cmnActions.Items.Add(testBaseMenuItem);

                    Assembly asm = Assembly.LoadFrom(filename);
                    // If the type is missing, GetType returns null and CreateInstance throws. That
                    // exception is caught below.
                    Type builderType = asm.GetType("RadioManagement.BLTest.MenuBuilder");
                    _menuBuilder = Activator.CreateInstance(builderType);

                    // Add the menu items
                    MethodInfo mi = builderType.GetMethod("BuildMenu");
                    if (mi != null)
                    {
                        // The return value must cast to IList<XamMenuItem>. If the cast fails it
                        // throws, and any items already added stay in place.
                        foreach (XamMenuItem menuItem in (IList<XamMenuItem>)mi.Invoke(_menuBuilder, null))
                        {
                            testBaseMenuItem.Items.Add(menuItem);
                        }
                    }                    
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// Each time the submenu opens, its current children are copied into a new List. That list
        /// is passed as the single argument to CheckMenuStatus, found by reflection. If the method
        /// does not exist, the null-conditional call skips it.
        /// </summary>
        void blTestMenuItem_SubmenuOpened(object sender, EventArgs e)
        {
            XamMenuItem currentMenu = sender as XamMenuItem;
            if (currentMenu != null)
            {
                List<XamMenuItem> currentItems = new List<XamMenuItem>();
                foreach (XamMenuItem menuItem in currentMenu.Items)
                {
                    currentItems.Add(menuItem);
                }

                object[] parameters = new object[1];
                parameters[0] = currentItems;
                _menuBuilder.GetType().GetMethod("CheckMenuStatus")?.Invoke(_menuBuilder, parameters);
            }
        }
    }
}
