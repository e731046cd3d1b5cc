/*
 * Shows a drag-selection adorner over an Infragistics data grid while the user selects a block of
 * cells within one column that the caller's predicate accepts. The constructor subscribes to the
 * grid's selection, records-in-view and sort events. The selection-changing handler decides
 * whether to add the adorner to the adorner layer of the grid's ScrollContentPresenter, remove it,
 * or cancel the selection. The adorner is created lazily once and is then added and removed as
 * needed. Its Loaded and Unloaded handlers hook and unhook its drag events, which are forwarded to
 * the caller's delegates. Dispose detaches every grid handler and disposes the adorner.
 */
using Infragistics.Windows.Controls.Events;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Pritatro.CommonCPS.UI.CellRangeSelect
{
    /// <summary>
    /// Holds at most one adorner instance for one grid. Color and cursor are fixed at construction
    /// and are handed to the adorner when it is created.
    /// </summary>
    public class CellRangeSelectionManager : ICellRangeSelectionManager, IDisposable
    {
        private DataPresenterBase _grid;
        private CellRangeSelectionAdorner _selectionAdorner = null;
        /// <summary>
        /// Receives a field name; the manager calls it with the field of the first cell in each new
        /// cell selection.
        /// </summary>
        private Func<string, bool> IsColumnSelectable;
        private Color color;
        private Cursor cursor;

        /// <summary>
        /// Uses SteelBlue and the Hand cursor as defaults.
        /// </summary>
        public CellRangeSelectionManager(DataPresenterBase grid, Func<string, bool> IsColumnSelectable) : this(grid, IsColumnSelectable, Colors.SteelBlue, Cursors.Hand)
        {
            ;
        }

        /// <summary>
        /// Throws for a null grid, predicate or cursor; Color is a struct, so it needs no check.
        /// </summary>
        internal CellRangeSelectionManager(DataPresenterBase grid, Func<string, bool> IsColumnSelectable, Color color, Cursor cursor)
        {
            if (grid == null)
            {
                throw new ArgumentNullException("grid");
            }

            if (IsColumnSelectable == null)
            {
                throw new ArgumentNullException("IsColumnSelectable");
            }

            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }

            // Register event handlers
            grid.SelectedItemsChanging += OnGridSelectedItemsChanging;
            grid.SelectedItemsChanged += OnGridSelectedItemsChanged;
            grid.RecordsInViewChanged += OnGridRecordsInViewChanged;
            grid.Sorted += OnGridSorted;

            _grid = grid;
            this.IsColumnSelectable = IsColumnSelectable;

            this.color = color;
            this.cursor = cursor;
        }

        /// <summary>
        /// Dispose(false) does nothing, because all cleanup sits under the disposing branch.
        /// </summary>
        ~CellRangeSelectionManager()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Caller-supplied callbacks; when a callback is null, the matching drag event is not
        /// passed on.
        /// </summary>
        public DragSelectionStartedHandler DragSelectionStarted { get; set; }
        public DragSelectionCompletedHandler DragSelectionEnded { get; set; }

        #region Event Handling

        /// <summary>
        /// Hooking here and unhooking on Unloaded keeps one subscription per load, so adding the
        /// adorner again does not double the callbacks; InvalidateVisual redraws it for the current
        /// selection.
        /// </summary>
        private void OnSelectionAdornerLoaded(object sender, RoutedEventArgs e)
        {
            _selectionAdorner.DragSelectionStarted += OnDragSelectionStarted;
            _selectionAdorner.DragSelectionCompleted += OnDragSelectionEnded;
            _selectionAdorner.InvalidateVisual();
        }

        private void OnSelectionAdornerUnloaded(object sender, RoutedEventArgs e)
        {
            _selectionAdorner.DragSelectionStarted -= OnDragSelectionStarted;
            _selectionAdorner.DragSelectionCompleted -= OnDragSelectionEnded;
        }

        private void OnDragSelectionStarted(DragSelectionStartedEventArgs e)
        {
            if (this.DragSelectionStarted != null)
            {
                this.DragSelectionStarted.Invoke(e);
            }
        }

        /// <summary>
        /// Forwards only ranges that are non-empty, cover more than one cell and stay in one
        /// column; a drag that ends on its start cell is dropped.
        /// </summary>
        private void OnDragSelectionEnded(DragSelectionEndedEventArgs e)
        {
            if (!e.SelectionRange.IsEmpty && !e.SelectionRange.IsSingleCellRange && e.SelectionRange.IsSingleColumnRange)
            {
                if (DragSelectionEnded != null)
                {
                    DragSelectionEnded.Invoke(e);
                }
            }
        }

        /// <summary>
        /// Order matters: a Ctrl-held cell selection hides the adorner and lets the selection
        /// through unchanged. Otherwise, a cell selection in a selectable column shows the adorner
        /// when its range is a non-empty single column, and is cancelled otherwise. Any other
        /// selection only hides the adorner.
        /// </summary>
        private void OnGridSelectedItemsChanging(object sender, SelectedItemsChangingEventArgs e)
        {
            if (e.Type == typeof(Cell))
            {
                if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                {
                    UnloadSelectionAdorner();
                    return;
                }
            }

            // Only the first cell's field goes to the predicate; the range check below catches
            // selections that spread into other columns.
            if (e.Type == typeof(Cell) && e.NewSelection.Cells.Count > 0 && this.IsColumnSelectable(e.NewSelection.Cells[0].Field.Name))
            {
                CellRange range = e.NewSelection.Cells.GetSelectionRange();

                if (!range.IsEmpty && range.IsSingleColumnRange)
                {
                    LoadSelectionAdorner();
                }
                else
                {
                    UnloadSelectionAdorner();
                    // Cancelling keeps the previous selection, so for example a drag across two
                    // columns is refused.
                    e.Cancel = true;
                }
            }
            else
            {
                UnloadSelectionAdorner();
            }
        }

        /// <summary>
        /// Redraws so the adorner follows the new selection.
        /// </summary>
        private void OnGridSelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            RefreshAdorner();
        }

        /// <summary>
        /// Redraws after scrolling so the adorner lines up with the records now in view.
        /// </summary>
        private void OnGridRecordsInViewChanged(object sender, RecordsInViewChangedEventArgs e)
        {
            RefreshAdorner();
        }

        /// <summary>
        /// Sorting hides the adorner; it returns on the next qualifying selection.
        /// </summary>
        private void OnGridSorted(object sender, SortedEventArgs e)
        {
            UnloadSelectionAdorner();
        }
        #endregion

        /// <summary>
        /// True only once the adorner exists and has loaded into the visual tree.
        /// </summary>
        public bool IsSelectionAdornerLoaded
        {
            get
            {
                return (_selectionAdorner != null && _selectionAdorner.IsLoaded);
            }
        }

        /// <summary>
        /// On first use, creates the adorner over the first ScrollContentPresenter whose first
        /// visual child is an ItemsPresenter, then reuses it. Later calls only add it back to that
        /// presenter's adorner layer.
        /// </summary>
        public void LoadSelectionAdorner()
        {
            if (_selectionAdorner == null)
            {
                ScrollContentPresenter contentPresenter = VisualTreeHelperExtensions.FindFirstChild<ScrollContentPresenter, ItemsPresenter>(_grid);
                _selectionAdorner = new CellRangeSelectionAdorner(contentPresenter, _grid, color, cursor);
                _selectionAdorner.ToolTip = Resources.RMC_FillOperation_Tooltip;
                _selectionAdorner.Loaded += OnSelectionAdornerLoaded;
                _selectionAdorner.Unloaded += OnSelectionAdornerUnloaded;

                //Assign to Selection Adorner.
                _selectionAdorner.Color = this.color;
                _selectionAdorner.Cursor = this.cursor;
            }

            // Adding it to the adorner layer loads it into the tree, which raises Loaded and hooks
            // the drag events.
            if (!_selectionAdorner.IsLoaded)
            {
                ((ScrollContentPresenter)_selectionAdorner.AdornedElement).AdornerLayer.Add(_selectionAdorner);
            }
        }

        /// <summary>
        /// Removes the adorner from the layer but keeps the instance for reuse; before the first
        /// load this does nothing.
        /// </summary>
        public void UnloadSelectionAdorner()
        {
            if (_selectionAdorner != null)
            {
                ((ScrollContentPresenter)_selectionAdorner.AdornedElement).AdornerLayer.Remove(_selectionAdorner);
            }
        }

        /// <summary>
        /// Skips redrawing when the adorner is not shown.
        /// </summary>
        private void RefreshAdorner()
        {
            if (IsSelectionAdornerLoaded)
            {
                _selectionAdorner.InvalidateVisual();
            }
        }

        public CellRangeSelectionAdorner SelectionAdorner
        {
            get
            {
                return _selectionAdorner;
            }
        }

        /// <summary>
        /// Returns the grid's current cell block only while the adorner is shown; otherwise it
        /// returns CellRange.Empty.
        /// </summary>
        public CellRange GetSelectionRange()
        {
            if (_selectionAdorner != null && _selectionAdorner.IsLoaded)
            {
                return _grid.SelectedItems.Cells.GetSelectionRange();
            }
            else
            {
                return CellRange.Empty;
            }
        }

        #region IDisposable Members
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The drag events are unhooked here as well as in the Unloaded handler, before the adorner
        /// is disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                _grid.SelectedItemsChanging -= OnGridSelectedItemsChanging;
                _grid.SelectedItemsChanged -= OnGridSelectedItemsChanged;
                _grid.RecordsInViewChanged -= OnGridRecordsInViewChanged;
                _grid.Sorted -= OnGridSorted;

                if (_selectionAdorner != null)
                {
                    UnloadSelectionAdorner();
                    _selectionAdorner.DragSelectionStarted -= OnDragSelectionStarted;
                    _selectionAdorner.DragSelectionCompleted -= OnDragSelectionEnded;
                    _selectionAdorner.Dispose();
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Exposes the drag callbacks as read-only; only the concrete class has setters.
    /// </summary>
    public interface ICellRangeSelectionManager : IDisposable
    {
        DragSelectionCompletedHandler DragSelectionEnded { get; }
        DragSelectionStartedHandler DragSelectionStarted { get; }
        CellRangeSelectionAdorner SelectionAdorner { get; }

        CellRange GetSelectionRange();
    }
}
