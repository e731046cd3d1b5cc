namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    using Infragistics.Windows;
    using Infragistics.Windows.Controls.Events;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.DataPresenter.Events;
    using Infragistics.Windows.Editors;
    using Infragistics.Windows.Selection;
    using Pritatro.CommonCPS.Common.CommonUtility.CSV;
    using Pritatro.CommonCPS.Common.CommonUtility.ExcelFile;
    using Pritatro.Common.LogUtility.PerformanceMeasurement;
    using Pritatro.CommonCPS.RadioManagement.Controls.Behaviors;
    using Pritatro.CommonCPS.RadioManagement.Converters;
    using Pritatro.CommonCPS.RadioManagement.Controls.CustomControls.XamGridHelpers;
    using Pritatro.CommonCPS.RadioManagement.Controls.UiHelpers;
    using Pritatro.CommonCPS.RadioManagement.Events;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
    using Microsoft.Practices.ServiceLocation;
    using Microsoft.Xaml.Behaviors;
    using RmResources = Pritatro.CommonCPS.ResourceRepository.Resources;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;

    /// <summary>
    /// This Control is extended from XamDataGrid
    /// </summary>
    public class RMDataGrid : XamDataGrid, INotifyPropertyChanged
    {
        /// <summary>
        /// Registered command behaviors by type
        /// </summary>
        private readonly Dictionary<Type, CommandBehaviorBase<XamDataGrid>> _behaviors = new Dictionary<Type, CommandBehaviorBase<XamDataGrid>>();

        /// <summary>
        /// CustomizationsFile path for AutoSave
        /// </summary>
        private readonly string fieldLayoutPath = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    "Pritatro",
                    "RMCClient",
                    "ASTRO");

        private string customizationsFile;

        /// <summary>
        /// Grid Search Region 
        /// </summary>
        private RMSearchBox rmSearchBox;

        private readonly Lazy<IEventAggregator> _eventAggregator = new Lazy<IEventAggregator>(() => ServiceLocator.Current.GetInstance<IEventAggregator>());

        private readonly AddedRowSelector _addedRowSelector;

        #region DependencyProperties

        #region AutoSaveCustomizationsProperty

        /// <summary>
        /// Gets or sets a value indicating whether if the grid should automatically save layout customizations.
        /// </summary>
        public static readonly DependencyProperty AutoSaveCustomizationsCountProperty =
            DependencyProperty.Register("AutoSaveCustomizations",
                                        typeof(bool),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Customizations Selected Count
        /// </summary>
        public static readonly DependencyProperty CustomizedSelectedCountProperty =
        DependencyProperty.Register("CustomizedSelectedCount",
                                    typeof(int),
                                    typeof(RMDataGrid),
                                    new FrameworkPropertyMetadata(-1));

        /// <summary>
        /// AllTotal Count
        /// </summary>
        public static readonly DependencyProperty CustomizedTotalCountProperty =
            DependencyProperty.Register("CustomizedTotalCount",
                                        typeof(int),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(-1));

        /// <summary>
        /// ToolbarVisibilityProperty Visibility Dependency Property
        /// </summary>
        public static readonly DependencyProperty ToolbarVisibilityProperty =
            DependencyProperty.Register("ToolbarVisibility",
                                        typeof(Visibility),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(Visibility.Visible));

        /// <summary>
        /// StatusbarVisibilityProperty Visibility Dependency Property
        /// </summary>
        public static readonly DependencyProperty StatusbarVisibilityProperty =
            DependencyProperty.Register("StatusbarVisibility",
                                        typeof(Visibility),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(Visibility.Visible));

        /// <summary>
        /// IsBindingViewCache Dependency Property
        /// </summary>
        public static readonly DependencyProperty IsBindingViewCacheProperty =
            DependencyProperty.Register("IsBindingViewCache",
                                        typeof(bool),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(true, IsBindingViewCachePropertyChangedCallback));

        /// <summary>
        /// GridToFileButtonVisibilityProperty Visibility Dependency Property
        /// </summary>
        public static readonly DependencyProperty GridToFileButtonVisibilityProperty =
            DependencyProperty.Register("GridToFileButtonVisibility",
                                        typeof(Visibility),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(Visibility.Collapsed));

        /// <summary>
        /// USBButtonVisibilityProperty Visibility Dependency Property
        /// </summary>
        public static readonly DependencyProperty USBButtonVisibilityProperty =
            DependencyProperty.Register("USBButtonVisibility",
                                        typeof(Visibility),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(Visibility.Collapsed));

        /// <summary>
        /// FileToGridButtonVisibilityProperty Visibility Dependency Property
        /// </summary>
        public static readonly DependencyProperty FileToGridButtonVisibilityProperty =
            DependencyProperty.Register("FileToGridButtonVisibility",
                                        typeof(Visibility),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(Visibility.Collapsed));

        /// <summary>
        /// CRUDToolBarVisibilityProperty Visibility Dependency Property
        /// </summary>
        public static readonly DependencyProperty CRUDToolBarVisibilityProperty =
            DependencyProperty.Register("CRUDToolBarVisibility",
                                        typeof(Visibility),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(Visibility.Collapsed));

        /// <summary>
        /// AdditionalButtonVisibilityProperty Visibility Dependency Property
        /// </summary>
        public static readonly DependencyProperty AdditionalButtonVisibilityProperty =
            DependencyProperty.Register("AdditionalButtonVisibility",
                                        typeof(Visibility),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(Visibility.Collapsed));

        /// <summary>
        /// SearchVisibilityProperty Visibility Dependency Property
        /// </summary>
        public static readonly DependencyProperty SearchVisibilityProperty =
            DependencyProperty.Register("SearchVisibility",
                                        typeof(Visibility),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(Visibility.Visible));

        /// <summary>
        /// ProgressBarVisibilityProperty Visibility Dependency Property
        /// </summary>
        public static readonly DependencyProperty ProgressBarVisibilityProperty =
            DependencyProperty.Register("ProgressBarVisibility",
                                        typeof(Visibility),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(Visibility.Hidden));

        /// <summary>
        /// AddProperty Command Dependency Property
        /// </summary>
        public static readonly DependencyProperty AddCommandProperty =
            DependencyProperty.Register("AddCommand",
                                        typeof(ICommand),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(AddCommandPropertyChangedCallback));

        /// <summary>
        /// Delete Command Dependency Property
        /// </summary>
        public static readonly DependencyProperty DeleteCommandProperty =
            DependencyProperty.Register("DeleteCommand",
                                        typeof(ICommand),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(DeleteCommandPropertyChangedCallback));

        /// <summary>
        /// Edit Command Dependency Property
        /// </summary>
        public static readonly DependencyProperty EditCommandProperty =
            DependencyProperty.Register("EditCommand",
                                        typeof(ICommand),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(EditCommandPropertyChangedCallback));

        /// <summary>
        ///  new Command Dependency Property
        /// </summary>
        public static readonly DependencyProperty NewCommandProperty =
                DependencyProperty.Register("NewCommand",
                                            typeof(DelegateCommand),
                                            typeof(RMDataGrid),
                                            new FrameworkPropertyMetadata(ExportCommandPropertyChangedCallback));

        /// <summary>
        ///  Export Command Dependency Property
        /// </summary>
        public static readonly DependencyProperty ExportCommandProperty =
            DependencyProperty.Register("ExportCommand",
                                        typeof(DelegateCommand),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(ExportCommandPropertyChangedCallback));

        /// <summary>
        ///  Import Command Dependency Property
        /// </summary>
        public static readonly DependencyProperty ImportCommandProperty =
            DependencyProperty.Register("ImportCommand",
                                        typeof(DelegateCommand),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(null));

        /// <summary>
        ///  FileToGrid Command Dependency Property
        /// </summary>
        public static readonly DependencyProperty FileToGridCommandProperty =
            DependencyProperty.Register("FileToGridCommand",
                                        typeof(DelegateCommand),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(null));

        /// <summary>
        ///  GridToFile Command Dependency Property
        /// </summary>
        public static readonly DependencyProperty GridToFileCommandProperty =
            DependencyProperty.Register("GridToFileCommand",
                                        typeof(DelegateCommand),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(null));

        /// <summary>
        ///  AddConnectedDevices Command Dependency Property
        /// </summary>
        public static readonly DependencyProperty AddConnectedDevicesCommandProperty =
            DependencyProperty.Register("AddConnectedDevicesCommand",
                                        typeof(DelegateCommand),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(null));

        /// <summary>
        ///  Search Command Dependency Property
        /// </summary>
        public static readonly DependencyProperty SearchCommandProperty =
            DependencyProperty.Register("SearchCommand",
                                        typeof(DelegateCommand<object[]>),
                                        typeof(RMDataGrid));

        /// <summary>
        ///  Copy Command Dependency Property
        /// </summary>
        public static readonly DependencyProperty CopyCommandProperty =
            DependencyProperty.Register("CopyCommand",
                                        typeof(DelegateCommand),
                                        typeof(RMDataGrid));

        /// <summary>
        ///  Preview Command Dependency Property
        /// </summary>
        public static readonly DependencyProperty PreviewCommandProperty =
            DependencyProperty.Register("PreviewCommand",
                                        typeof(DelegateCommand),
                                        typeof(RMDataGrid));

        /// <summary>
        /// IsLoadingItemsFromViewCache Dependency Property
        /// </summary>
        public static readonly DependencyProperty IsLoadingItemsFromViewCacheProperty =
            DependencyProperty.Register("IsLoadingItemsFromViewCache",
                                        typeof(bool),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(false));

        /// <summary>
        /// SelectedPropName Dependency Property: the items' bool property that follows whether their record is selected
        /// </summary>
        public static readonly DependencyProperty SelectedPropNameProperty =
            DependencyProperty.Register("SelectedPropName", typeof(string), typeof(RMDataGrid));

        /// <summary>
        /// FixedFieldItemsSource Dependency Property: the names of the fields that stay shown
        /// </summary>
        public static readonly DependencyProperty FixedFieldItemsSourceProperty =
            DependencyProperty.Register("FixedFieldItemsSource", typeof(System.Collections.IEnumerable), typeof(RMDataGrid));

        /// <summary>
        /// ColumnContextMenuItemsSource Dependency Property: the names of the fields that the column menu shows or hides
        /// </summary>
        public static readonly DependencyProperty ColumnContextMenuItemsSourceProperty =
            DependencyProperty.Register("ColumnContextMenuItemsSource", typeof(System.Collections.IEnumerable), typeof(RMDataGrid));

        /// <summary>
        /// GridViewMenuItemsSource Dependency Property: the items of the grid's context menu
        /// </summary>
        public static readonly DependencyProperty GridViewMenuItemsSourceProperty =
            DependencyProperty.Register("GridViewMenuItemsSource",
                                        typeof(System.Collections.IEnumerable),
                                        typeof(RMDataGrid),
                                        new FrameworkPropertyMetadata(null, (d, e) => ((RMDataGrid)d).ContextMenu = e.NewValue == null ? null : new ContextMenu { ItemsSource = (System.Collections.IEnumerable)e.NewValue }));

        /// <summary>
        /// FieldLayoutsViewSource Dependency Property: the name of the column source of the grid's field layouts
        /// </summary>
        public static readonly DependencyProperty FieldLayoutsViewSourceProperty =
            DependencyProperty.Register("FieldLayoutsViewSource", typeof(string), typeof(RMDataGrid));

        /// <summary>
        /// GridViewType Dependency Property: the kind of rows the grid shows
        /// </summary>
        public static readonly DependencyProperty GridViewTypeProperty =
            DependencyProperty.Register("GridViewType", typeof(string), typeof(RMDataGrid));

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes static members of the <see cref="RMDataGrid"/> class.
        /// RMDataGrid
        /// </summary>
        static RMDataGrid()
        {
            // This makes the theme look up a style keyed to RMDataGrid rather than reusing the
            // XamDataGrid style.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(RMDataGrid), new FrameworkPropertyMetadata(typeof(RMDataGrid)));

            // Class handlers are registered once for the type and serve every grid instance. Each
            // handler finds its grid through the record or presenter and acts only when that grid
            // is an RMDataGrid.
            EventManager.RegisterClassHandler(typeof(RecordSelector), RecordSelector.MouseDoubleClickEvent, new MouseButtonEventHandler(OnRecordSelectorMouseDoubleClick));
            EventManager.RegisterClassHandler(typeof(DataRecordPresenter), RecordSelector.MouseDoubleClickEvent, new MouseButtonEventHandler(OnDataRecordPresenterMouseDoubleClick));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RMDataGrid"/> class.
        /// RMDataGrid Constructor
        /// </summary>
        public RMDataGrid()
        {
            new ScrollToolTipSelector(this);

            this._addedRowSelector = new AddedRowSelector(this);
            // The constructor creates a default grid-to-file command; a GridToFile binding set
            // later replaces it.
            this.GridToFileCommand = new DelegateCommand(this.ExportData, this.CanExportData);
            this.PreviewMouseWheel += this.ScrollViewer_PreviewMouseWheel;
            this.FieldChooserOpening += this.RMDataGrid_FieldChooserOpening;
            this.ExecutingCommand += this.RMDataGrid_ExecutingCommand;
            this.Loaded += this.RMDataGrid_Loaded;
            this.SelectedItemsChanged += this.RMDataGrid_SelectedItemsChanged;
            this.PreviewMouseRightButtonUp += this.RMDataGrid_PreviewMouseRightButtonUp;
            // The behavior is attached in code, so every instance gets it without any markup.
            RmDataGridBehavior rmDataGridBehavior = new RmDataGridBehavior();
            Interaction.GetBehaviors(this).Add(rmDataGridBehavior);
        }

        private void DataGrid_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A layout pass runs before Records is searched for the new item.
            this.UpdateLayout();
            // With no search text there is nothing to filter, so additions and resets need no
            // work.
            if (string.IsNullOrWhiteSpace(this.rmSearchBox?.Text))
            {
                return;
            }

            // On Add only the first new item is filtered. Remove, Replace and Move leave the
            // current filter results as they are.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                // The record is matched with DataItem.Equals, so with equal items the first
                // matching record is the one filtered.
                var record = this.Records?.FirstOrDefault(o => o.DataItem.Equals(e.NewItems[0]));
                if (record != null)
                {
                    this.ApplyFilterToRecord(record);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // A Reset can replace every item, so the whole search is run again rather than
                // filtering a single record.
                this.ExecuteSearchCmd();
            }
        }
        private void RMDataGrid_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as ISelectionHost)?.ClearSnapshot();
            this.UpdateLayout();
            // Any change in the record collection makes CanExecute be re-queried for the export
            // command.
            this.Records.CollectionChanged += (o, a) => { this.GridToFileCommand?.RaiseCanExecuteChanged(); };
            this.GridToFileCommand?.RaiseCanExecuteChanged();
        }

        private void RMDataGrid_ExecutingCommand(object sender, ExecutingCommandEventArgs e)
        {
            // The built-in copy is cancelled and replaced. Selected cells take priority over
            // records, and records over fields, so only one kind is copied even when several are
            // selected.
            if (e.Command == DataPresenterCommands.Copy)
            {
                e.Cancel = true;
                var myGrid = sender as XamDataGrid;

                if (myGrid.SelectedItems.Cells.Count > 0)
                {
                    CopySelectedCells(myGrid);
                }
                else if (myGrid.SelectedItems.Records.Count > 0)
                {
                    CopySelectedRecords(myGrid);
                }
                else if (myGrid.SelectedItems.Fields.Count > 0)
                {
                    CopySelectedFields(myGrid);
                }
            }
        }

        /// <summary>
        /// Sets the SelectedPropName property of each record's item to whether the record is selected.
        /// </summary>
        private void RMDataGrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.SelectedPropName))
            {
                return;
            }

            foreach (DataRecord record in this.Records.OfType<DataRecord>())
            {
                PropertyInfo property = record.DataItem?.GetType().GetProperty(this.SelectedPropName);
                if (property != null && property.CanWrite && property.PropertyType == typeof(bool))
                {
                    property.SetValue(record.DataItem, record.IsSelected, null);
                }
            }
        }

        /// <summary>
        /// A right click on a column label opens the column menu: a check for each field that
        /// ColumnContextMenuItemsSource names, which shows or hides it.
        /// </summary>
        private void RMDataGrid_PreviewMouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            var label = Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(LabelPresenter), true) as LabelPresenter;
            if (label == null || this.ColumnContextMenuItemsSource == null || this.FieldLayouts.Count == 0)
            {
                return;
            }

            ContextMenu menu = new ContextMenu();
            foreach (object name in this.ColumnContextMenuItemsSource)
            {
                Field field = this.FieldLayouts[0].Fields[name.ToString()];
                if (field != null)
                {
                    MenuItem item = new MenuItem { Header = field.Label ?? field.Name, IsCheckable = true, IsChecked = field.Visibility == Visibility.Visible };
                    item.Click += (s, a) => field.Visibility = item.IsChecked ? Visibility.Visible : Visibility.Collapsed;
                    menu.Items.Add(item);
                }
            }

            label.ContextMenu = menu;
            menu.IsOpen = true;
            e.Handled = true;
        }

        private void RMDataGrid_FieldChooserOpening(object sender, FieldChooserOpeningEventArgs e)
        {
            // The fixed fields stay shown, so the chooser does not offer them.
            foreach (object name in this.FixedFieldItemsSource ?? new object[0])
            {
                Field field = this.FieldLayouts.Count == 0 ? null : this.FieldLayouts[0].Fields[name.ToString()];
                if (field != null)
                {
                    field.Settings.AllowHiding = AllowFieldHiding.Never;
                }
            }

            e.ToolWindow.Title = RmResources.RMC_Title_FieldChooser;
            e.ToolWindow.FlowDirection = Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
            // The window opens 15 pixels below and 5 to the right of the pointer, in screen
            // coordinates.
            var p = ((XamDataGrid)e.Source).PointToScreen(Mouse.GetPosition(sender as XamDataGrid));
            var fieldChooser = e.FieldChooser;
            e.ToolWindow.Top = p.Y + 15;
            e.ToolWindow.Left = p.X + 5;

            // The filter is added only once, while the chooser has no filters. A chooser that is
            // opened again keeps the existing one.
            if (fieldChooser.FieldFilters.Count == 0)
            {
                // A field is hidden only when it uses alternate binding and its name contains
                // "Selected" (case-sensitive). All other fields stay listed.
                Predicate<Field> fieldFilterCondition = element => element.BindingType != BindingType.UseAlternateBinding || !element.Name.Contains("Selected");
                // Items that are not Field instances are never listed under this filter.
                Predicate<FieldItem> fieldFilter = fieldItem => fieldItem is Field field && fieldFilterCondition.Invoke(field);
                FieldChooserFilter customFilter = new FieldChooserFilter("Bounded columns", fieldFilter, "Bounded columns");
                fieldChooser.FieldFilters.Add(customFilter);
                // FieldGroups needs at least two entries here; the second one is made current.
                fieldChooser.CurrentFieldGroup = e.FieldChooser.FieldGroups[1];
            }
        }
        #endregion  // Constructor

        #region Arrange copied information to clip board based on selected fields

        /// <summary>
        /// Copy Selected Cells
        /// </summary>
        /// <param name="myGrid">RMDataGrid</param>
        private static void CopySelectedCells(XamDataGrid myGrid)
        {
            string copiedString = null;
            int dataItemIndex = 0;

            // A new line starts whenever DataItemIndex changes, so the output relies on the
            // selection listing cells grouped by record. For example, cells a and b of row 1
            // followed by c of row 2 give "a\tb" NewLine "c" NewLine. Cells of one row that are
            // separated in the selection yield two lines.
            foreach (Cell selectedCell in myGrid.SelectedItems.Cells)
            {
                // While nothing has been copied yet, every cell is treated as the first. A blocked
                // password cell at the start therefore does not leave a leading tab.
                if (copiedString == null)
                {
                    dataItemIndex = selectedCell.Record.DataItemIndex;

                    if (GetCellDisplayValue(selectedCell, out string cellContent))
                    {
                        copiedString = cellContent;
                    }
                }
                else if (selectedCell.Record.DataItemIndex == dataItemIndex)
                {
                    // A cell that may not be copied is skipped without a tab placeholder, so the
                    // later columns of that row move one position left.
                    if (GetCellDisplayValue(selectedCell, out string cellContent))
                    {
                        copiedString = copiedString + "\t" + cellContent;
                    }
                }
                else
                {
                    dataItemIndex = selectedCell.Record.DataItemIndex;

                    if (GetCellDisplayValue(selectedCell, out string cellContent))
                    {
                        copiedString = copiedString + Environment.NewLine + cellContent;
                    }
                }
            }

            // A selection made only of blocked cells leaves the clipboard untouched.
            if (copiedString != null)
            {
                copiedString += Environment.NewLine;
                Clipboard.Clear();
                Clipboard.SetDataObject(copiedString);
            }
        }

        /// <summary>
        /// Copy Selected Records
        /// </summary>
        /// <param name="myGrid">RMDataGrid</param>
        private static void CopySelectedRecords(XamDataGrid myGrid)
        {
            string copiedString = null;
            bool isFirstCellToCopy = true;

            foreach (Record selectedRecord in myGrid.SelectedItems.Records)
            {
                foreach (Cell currentCell in ((DataRecord)selectedRecord).Cells)
                {
                    // isFirstCellToCopy is reset after each record, so each row starts without a
                    // leading tab. Appending to a null string with += yields just the cell text.
                    if (copiedString == null || isFirstCellToCopy)
                    {
                        if (GetCellDisplayValue(currentCell, out string cellContent))
                        {
                            copiedString += cellContent;
                        }

                        isFirstCellToCopy = false;
                    }
                    else if (GetCellDisplayValue(currentCell, out string cellContent))
                    {
                        copiedString = copiedString + "\t" + cellContent;
                    }
                }

                isFirstCellToCopy = true;
                // Every record ends with NewLine, even when all of its cells were blocked, so the
                // string is non-null once any record was visited.
                copiedString += Environment.NewLine;
            }

            if (copiedString != null)
            {
                Clipboard.Clear();
                Clipboard.SetDataObject(copiedString);
            }
        }

        /// <summary>
        /// Copy Selected Fields
        /// </summary>
        /// <param name="myGrid">RMDataGrid</param>
        private static void CopySelectedFields(XamDataGrid myGrid)
        {
            string copiedString = null;
            bool isFirstCellToCopy = true;
            SelectedFieldCollection selectedFields = myGrid.SelectedItems.Fields;

            // Every record in Records is visited, including records whose Visibility is not
            // Visible. Each row holds the selected fields in selection order.
            foreach (DataRecord dataRecord in myGrid.Records)
            {
                foreach (Field field in selectedFields)
                {
                    if (copiedString == null || isFirstCellToCopy)
                    {
                        if (GetCellDisplayValue(dataRecord.Cells[field], out string cellDisplayValue))
                        {
                            copiedString += cellDisplayValue;
                        }

                        isFirstCellToCopy = false;
                    }
                    else if (GetCellDisplayValue(dataRecord.Cells[field], out string cellDisplayValue))
                    {
                        copiedString = copiedString + "\t" + cellDisplayValue;
                    }
                }

                isFirstCellToCopy = true;
                copiedString += Environment.NewLine;
            }

            if (copiedString != null)
            {
                Clipboard.Clear();
                Clipboard.SetDataObject(copiedString);
            }
        }
        #endregion

        /// <summary>
        /// Gets the cell value to display.
        /// If the cell has a text editor, this is the value returned by the editor's DisplayText, or the raw value for copyable password cells.
        /// Otherwise this is the cell value converted to a string.
        /// Password cells that may not be copied are not permitted.
        /// </summary>
        /// <param name="cell">The selected cell.</param>
        /// <param name="outDisplayValue">The cell display value.</param>
        /// <returns>Determain password cell is copied.</returns>
        private static bool GetCellDisplayValue(Cell cell, out string outDisplayValue)
        {
            // Only cells whose text editor uses PasswordToTextConverter are refused. Every other
            // cell is copyable, even when its value is null.
            bool isPermitToCopy = true;
            outDisplayValue = null;
            // Without a presenter, or with an editor that is not a text editor, the raw value is
            // used and no password check applies.
            var cellPresenter = CellValuePresenter.FromCell(cell);

            if (cellPresenter != null && cellPresenter.Editor != null)
            {
                var editor = cellPresenter.Editor;
                if (editor is TextEditorBase)
                {
                    var textEditor = editor as TextEditorBase;
                    // PasswordWithCopyToTextConverter is tested first and copies the unmasked
                    // Value rather than the masked DisplayText. It therefore takes precedence if a
                    // converter also matches the second test.
                    if (textEditor.ValueToDisplayTextConverter is PasswordWithCopyToTextConverter)
                    {
                        outDisplayValue = textEditor.Value?.ToString();
                    }
                    else if (textEditor.ValueToDisplayTextConverter is PasswordToTextConverter)
                    {
                        isPermitToCopy = false;
                    }
                    else
                    {
                        outDisplayValue = textEditor.DisplayText;
                    }
                }
                else
                {
                    outDisplayValue = cell.Value?.ToString();
                }
            }
            else
            {
                outDisplayValue = cell.Value?.ToString();
            }

            return isPermitToCopy;
        }

        #region Property Changed Event

        /// <summary>
        /// Event that is raised when a dependency property is changed.
        /// </summary>
        /// <param name="e">The event arguments for this event.</param>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            // clear outstanding selection snapshot when data source has changed
            if (e.Property.Name == "DataSourceInternal")
            {
                // The added-row selector is disabled only while the base class processes the new
                // internal data source, and it is re-enabled right after that call. The order
                // around base.OnPropertyChanged is what matters here.
                this._addedRowSelector?.Disable();
            }

            base.OnPropertyChanged(e);

            if (e.Property.Name == "DataSourceInternal")
            {
                this._addedRowSelector?.Enable();
            }

            // Any change of DataSource empties the search box text. The new source therefore
            // starts unfiltered, even before the old view's filter is removed below.
            if (e.Property.Name == "DataSource")
            {
                if (this.rmSearchBox != null)
                {
                    this.rmSearchBox.Text = string.Empty;

                    if (e.OldValue != null && e.OldValue is ListCollectionView)
                    {
                        /* When a new collection view is going to replace the current one, if there is a filter in the old collection view it should be removed,
                         else it’ll stay active filter in the new collection view which leads to inconsistency of the UI and the user
                         will see wrong record count in the status bar also, when new records are added to the new collection the filter will interfere
                         and hide the new records in the new collection view*/
                        ((ListCollectionView)e.OldValue).CommitEdit();
                        ((ListCollectionView)e.OldValue).Filter = null;
                    }
                }
                // The collection-changed handler moves from the old view to the new one, so search
                // re-filtering follows only the current source. Sources that are not a
                // CollectionView get no handler at all.
                if (e.OldValue is CollectionView oldCollectionView)
                {
                    ((INotifyCollectionChanged)oldCollectionView).CollectionChanged -= this.DataGrid_CollectionChanged;
                }
                if (e.NewValue is CollectionView collectionView)
                {
                    ((INotifyCollectionChanged)collectionView).CollectionChanged += this.DataGrid_CollectionChanged;
                }
            }
        }

        /// <summary>
        /// Defines the EndEdit event
        /// Ocurs when an edit operation ends.
        /// </summary>
        /// <param name="args">EditModeEndedEventArgs</param>
        protected override void OnEditModeEnded(EditModeEndedEventArgs args)
        {
            base.OnEditModeEnded(args);

            // After an edit ends while a search is active, the edit is committed and the edited
            // record is filtered again. A record that no longer matches can therefore disappear
            // right after editing.
            if (this.rmSearchBox != null && !string.IsNullOrWhiteSpace(this.rmSearchBox.Text))
            {
                this.ExecuteCommand(DataPresenterCommands.CommitChangesToActiveRecord);
                this.ApplyFilterToRecord(args.Cell.Record);
            }
        }

        #endregion

        /// <summary>
        /// ScrollViewer_PreviewMouseWheel
        /// </summary>
        /// <param name="sender">ScrollViewer</param>
        /// <param name="e">MouseWheelEventArgs</param>
        private void ScrollViewer_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Ctrl plus the mouse wheel zooms only when the grid is not inside an RMSetPresenter.
            // The event is not marked handled, so normal scrolling still happens.
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                var rmDataGird = sender as RMDataGrid;

                if (Utility.FindVisualParent<RMSetPresenter>(rmDataGird) == null)
                {
                    Utility.ZoomInOut(rmDataGird, e.Delta);
                }
            }
        }

        /// <summary>
        /// DeleteCommandExecuted
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="args">ExecutedRoutedEventArgs</param>
        private void DeleteCommandExecuted(object sender, ExecutedRoutedEventArgs args)
        {
            this.DeleteCommand?.Execute(args.Parameter);
        }

        /// <summary>
        /// DeleteCommandCanExecuteRequested
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="args">CanExecuteRoutedEventArgs</param>
        private void DeleteCommandCanExecuteRequested(object sender, CanExecuteRoutedEventArgs args)
        {
            // Delete reports not executable when no DeleteCommand is bound.
            args.CanExecute = this.DeleteCommand?.CanExecute(args.Parameter) ?? false;
        }

        /// <summary>
        /// Reload Items Count When Data are Filtered
        /// </summary>
        private void ReloadItemsCountWhenDataAreFiltered()
        {
            // These are plain CLR properties with no change notification of their own, so bindings
            // are refreshed here after each filtering pass.
            this.OnPropertyChanged("TotalVisibleCount");
            this.OnPropertyChanged("SearchBoxIsEmpty");
        }

        /// <summary>
        ///  Gets if search box is empty
        /// </summary>
        public bool SearchBoxIsEmpty
        {
            get
            {
                // This is also true when there is no search box. Whitespace-only text counts as
                // not empty here, while the filtering code treats it as empty.
                return string.IsNullOrEmpty(this.rmSearchBox?.Text);
            }
        }

        /// <summary>
        /// Gets Total  Count
        /// </summary>
        public int TotalVisibleCount
        {
            get
            {
                // This counts visible records on every read and walks all records each time.
                return this.Records.Count(
                    n => n.Visibility == Visibility.Visible);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether if the grid should automatically save layout customizations.
        /// </summary>
        public bool AutoSaveCustomizations
        {
            get => (bool)this.GetValue(AutoSaveCustomizationsCountProperty);
            set => this.SetValue(AutoSaveCustomizationsCountProperty, value);
        }

        /// <summary>
        /// Gets or sets customized total Count
        /// </summary>
        public int CustomizedSelectedCount
        {
            get => (int)this.GetValue(CustomizedSelectedCountProperty);
            set => this.SetValue(CustomizedSelectedCountProperty, value);
        }

        /// <summary>
        /// Gets or sets total Count
        /// </summary>
        public int CustomizedTotalCount
        {
            get => (int)this.GetValue(CustomizedTotalCountProperty);
            set => this.SetValue(CustomizedTotalCountProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show ToolbarVisibility
        /// </summary>
        public Visibility ToolbarVisibility
        {
            get => (Visibility)this.GetValue(ToolbarVisibilityProperty);
            set => this.SetValue(ToolbarVisibilityProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show StatusbarVisibility
        /// </summary>
        public Visibility StatusbarVisibility
        {
            get => (Visibility)this.GetValue(StatusbarVisibilityProperty);
            set => this.SetValue(StatusbarVisibilityProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to Enable Virtualization Turbo
        /// </summary>
        public bool IsBindingViewCache
        {
            get => (bool)this.GetValue(IsBindingViewCacheProperty);
            set => this.SetValue(IsBindingViewCacheProperty, value);
        }

        /// <summary>
        ///  IsBindingViewCache Property changedCallback
        /// </summary>
        /// <param name="sender">DependencyObject</param>
        /// <param name="e">DependencyPropertyChangedEventArgs</param>
        private static void IsBindingViewCachePropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var rmDataGrid = (RMDataGrid)sender;
            // The callback runs only on an actual change, so keeping the default true never calls
            // it. Only a change to false swaps the style, looked up by key from the application
            // resources.
            if ((bool)e.NewValue == false)
            {
                rmDataGrid.Style = System.Windows.Application.Current.Resources["NoneViewCacheDatagridStyle"] as Style;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating grid To File button visibility
        /// </summary>
        public Visibility GridToFileButtonVisibility
        {
            get => (Visibility)this.GetValue(GridToFileButtonVisibilityProperty);
            set => this.SetValue(GridToFileButtonVisibilityProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether USB button is visible
        /// </summary>
        public Visibility USBButtonVisibility
        {
            get => (Visibility)this.GetValue(USBButtonVisibilityProperty);
            set => this.SetValue(USBButtonVisibilityProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating File To Grid button visibility
        /// </summary>
        public Visibility FileToGridButtonVisibility
        {
            get => (Visibility)this.GetValue(FileToGridButtonVisibilityProperty);
            set => this.SetValue(FileToGridButtonVisibilityProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating CRUD Tool Bar visibility
        /// </summary>
        public Visibility CRUDToolBarVisibility
        {
            get => (Visibility)this.GetValue(CRUDToolBarVisibilityProperty);
            set => this.SetValue(CRUDToolBarVisibilityProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating Additional Button visibility
        /// </summary>
        public Visibility AdditionalButtonVisibility
        {
            get => (Visibility)this.GetValue(AdditionalButtonVisibilityProperty);
            set => this.SetValue(AdditionalButtonVisibilityProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating Search visibility
        /// </summary>
        public Visibility SearchVisibility
        {
            get => (Visibility)this.GetValue(SearchVisibilityProperty);
            set => this.SetValue(SearchVisibilityProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating ProgressBar visibility
        /// </summary>
        public Visibility ProgressBarVisibility
        {
            get => (Visibility)this.GetValue(ProgressBarVisibilityProperty);
            set => this.SetValue(ProgressBarVisibilityProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether if the file terminals command.
        /// </summary>
        public ICommand AddCommand
        {
            get => this.GetValue(AddCommandProperty) as ICommand;
            set => this.SetValue(AddCommandProperty, value);
        }

        #region Property Changed callbacks

        /// <summary>
        /// Define the AddCommand Property Changed callback
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">DependencyPropertyChangedEventArgs</param>
        private static void AddCommandPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ReplaceKeyBinding(sender as RMDataGrid, e.OldValue, e.NewValue, Key.N, ModifierKeys.Control);
        }

        /// <summary>
        /// Removes the key binding of the old command and binds the new one, if any.
        /// </summary>
        private static void ReplaceKeyBinding(RMDataGrid grid, object oldCommand, object newCommand, Key key, ModifierKeys modifiers)
        {
            var stale = grid.InputBindings.OfType<KeyBinding>()
                .Where(b => ReferenceEquals(b.Command, oldCommand) && b.Key == key && b.Modifiers == modifiers)
                .ToList();
            foreach (var binding in stale)
            {
                grid.InputBindings.Remove(binding);
            }

            if (newCommand != null)
            {
                grid.InputBindings.Add(new KeyBinding((ICommand)newCommand, key, modifiers));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether if the file terminals command.
        /// </summary>
        public ICommand DeleteCommand
        {
            get => this.GetValue(DeleteCommandProperty) as ICommand;
            set => this.SetValue(DeleteCommandProperty, value);
        }

        /// <summary>
        /// Define the DeleteCommand Property Changed callback
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">DependencyPropertyChangedEventArgs</param>
        private static void DeleteCommandPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var grid = sender as RMDataGrid;
            // The Delete key invokes DeleteCommand directly. ApplicationCommands.Delete raised
            // from elsewhere reaches it through the command binding below.
            ReplaceKeyBinding(grid, e.OldValue, e.NewValue, Key.Delete, ModifierKeys.None);
            if (!grid.CommandBindings.OfType<CommandBinding>().Any(b => b.Command == ApplicationCommands.Delete))
            {
                grid.CommandBindings.Add(new CommandBinding(ApplicationCommands.Delete, grid.DeleteCommandExecuted, grid.DeleteCommandCanExecuteRequested));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether if the file terminals command.
        /// </summary>
        public ICommand EditCommand
        {
            get => this.GetValue(EditCommandProperty) as ICommand;
            set => this.SetValue(EditCommandProperty, value);
        }

        /// <summary>
        /// Define the EditCommand Property Changed callback
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">DependencyPropertyChangedEventArgs</param>
        private static void EditCommandPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ReplaceKeyBinding(sender as RMDataGrid, e.OldValue, e.NewValue, Key.E, ModifierKeys.Control);
        }

        /// <summary>
        /// Gets or sets a value indicating whether if the file terminals command.
        /// </summary>
        public DelegateCommand NewCommand
        {
            get => this.GetValue(NewCommandProperty) as DelegateCommand;
            set => this.SetValue(NewCommandProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether if the file terminals command.
        /// </summary>
        public DelegateCommand ExportCommand
        {
            get => this.GetValue(ExportCommandProperty) as DelegateCommand;
            set => this.SetValue(ExportCommandProperty, value);
        }

        /// <summary>
        /// This callback is also registered for NewCommand, so a non-null NewCommand binds
        /// Ctrl+Shift+X as well. A null value adds no binding.
        /// </summary>
        private static void ExportCommandPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ReplaceKeyBinding(sender as RMDataGrid, e.OldValue, e.NewValue, Key.X, ModifierKeys.Shift | ModifierKeys.Control);
        }

        /// <summary>
        /// Gets or sets a value indicating whether if the file terminals command.
        /// </summary>
        public DelegateCommand ImportCommand
        {
            get => this.GetValue(ImportCommandProperty) as DelegateCommand;
            set => this.SetValue(ImportCommandProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether if the file terminals command.
        /// </summary>
        public DelegateCommand FileToGridCommand
        {
            get => this.GetValue(FileToGridCommandProperty) as DelegateCommand;
            set => this.SetValue(FileToGridCommandProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether if the file terminals command.
        /// </summary>
        public DelegateCommand GridToFileCommand
        {
            get => this.GetValue(GridToFileCommandProperty) as DelegateCommand;
            set => this.SetValue(GridToFileCommandProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether if the file terminals command.
        /// </summary>
        public DelegateCommand AddConnectedDevicesCommand
        {
            get => this.GetValue(AddConnectedDevicesCommandProperty) as DelegateCommand;
            set => this.SetValue(AddConnectedDevicesCommandProperty, value);
        }

        /// <summary>
        /// Get or set SearchCommand
        /// </summary>
        public DelegateCommand<object[]> SearchCommand
        {
            get => this.GetValue(SearchCommandProperty) as DelegateCommand<object[]>;
            set => this.SetValue(SearchCommandProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether if the Exporting grid command.
        /// </summary>
        public DelegateCommand CopyCommand
        {
            get => this.GetValue(CopyCommandProperty) as DelegateCommand;
            set => this.SetValue(CopyCommandProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether Preview Enabled.
        /// </summary>
        public DelegateCommand PreviewCommand
        {
            get => this.GetValue(PreviewCommandProperty) as DelegateCommand;
            set => this.SetValue(PreviewCommandProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not an items is being loaded from binded cached view.
        /// </summary>
        public bool IsLoadingItemsFromViewCache
        {
            get => (bool)this.GetValue(IsLoadingItemsFromViewCacheProperty);
            set => this.SetValue(IsLoadingItemsFromViewCacheProperty, value);
        }

        /// <summary>
        /// Gets or sets the items' bool property that follows whether their record is selected.
        /// </summary>
        public string SelectedPropName
        {
            get => (string)this.GetValue(SelectedPropNameProperty);
            set => this.SetValue(SelectedPropNameProperty, value);
        }

        /// <summary>
        /// Gets or sets the names of the fields that stay shown.
        /// </summary>
        public System.Collections.IEnumerable FixedFieldItemsSource
        {
            get => (System.Collections.IEnumerable)this.GetValue(FixedFieldItemsSourceProperty);
            set => this.SetValue(FixedFieldItemsSourceProperty, value);
        }

        /// <summary>
        /// Gets or sets the names of the fields that the column menu shows or hides.
        /// </summary>
        public System.Collections.IEnumerable ColumnContextMenuItemsSource
        {
            get => (System.Collections.IEnumerable)this.GetValue(ColumnContextMenuItemsSourceProperty);
            set => this.SetValue(ColumnContextMenuItemsSourceProperty, value);
        }

        /// <summary>
        /// Gets or sets the items of the grid's context menu.
        /// </summary>
        public System.Collections.IEnumerable GridViewMenuItemsSource
        {
            get => (System.Collections.IEnumerable)this.GetValue(GridViewMenuItemsSourceProperty);
            set => this.SetValue(GridViewMenuItemsSourceProperty, value);
        }

        /// <summary>
        /// Gets or sets the name of the column source of the grid's field layouts.
        /// </summary>
        public string FieldLayoutsViewSource
        {
            get => (string)this.GetValue(FieldLayoutsViewSourceProperty);
            set => this.SetValue(FieldLayoutsViewSourceProperty, value);
        }

        /// <summary>
        /// Gets or sets the kind of rows the grid shows.
        /// </summary>
        public string GridViewType
        {
            get => (string)this.GetValue(GridViewTypeProperty);
            set => this.SetValue(GridViewTypeProperty, value);
        }

        #endregion

        /// <summary>
        /// Raised for double-clicks on data record presenters, excluding header records.
        /// </summary>
        public event EventHandler<MouseButtonEventArgs> DataRecordPresenterMouseDoubleClicked;

        #region Export

        /// <summary>
        /// ExportData
        /// </summary>
        private void ExportData()
        {
            // An empty grid returns before the save dialog opens, so no empty file is written.
            if (this.Records.Count == 0)
            {
                return;
            }

            string fileName = string.Empty;
            try
            {
                List<string> headerList = new List<string>();

                // Append header text.
                for (int i = 0; i < this.DefaultFieldLayout.Fields.Count; i++)
                {
                    // Header and cell columns use the same test (visible, with a non-empty label),
                    // which keeps each data row aligned with the header row.
                    if (this.DefaultFieldLayout.Fields[i].Visibility == Visibility.Visible
                        && this.DefaultFieldLayout.Fields[i].Label != null
                        && !string.IsNullOrEmpty(
                            this.DefaultFieldLayout.Fields[i].Label.ToString()))
                    {
                        headerList.Add(this.DefaultFieldLayout.Fields[i].Label.ToString());
                    }
                }

                // Append data(row) text.
                List<List<string>> dataRecords = new List<List<string>>();
                // All records in Records are exported, including those hidden by the search
                // filter.
                for (int i = 0; i < this.Records.Count; i++)
                {
                    List<string> dataRecordList = new List<string>();

                    for (int j = 0; j < this.DefaultFieldLayout.Fields.Count; j++)
                    {
                        Field currentField = this.DefaultFieldLayout.Fields[j];
                        if (currentField.Visibility == Visibility.Visible
                            && currentField.Label != null
                            && !string.IsNullOrEmpty(
                                currentField.Label.ToString()))
                        {
                            Cell cell = this.Records[i].Cells[currentField];
                            string fieldDisplayValue = this.GetFieldValue(currentField, cell);

                            dataRecordList.Add(fieldDisplayValue);
                        }
                    }

                    dataRecords.Add(dataRecordList);
                }

                // Save excel file
                RMSaveFileDialog saveFileDialog = new RMSaveFileDialog
                {
                    FileName = fileName,
                    Filter = RmResources.RMC_Filter_CSV_Excel,
                    Title = RmResources.ActionBar_Classical_Tooltip_Export
                };

                // Cancelling the dialog ends the export without a message.
                if (saveFileDialog.ShowDialog())
                {
                    fileName = saveFileDialog.FileName;

                    if (!string.IsNullOrEmpty(fileName))
                    {
                        // The comparison is case-sensitive, so only a lowercase ".csv" ending
                        // selects CSV. Anything else, ".CSV" included, goes through the Excel
                        // exporter.
                        if (fileName.EndsWith(".csv", StringComparison.CurrentCulture))
                        {
                            this.ExportToCSV(fileName, headerList, dataRecords);
                        }
                        else
                        {
                            this.ExportToExcel(fileName, headerList, dataRecords);
                        }

                        // The success notification is published only after the writer returns
                        // without throwing.
                        Notification notification = new Notification { Content = RmResources.Message_Export_successful, Title = RmResources.ExportDevicesAction_Title };
                        this._eventAggregator.Value.GetEvent<ShowNotificationDialogRequestedEvent>().Publish(notification);
                    }
                }
            }
            catch (IOException)
            {
                // The specific exception types are caught before the general one, so each gets its
                // own message. fileName is empty if the failure happened before the dialog
                // returned a name.
                MessageBox.Show(string.Format(CultureInfo.CurrentCulture, RmResources.The_Process_Cannot_Access_File, fileName), RmResources.RMC_Title_Error, MessageBoxButton.OK);
            }
            catch (UnauthorizedAccessException)
            {
                MessageBox.Show(string.Format(CultureInfo.CurrentCulture, RmResources.RMC_ExportFile_Access_Error, fileName), RmResources.RMC_Title_Error, MessageBoxButton.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(RmResources.RMC_ExportGrid_Fail + ex.Message, RmResources.RMC_Title_Error, MessageBoxButton.OK);
            }
        }

        /// <summary>
        /// CanExportData
        /// </summary>
        /// <returns>Status</returns>
        private bool CanExportData()
        {
            return true;
        }
        #endregion

        /// <summary>
        /// OnInitialized
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // AutoSaveCustomizations is read only here, during initialization, so it has to be set
            // in markup; setting it afterwards neither loads nor saves a layout.
            if (this.AutoSaveCustomizations)
            {
                // The layout file is named after the grid's Name, so grids with the same Name read
                // and write the same file.
                this.customizationsFile = Path.Combine(this.fieldLayoutPath, this.Name + ".xml");
                // The saved layout is loaded before the FieldPositionChanged handler is attached,
                // so applying it does not immediately write the file back. Only column moves
                // trigger a later save.
                this.LoadLayoutCustomizations();
                this.FieldPositionChanged += (sender, ex) => this.SaveLayoutCustomizations();
            }

            // Returning here also skips the right-click handler below, so a grid without field
            // layouts gets no right-click selection handling.
            if (this.FieldLayouts.Count == 0)
            {
                return;
            }

            for (int i = 0; i < this.FieldLayouts[0].Fields.Count; i++)
            {
                Field field = this.FieldLayouts[0].Fields[i];
                if (field.Tag != null && field.Tag.ToString() != string.Empty)
                {
                    // Field tags of the form "[RMVERSION:major.minor]" gate a column on the
                    // running assembly version. The regex takes the first bracketed text that
                    // contains no nested brackets. It must split on ':' into exactly two parts,
                    // the key is matched case-insensitively, and the version must parse; any other
                    // tag leaves the field alone.
                    Match m = Regex.Match(field.Tag.ToString(), @"\[([^\[\]]*)\]");
                    if (m.Success)
                    {
                        string[] stringArray = m.Groups[1].Value.Split(':');
                        Version filterVersion;
                        if (stringArray.Length == 2 && stringArray[0].ToUpperInvariant() == "RMVERSION" && Version.TryParse(stringArray[1], out filterVersion))
                        {
                            System.Reflection.AssemblyName assemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName();

                            if (assemblyName.Version < filterVersion)
                            {
                                this.FieldLayouts[0].Fields.Remove(field);
                                // Removing the field shifts the later fields down one index, so
                                // the counter steps back to avoid skipping the field that moved
                                // into this slot.
                                i--;
                            }
                        }
                    }
                }
            }

            // For Copy Field&Cell Only
            this.MouseRightButtonUp += OnMouseRightButtonUp;
        }

        /// <summary>
        /// Hide selected Column
        /// </summary>
        /// <param name="colName">colName</param>
        public void HideColumn(string colName)
        {
            try
            {
                this.FieldLayouts[0].Fields[colName].Visibility = Visibility.Collapsed;
            }
            catch (Exception)
            {
                // If it can not set column to Collapsed, no configured column should be affected.
            }
        }

        /// <summary>
        /// Remove selected column
        /// </summary>
        /// <param name="colName">column name</param>
        public void RemoveColumn(string colName)
        {
            try
            {
                var fieldToRemove = this.FieldLayouts[0].Fields[colName];
                this.FieldLayouts[0].Fields.Remove(fieldToRemove);
            }
            catch (Exception)
            {
                // If the column can not be removed, no configured column should be affected.
            }
        }

        /// <summary>
        /// Show selected Column
        /// </summary>
        /// <param name="colName">colName</param>
        public void ShowColumn(string colName)
        {
            try
            {
                this.FieldLayouts[0].Fields[colName].Visibility = Visibility.Visible;
            }
            catch (Exception)
            {
                // If it can not set column to Visible, no configured column should be affected.
            }
        }

        /// <summary>
        /// Get grid headers list
        /// </summary>
        /// <returns>Grid headers list</returns>
        public RMDataGridInfo GetGridInfo()
        {
            RMDataGridInfo gridInfo = new RMDataGridInfo();
            // At least one field layout is required. A null label gives a null header text.
            foreach (Field coloum in this.FieldLayouts[0].Fields)
            {
                RMDataGridColumnInfo columnInfo = new RMDataGridColumnInfo(coloum.Name, (coloum.Label)?.ToString(), coloum.Visibility == Visibility.Visible);
                gridInfo.AddColumnInfo(columnInfo);
            }

            return gridInfo;
        }

        /// <summary>
        /// Get behavior by type
        /// </summary>
        /// <param name="behaviorType">behavior type</param>
        /// <returns>command behavior base</returns>
        public CommandBehaviorBase<XamDataGrid> GetBehavior(Type behaviorType)
        {
            // Returns null when no behavior is registered for the type.
            this._behaviors.TryGetValue(behaviorType, out var behaviorInstance);
            return behaviorInstance;
        }

        /// <summary>
        /// Register behavior to grid
        /// </summary>
        /// <param name="behaviorType">behavior type</param>
        /// <param name="behaviorInstance">behavior instance</param>
        public void RegisterBehavior(Type behaviorType, CommandBehaviorBase<XamDataGrid> behaviorInstance)
        {
            // Registering the same type again replaces the earlier instance.
            this._behaviors[behaviorType]= behaviorInstance;
        }

        #region Layout AutoSave and Load (for Translation of Header Text)

        /// <summary>
        /// Save Layout Customizations
        /// </summary>
        private void SaveLayoutCustomizations()
        {
            FileStream fs = null;
            try
            {
                try
                {
                    // The first attempt writes directly. Only if it throws are the folder created
                    // and the read-only attribute cleared before a second attempt.
                    fs = new FileStream(this.customizationsFile, FileMode.Create, FileAccess.Write);
                }
                catch (Exception)
                {
                    if (fs != null)
                    {
                        fs.Close();
                    }

                    if (!Directory.Exists(this.fieldLayoutPath))
                    {
                        Directory.CreateDirectory(this.fieldLayoutPath);
                    }

                    if (File.Exists(this.customizationsFile))
                    {
                        // Setting IsReadOnly on the FileInfo clears the attribute on disk; the
                        // variable is not used again.
                        FileInfo file = new FileInfo(this.customizationsFile) { IsReadOnly = false };
                    }

                    fs = new FileStream(this.customizationsFile, FileMode.Create, FileAccess.Write);
                }

                this.SaveCustomizations(fs, false);
                if (fs != null)
                {
                    fs.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Load Layout Customizations
        /// </summary>
        private void LoadLayoutCustomizations()
        {
            if (File.Exists(this.customizationsFile))
            {
                // If the layout file is corrupted or invalid, delete it and save the current layout instead.
                try
                {
                    using (FileStream fs = new FileStream(this.customizationsFile, FileMode.Open, FileAccess.Read))
                    {
                        this.LoadCustomizations(fs, CustomizationType.FullLayout);
                    }
                }
                catch
                {
                    // After a failed load, the current in-memory layout replaces the file.
                    File.Delete(this.customizationsFile);
                    this.SaveLayoutCustomizations();
                }
            }
            else
            {
                // When no file exists yet, the current layout is written, so the first run creates
                // the file.
                this.SaveLayoutCustomizations();
            }
        }
        #endregion

        /// <summary>
        /// Get field value.
        /// </summary>
        /// <param name="currentField">current Field.</param>
        /// <param name="cell">Cell Object.</param>
        /// <returns>Return string.</returns>
        private string GetFieldValue(Field currentField, Cell cell)
        {
            string retFiledValue = string.Empty;

            // Check and get special field's value(for example, Status and FilePath)
            string specialFieldValue = this.GetSpecialFieldValue(cell);
            // Precedence is: special field, then unbound field, then ConvertedValue, then Value,
            // then an empty string.
            if (specialFieldValue == null)
            {
                if (currentField.BindingType == BindingType.Unbound)
                {
                    // Get unbound filed's value, for example [Zone]
                    retFiledValue = this.GetUnboundFieldValue(cell);
                }
                else
                {
                    // Get common field's value.
                    if (cell.ConvertedValue != null)
                    {
                        retFiledValue = cell.ConvertedValue.ToString();
                    }
                    else if (cell.Value != null)
                    {
                        retFiledValue = cell.Value.ToString();
                    }
                }
            }
            else
            {
                retFiledValue = specialFieldValue;
            }

            return retFiledValue;
        }

        /// <summary>
        /// Get unbound field's value.
        /// </summary>
        /// <param name="cell">cell object.</param>
        /// <returns>Return string.</returns>
        private string GetUnboundFieldValue(Cell cell)
        {
            string unboundFieldValue = string.Empty;

            // When ConvertedValue is set but is not a FieldBase, Value is not consulted and the
            // result is empty. Only FieldBase values that are visible produce text.
            if (cell.ConvertedValue != null)
            {
                var fieldBase = cell.ConvertedValue as FieldBase;
                if (fieldBase != null)
                {
                    if (fieldBase.IsVisible)
                    {
                        unboundFieldValue = fieldBase.ToString();
                    }
                    else
                    {
                        unboundFieldValue = string.Empty;
                    }
                }
            }
            else
            {
                var fieldBase = cell.Value as FieldBase;
                if (fieldBase != null)
                {
                    if (fieldBase.IsVisible)
                    {
                        unboundFieldValue = fieldBase.ToString();
                    }
                    else
                    {
                        unboundFieldValue = string.Empty;
                    }
                }
            }

            return unboundFieldValue;
        }

        /// <summary>
        /// SetSearchControlEvent
        /// </summary>
        private void SetSearchControlEvent()
        {
            // The search box is found in the applied template. Without one, rmSearchBox stays null
            // and all search handling is inactive.
            this.rmSearchBox = this.FindChild<RMSearchBox>();
            if (this.rmSearchBox == null)
            {
                return;
            }

            this.rmSearchBox.SearchTriggered += (sender, e) =>
            {
                this.ExecuteSearchCmd();
            };
        }

        /// <summary>
        /// ExecuteSearchCmd
        /// </summary>
        private void ExecuteSearchCmd()
        {
            if (this.SearchCommand != null)
            {
                // Callers reach this point only when rmSearchBox is set, since the search box
                // event and the collection handler both require it.
                using (PerformanceMeasure.StartNewAutomatic(new OperationInfo(OperationType.Search, "Search").AddOrUpdateParameter("Text", this.rmSearchBox.Text)))
                {
                    // Any pending cell edit is committed first, so the search sees the edited
                    // values instead of the old ones.
                    this.ExecuteCommand(DataPresenterCommands.CommitChangesToActiveRecord);

                    // SearchCommand receives [search text, Records] here, but [search text, single
                    // DataRecord] from ApplyFilterToRecord. The command must accept both shapes
                    // for its second element. The grid itself does no filtering.
                    var para = new object[] { this.rmSearchBox.Text, this.Records };
                    // Dispatcher.Invoke is synchronous, so the counts below are refreshed only
                    // after the command has finished.
                    this.Dispatcher.Invoke(() => this.SearchCommand.Execute(para));

                    this.ReloadItemsCountWhenDataAreFiltered();
                    // Cell selection is cleared after every search; record and field selections
                    // are kept.
                    this.SelectedItems.Cells.Clear();
                }
            }
        }

        /// <summary>
        /// Set Visibility of a record if it match the filter
        /// </summary>
        /// <param name="eNewItems">new record</param>
        private void ApplyFilterToRecord(DataRecord eNewItems)
        {
            // Only this one record is evaluated against the current text, which is cheaper than
            // re-running the search over all records.
            var para = new object[] { this.rmSearchBox.Text, eNewItems };
            this.SearchCommand?.Execute(para);
            this.ReloadItemsCountWhenDataAreFiltered();
        }

        /// <summary>
        /// Gets special field's value
        /// </summary>
        /// <param name="cell">cell object.</param>
        /// <returns>Return string.</returns>
        private string GetSpecialFieldValue(Cell cell)
        {
            // Null means "not a special field"; an empty string means the change indicator could
            // not be converted, for example when Value is not an int.
            if (cell.Field.Name == "UIChangeIndicator" && cell.Value != null)
            {
                try
                {
                    return ChangeIndivatorConverter.ConvertChangeIndicatorToString((int)cell.Value);
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }

            return null;
        }

        #region Export To File

        /// <summary>
        /// Export to csv
        /// </summary>
        /// <param name="fileName">file name</param>
        /// <param name="headerList">headerlist</param>
        /// <param name="dataRecords">datarecords</param>
        private void ExportToCSV(string fileName, List<string> headerList, List<List<string>> dataRecords)
        {
            CsvFile csvFileImport = new CsvFile();

            csvFileImport.ExportToCSV(fileName, headerList, dataRecords, null, null);
        }

        /// <summary>
        /// Export to Excel
        /// </summary>
        /// <param name="fileName">file name</param>
        /// <param name="headerList">headerlist</param>
        /// <param name="dataRecords">datarecords</param>
        private void ExportToExcel(string fileName, List<string> headerList, List<List<string>> dataRecords)
        {
            ExcelFile excelFileExport = new ExcelFile();
            excelFileExport.ExportToExcel(fileName, headerList, dataRecords, null);
        }

        #endregion

        #region For Copy Field&Cell

        /// <summary>
        /// OnMouseRightButtonUp, For Copy Field&Cell only
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">MouseButtonEventArgs</param>
        private static void OnMouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            var grid = sender as DataPresenterBase;
            if (grid == null)
            {
                return;
            }

            // A right-click outside any cell only moves focus. It goes to the search box when the
            // pointer is over one, otherwise to the grid's active item, and the selection is left
            // unchanged.
            var cell = Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(CellValuePresenter), false) as CellValuePresenter;
            if (cell == null)
            {
                //Condition to check if the Mouse lies inside the Search Text box so as to move the focus to the Search TextBox
                var searchBoxObj = (Mouse.DirectlyOver as UIElement)?.GetSelfAndAncestors().FirstOrDefault(x => x is RMSearchBox);
                if (searchBoxObj is RMSearchBox)
                {
                    var txtSearchBox = searchBoxObj as RMSearchBox;
                    txtSearchBox.Focus();
                }
                else
                {
                    grid.FocusActiveItem();
                }

                return;
            }

            // A cell in edit mode keeps its editor state, so neither selection nor focus is
            // changed.
            if (cell.IsInEditMode)
            {
                return;
            }

            if (cell.Field.CellClickActionResolved == CellClickAction.SelectRecord)
            {
                // Right-clicking a record that is already selected keeps the current multi-record
                // selection, so a following copy acts on all of it.
                if (!cell.Record.IsSelected)
                {
                    grid.SelectedItems.Records.Clear();
                    cell.Record.IsSelected = true;
                }
            }
            else
            {
                // The selection is reset only when the clicked cell and its record are both
                // unselected. The cell is then selected only if its click action is SelectCell.
                if (!cell.IsSelected && !cell.Record.IsSelected)
                {
                    grid.SelectedItems.Cells.Clear();
                    grid.SelectedItems.Records.Clear();

                    if (cell.Field.CellClickActionResolved == CellClickAction.SelectCell)
                    {
                        cell.IsSelected = true;
                    }
                }
            }

            cell.Focus();
        }
        #endregion

        /// <summary>
        /// Record Selector DoubleClick Event Handler, executes the edit command
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">MouseButtonEventArgs</param>
        private static void OnRecordSelectorMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var record = (sender as RecordSelector).Record;
            if (record?.DataPresenter is RMDataGrid grid)
            {
                var cmd = grid.EditCommand;
                // EditCommand is run with a null parameter and only when CanExecute(null) allows
                // it.
                if (cmd != null && cmd.CanExecute(null))
                {
                    cmd.Execute(null);
                }
            }
        }

        /// <summary>
        /// Entity Record DoubleClick Event Handler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private static void OnDataRecordPresenterMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var drp = sender as DataRecordPresenter;
            // Double-clicks on header records do not raise DataRecordPresenterMouseDoubleClicked.
            if (drp != null && !(drp.DataRecord is HeaderRecord))
            {
                ((sender as DataRecordPresenter).DataPresenter as RMDataGrid)?.DataRecordPresenterMouseDoubleClicked?.Invoke(sender, e);
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// PropertyChangedEventHandler
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// OnPropertyChanged
        /// </summary>
        /// <param name="propertyName">string</param>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The search box lives in the template, so it is looked up only after the base
            // template has been applied.
            this.SetSearchControlEvent();
        }
    }
}
