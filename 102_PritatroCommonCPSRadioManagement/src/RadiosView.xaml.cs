/*
 * Code-behind for the radio list view: it shapes the radios grid, answers grid-info and print
 * requests that arrive through the event aggregator, and sets up multi-cell fill editing. The
 * constructor builds the XAML, removes columns that do not apply to the current mode, stores two
 * column descriptions in shared global state, and then subscribes the handlers. When the grid
 * loads, the VRID column's hex or decimal display is restored from user settings. On the first
 * load only, a fill manager is built with per-field setters, fillers and range constraints. Header
 * context-menu clicks switch and save that display format, and Dispose releases the fill managers.
 */
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using FieldCollection = Infragistics.Windows.DataPresenter.FieldCollection;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.Server;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Utility;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.UI.CellRangeFill;
using Pritatro.CommonCPS.UI.CellRangeFill.Constraints;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for RadiosView.xaml
    /// </summary>
    [ViewExport(RegionName = "RadioMainRegion")]
    public partial class RadiosView : IDisposable
    {
        /// <summary>
        /// Created on the first grid Loaded event and reused afterwards; its null state is what
        /// stops later loads from registering the bindings a second time.
        /// </summary>
        private CellRangeFillManager _fillManager;
        /// <summary>
        /// Disposed and cleared together with _fillManager in Dispose(bool).
        /// </summary>
        private CellRangeFillManager _convergeFillManager;
        [ImportingConstructor]
        public RadiosView(IEventAggregator eventAggregator)
        {
            // InitializeComponent must run first because every later step reads the dgrASTRORadios
            // control that it creates.
            InitializeComponent();
            SetVisibility();
            // The two column lists are built after SetVisibility, so they describe the grid as it
            // stands after the mode-specific column removals.
            CommonBase.Global.RadioColumnInfo = GetRadioColumnForDataMining();
            CommonBase.Global.RadioColumnOnUIInfo = GetRadioColumOnUI();
            // The handlers are subscribed last, so a request can only reach this view once the
            // grid and the global column lists are ready.
            eventAggregator.GetEvent<GetDataGridInfoForRadiosRequestedEvent>().Subscribe(OnGetDataGridInfoForRadiosRequested);
            eventAggregator.GetEvent<PrintViewRequestedEvent>().Subscribe(OnPrintRadioViewRequested);
            eventAggregator.GetEvent<PrintViewPreviewRequestedEvent>().Subscribe(OnPrintPreviewRadioViewRequested);
        }

        /// <summary>
        /// The imported view model is never kept in a field; it is only reachable as DataContext,
        /// which DgrASTRORadios_OnLoaded and EndEditGroupTree cast back to RadiosViewModel.
        /// </summary>
        [Import]
        public RadiosViewModel ViewModel
        {
            set
            {
                this.DataContext = value;
            }
        }
        /// <summary>
        /// Request/response through the event payload: the publisher supplies an empty
        /// ResultPayload and reads Result after publishing, and this view fills it with the grid's
        /// info.
        /// </summary>
        private void OnGetDataGridInfoForRadiosRequested(ResultPayload<RMDataGridInfo> resultPayload)
        {
            var grid = dgrASTRORadios;
            if (grid == null)
            {
                // With no grid, Result is left as the publisher set it.
                return;
            }

            resultPayload.Result = grid.GetGridInfo();
        }

        private void OnPrintRadioViewRequested(PrintViewContext context)
        {
            // The print event goes to every subscriber, so only the radio module's RadiosView,
            // while it is the active view, answers it; a null context is ignored as well.
            if (RuntimeInfo.ActiveMainModule != "Radio" ||
                RuntimeInfo.ActiveMainView != "RadiosView" ||
                context == null)
            {
                return;
            }

            var fieldNeedSpecialConverter = context.FieldNeedSpecialConverter;
            var fieldNeedCollapsed = context.FieldNeedCollapsed;
            var op = new DataGridOperation(this.dgrASTRORadios);
            var grid = dgrASTRORadios;
            // The list is replaced on the context object, so the publisher can see exactly which
            // items were printed after the event returns.
            context.SelectedDataItems = new List<UIModelBase>();
            foreach (var record in op.GetPrintRecords(grid))
            {
                // Each print record's DataItem is cast directly, so a record whose item is not a
                // UIModelBase throws InvalidCastException here.
                context.SelectedDataItems.Add((UIModelBase)record.DataItem);
            }
            op.DevicesPrint(context.SelectedDataItems, fieldNeedSpecialConverter, fieldNeedCollapsed);
        }
        /// <summary>
        /// Same steps as OnPrintRadioViewRequested, except that the collected items go to
        /// DevicesPrintView instead of DevicesPrint.
        /// </summary>
        private void OnPrintPreviewRadioViewRequested(PrintViewContext context)
        {
            if (RuntimeInfo.ActiveMainModule != "Radio" ||
                RuntimeInfo.ActiveMainView != "RadiosView" ||
                context == null)
            {
                return;
            }

            var fieldNeedSpecialConverter = context.FieldNeedSpecialConverter;
            var fieldNeedCollapsed = context.FieldNeedCollapsed;
            var op = new DataGridOperation(this.dgrASTRORadios);
            var grid = dgrASTRORadios;
            context.SelectedDataItems = new List<UIModelBase>();
            foreach (var record in op.GetPrintRecords(grid))
            {
                context.SelectedDataItems.Add((UIModelBase)record.DataItem);
            }
            op.DevicesPrintView(context.SelectedDataItems, fieldNeedSpecialConverter, fieldNeedCollapsed);
        }

        /// <summary>
        /// do nothing for now, re-load data after each update
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RadiosContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            var vm = this.DataContext as RadiosViewModel;
        }

        /// <summary>
        /// Chooses columns by run mode: in Configuration mode the template and tuning columns go,
        /// plus the provisioning and last-contact columns for the APX family. In every other mode
        /// the configuration, VA file, provisioning and last-contact columns go.
        /// </summary>
        private void SetVisibility()
        {
            if (RuntimeInfo.ModeIdentifier == ModeIdentifier.Configuration)
            {
                dgrASTRORadios.RemoveColumn("TemplateName");
                dgrASTRORadios.RemoveColumn("TuningVersion");
                if (RuntimeInfo.ProductFamily == Server.EntityModel.ProductFamily.APX)
                {
                    dgrASTRORadios.RemoveColumn("Provisioned");
                    dgrASTRORadios.RemoveColumn("LastContactTime");
                }
            }
            else
            {
                dgrASTRORadios.RemoveColumn("ConfigurationName");
                dgrASTRORadios.RemoveColumn("VAFiles");
                dgrASTRORadios.RemoveColumn("Provisioned");
                dgrASTRORadios.RemoveColumn("LastContactTime");
            }
        }
        /// <summary>
        /// Runs on each Loaded event. The VRID format part runs every time, while the fill-manager
        /// setup below the null check runs only once per view instance.
        /// </summary>
        private void DgrASTRORadios_OnLoaded(object sender, RoutedEventArgs e)
        {
            // VRID is edited as a string so that typed text passes through the column converter
            // instead of being parsed straight into the field's own type.
            dgrASTRORadios.FieldLayouts[0].Fields["VRID"].Settings.EditAsType = typeof(string);
            // The setting is upper-cased before comparing, so "h" or "H" selects hex. Any other
            // value falls to the decimal branch, which clears the converter and shows the raw
            // value.
            if (UserConfig.Settings.ASTROVRIDEntryFormat.ToUpperInvariant() == "H")
            {
                dgrASTRORadios.FieldLayouts[0].Fields["VRID"].Converter = new VRIDEntryFormatConverter();
                // Ticks the menu item that matches the restored format, so the header menu agrees
                // with the setting before the user opens it.
                HandleMenuItemChecked(LogicalTreeHelper.FindLogicalNode((this.Resources["cmConverter"] as ContextMenu), "HexFormat"));
            }
            else
            {
                dgrASTRORadios.FieldLayouts[0].Fields["VRID"].Converter = null;
                HandleMenuItemChecked(LogicalTreeHelper.FindLogicalNode((this.Resources["cmConverter"] as ContextMenu), "DecimalFormat"));
            }

            // Loaded can fire again when the view is reattached; returning here stops duplicate
            // setter and filler bindings from being added to the existing manager.
            if (_fillManager != null)
            {
                return;
            }

            _fillManager = new CellRangeFillManager(new GridSorting<ASTRORadio>(dgrASTRORadios), typeof(AstroSetDeviceValueTask), new PostFillActionResolver());

            // Every setter shares the grid's begin-edit and end-edit commands and one editability
            // resolver, so filled cells go through the same edit path as typed cells.
            var beginEditCommand = DataGridEditModeStarted.GetCommand(dgrASTRORadios);
            var endEditCommand = DataGridEditModeEnding.GetCommand(dgrASTRORadios);
            ICellEditabilityResolver editabilityResolver = new AstroCellEditabilityResolver();
            var stringSetter = new CommandCellValueSetter(beginEditCommand, endEditCommand, editabilityResolver);
            // The group setter is given the view model taken from DataContext, so the imported
            // ViewModel must already be set when the grid first loads.
            var groupSetter = new GroupFieldCellValueSetter<ASTRORadio>(beginEditCommand, endEditCommand,
                editabilityResolver, (RadiosViewModel)DataContext);
            var ipAddressSetter = new IPAddressFieldSetter(beginEditCommand, endEditCommand, editabilityResolver);
            var copyFiller = new CellRangeCopyFiller(ResourceRepository.Resources.RMC_FillOperation_CopyCells);
            var integerFiller = new Int32CellRangeSeriesFiller(ResourceRepository.Resources.RMC_FillOperation_FillSeries, false);
            var ipAddressFiller = new IPAddressCellRangeSeriesFiller(ResourceRepository.Resources.RMC_FillOperation_FillSeries, false);

            var allFields = dgrASTRORadios.FieldLayouts[0].Fields;
            var propName = allFields["RadioAlias"].Name;
            _fillManager.CellValueSetterBindings.Add(new CellValueSetterBinding(propName, stringSetter));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Mouse, copyFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Keyboard, copyFiller));

            propName = allFields["GroupName"].Name;
            _fillManager.CellValueSetterBindings.Add(new CellValueSetterBinding(propName, groupSetter));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Mouse, copyFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Keyboard, copyFiller));

            propName = allFields["OtarID"].Name;
            // OtarID values used in a fill are bound by the range constraint with limits 0 and
            // 9999999, and the integer series filler is the only filler registered for this field.
            var otarConstraint = new Int32CellValueRangeConstraint(0, 9999999);
            _fillManager.CellValueConstraintBindings.Add(new CellValueConstraintBinding(propName, otarConstraint));
            _fillManager.CellValueSetterBindings.Add(new CellValueSetterBinding(propName, stringSetter));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Mouse, integerFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Keyboard, integerFiller));

            // Each IP field registers the IP series filler and then the copy filler for both mouse
            // and keyboard input, so two fill operations are bound to the same field and input
            // type.
            propName = allFields["ForeignIP"].Name;
            _fillManager.CellValueSetterBindings.Add(new CellValueSetterBinding(propName, ipAddressSetter));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Mouse, ipAddressFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Keyboard, ipAddressFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Mouse, copyFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Keyboard, copyFiller));
            propName = allFields["SubscriberIP"].Name;
            _fillManager.CellValueSetterBindings.Add(new CellValueSetterBinding(propName, ipAddressSetter));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Mouse, ipAddressFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Keyboard, ipAddressFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Mouse, copyFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Keyboard, copyFiller));
            propName = allFields["PeerIP"].Name;
            _fillManager.CellValueSetterBindings.Add(new CellValueSetterBinding(propName, ipAddressSetter));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Mouse, ipAddressFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Keyboard, ipAddressFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Mouse, copyFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Keyboard, copyFiller));

            propName = allFields["BluetoothDUNSubscriberIP"].Name;
            _fillManager.CellValueSetterBindings.Add(new CellValueSetterBinding(propName, ipAddressSetter));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Mouse, ipAddressFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Keyboard, ipAddressFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Mouse, copyFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Keyboard, copyFiller));
            propName = allFields["BluetoothDUNPeerIP"].Name;
            _fillManager.CellValueSetterBindings.Add(new CellValueSetterBinding(propName, ipAddressSetter));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Mouse, ipAddressFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Keyboard, ipAddressFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Mouse, copyFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Keyboard, copyFiller));

            propName = allFields["BluetoothFriendlyName"].Name;
            _fillManager.CellValueSetterBindings.Add(new CellValueSetterBinding(propName, stringSetter));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Mouse, copyFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Keyboard, copyFiller));

            propName = allFields["Comments"].Name;
            _fillManager.CellValueSetterBindings.Add(new CellValueSetterBinding(propName, stringSetter));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Mouse, copyFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Keyboard, copyFiller));

            // VRID has the range constraint with limits 0 and 16777215, plus both the integer
            // series and copy fillers for mouse and keyboard.
            propName = allFields["VRID"].Name;
            var vrIdRangeConstraint = new Int32CellValueRangeConstraint(0, 16777215);
            _fillManager.CellValueConstraintBindings.Add(new CellValueConstraintBinding(propName, vrIdRangeConstraint));
            _fillManager.CellValueSetterBindings.Add(new CellValueSetterBinding(propName, stringSetter));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Mouse, integerFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Keyboard, integerFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Mouse, copyFiller));
            _fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(propName, InputType.Keyboard, copyFiller));

            // Called after every setter, filler and constraint binding above has been added to the
            // manager.
            _fillManager.ProcessFieldLayout(dgrASTRORadios.DefaultFieldLayout);
        }
        /// <summary>
        /// Gives a context menu radio-button behaviour: the given item is checked and every sibling
        /// MenuItem is unchecked. A sender that is not a MenuItem, including null, is ignored. The
        /// item's parent is cast directly to ContextMenu, and separators and other non-MenuItem
        /// entries are skipped.
        /// </summary>
        private static void HandleMenuItemChecked(object sender)
        {
            if (sender is MenuItem item)
            {
                var menuItems = ((ContextMenu)item.Parent).Items.OfType<MenuItem>();
                item.IsChecked = true;
                foreach (var i in menuItems)
                {
                    if (i != item)
                    {
                        i.IsChecked = false;
                    }
                }
            }
        }

        private void MenuItem_Click_ToDec(object sender, RoutedEventArgs e)
        {

            // The setting is saved before the converter changes, so the next grid load, which
            // reads it in DgrASTRORadios_OnLoaded, restores decimal display.
            UpdateAstroVRIDEntryFormat("D");
            this.dgrASTRORadios.FieldLayouts[0].Fields["VRID"].Converter = null;

            HandleMenuItemChecked(sender);
        }

        private void MenuItem_Click_ToHex(object sender, RoutedEventArgs e)
        {
            // Saves "H", which the load handler maps to VRIDEntryFormatConverter, then applies the
            // same converter to the live column.
            UpdateAstroVRIDEntryFormat("H");
            this.dgrASTRORadios.FieldLayouts[0].Fields["VRID"].Converter = new VRIDEntryFormatConverter();

            HandleMenuItemChecked(sender);
        }

        /// <summary>
        /// Writes the format letter and saves the settings at once, so the choice outlives this
        /// view.
        /// </summary>
        private static void UpdateAstroVRIDEntryFormat(string vrIdEntryFormat)
        {
            UserConfig.Settings.ASTROVRIDEntryFormat = vrIdEntryFormat;
            UserConfig.Settings.Save();
        }

        /// <summary>
        /// Walks up from the clicked element to the nearest LabelPresenter, which is a column
        /// header label. Only the VRID header gets the format menu, which opens at once.
        /// </summary>
        private void dataGrid_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            LabelPresenter lp = Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(LabelPresenter), true) as LabelPresenter;
            if (lp != null && lp.Field.Name == "VRID")
            {
                ContextMenu contextMenu = this.FindResource("cmConverter") as ContextMenu;
                lp.ContextMenu = contextMenu;
                lp.ContextMenu.IsOpen = true;

                // Marking the preview event handled stops further routing of this right-button
                // press, so it does not go on to other handlers.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Ends the group-tree edit in the view model on this context-menu event; when DataContext
        /// is not a RadiosViewModel, nothing happens.
        /// </summary>
        private void EndEditGroupTree(object sender, System.Windows.Controls.ContextMenuEventArgs e)
        {
            (this.DataContext as RadiosViewModel)?.EndEditGroupTree();
        }

        /// <summary>
        /// Builds the column list stored in CommonBase.Global.RadioColumnInfo. For each visible
        /// grid field, in grid order, it finds the radio type's public instance property with the
        /// same name and keeps the field only if that property carries exactly one
        /// EntitytMemberNameAttribute.
        /// </summary>
        private List<UIFieldInfo> GetRadioColumnForDataMining()
        {
            FieldCollection allFields = null;
            PropertyInfo[] clsProperties = null;
            allFields = dgrASTRORadios.FieldLayouts[0].Fields;
            // The properties are read once and then searched linearly for each field.
            clsProperties = typeof(ASTRORadio).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);

            List<UIFieldInfo> lstColumnInfo = new List<UIFieldInfo>();
            if (allFields != null)
            {
                for (int fieldIndex = 0; fieldIndex < allFields.Count; fieldIndex++)
                {
                    Field fld = allFields[fieldIndex];
                    if (fld.Visibility == System.Windows.Visibility.Visible)
                    {
                        string strDisplayName = fld.Label;
                        string sourceFieldName = fld.Name;
                        foreach (PropertyInfo info in clsProperties)
                        {
                            if (info.Name == sourceFieldName)
                            {
                                PropertyInfo attrBindingProperty = info;
                                EntitytMemberNameAttribute[] attrs = attrBindingProperty.GetCustomAttributes(typeof(EntitytMemberNameAttribute), false) as EntitytMemberNameAttribute[];
                                // A matching property with no attribute, or with several, ends the
                                // search for that field, so that field is left out of the result.
                                if (attrs == null || attrs.Length != 1)
                                {
                                    break;
                                }

                                Type dataType = attrBindingProperty.PropertyType;
                                // The entity member name from the attribute is paired with the
                                // grid label and the property's declared type. For example, a
                                // visible field labelled "Alias" whose property carries the
                                // attribute yields that member name, the label "Alias", null and
                                // the property type.
                                UIFieldInfo bodyColumnInfo = new UIFieldInfo(attrs[0].EntiytMemberName, strDisplayName, null, dataType);
                                lstColumnInfo.Add(bodyColumnInfo);
                                break;
                            }
                        }
                    }
                }
            }

            return lstColumnInfo;
        }

        /// <summary>
        /// Builds the list stored in CommonBase.Global.RadioColumnOnUIInfo by delegating to
        /// Utility.GetColumOnUI for the same grid.
        /// </summary>
        private List<UIFieldInfo> GetRadioColumOnUI()
        {
            return Utility.GetColumOnUI(this.dgrASTRORadios);
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Standard dispose pattern: managed fill managers are released only when disposing is
        /// true. Each field is set to null after disposal, so a second Dispose call does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }

            if (_fillManager != null)
            {
                _fillManager.Dispose();
                _fillManager = null;
            }

            if (_convergeFillManager != null)
            {
                _convergeFillManager.Dispose();
                _convergeFillManager = null;
            }
        }
    }
}
