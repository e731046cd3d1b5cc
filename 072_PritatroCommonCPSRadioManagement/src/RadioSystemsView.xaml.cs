/*
 * Code-behind for the ASTRO systems grid. It fits the grid's columns to the run mode. It lets the
 * user switch the RadioID column between hex and decimal entry from a context menu on that
 * column's header. It also answers grid-info requests that arrive over the event aggregator. The
 * chosen format is saved in user settings and read again on each Loaded, which picks the matching
 * converter and checks the matching menu item, while the end of a cell fill is routed to
 * CellFillEndedCommand, a dependency property bound to the view model's command of the same name.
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
    using Microsoft.Practices.Prism.Events;
    using Pritatro.CommonCPS.RadioManagement.Controls;
    using Pritatro.CommonCPS.RadioManagement.Converters;
    using Pritatro.CommonCPS.RadioManagement.Events;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.UI.CellRangeFill;
    using Pritatro.CommonCPS.UI.CellRangeSelect;

    /// <summary>
    /// Interaction logic for RadioSystemsView.xaml
    /// </summary>
    [ViewExport(RegionName = "ASTROSystemMainRegion")]
    public partial class RadioSystemsView
    {
        /// <summary>
        /// Registered as a dependency property so it can be bound: the constructor binds it to the
        /// DataContext's CellFillEndedCommand, which resolves once the imported view model becomes
        /// the DataContext.
        /// </summary>
        public static readonly DependencyProperty CellFillEndedCommandProperty =
            DependencyProperty.Register("CellFillEndedCommand", typeof(DelegateCommand), typeof(RadioSystemsView));

        /// <summary>
        /// Created on the first Loaded only; later Loaded events find it set and do not attach a
        /// second CellFillEnded handler.
        /// </summary>
        private CellRangeFillManager _fillManager;

        [ImportingConstructor]
        public RadioSystemsView(IEventAggregator eventAggregator)
        {
            InitializeComponent();
            // Runs right after InitializeComponent because it needs dgrRadioSystems to exist.
            SetVisibility();
            // The handler writes the grid's info into the payload's Result, so the publisher of
            // the request can read it back from the same payload object.
            eventAggregator.GetEvent<GetDataGridForASTROSystemRequestedEvent>()
                .Subscribe(OnGetDataGridForASTROSystemRequestedEvent);
            this.SetBinding(CellFillEndedCommandProperty, "CellFillEndedCommand");
        }

        [Import]
        public RadioSystemsViewModel ViewModel
        {
            // Setting the DataContext is what gives the CellFillEndedCommand binding made in the
            // constructor its source.
            set { DataContext = value; }
        }

        private void uscRadioSystems_Loaded(object sender, RoutedEventArgs e)
        {
            // RadioID is edited as text, and the converter chosen below is then applied to that
            // field.
            dgrRadioSystems.FieldLayouts[0].Fields["RadioID"].Settings.EditAsType = typeof(string);
            // The stored format is compared after upper-casing, so a saved "h" takes the hex
            // branch, while "D" or any other value takes the decimal branch.
            if (UserConfig.Settings.ASTROMDCEntryFormat.ToUpperInvariant() == "H")
            {
                dgrRadioSystems.FieldLayouts[0].Fields["RadioID"].Converter = new RadioIDEntryFormatConverter();
                // Checks the menu item named HexFormat and clears its siblings, so the menu shows
                // the format now in effect.
                HandleMenuItemChecked(LogicalTreeHelper.FindLogicalNode(this.Resources["cmConverter"] as ContextMenu, "HexFormat"));
            }
            else
            {
                dgrRadioSystems.FieldLayouts[0].Fields["RadioID"].Converter = new MDCRadioIDEntryFormatToHexConverter();
                HandleMenuItemChecked(LogicalTreeHelper.FindLogicalNode(this.Resources["cmConverter"] as ContextMenu, "DecimalFormat"));
            }

            if (_fillManager == null)
            {
                _fillManager = FillManagerFactory.CreateFillManager(dgrRadioSystems);
                _fillManager.CellFillEnded += ex => CellFillEndedCommand.Execute();
            }
        }

        private void SetVisibility()
        {
            // In Configuration mode the TemplateName column is removed, in any other mode
            // ConfigurationName, so only one of the two appears.
            dgrRadioSystems.RemoveColumn(RuntimeInfo.ModeIdentifier == ModeIdentifier.Configuration ? "TemplateName" : "ConfigurationName");
        }

        private void OnGetDataGridForASTROSystemRequestedEvent(ResultPayload<RMDataGridInfo> resultPayload)
        {
            RMDataGrid rmDataGrid = dgrRadioSystems;
            // Leaves Result unset when there is no grid to describe.
            if (rmDataGrid == null)
            {
                return;
            }

            resultPayload.Result = rmDataGrid.GetGridInfo();
        }

        public DelegateCommand CellFillEndedCommand
        {
            get => GetValue(CellFillEndedCommandProperty) as DelegateCommand;
            set => SetValue(CellFillEndedCommandProperty, value);
        }

        private void dataGrid_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            DependencyObject dep = e.OriginalSource as DependencyObject;
            // Walks up from the clicked element to the nearest LabelPresenter, so a click anywhere
            // inside a column header label counts.
            DependencyObject source = Utilities.GetAncestorFromType(dep, typeof(LabelPresenter), true);

            // Only the RadioID header gets the format menu; right-clicks elsewhere go on to the
            // grid's normal handling.
            if ((source is LabelPresenter) && ((LabelPresenter)source).Field.Name == "RadioID")
            {
                ContextMenu cm = this.FindResource("cmConverter") as ContextMenu;
                ((LabelPresenter)source).ContextMenu = cm;
                ((LabelPresenter)source).ContextMenu.IsOpen = true;
                // Marking this tunnelling event handled stops further handling of the right-click
                // once the menu is open.
                e.Handled = true;
            }
        }

        private void MenuItem_Click_ToDec(object sender, RoutedEventArgs e)
        {
            // The format is saved before the converter is swapped, so the next Loaded reads the
            // same format and picks the same converter again.
            UpdateAstroMdcEntryFormat("D");
            dgrRadioSystems.FieldLayouts[0].Fields["RadioID"].Converter = new MDCRadioIDEntryFormatToHexConverter();
            HandleMenuItemChecked(sender);
        }

        private void MenuItem_Click_ToHex(object sender, RoutedEventArgs e)
        {
            UpdateAstroMdcEntryFormat("H");
            dgrRadioSystems.FieldLayouts[0].Fields["RadioID"].Converter = new RadioIDEntryFormatConverter();
            HandleMenuItemChecked(sender);
        }

        private static void UpdateAstroMdcEntryFormat(string mdcEntryFormat)
        {
            UserConfig.Settings.ASTROMDCEntryFormat = mdcEntryFormat;
            UserConfig.Settings.Save();
        }

        private static void HandleMenuItemChecked(object sender)
        {
            if (sender is MenuItem && sender != null)
            {
                MenuItem selectedItem = sender as MenuItem;
                // The cast expects the item to sit directly in a ContextMenu; every sibling
                // MenuItem except the chosen one is then unchecked, giving radio-button behaviour.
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
