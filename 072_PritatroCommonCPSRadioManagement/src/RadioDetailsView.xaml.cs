/*
 * Lists radio systems in an Infragistics data grid inside a Prism region and lets the user show
 * the RadioID column in hex or decimal. On load it hides one of two name columns depending on the
 * runtime mode, restores the RadioID converter and the checked menu item from the saved user
 * setting, and creates a cell range fill manager once. A right click on the RadioID header opens
 * the format menu, whose click handlers save the new setting, swap the converter and move the
 * check mark. When a fill ends, the view runs the CellFillEndedCommand bound from the data
 * context, and Dispose releases the fill manager.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.UI.CellRangeFill;

namespace Pritatro.CommonCPS.RadioManagement.ASTROSystem
{
    /// <summary>
    /// Interaction logic for RadioDetailsView.xaml
    /// </summary>
    ///
    [ViewExport("S_RadioDetailsView", RegionName = "ASTROSystemMainRegion")]
    public partial class RadioDetailsView : UserControl, IDisposable
    {
        #region Dependency Properties
        /// <summary>
        /// Bound in the constructor to the data context's CellFillEndedCommand, so the view model
        /// supplies the command that runs when the fill manager reports a finished fill.
        /// </summary>
        public static readonly DependencyProperty CellFillEndedCommandProperty =
             DependencyProperty.Register("CellFillEndedCommand", typeof(DelegateCommand), typeof(RadioDetailsView), new FrameworkPropertyMetadata(null));
        #endregion
        private CellRangeFillManager fillManager;
        public RadioDetailsView()
        {
            InitializeComponent();
            // The binding path resolves against DataContext, which the imported ViewModel setter
            // assigns; until then the property stays null.
            SetBinding(RadioDetailsView.CellFillEndedCommandProperty, "CellFillEndedCommand");
        }

        [Import]
        public RadioDetailsViewModel ViewModel
        {
            // There is no getter, so assigning the imported view model as DataContext is the only
            // effect, making the grid and command bindings resolve against it.
            set { DataContext = value; }
        }

        private void RadioDetailsView_OnLoaded(object sender, RoutedEventArgs e)
        {
            if (RuntimeInfo.ModeIdentifier == ModeIdentifier.Configuration)
            {
                //Remove the TemplateName column as it does not exist in configuration mode
                this.dgrSystems.HideColumn("TemplateName");
            }
            else
            {
                //Remove the ConfigurationName column as it does not exist in the other modes
                this.dgrSystems.HideColumn("ConfigurationName");
            }

            // RadioID is edited as text, whichever of the two converters is chosen below.
            this.dgrSystems.FieldLayouts[0].Fields["RadioID"].Settings.EditAsType = typeof(string);

            //Set converter for 'RadioID' data according to previous setting
            if (UserConfig.Settings.ASTROMDCEntryFormat.ToUpperInvariant() == "H")
            {
                //Hex
                this.dgrSystems.FieldLayouts[0].Fields["RadioID"].Converter = new RadioIDEntryFormatConverter();
                // The item is looked up by name in the resource context menu, so its check mark
                // matches the saved format before the menu is ever opened; any setting other than
                // "H", compared case-insensitively, selects decimal.
                this.HandleMenuItemChecked(LogicalTreeHelper.FindLogicalNode(this.Resources["cmConverter"] as ContextMenu, "HexFormat"));
            }
            else
            {
                //Decimal
                this.dgrSystems.FieldLayouts[0].Fields["RadioID"].Converter = new MDCRadioIDEntryFormatToHexConverter();
                this.HandleMenuItemChecked(LogicalTreeHelper.FindLogicalNode(this.Resources["cmConverter"] as ContextMenu, "DecimalFormat"));
            }
            //Add fill range manager.
            if (this.fillManager == null)
            {
                this.fillManager = FillManagerFactory.CreateFillManager(this.dgrSystems);
                // Loaded can fire again when the control re-enters the visual tree; the null check
                // keeps one manager and one handler, so the command runs once per finished fill.
                this.fillManager.CellFillEnded += ex => CellFillEndedCommand.Execute();
            }
        }

        private void dataGrid_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Walks up from the clicked element to the nearest LabelPresenter, a field header;
            // clicks on cells or elsewhere give null and fall through to the grid's normal
            // handling.
            var ancestor = Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(LabelPresenter), true) as LabelPresenter;
            if (ancestor != null && ancestor.Field.Name == "RadioID")
            {
                ContextMenu cm = this.FindResource("cmConverter") as ContextMenu;
                ancestor.ContextMenu = cm;
                ancestor.ContextMenu.IsOpen = true;
                // The shared menu resource is attached to this header and opened directly, and
                // marking the event handled keeps the grid from acting on this right click.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Switch the DataGrid to Decimal mode and update settings
        /// </summary>
        private void MenuItem_Click_ToDec(object sender, RoutedEventArgs e)
        {
            this.UpdateSettings("D");
            this.dgrSystems.FieldLayouts[0].Fields["RadioID"].Converter = new MDCRadioIDEntryFormatToHexConverter();
            // The setting is saved before the converter is swapped, and sender is the clicked
            // MenuItem whose check mark is then set.
            this.HandleMenuItemChecked(sender);
        }

        /// <summary>
        /// Switch the DataGrid to HEX mode and update settings
        /// </summary>
        private void MenuItem_Click_ToHex(object sender, RoutedEventArgs e)
        {
            this.UpdateSettings("H");
            this.dgrSystems.FieldLayouts[0].Fields["RadioID"].Converter = new RadioIDEntryFormatConverter();
            this.HandleMenuItemChecked(sender);
        }

        public DelegateCommand CellFillEndedCommand
        {
            get { return (DelegateCommand)GetValue(CellFillEndedCommandProperty); }
            set { SetValue(CellFillEndedCommandProperty, value); }
        }

        /// <summary>
        /// Update settings
        /// </summary>
        /// <param name="value"></param>
        private void UpdateSettings(string value)
        {
            //update UserConfig
            UserConfig.Settings.ASTROMDCEntryFormat = value;
            // Saved at once, so the chosen format is what the next load of this view restores.
            UserConfig.Settings.Save();
        }

        /// <summary>
        /// OnCheck update context menu
        /// </summary>
        private void HandleMenuItemChecked(object sender)
        {
            // Input that is not a MenuItem, including null from a failed FindLogicalNode lookup,
            // is ignored.
            if (sender is MenuItem)
            {
                MenuItem currentMenuItem = sender as MenuItem;
                // Expects the item to sit directly in a ContextMenu. For example, clicking
                // HexFormat checks it and unchecks DecimalFormat and every other MenuItem in that
                // menu, leaving one checked.
                var checkedMenuItems = ((ContextMenu)currentMenuItem.Parent).Items.OfType<MenuItem>();
                currentMenuItem.IsChecked = true;
                foreach (MenuItem currentMi in checkedMenuItems)
                {
                    if (currentMi != currentMenuItem)
                    {
                        currentMi.IsChecked = false;
                    }
                }
            }
        }

        #region IDisposable

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Nulling the manager after disposing it makes a second Dispose do nothing, and a
            // later Loaded would create a new one.
            if (disposing && this.fillManager != null)
            {
                this.fillManager.Dispose();
                this.fillManager = null;
            }
        }
        #endregion
    }
}
