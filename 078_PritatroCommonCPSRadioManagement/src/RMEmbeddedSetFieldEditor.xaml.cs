/*
 * Shows the sets of one embedded set category as rows in an Infragistics data grid, with a toolbar
 * and context menu for working on them. When the DataContext becomes a CollectionField, the
 * control finds the RMSetPresenter in the visual or logical tree, builds the grid columns if the
 * layout has none, and hooks the category's field-visibility and property events; if the control
 * is not yet in a window, that work waits for Loaded. Grid selection changes are copied into the
 * category's SelectedSets and ActiveSet, and the presenter's embedded-set commands are told to
 * re-query CanExecute. Before an edit, the ID of the first selected set is stored, and the next
 * DataContext pass reselects that row and scrolls to it.
 */
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.RadioManagement.Controls.UiHelpers;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Interaction logic for RMEmbeddedSetFieldEditor.xaml
    /// </summary>
    public partial class RMEmbeddedSetFieldEditor : RMCellPresentableFieldEditor
    {
        /// <summary>
        /// Filled by CreateFieldsLayout with the field-editor columns, keyed by field name, so
        /// SetCategory_FieldVisibilityChanged can show or hide them. The status, Position and
        /// SetName columns are never added here, so visibility events never hide them.
        /// </summary>
        private readonly Dictionary<string, Field> _fieldDic = new Dictionary<string, Field>();

        /// <summary>
        /// Names that were visible after the last FieldVisibilityChanged event. It starts empty, so
        /// the first event makes every listed name that has a column visible.
        /// </summary>
        private IEnumerable<string> _visibleFieldList = new List<string>();

        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "Object will be disposed automatically when ViewModel is cleaned up.")]
        public RMEmbeddedSetFieldEditor()
        {
            InitializeComponent();
            // DataContext changes go through a wrapper that may put off the real work until
            // Loaded, because finding the presenter needs the control to be in the tree.
            DataContextChanged += RMGridFieldEditor_DataContextChanged;
            this.PreviewKeyDown += RMEmbeddedSetFieldEditor_PreviewKeyDown;
            this.PreviewMouseRightButtonDown += RMEmbeddedSetFieldEditor_PreviewMouseRightButtonDown;
            this.Loaded += RMEmbeddedSetFieldEditor_Loaded;
            this.Unloaded += RMEmbeddedSetFieldEditor_Unloaded;
            // MaxWidth depends on the primary screen width, so it is set once here and again on
            // each display settings change.
            SetMaxWidth();
            // Subscribe to System SettingChanges. This is for dealing with the situation like user change 
            // resolution when CPS is running. So this eventhandler needs to be in constructor.
            ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<DisplaySettingsChangedEvent>().Subscribe(SystemEvents_DisplaySettingsChanged);
            //Bind SelectionChanged event
            dgrSets.SelectedItems.Records.CollectionChanged += Records_CollectionChanged;
            // Ends any open cell edit before a Shift or Ctrl click extends the selection.
            dgrSets.PreviewMouseLeftButtonDown += dgrSets_PreviewMouseLeftButtonDown;
            // CanEdit reads SetPresenter, EmbeddedSetCategory and IsInGridEditingOnly, all of
            // which change after construction, so callers must raise CanExecuteChanged for the
            // button state to follow.
            EditCommand = new DelegateCommand(Edit, CanEdit);
        }

        /// <summary>
        /// Gets the edit command.
        /// </summary>
        public ICommand EditCommand
        {
            get;
            private set;
        }

        #region DependencyPropery

        /// <summary>
        /// Identified the SetPresenter
        /// </summary>
        public static readonly DependencyProperty SetPresenterProperty =
            DependencyProperty.Register("SetPresenter", typeof(RMSetPresenter),
            typeof(RMEmbeddedSetFieldEditor),
            new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Gets the set presenter.
        /// </summary>
        /// <value>
        /// The set presenter.
        /// </value>
        public RMSetPresenter SetPresenter
        {
            // Read-only to callers; Do_RMGridFieldEditor_DataContextChanged writes it with
            // SetValue and sets it to null when the DataContext is not a CollectionField.
            get { return (RMSetPresenter)this.GetValue(SetPresenterProperty); }
        }

        /// <summary>
        /// Identified the EmbeddedSetCategory
        /// </summary>
        public static readonly DependencyProperty EmbeddedSetCategoryProperty =
            DependencyProperty.Register("EmbeddedSetCategory", typeof(SetCategory),
            typeof(RMEmbeddedSetFieldEditor),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Gets or sets the embedded set category.
        /// </summary>
        /// <value>
        /// The embedded set category.
        /// </value>
        public SetCategory EmbeddedSetCategory
        {
            // Binds two-way by default, so the assignments in this class also go back to a bound
            // source.
            get { return (SetCategory)GetValue(EmbeddedSetCategoryProperty); }
            set {  SetValue(EmbeddedSetCategoryProperty, value); }
        }

        /// <summary>
        /// Identified the SetsDataGridMaxHeight
        /// </summary>
        public static readonly DependencyProperty SetsDataGridMaxHeightProperty =
            DependencyProperty.Register("SetsDataGridMaxHeight", typeof(double),
            typeof(RMEmbeddedSetFieldEditor),
            new FrameworkPropertyMetadata(350.0));

        /// <summary>
        /// Gets or sets the sets data grid max height.
        /// </summary>
        /// <value>
        /// The sets data grid max height.
        /// </value>
        public double SetsDataGridMaxHeight
        {
            // Defaults to 350.0 when nothing sets it.
            get { return (double)GetValue(SetsDataGridMaxHeightProperty); }
            set { SetValue(SetsDataGridMaxHeightProperty, value); }
        }

        /// <summary>
        /// Identified the IsInGridEditingOnly
        /// </summary>
        public static readonly DependencyProperty IsInGridEditingOnlyProperty =
            DependencyProperty.Register("IsInGridEditingOnly", typeof(bool),
            typeof(RMEmbeddedSetFieldEditor),
            new FrameworkPropertyMetadata(IsInGridEditingOnlyPropertyChangedCallback));

        /// <summary>
        /// Gets or sets a value indicating whether [is in grid editing only].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is in grid editing only]; otherwise, <c>false</c>.
        /// </value>
        public bool IsInGridEditingOnly
        {
            get { return (bool)GetValue(IsInGridEditingOnlyProperty); }
            set { SetValue(IsInGridEditingOnlyProperty, value); }
        }

        /// <summary>
        /// Acts only when the value turns true, and then disables in-grid edit launching by
        /// clearing the command bindings and removing a key binding. Setting it back to false
        /// restores none of these.
        /// </summary>
        private static void IsInGridEditingOnlyPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var embeddedSetEditor = sender as RMEmbeddedSetFieldEditor;
            if ((bool)e.NewValue)
            {
                BindingOperations.ClearBinding(embeddedSetEditor.btnEdit, Button.CommandProperty);
                embeddedSetEditor.btnEdit.IsEnabled = false;
                BindingOperations.ClearBinding(embeddedSetEditor.mniEdit, MenuItem.CommandProperty);
                embeddedSetEditor.mniEdit.IsEnabled = false;
                // Removes by position, so it depends on the order of the entries in InputBindings.
                embeddedSetEditor.InputBindings.RemoveAt(2);  // remove ctrl +E
            }
        }

        /// <summary>
        /// Identified the IsShowingSetName
        /// </summary>
        public static readonly DependencyProperty IsShowingSetNameProperty =
            DependencyProperty.Register("IsShowingSetName", typeof(bool),
            typeof(RMEmbeddedSetFieldEditor),
            new FrameworkPropertyMetadata(true));

        /// <summary>
        /// Gets or sets a value indicating whether this instance is showing set name.
        /// </summary>
        public bool IsShowingSetName
        {
            // Read only by CreateFieldsLayout, which runs only while the layout has no fields.
            // Changing this after the columns exist neither adds nor removes the SetName column.
            get { return (bool)GetValue(IsShowingSetNameProperty); }
            set { SetValue(IsShowingSetNameProperty, value); }
        }

        /// <summary>
        /// Gets the RM data grid.
        /// </summary>
        /// <returns>the frontend RMDataGridInfo object</returns>
        public RMDataGridInfo GetGridInfo()
        {
            // Passes straight through to the grid's own GetGridInfo.
            return this.dgrSets.GetGridInfo();
        }

        /// <summary>
        /// Identified the FillDownSourceFields dependency property
        /// </summary>
        public static readonly DependencyProperty FillDownSourceFieldsProperty =
            DependencyProperty.Register("FillDownSourceFields", typeof(IList<FieldBase>),
            typeof(RMEmbeddedSetFieldEditor),
            new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Gets or sets the fill down source fields.
        /// </summary>
        public IList<FieldBase> FillDownSourceFields
        {
            // ctmSets_Opened fills this each time the context menu opens.
            get { return (IList<FieldBase>)GetValue(FillDownSourceFieldsProperty); }
            set { SetValue(FillDownSourceFieldsProperty, value); }
        }
        #endregion
        #region Event Handlers

        private void RMEmbeddedSetFieldEditor_Unloaded(object sender, RoutedEventArgs e)
        {
            // Only the Loaded handler is detached here. The Sets handler added in Loaded stays
            // attached.
            this.Loaded -= this.RMEmbeddedSetFieldEditor_Loaded;
        }

        private void RMEmbeddedSetFieldEditor_Loaded(object sender, RoutedEventArgs e)
        {
            // The export button's enabled state depends on the sets, so the handler keeps it
            // current as sets are added or removed, and the call refreshes it once now.
            if (EmbeddedSetCategory != null && EmbeddedSetCategory.Sets != null)
            {
                EmbeddedSetCategory.Sets.CollectionChanged += this.Sets_CollectionChanged1;
                this.ExportCommandButtonEnability();
            }
        }

        private void RMEmbeddedSetFieldEditor_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The key is not marked handled here. This only stores the ID of the selected set
            // before Ctrl+E goes on to its binding, and only when exactly one set is selected.
            if (e.Key == Key.E && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control &&
                EmbeddedSetCategory.SelectedSets.Count == 1)
            {
                // Ok to do editing for only one record.
                SetLastActiveID();
            }
        }

        private void RMEmbeddedSetFieldEditor_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Ends edit mode on the active cell, if there is one, before the context menu opens.
            dgrSets.ActiveCell?.EndEditMode();
        }

        #region Set Toolbar Button Events
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // Only stores the first selected set's ID so the row can be restored later. The edit
            // itself runs through the button's command.
            SetLastActiveID();
        }

        private void mniEdit_Click(object sender, RoutedEventArgs e)
        {
            SetLastActiveID();
        }
        #endregion
        /// <summary>
        /// Hide the embedded set in grid where X-mark appear in the grid if any error happens during unpackaging and resavings.
        /// </summary>
        private void dgrSets_InitializeRecord(object sender, Infragistics.Windows.DataPresenter.Events.InitializeRecordEventArgs e)
        {
            // Records whose Set has IsVisible false are collapsed. Items that are not Sets fall
            // through to the sort branch.
            var set = ((Infragistics.Windows.DataPresenter.DataRecord)e.Record).DataItem as Set;
            if ((set != null) && (!set.IsVisible))
            {
                e.Record.Visibility = Visibility.Collapsed;
            }
            else
            {
                // Re-sorting is queued at Background priority so it runs after the record has
                // finished initializing, not during it.
                if (e.IsPreparingForSort)
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        e.Record.RefreshSortPosition();
                    }), DispatcherPriority.Background);
                }
            }
        }
        /// <summary>
        /// Gets the fields in correct Order.
        /// </summary>
        public IEnumerable<string> GetFieldsInCorrectOrder
        {
            get
            {
                // Returns the names of the visible, named columns ordered by their actual column
                // position, or null when the grid has no field layout. The unnamed status column
                // is always left out, so a layout of status, Position and SetName yields
                // "Position", "SetName".
                if (dgrSets.FieldLayouts.Any())
                {
                    return dgrSets.FieldLayouts[0].Fields.Where(x => x.Visibility == Visibility.Visible && !String.IsNullOrEmpty(x.Name)).OrderBy(f => f.ActualPosition.Column).Select(x => x.Name);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets the column labels of the visible fields in correct Order.
        /// </summary>
        public IEnumerable<string> TranslatedColumnName
        {
            get
            {
                // Uses the same filter and ordering as GetFieldsInCorrectOrder, so the two
                // sequences line up item by item.
                if (dgrSets.FieldLayouts.Any())
                {
                    return dgrSets.FieldLayouts[0].Fields.Where(x => x.Visibility == Visibility.Visible && !String.IsNullOrEmpty(x.Name)).OrderBy(f => f.ActualPosition.Column).Select(x => x.Label.ToString());
                }
                else
                {
                    return null;
                }
            }
        }


        /// <summary>
        /// Handles the PreviewMouseLeftButtonDown event of the dgrSets control.
        /// before keydown ctrl or shift to select multiple sets lost active set editbox  focus, 
        /// cause the validation did not pass throw out the exception dialog box 
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private void dgrSets_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The equality test matches only Shift alone or Ctrl alone. Ctrl+Shift gives a
            // combined value and skips this branch.
            if (Keyboard.Modifiers == ModifierKeys.Shift || Keyboard.Modifiers == ModifierKeys.Control)
            {
                if (dgrSets.ActiveCell != null && dgrSets.ActiveCell.IsInEditMode)
                {
                    // Ending the edit first lets the edited value be validated before the
                    // selection changes. The cell is then reselected so the click extends the
                    // selection from it.
                    dgrSets.ActiveCell.EndEditMode();
                    dgrSets.ActiveCell.IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Invoked when actived on controller sets_opened.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">param</param>
        private void ctmSets_Opened(object sender, RoutedEventArgs e)
        {
            // Do_RMGridFieldEditor_DataContextChanged makes the menu visible only when a presenter
            // was found, so when it is hidden there is nothing to fill down.
            if (!ctmSets.IsVisible)
            { // the datagrid is readonly as log source display has no embedded set.
                return;
            }
            // Takes the selected cells in record order and casts each value to FieldBase. Values
            // of any other type become null entries, so the list keeps one entry per selected
            // cell.
            this.FillDownSourceFields = this.dgrSets.SelectedItems.Cells.Cast<Cell>()
                                                .OrderBy(cell => cell.Record.Index).Select(cell => cell.Value as FieldBase).ToList();
            SetPresenter.FillDownCommand.RaiseCanExecuteChanged();
        }

        #endregion
        #region Event Handlers
        /// <summary>
        /// Event handler for the SystemEvents_DisplaySettingsChangedEvent.
        /// </summary>
        /// <param name="e">EventArgs instance.</param>
        private void SystemEvents_DisplaySettingsChanged(EventArgs e)
        {
            SetMaxWidth();
        }

        /// <summary>
        /// Handle CollectionChanged event from the RecordCollection in DataGrid
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void Records_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Selection changes are ignored until the grid has a data source and the control is
            // loaded.
            if (dgrSets.DataSource == null || !this.IsLoaded)
            {
                return;
            }
            if (SetPresenter != null)
            {
                // Compares the presenter's selection, before it is updated, with the grid's new
                // selection. Going from none to some raises enter-field, and going from some to
                // none raises leave-field.
                if (SetPresenter.SelectedSets.Count == 0 && dgrSets.SelectedItems.Records.Count > 0)
                {
                    this.RaiseEnterField();
                }
                else if (SetPresenter.SelectedSets.Count > 0 && dgrSets.SelectedItems.Records.Count == 0)
                {
                    this.RaiseLeaveField();
                }
            }

            // Rebuilds SelectedSets from scratch with the Sets behind the selected cells or
            // records.
            this.EmbeddedSetCategory.SelectedSets.Clear();
            // Each time the grid selection changes, this re-attaches the handler to the Sets
            // collection; removing the handler first keeps it to one per instance.
            this.EmbeddedSetCategory.Sets.CollectionChanged -= Sets_CollectionChanged1;
            this.EmbeddedSetCategory.Sets.CollectionChanged += Sets_CollectionChanged1;
            this.EmbeddedSetCategory.SelectedSets.AddRange(dgrSets.SelectedItems.GetDataItemsFromSelectedCellsOrRecords<Set>());
            var activeRecord = dgrSets.ActiveDataItem as Set;
            // An active item counts only when its Parent is this category. With no active item,
            // ActiveSet is cleared without the flag.
            if (activeRecord != null)
            {
                if (activeRecord.Parent.Equals(this.EmbeddedSetCategory))
                {
                    // The flag is raised just for this assignment and lowered right after it, so
                    // the change made from grid selection can be told apart by the category.
                    this.EmbeddedSetCategory.PreventInvokeActiveSetChangedEvent = true;
                    this.EmbeddedSetCategory.ActiveSet = activeRecord;
                    this.EmbeddedSetCategory.PreventInvokeActiveSetChangedEvent = false;
                }
            }
            else
            {
                this.EmbeddedSetCategory.ActiveSet = null;
            }
            // The same remove-then-add pattern keeps a single Sets_CollectionChanged subscription
            // on the data source, even though this method runs on every selection change.
            var currentSets = dgrSets.DataSource as ObservableCollection<Set>;
            // Attach event on the datasource
            currentSets.CollectionChanged -= Sets_CollectionChanged;
            currentSets.CollectionChanged += Sets_CollectionChanged;
            if (this.SetPresenter != null)
            {
                // These commands look at the selection, so they are re-queried after every
                // selection change.
                this.SetPresenter.DeleteEmbeddedSetsCommand.RaiseCanExecuteChanged();
                this.SetPresenter.EditEmbeddedSetCommand.RaiseCanExecuteChanged();
                this.SetPresenter.MoveEmbeddedSetDownCommand.RaiseCanExecuteChanged();
                this.SetPresenter.MoveEmbeddedSetUpCommand.RaiseCanExecuteChanged();
                this.SetPresenter.PrepareCopyEmbeddedSetCommand.RaiseCanExecuteChanged();
                this.SetPresenter.PrepareShowEmbeddedSetRelatedSetsCommand.RaiseCanExecuteChanged();
            }
        }

        private void Sets_CollectionChanged1(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Sets_CollectionChanged1 only refreshes the export button. Sets_CollectionChanged
            // handles re-activating rows.
            ExportCommandButtonEnability();
        }

        /// <summary>
        /// Holds only the latest change arguments, so a deferred run uses the most recent
        /// DataContext change.
        /// </summary>
        private DependencyPropertyChangedEventArgs DataContextChangedArgs; // Save the args so we can do the real job after Loaded event
        private void DoDataContextChangedJobAfterLoaded(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            Do_RMGridFieldEditor_DataContextChanged(this, DataContextChangedArgs);
            // Detaches itself after running, so the deferred work runs on one Loaded event and not
            // on later reloads.
            this.Loaded -= DoDataContextChangedJobAfterLoaded;
        }
        public void Do_RMGridFieldEditor_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // If the DataContext is not a CollectionField, the handlers on the old one are removed
            // and the category and presenter are cleared, so the control shows nothing and its
            // commands see no presenter.
            if (DataContext == null || !(DataContext is CollectionField))
            {
                if (e.OldValue != null && e.OldValue is CollectionField)
                {
                    var oldCollectionObj = e.OldValue as CollectionField;
                    oldCollectionObj.PropertyChanged -= collectionField_PropertyChanged;
                    oldCollectionObj.SetCategory.FieldVisibilityChanged -= SetCategory_FieldVisibilityChanged;
                }
                EmbeddedSetCategory = null;
                SetValue(SetPresenterProperty, null);
                return;
            }
            // Preview mode searches the visual tree and normal mode the logical tree. Either
            // search may find no presenter, which leads to the read-only branch below.
            if (IsPreviewMode)
            {
                SetValue(SetPresenterProperty, Utility.FindRMSetPresenterInVisualTree(this));
            }
            else
            {
                SetValue(SetPresenterProperty, Utility.FindRMSetPresenterInLogicTree(this));
            }
            // Columns are built only when the layout is empty, so later DataContext changes keep
            // the first column set.
            if (dgrSets.FieldLayouts[0].Fields.Count == 0)
            {
                CreateFieldsLayout();
            }

            var field = (CollectionField)this.DataContext;
            field.PropertyChanged += collectionField_PropertyChanged;
            // Unhooks the category that was shown before switching.
            // SetCategory_FieldVisibilityChanged also checks the sender, so late events from an
            // old category are ignored.
            if (this.EmbeddedSetCategory != null)
            {
                this.EmbeddedSetCategory.FieldVisibilityChanged -= SetCategory_FieldVisibilityChanged;
            }

            field.SetCategory.FieldVisibilityChanged += SetCategory_FieldVisibilityChanged;
            EmbeddedSetCategory = field.SetCategory;
            // Selection from the previous category does not carry over to the new one.
            this.EmbeddedSetCategory.SelectedSets.Clear();
            this.EmbeddedSetCategory.RaisePropertyChanged();
            // With a presenter, the toolbar and context menu are shown and the command states are
            // refreshed. Without one, both are collapsed and the grid is display only.
            if (SetPresenter != null)
            {
                this.ToolBarStackPanel.Visibility = Visibility.Visible;
                this.ctmSets.Visibility = Visibility.Visible;
                this.SetPresenter.AddEmbeddedSetCommand.RaiseCanExecuteChanged();
                this.SetPresenter.AddMultipleSetsCommand.RaiseCanExecuteChanged();
                this.SetPresenter.EditEmbeddedSetCommand.RaiseCanExecuteChanged();
                this.SetPresenter.DeleteEmbeddedSetsCommand.RaiseCanExecuteChanged();
                this.SetPresenter.MoveEmbeddedSetDownCommand.RaiseCanExecuteChanged();
                this.SetPresenter.MoveEmbeddedSetUpCommand.RaiseCanExecuteChanged();
                this.SetPresenter.PrepareCopyEmbeddedSetCommand.RaiseCanExecuteChanged();
                this.SetPresenter.PrepareShowEmbeddedSetRelatedSetsCommand.RaiseCanExecuteChanged();
                // Uses the ID stored by SetLastActiveID once: the row is reselected, scrolled to,
                // and the ID is cleared so later DataContext changes do not reselect it again.
                if (_lastActiveSetId.HasValue)
                {
                    this.SetActiveRow(_lastActiveSetId.ToString());
                    this.SetPresenter.ScrollTofieldEditor(this.Name);
                    _lastActiveSetId = null;
                }
            }
            else
            {
                this.ToolBarStackPanel.Visibility = Visibility.Collapsed;
                this.ctmSets.Visibility = Visibility.Collapsed;
            }
        }

        public void RMGridFieldEditor_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            DataContextChangedArgs = e;
            // GetWindow returns null while the control is not yet in a window's tree, and the
            // presenter search then cannot succeed, so the work waits for Loaded.
            if (System.Windows.Window.GetWindow(this) == null) // If it is Not ready to execute wait till Loaded event
            {
                this.Loaded += DoDataContextChangedJobAfterLoaded;
            }
            else
            {
                Do_RMGridFieldEditor_DataContextChanged(sender, e);
            }
        }

        private void SetCategory_FieldVisibilityChanged(object sender, FieldVisibilityChangedEventArgs e)
        {
            // Events from any category other than the one shown are ignored.
            if (this.EmbeddedSetCategory != sender as SetCategory)
            {
                return;
            }

            // Only the difference between the old and new lists is applied. For old {A, B} and new
            // {B, C}, C is made visible, A is collapsed and B is left alone. Names with no column
            // in _fieldDic are skipped.
            var addList = e.VisibleItems.Except(_visibleFieldList);
            var deleteList = _visibleFieldList.Except(e.VisibleItems);
            foreach (var visibleItem in addList)
            {
                if (_fieldDic.Keys.Contains(visibleItem))
                {
                    _fieldDic[visibleItem].Visibility = Visibility.Visible;
                }
            }

            foreach (var visibleItem in deleteList)
            {
                if (_fieldDic.Keys.Contains(visibleItem))
                {
                    _fieldDic[visibleItem].Visibility = Visibility.Collapsed;
                }
            }

            // Stored only after both loops have enumerated the lazy Except queries, which read the
            // old list.
            _visibleFieldList = e.VisibleItems;
        }

        public override void SetPreviewModeProperties(FrameworkElementFactory cellFieldEditorFactory)
        {
            base.SetPreviewModeProperties(cellFieldEditorFactory);
            // Copies both flags onto the factory, so a cell editor built from it in preview mode
            // gets the same settings.
            cellFieldEditorFactory.SetValue(RMEmbeddedSetFieldEditor.IsInGridEditingOnlyProperty, IsInGridEditingOnly);
            cellFieldEditorFactory.SetValue(RMEmbeddedSetFieldEditor.IsShowingSetNameProperty, IsShowingSetName);
        }

        #endregion

        #region Private Methods
        private bool CanEdit()
        {
            // False when there is no presenter or edit command, no category, or in-grid-only
            // editing. Otherwise the presenter's command decides for this category.
            return SetPresenter?.EditEmbeddedSetCommand != null && this.EmbeddedSetCategory != null && !IsInGridEditingOnly &&
                   SetPresenter.EditEmbeddedSetCommand.CanExecute(EmbeddedSetCategory);
        }

        private void Edit()
        {
            // The ID is stored before the command runs, so the row can be reselected on the next
            // DataContext pass.
            SetLastActiveID();
            SetPresenter.EditEmbeddedSetCommand.Execute(EmbeddedSetCategory);
        }

        private void collectionField_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a SetCategory property change affects the add, edit and delete commands, so
            // other property names are ignored.
            if (e.PropertyName == "SetCategory" && SetPresenter != null)
            {
                this.SetPresenter.AddEmbeddedSetCommand.RaiseCanExecuteChanged();
                this.SetPresenter.AddMultipleSetsCommand.RaiseCanExecuteChanged();
                this.SetPresenter.EditEmbeddedSetCommand.RaiseCanExecuteChanged();
                this.SetPresenter.DeleteEmbeddedSetsCommand.RaiseCanExecuteChanged();
            }
        }
        void Sets_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // When an Add leaves the grid with no active item but the category's ActiveSet is in
            // the collection, that set becomes the grid's active item again. Other actions are
            // ignored.
            var observable = sender as ObservableCollection<Set>;
            if ((this.EmbeddedSetCategory != null) && (this.EmbeddedSetCategory.ActiveSet != null))
            {
                if ((observable.Contains(this.EmbeddedSetCategory.ActiveSet)) && (dgrSets.ActiveDataItem == null))
                {
                    if (e.Action == NotifyCollectionChangedAction.Add)
                    {
                        dgrSets.ActiveDataItem = this.EmbeddedSetCategory.ActiveSet;
                    }
                }
            }
        }

        private void ExportCommandButtonEnability()
        {
            // Acts only when the export button's Command is bound. Raising CanExecuteChanged on a
            // DelegateCommandBase and then refreshing the binding target makes the button re-read
            // both the command and its enabled state.
            var bindingExpression = this.btnGridToFile.GetBindingExpression(Button.CommandProperty);
            if (bindingExpression != null)
            {
                if (this.btnGridToFile.Command is DelegateCommandBase)
                {
                    var command = this.btnGridToFile.Command as DelegateCommandBase;
                    command?.RaiseCanExecuteChanged();
                }
                bindingExpression.UpdateTarget();
            }
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "Object will be disposed automatically when ViewModel is cleaned up.")]
        private void CreateFieldsLayout()
        {
            // Columns are built in this order: an unbound status column at 0, an optional Position
            // column, an optional SetName column, then one column per displayable field editor.
            // With Position and SetName, the first field-editor column gets index 3.
            int fieldIndex = 0;
            this.dgrSets.FieldLayouts[0].Fields.Clear();
            _fieldDic.Clear();

            CollectionField collectionObj = (CollectionField)this.DataContext;
            RMSetEditor setEditor = SetEditorLibrary.GetSetEditor(collectionObj.SetCategory.Name, collectionObj.SetCategory.TelePortMode, false);
            Field validField = new Field()
            {
                BindingType = BindingType.Unbound
            };
            validField.Column = fieldIndex++;
            // The status column cannot be hidden, and clicking its header does nothing.
            validField.Settings = new FieldSettings()
            {
                AllowHiding = AllowFieldHiding.Never,
                CellValuePresenterStyle = Application.Current.Resources["InvalidCellValuePresenterStyle"] as Style,
                LabelClickAction = LabelClickAction.Nothing,
                CellMinWidth = 20
            };
            this.dgrSets.FieldLayouts[0].Fields.Add(validField);

            // An OrderStartIndex of -1 means no Position column. Otherwise the index is passed to
            // PostitionConverter as its parameter.
            if (setEditor.OrderStartIndex != -1)
            {
                var orderField = new Field()
                {
                    Converter = new PostitionConverter(),
                    ConverterParameter = setEditor.OrderStartIndex,
                    Name = "Position",
                    Label = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Model_Set_Position
                };
                this.dgrSets.FieldLayouts[0].Fields.Insert(fieldIndex++, orderField);
            }

            // The move up and move down buttons follow AllowMoveSet for this category's set
            // editor.
            if (setEditor.AllowMoveSet)
            {
                this.btnUp.Visibility = Visibility.Visible;
                this.btnDown.Visibility = Visibility.Visible;
            }
            else
            {
                this.btnUp.Visibility = Visibility.Collapsed;
                this.btnDown.Visibility = Visibility.Collapsed;
            }

            if (IsShowingSetName)
            {
                this.dgrSets.FieldLayouts[0].Fields.Add(DatagridFieldCreator.GetUnboundFieldByFieldName("SetName", Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Model_Set_Name, fieldIndex++, 120, true));
            }
            Dictionary<RMFieldEditor, string> fieldEditorList = setEditor.GetFieldEditorAndGroupList();
            foreach (RMFieldEditor fieldEditor in fieldEditorList.Keys)
            {
                // Only cell-presentable editors that the category allows to display get a column.
                if (fieldEditor is RMCellPresentableFieldEditor && collectionObj.SetCategory.IsFieldAllowDisplay(collectionObj.SetCategory.Name, fieldEditor.Name))
                {
                    Field field = DatagridFieldCreator.GetUnboundField((RMCellPresentableFieldEditor)fieldEditor, fieldIndex++, true);
                    if (field == null)
                    {
                        // Takes back the index used for the field that came back null, so the next
                        // column reuses it and the indexes stay gapless.
                        fieldIndex--;
                        continue;
                    }
                    string parentFieldEditorName = fieldEditorList[fieldEditor];
                    if (parentFieldEditorName != null)
                    {
                        // Editors inside a group get labels of the form "Group:Label".
                        field.Label = parentFieldEditorName + ":" + field.Label?.ToString();
                    }
                    this.dgrSets.FieldLayouts[0].Fields.Add(field);
                    // Field columns start collapsed and appear only when
                    // SetCategory_FieldVisibilityChanged lists them. Field names must be unique,
                    // since Dictionary.Add throws on a repeated key.
                    field.Visibility = Visibility.Collapsed;
                    _fieldDic.Add(field.Name, field);
                }
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Sets the active row.
        /// </summary>
        /// <param name="activeSetId">The active set id.</param>
        public void SetActiveRow(string activeSetId)
        {
            // A null field name selects and activates the whole row instead of one cell.
            SetActiveCell(activeSetId, null);
        }
        /// <summary>
        /// Sets the active cell according to the setName parameter.
        /// </summary>
        /// <param name="activeSetID">The name of the Set to be selected.</param>
        /// <param name="activeFieldName">The FieldName to be activated.</param>
        public void SetActiveCell(string activeSetID, string activeFieldName)
        {
            if (!this.dgrSets.IsLoaded)  // it fails initially in case of embedded sets and collapsed
            {
                // The add and remove delegates let EventHelper attach the handler to the grid's
                // Loaded event and detach it again. When Loaded fires, the expander holding the
                // grid is opened before the row is looked up.
                EventHelper.SubscribeOneShot(
                    (RoutedEventHandler handler) => { this.dgrSets.Loaded += handler; },
                    (RoutedEventHandler handler) => { this.dgrSets.Loaded -= handler; },
                    (object sender, RoutedEventArgs e) =>
                {
                    Utility.ExpandedExpander(dgrSets);
                    SetActiveFieldCell(activeSetID, activeFieldName);
                });
            }
            else
            {
                SetActiveFieldCell(activeSetID, activeFieldName);
            }
        }

        private void SetActiveFieldCell(string activeSetID, string activeFieldName)
        {
            // Scans the top-level records and compares each Set's ID as a string. Only the first
            // match is used, and with no match nothing changes.
            foreach (Record record in this.dgrSets.Records)
            {
                Set embeddedSetObj = ((DataRecord)record).DataItem as Set;
                if (embeddedSetObj != null)
                {
                    if (embeddedSetObj.ID.ToString() == activeSetID)
                    {
                        this.dgrSets.BringRecordIntoView(record);
                        if (activeFieldName == null)
                        {
                            record.IsSelected = true;
                            record.IsActive = true;
                        }
                        else
                        {
                            // Activates the cell whose field has the given name and starts editing
                            // it. If no cell has that name, ActiveCell is set to null.
                            dgrSets.ActiveCell = ((DataRecord)record).Cells.FirstOrDefault(cell => cell.Field.Name == activeFieldName);
                            dgrSets.ExecuteCommand(DataPresenterCommands.StartEditMode);
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Written by SetLastActiveID and read and cleared when the DataContext is next applied.
        /// </summary>
        private Nullable<Guid> _lastActiveSetId;

        private void SetLastActiveID()
        {
            // Only the first selected record is used. With nothing selected, any earlier stored ID
            // is kept.
            if (dgrSets.SelectedItems.Records.Count > 0)
            {
                var set = ((DataRecord)dgrSets.SelectedItems.Records[0]).DataItem as Set;
                _lastActiveSetId = set.ID;
            }
        }

        private void SetMaxWidth()
        {
            // Wide screens leave a fixed 510 px margin and narrower ones use 90 percent of the
            // width. A 1920 px screen gives 1410, a 1024 px screen gives 921.6, and exactly 1200
            // gives 1080.
            if (SystemParameters.PrimaryScreenWidth > 1200)
            {
                this.MaxWidth = SystemParameters.PrimaryScreenWidth - 510;
            }
            else
            {
                this.MaxWidth = SystemParameters.PrimaryScreenWidth * 0.9;
            }
        }
        #endregion
    }
}
