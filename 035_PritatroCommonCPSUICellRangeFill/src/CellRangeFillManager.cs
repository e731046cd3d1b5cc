/*
 * Turns a multi-cell selection in one grid column into a fill operation, started either by a key
 * gesture on the grid or by the end of a drag selection. The input is matched against the filler
 * bindings registered for that column. A single match runs at once; several matches open a context
 * menu whose items each carry a prepared fill context. A fill disables grid sorting and raises the
 * start and end events around the filler's Execute. It then asks the post-fill resolver whether to
 * undo or commit, resets the shared UndoManager and CommitManager, and re-enables sorting.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Pritatro.Common.LogUtility.PerformanceMeasurement;
using Pritatro.CommonCPS.UI.CellRangeFill.Constraints;
using Pritatro.CommonCPS.UI.CellRangeFill.UndoRedo;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.UI.CellRangeSelect;

namespace Pritatro.CommonCPS.UI.CellRangeFill
{
    /// <summary>
    /// The constructor subscribes to the grid's KeyDown and to the selection manager's drag events;
    /// Dispose detaches these handlers and disposes the selection manager.
    /// </summary>
    public class CellRangeFillManager : IDisposable
    {
        private readonly DataPresenterBase _grid;
        private readonly CellValueSetterBindingCollection _valueSetterBindings;
        private readonly CellRangeFillerBindingCollection _fillerBindings;
        private readonly CellValueConstraintBindingCollection _valueConstraintBindings;
        
        private KeyGesture _copyFillKeyGesture;
        private KeyGesture _seriesFillKeyGesture;
        private readonly MouseGesture _mouseGesture;
        /// <summary>
        /// A single synthetic left mouse-up event, built once and passed to OnInputEvent as the
        /// input whenever a non-empty drag selection ends; GetMatchingBindings picks mouse bindings
        /// only if _mouseGesture matches it.
        /// </summary>
        private readonly MouseButtonEventArgs _mouseFillEventArgs;
       
        private readonly CellRangeSelectionManager _selectionManager;

        private readonly IGridSorting _gridSorting;

        /// <summary>
        /// Public delegate fields invoked directly by ExecuteFill and OnFillExecuted; a null field
        /// is skipped.
        /// </summary>
        public CellRangeFillStartedEventHandler CellFillStarted;
        public CellRangeFillEndedEventHandler CellFillEnded;

        public CellRangeFillManager( IGridSorting gridSorting, Type setCellValueTaskType, IPostFillActionResolver postFillActionResolver )
        {
            if( gridSorting == null )
                throw new ArgumentNullException( "gridSorting" );
            if( setCellValueTaskType == null )
                throw new ArgumentNullException( "setCellValueTaskType" );
            if( postFillActionResolver == null )
                throw new ArgumentNullException( "postFillActionResolver" );

            // The grid comes from the sorting object, so sorting control and key handling act on
            // the same grid.
            _grid = gridSorting.Grid;
            _gridSorting = gridSorting;
            _grid.KeyDown += OnGridKeyDown;

            _valueSetterBindings = new CellValueSetterBindingCollection();
            _fillerBindings = new CellRangeFillerBindingCollection();
            _valueConstraintBindings = new CellValueConstraintBindingCollection();

            // Default gestures are Ctrl+D for copy fill and Ctrl+Alt+D for series fill; both can
            // be replaced through the properties below.
            _copyFillKeyGesture = new KeyGesture( Key.D, ModifierKeys.Control );
            _seriesFillKeyGesture = new KeyGesture( Key.D, ModifierKeys.Control | ModifierKeys.Alt );
            _mouseGesture = new MouseGesture( MouseAction.LeftClick );
            _mouseFillEventArgs = new MouseButtonEventArgs( Mouse.PrimaryDevice, 0, MouseButton.Left ) { RoutedEvent = Mouse.MouseUpEvent };

            // IsColumnSelectable is handed to the selection manager as its column test, tying
            // selectable columns to the registered filler bindings.
            _selectionManager = new CellRangeSelectionManager( _grid,
                                                              IsColumnSelectable );
            _selectionManager.DragSelectionStarted += OnDragSelectionStarted;
            _selectionManager.DragSelectionEnded += OnDragSelectionCompleted;

            SetCellValueTaskType = setCellValueTaskType;
            PostFillActionResolver = postFillActionResolver;
        }

        /// <summary>
        /// Dispose(false) does nothing, because only the disposing branch detaches handlers.
        /// </summary>
        ~CellRangeFillManager()
        {
            Dispose( false );
        }

        public Type SetCellValueTaskType { get; }
        public IPostFillActionResolver PostFillActionResolver { get; }

        public DataPresenterBase Grid { get { return _grid; } }
        public CellRangeSelectionManager SelectionManager { get { return _selectionManager; } }

        /// <summary>
        /// Replacing this gesture changes matching in GetMatchingBindings, but the context menu
        /// still shows the fixed text from CreateInputGestureText.
        /// </summary>
        public KeyGesture CopyFillKeyGesture
        {
            get { return _copyFillKeyGesture; }
            set { _copyFillKeyGesture = value; }
        }

        public KeyGesture SeriesFillKeyGesture
        {
            get { return _seriesFillKeyGesture; }
            set { _seriesFillKeyGesture = value; }
        }

        public CellValueConstraintBindingCollection CellValueConstraintBindings { get { return _valueConstraintBindings; } }
        public CellValueSetterBindingCollection CellValueSetterBindings { get { return _valueSetterBindings; } }
        public CellRangeFillerBindingCollection CellRangeFillerBindings { get { return _fillerBindings; } }

        private void OnDragSelectionStarted( DragSelectionStartedEventArgs e )
        {
        }

        /// <summary>
        /// Empty drag selections are ignored; any other finished drag is treated as a mouse fill
        /// request.
        /// </summary>
        private void OnDragSelectionCompleted( DragSelectionEndedEventArgs e )
        {
            if( !e.SelectionRange.IsEmpty )
                OnInputEvent( _mouseFillEventArgs, e.SelectionRange );
        }

        /// <summary>
        /// A column counts as selectable when the filler binding collection contains its name.
        /// </summary>
        private bool IsColumnSelectable( string columnName )
        {
            return _fillerBindings.Contains( columnName );
        }

        /// <summary>
        /// Requires a non-empty range of at least two cells in a single column; anything else
        /// returns silently. If the only match is a series filler and the start cell's value is
        /// null or its text is empty, nothing happens. With several matches, the menu shows series
        /// items disabled instead.
        /// </summary>
        private void OnInputEvent( InputEventArgs eventArgs, CellRange selectionRange )
        {
            if( selectionRange.IsEmpty || selectionRange.IsSingleCellRange || !selectionRange.IsSingleColumnRange )
                return;

            FieldItem column = GetColumn( selectionRange );
            CellRangeFillerBinding[] matchingBindings = GetMatchingBindings( column.Name, eventArgs );
            if( matchingBindings == null || matchingBindings.Length == 0 )
                return;
            if( matchingBindings.Length == 1 && matchingBindings[ 0 ].Filler.Operation == FillOperation.FillSeries && !AllowFillSeries( selectionRange ) )
                return;
            
            CellRangeFillContext[] fillContexts = CreateFillContexts( column.Name, matchingBindings, selectionRange );
            if( fillContexts.Length == 1 )
                ExecuteFill( fillContexts[ 0 ] );
            else ShowContextMenu( fillContexts );
        }

        /// <summary>
        /// The range's StartColumn is used as the index into the default field layout's fields.
        /// </summary>
        private Field GetColumn( CellRange range )
        {
            return _grid.DefaultFieldLayout.Fields[ range.StartColumn ];
        }

        private ICellValueSetter GetValueSetter( string columnName )
        {
            return _valueSetterBindings.Contains( columnName ) ? _valueSetterBindings[ columnName ].ValueSetter : null;
        }

        private ICellValueConstraint GetValueConstraint( string columnName )
        {
            return _valueConstraintBindings.Contains( columnName ) ? _valueConstraintBindings[ columnName ].Constraint : null;
        }

        private CellRangeFillContext[] CreateFillContexts( string columnName, CellRangeFillerBinding[] fillerBindings, CellRange selectionRange )
        {
            CellRangeFillContext[] contexts = new CellRangeFillContext[ fillerBindings.Length ];
            // Ascending row order maps to enum value 1 and any other order to 0; RowOrder is read
            // before the range is normalized below.
            FillDirection fillDirection = (FillDirection)( selectionRange.RowOrder == CellRangeOrder.Ascending ? 1 : 0 );
            
            DataRecordCollection records = _grid.Records;

            ICellValueSetter valueSetter = GetValueSetter( columnName );
            // A column that has filler bindings but no value setter binding makes the fill fail
            // here.
            if( valueSetter == null )
                throw new InvalidOperationException();
            ICellValueConstraint valueConstraint = GetValueConstraint( columnName );

            selectionRange.Normalize();
            // Each binding gets its own parameter object with the same records, range, direction,
            // setter, constraint, task type and the grid's current selection indexes.
            for( int i = 0; i < contexts.Length; i++ )
            {
                CellRangeFillParameter fillParameter = new CellRangeFillParameter(
                    records,
                    columnName,
                    selectionRange,
                    fillDirection,
                    valueSetter,
                    valueConstraint,
                    SetCellValueTaskType,
                    Grid.SelectedItems.Cells.GetSelectionIndexes() );

                CellRangeFillerBinding binding = fillerBindings[ i ];
                contexts[ i ] = new CellRangeFillContext( binding.Filler, fillParameter );
            }
            return contexts;
        }

        /// <summary>
        /// Checked in order: the mouse gesture, then the copy key gesture, then the series key
        /// gesture. KeyGesture compares modifiers exactly, so Ctrl+Alt+D does not satisfy the
        /// Ctrl+D check. Returns null when no gesture matches, or an empty array when one matches
        /// but no binding fits.
        /// </summary>
        private CellRangeFillerBinding[] GetMatchingBindings( string columnName, InputEventArgs eventArgs )
        {
            IEnumerable<CellRangeFillerBinding> matchingFillers;
            if(_mouseGesture.Matches(null, eventArgs))
                matchingFillers = _fillerBindings.Where( c => c.ColumnName == columnName && c.InputType == InputType.Mouse );
            else if( _copyFillKeyGesture.Matches( null, eventArgs ) )
                matchingFillers = _fillerBindings.Where( c => c.ColumnName == columnName && c.InputType == InputType.Keyboard && c.Filler.Operation == FillOperation.FillCopy );
            else if( _seriesFillKeyGesture.Matches( null, eventArgs ) )
                matchingFillers = _fillerBindings.Where( c => c.ColumnName == columnName && c.InputType == InputType.Keyboard && c.Filler.Operation == FillOperation.FillSeries );
            else matchingFillers = null;
            
            return matchingFillers == null ? null : matchingFillers.ToArray(); ;
        }

        /// <summary>
        /// Keyboard fills use the selection manager's current range; an empty range ignores the
        /// key.
        /// </summary>
        private void OnGridKeyDown( object sender, KeyEventArgs e )
        {
            CellRange selectionRange = _selectionManager.GetSelectionRange();
            if( !selectionRange.IsEmpty )
                OnInputEvent( e, selectionRange );
        }

        /// <summary>
        /// Copy items are always enabled. Series items follow allowFillSeries, so a blank start
        /// cell leaves them greyed out. Each item keeps its fill context in Tag for
        /// OnContextMenuClick.
        /// </summary>
        private ContextMenu CreateContextMenu( CellRangeFillContext[] contexts, bool allowFillSeries )
        {
            DestroyContextMenu();
            ContextMenu contextMenu = new ContextMenu();
            foreach( var context in contexts )
            {
                MenuItem menuItem = new MenuItem
                {
                    Header = CreateMenuItemHeader( context ),
                    InputGestureText = CreateInputGestureText( context ),
                    Tag = context,
                };
                menuItem.Click += OnContextMenuClick;
                if( context.Filler.Operation == FillOperation.FillCopy )
                    menuItem.IsEnabled = true;
                else
                    menuItem.IsEnabled = allowFillSeries;
                contextMenu.Items.Add( menuItem );
            }
            return contextMenu;
        }

        private string CreateMenuItemHeader( CellRangeFillContext context )
        {
            return context.Filler.Name;
        }

        private string CreateInputGestureText( CellRangeFillContext context )
        {
            // The text is fixed per operation and does not follow the configurable gestures.
            return context.Filler.Operation == FillOperation.FillCopy ? "Ctrl+D" : "Ctrl+Alt+D";
        }

        /// <summary>
        /// Returns null for an empty or multi-column range; otherwise it returns the cell at
        /// StartRow and StartColumn of the grid's records.
        /// </summary>
        private Cell GetStartCell( CellRange range )
        {
            if( range.IsEmpty || !range.IsSingleColumnRange )
                return null;

            DataRecordCollection records = _grid.Records;
            return records[ range.StartRow ].Cells[ range.StartColumn ];
        }

        /// <summary>
        /// Series fill needs a start value whose text is non-empty. A start value of 0 gives "0"
        /// and is allowed, while a null value or an empty string blocks it.
        /// </summary>
        private bool AllowFillSeries( CellRange range )
        {
            Cell startCell = GetStartCell( range );
            string startValueString = startCell?.Value?.ToString();
            return !String.IsNullOrEmpty( startValueString );
        }

        /// <summary>
        /// The range here comes from the grid's selected cells, not from the selection manager. The
        /// menu is placed relative to the grid at the bottom-right corner of the range's
        /// bottom-right cell.
        /// </summary>
        private void ShowContextMenu( CellRangeFillContext[] contexts )
        {
            DestroyContextMenu();
            CellRange selectionRange = _grid.SelectedItems.Cells.GetSelectionRange();

            _selectionManager.SelectionAdorner.ContextMenu = CreateContextMenu( contexts, AllowFillSeries( selectionRange ) );
            _selectionManager.SelectionAdorner.ContextMenu.PlacementTarget = _grid;
            _selectionManager.SelectionAdorner.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Relative;
            var rec = _grid.Records;
            Rect bounds = rec[ selectionRange.BottomRight.Row ].Cells[ selectionRange.BottomRight.Column ].GetBounds();
            _selectionManager.SelectionAdorner.ContextMenu.HorizontalOffset = bounds.BottomRight.X;
            _selectionManager.SelectionAdorner.ContextMenu.VerticalOffset = bounds.BottomRight.Y;
            _selectionManager.SelectionAdorner.ContextMenu.IsOpen = true;
        }

        /// <summary>
        /// Unhooks Click from every item and clears them. The menu object itself stays on the
        /// adorner until CreateContextMenu's result replaces it.
        /// </summary>
        private void DestroyContextMenu()
        {
            var contextMenu = _selectionManager.SelectionAdorner.ContextMenu;

            if( contextMenu != null )
            {
                foreach( MenuItem item in contextMenu.Items )
                    item.Click -= OnContextMenuClick;
                contextMenu.Items.Clear();
            }
        }

        [SuppressMessage( "ReSharper", "PossibleNullReferenceException" )]
        private void OnContextMenuClick( object sender, RoutedEventArgs e)
        {
           
            // The fill context comes from the Tag set in CreateContextMenu.
            MenuItem menuItem = e.OriginalSource as MenuItem;
            ExecuteFill( (CellRangeFillContext)menuItem.Tag );
        }

        /// <summary>
        /// Sorting is disabled for the whole operation and re-enabled only in OnFillExecuted.
        /// Exceptions from the filler or the start handler are captured, not rethrown.
        /// CellFillEnded is raised in finally even after a failure, and the captured exception is
        /// then passed on to decide the post-fill action.
        /// </summary>
        private void ExecuteFill( CellRangeFillContext context )
        {
            Exception executionException = null;

            _gridSorting.Disable();

            using( var measurer = PerformanceMeasure.StartNewAutomatic( new OperationInfo( OperationType.UI, "Fill Up/Down" ) ) )
            {
                try
                {
                    if (CellFillStarted != null)
                        CellFillStarted(new CellRangeFillStartedEventArgs(context.Parameter.Range));
                    using (new WaitCursor())
                    using( measurer?.StartAutomaticSubMeasurer( new OperationInfo( OperationType.UI, "Execute Fill" ) ) )
                    {
                        context.Filler.Execute( context.Parameter );
                    }
                }
                catch( Exception ex )
                {
                    executionException = ex;
                }
                finally
                {
                    if (CellFillEnded != null)
                        CellFillEnded(new CellRangeFillEndedEventArgs(context.Parameter.Range));
                }
                OnFillExecuted( context, executionException, measurer );
            }
        }

        /// <summary>
        /// The measurer is paused while the resolver is queried, so time spent there is left out of
        /// the measurement.
        /// </summary>
        private void OnFillExecuted( CellRangeFillContext context, Exception fillException, IPerformanceMeasurer measurer )
        {
            measurer?.Pause();

            PostFillAction resultAction = QueryPostFillAction( fillException );

            measurer?.Resume();

            // Undo raises the start and end events again around UndoManager.Undo. Otherwise,
            // pending tasks are committed only when CommitManager.CanCommit. Exceptions from
            // either path are swallowed.
            if( resultAction != PostFillAction.None )
            {
                try
                {
                    using( new WaitCursor() )
                    using( measurer?.StartAutomaticSubMeasurer( new OperationInfo( OperationType.UI, String.Concat( resultAction, " Fill" ) ) ) )
                    {
                        if( resultAction == PostFillAction.Undo )
                        {
                            if (CellFillStarted != null)
                                CellFillStarted(new CellRangeFillStartedEventArgs(context.Parameter.Range));
                            UndoManager.Undo();
                        }
                        else if( CommitManager.CanCommit )
                            CommitManager.CommitAll();
                    }
                }
                catch
                {
                    // ignored
                }
                if( resultAction == PostFillAction.Undo )
                {
                    if (CellFillEnded != null)
                        CellFillEnded(new CellRangeFillEndedEventArgs(context.Parameter.Range));
                }
            }

            // Both managers are reset after every fill, whatever the outcome, so the next fill
            // starts from empty undo and commit state.
            UndoManager.Reset();
            CommitManager.Reset();
            _gridSorting.Enable(true);
            _grid.Focus();
        }

        private PostFillAction QueryPostFillAction( Exception fillException )
        {
            // The resolver gets whether anything can be undone and the exception from the fill,
            // which is null on success.
            return PostFillActionResolver.Resolve( UndoManager.CanUndo, fillException );
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Managed cleanup happens only when disposing is true; the finalizer path releases
        /// nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if( disposing )
            {
                _grid.KeyDown -= OnGridKeyDown;

                if( _selectionManager != null )
                {
                    _selectionManager.DragSelectionStarted -= OnDragSelectionStarted;
                    _selectionManager.DragSelectionEnded -= OnDragSelectionCompleted;
                    _selectionManager.Dispose();
                }
            }
        }

        /// <summary>
        /// Sets the Selection Type on the FieldLayout settings and the cell click action on its Fields
        /// </summary>
        public void ProcessFieldLayout( FieldLayout fieldLayout )
        {
            if( fieldLayout == null )
                throw new ArgumentNullException( "fieldLayout" );

            // Cells use range selection and records use extended selection. Every field enters
            // edit mode on click when editing is allowed.
            fieldLayout.Settings.SelectionTypeCell = SelectionType.Range;
            fieldLayout.Settings.SelectionTypeRecord = SelectionType.Extended;

            foreach( var item in fieldLayout.Fields )
            {
                item.Settings.CellClickAction = Infragistics.Windows.DataPresenter.CellClickAction.EnterEditModeIfAllowed;
            }
        }
    }

    /// <summary>
    /// Carries the fill context's parameter range, which was normalized when the context was built.
    /// </summary>
    public class CellRangeFillStartedEventArgs : EventArgs
    {
        private CellRange cellRange;

        public CellRangeFillStartedEventArgs(CellRange cellRange)
        {
            this.cellRange = cellRange;
        }

        public CellRange SelectionRange
        {
            get { return cellRange; }
        }
    }
}
