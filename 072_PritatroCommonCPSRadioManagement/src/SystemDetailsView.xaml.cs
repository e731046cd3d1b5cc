/*
 * Code-behind for the ASTRO system details grid of radios, built on the same pattern as the
 * systems view. On each Loaded it hides the column that does not fit the run mode, applies the
 * saved hex or decimal converter to RadioID, and checks the matching menu item. A right-click on
 * the RadioID header opens the format menu, and choosing an item saves the format, swaps the
 * converter and updates the check marks. Ending a cell fill executes CellFillEndedCommand, which
 * is bound to the view model's command.
 */
namespace Pritatro.CommonCPS.RadioManagement.ASTROSystem
{
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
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
    using Pritatro.CommonCPS.UI.CellRangeSelect;

    /// <summary>
    /// Interaction logic for SystemDetailsView.xaml
    /// </summary>
    [ViewExport(RegionName = "ASTROSystemMainRegion")]
    public partial class SystemDetailsView
    {
        /// <summary>
        /// Bound in the constructor to the DataContext's CellFillEndedCommand, which becomes
        /// available once the imported view model is set as DataContext.
        /// </summary>
        public static readonly DependencyProperty CellFillEndedCommandProperty =
            DependencyProperty.Register("CellFillEndedCommand", typeof(DelegateCommand), typeof(SystemDetailsView));

        /// <summary>
        /// Created once, on the first Loaded, so repeated Loaded events do not attach another
        /// CellFillEnded handler.
        /// </summary>
        private CellRangeFillManager fillManager;

        public SystemDetailsView()
        {
            InitializeComponent();
            this.SetBinding(CellFillEndedCommandProperty, "CellFillEndedCommand");
        }

        [Import]
        public SystemDetailsViewModel ViewModel
        {
            set { DataContext = value; }
        }

        private void uscSystemDetails_Loaded(object sender, RoutedEventArgs e)
        {
            // Hides TemplateName in Configuration mode and ConfigurationName otherwise; unlike
            // removal, this runs again on every Loaded.
            if (RuntimeInfo.ModeIdentifier == ModeIdentifier.Configuration)
            {
                dgrRadios.HideColumn("TemplateName");
            }
            else
            {
                dgrRadios.HideColumn("ConfigurationName");
            }

            dgrRadios.FieldLayouts[0].Fields["RadioID"].Settings.EditAsType = typeof(string);
            // Compared after upper-casing, so only "H" or "h" selects the hex converter and any
            // other stored value selects the decimal one.
            if (UserConfig.Settings.ASTROMDCEntryFormat.ToUpperInvariant() == "H")
            {
                dgrRadios.FieldLayouts[0].Fields["RadioID"].Converter = new RadioIDEntryFormatConverter();
                HandleMenuItemChecked(LogicalTreeHelper.FindLogicalNode(this.Resources["cmConverter"] as ContextMenu, "HexFormat"));
            }
            else
            {
                dgrRadios.FieldLayouts[0].Fields["RadioID"].Converter = new MDCRadioIDEntryFormatToHexConverter();
                HandleMenuItemChecked(LogicalTreeHelper.FindLogicalNode(this.Resources["cmConverter"] as ContextMenu, "DecimalFormat"));
            }
            
            if (fillManager == null)
            {
                fillManager = FillManagerFactory.CreateFillManager(dgrRadios);
                fillManager.CellFillEnded += ex => CellFillEndedCommand.Execute();
            }
        }

        private void dataGrid_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            DependencyObject dep = e.OriginalSource as DependencyObject;
            // Walks up from the clicked element to the nearest LabelPresenter, so a click anywhere
            // in a header label counts.
            DependencyObject source = Utilities.GetAncestorFromType(dep, typeof(LabelPresenter), true);

            // Only the RadioID header opens the format menu; the handled flag then stops the
            // right-click from going further.
            if (source is LabelPresenter && ((LabelPresenter)source).Field.Name == "RadioID")
            {
                ContextMenu cm = this.FindResource("cmConverter") as ContextMenu;
                ((LabelPresenter)source).ContextMenu = cm;
                ((LabelPresenter)source).ContextMenu.IsOpen = true;
                e.Handled = true;
            }
        }

        private void MenuItem_Click_ToDec(object sender, RoutedEventArgs e)
        {
            // Saving first means the next Loaded reads the same format and picks the same
            // converter.
            UpdateSettings("D");
            dgrRadios.FieldLayouts[0].Fields["RadioID"].Converter = new MDCRadioIDEntryFormatToHexConverter();
            HandleMenuItemChecked(sender);
        }

        private void MenuItem_Click_ToHex(object sender, RoutedEventArgs e)
        {
            UpdateSettings("H");
            dgrRadios.FieldLayouts[0].Fields["RadioID"].Converter = new RadioIDEntryFormatConverter();
            HandleMenuItemChecked(sender);
        }

        public DelegateCommand CellFillEndedCommand
        {
            get => GetValue(CellFillEndedCommandProperty) as DelegateCommand;
            set => SetValue(CellFillEndedCommandProperty, value);
        }

        private void UpdateSettings(string value)
        {
            UserConfig.Settings.ASTROMDCEntryFormat = value;
            UserConfig.Settings.Save();
        }

        private void HandleMenuItemChecked(object sender)
        {
            if (sender is MenuItem)
            {
                MenuItem selectedItem = sender as MenuItem;
                // Expects the clicked item's parent to be the ContextMenu; every other MenuItem in
                // it is unchecked, so exactly one format item stays checked.
                IEnumerable<MenuItem> items = ((ContextMenu)selectedItem.Parent).Items.OfType<MenuItem>();
                selectedItem.IsChecked = true;
                foreach (MenuItem item in items)
                {
                    if (item != selectedItem)
                    {
                        item.IsChecked = false;
                    }
                }
            }
        }
    }
}
