/*
 * Code-behind for a grid of duplicate radio IDs that takes an imported view model as its
 * DataContext. At construction it removes the template or configuration column for the runtime
 * mode. It subscribes to a request event and fills that event's payload with the grid's info. It
 * also binds its CellFillEndedCommand dependency property to the view model's command of the same
 * name. On Loaded it sets up the RadioID field from the saved entry format, checks the matching
 * context-menu item, and creates a fill manager once; that manager's fill-ended event runs the
 * bound command. Right-clicking the RadioID header opens the format menu, whose clicks save the
 * new format and swap the converter.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.UI.CellRangeFill;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ASTROSystem
{
    /// <summary>
    /// Interaction logic for DuplicateRadioIDsView.xaml
    /// </summary>
    [ViewExport(RegionName = "ASTROSystemMainRegion")]
    public partial class DuplicateRadioIDsView : UserControl
    {
        /// <summary>
        /// Lets the view model's command reach this control through the binding set in the
        /// constructor; its default stays null until that binding resolves.
        /// </summary>
        public static readonly DependencyProperty CellFillEndedCommandProperty = 
            DependencyProperty.Register("CellFillEndedCommand", typeof(DelegateCommand),
            typeof(DuplicateRadioIDsView), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Created on the first Loaded only, so repeated loads do not attach a second CellFillEnded
        /// handler.
        /// </summary>
        private CellRangeFillManager _fillManager;

        [ImportingConstructor]
        public DuplicateRadioIDsView(IEventAggregator eventAggregator)
        {
            this.InitializeComponent();
            // Runs after InitializeComponent because the grid named dgrDuplicateRadios exists only
            // once the XAML is loaded.
            this.SetVisibility();
            // The publisher gets the grid's info back through the payload's Result; the handler
            // leaves Result untouched when the grid is null.
            eventAggregator.GetEvent<GetDataGridForASTROSystemRequestedEvent>().Subscribe(this.OnGetDataGridForASTROSystemRequestedEvent);
            // The path is relative to DataContext, so it resolves once the imported ViewModel is
            // assigned.
            this.SetBinding(CellFillEndedCommandProperty, "CellFillEndedCommand");
        }

        [Import]
        public DuplicateRadioIDsViewModel ViewModel
        {
            // The explicit cast throws if DataContext holds some other type.
            get { return (DuplicateRadioIDsViewModel)this.DataContext; }
            set { this.DataContext = value; }
        }

        private void SetVisibility()
        {
            // In configuration mode TemplateName is removed, in any other mode ConfigurationName
            // is, so exactly one of the two columns remains.
            dgrDuplicateRadios.RemoveColumn(RuntimeInfo.ModeIdentifier == ModeIdentifier.Configuration ? "TemplateName" : "ConfigurationName");
        }

        private void OnGetDataGridForASTROSystemRequestedEvent(ResultPayload<RMDataGridInfo> resultPayload)
        {
            RadioManagement.Controls.RMDataGrid dataGrid = dgrDuplicateRadios;
            if (dataGrid == null)
            {
                return;
            }
            resultPayload.Result = dataGrid.GetGridInfo();
        }

        private void uscDuplicateRadios_Loaded(object sender, RoutedEventArgs e)
        {
            // RadioID is edited as text whichever converter is assigned below.
            this.dgrDuplicateRadios.FieldLayouts[0].Fields["RadioID"].Settings.EditAsType = typeof(string);

            // The saved format is upper-cased first, so "h" or "H" takes this branch; any other
            // value, "D" included, falls to the else branch.
            if(UserConfig.Settings.ASTROMDCEntryFormat.ToUpperInvariant() == "H")
            {
                this.dgrDuplicateRadios.FieldLayouts[0].Fields["RadioID"].Converter = new RadioIDEntryFormatConverter();
                // Marks HexFormat as the single checked item of the cmConverter menu, so the menu
                // shows the saved format before it is first opened.
                HandleMenuItemChecked(LogicalTreeHelper.FindLogicalNode(Resources["cmConverter"] as ContextMenu, "HexFormat"));
            }
            else
            {
                this.dgrDuplicateRadios.FieldLayouts[0].Fields["RadioID"].Converter = new MDCRadioIDEntryFormatToHexConverter();
                HandleMenuItemChecked(LogicalTreeHelper.FindLogicalNode(Resources["cmConverter"] as ContextMenu, "DecimalFormat"));
            }

            if (_fillManager == null)
            {
                // Guarded by the null check, so the manager is created once per view instance even
                // if Loaded fires again.
                _fillManager = FillManagerFactory.CreateFillManager(this.dgrDuplicateRadios);
                // The event argument is ignored; the handler just runs the command bound from the
                // view model.
                this._fillManager.CellFillEnded += ex => this.CellFillEndedCommand.Execute();
            }
        }

        public DelegateCommand CellFillEndedCommand
        {
            get { return (DelegateCommand)GetValue(CellFillEndedCommandProperty); }
            set { SetValue(CellFillEndedCommandProperty, value); }
        }

        private void dataGrid_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Walks up from the clicked element, itself included, to an enclosing LabelPresenter,
            // so only clicks on a field header match and clicks elsewhere give null.
            LabelPresenter presenter = Infragistics.Windows.Utilities.GetAncestorFromType((e.OriginalSource as DependencyObject), typeof(LabelPresenter), true) as LabelPresenter;
            if (presenter != null && presenter.Field.Name == "RadioID")
            {
                ContextMenu contextMenu = this.FindResource("cmConverter") as ContextMenu;
                presenter.ContextMenu = contextMenu;
                presenter.ContextMenu.IsOpen = true;
                // Marking the event handled stops further right-button handling for this click
                // once the RadioID menu is shown.
                e.Handled = true;
            }
        }

        private void MenuItem_Click_ToDec(object sender, RoutedEventArgs e)
        {
            // The setting is saved before the converter swap, so later loads and navigations read
            // "D".
            UpdateAstroMdcEntryFormat("D");
            this.dgrDuplicateRadios.FieldLayouts[0].Fields["RadioID"].Converter = new MDCRadioIDEntryFormatToHexConverter();
            HandleMenuItemChecked(sender);
        }

        private void MenuItem_Click_ToHex(object sender, RoutedEventArgs e)
        {
            UpdateAstroMdcEntryFormat("H");
            this.dgrDuplicateRadios.FieldLayouts[0].Fields["RadioID"].Converter = new RadioIDEntryFormatConverter();
            HandleMenuItemChecked(sender);
        }

        /// <summary>
        /// Persists the choice at once; the same setting is read on Loaded here and by the view
        /// models when they are navigated to.
        /// </summary>
        private static void UpdateAstroMdcEntryFormat(string mdcEntryFormat)
        {
            UserConfig.Settings.ASTROMDCEntryFormat = mdcEntryFormat;
            UserConfig.Settings.Save();
        }

        /// <summary>
        /// Makes the given item the only checked one among the MenuItem children of its parent,
        /// which is cast to ContextMenu; a non-MenuItem sender changes nothing.
        /// </summary>
        private static void HandleMenuItemChecked(object sender)
        {
            MenuItem item = sender as MenuItem;
            if (item != null)
            {
                // The query is deferred and only runs in the loop below, after item itself has
                // been checked.
                var otherItems = from i in ((ContextMenu)item.Parent).Items.OfType<MenuItem>() select i;

                item.IsChecked = true;
                foreach (MenuItem other in otherItems)
                {
                    if (other != item)
                    {
                        other.IsChecked = false;
                    }
                }
            }
        }
    }
}
