using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter;

namespace Pritatro.CommonCPS.UI.CellRangeSelect
{
    /// <summary>
    /// The overlay over the grid's selected cell block: a frame in Color with a handle at its
    /// bottom-right corner. Dragging the handle up or down the column selects the cells from the
    /// block's first cell to the cell under the mouse and raises DragSelectionStarted and
    /// DragSelectionCompleted. Only the handle takes the mouse; clicks elsewhere reach the grid.
    /// </summary>
    public class CellRangeSelectionAdorner : Adorner, IDisposable
    {
        private const double HandleSize = 6;

        private readonly DataPresenterBase _grid;
        private CellPosition _dragAnchor;
        private CellRange _dragRange = CellRange.Empty;

        public CellRangeSelectionAdorner(UIElement adornedElement, DataPresenterBase grid, Color color, Cursor cursor)
            : base(adornedElement)
        {
            if (grid == null)
            {
                throw new ArgumentNullException("grid");
            }
            _grid = grid;
            Color = color;
            Cursor = cursor;
        }

        public event DragSelectionStartedHandler DragSelectionStarted;
        public event DragSelectionCompletedHandler DragSelectionCompleted;

        public Color Color { get; set; }

        /// <summary>
        /// The selected block in the adorned element's space; Empty when nothing is drawn.
        /// </summary>
        private Rect GetSelectionBounds()
        {
            CellRange range = _grid.SelectedItems.Cells.GetSelectionRange();
            if (range.IsEmpty)
            {
                return Rect.Empty;
            }
            DataRecordCollection records = _grid.Records;
            Rect bounds = records[range.TopLeft.Row].Cells[range.TopLeft.Column].GetBounds();
            bounds.Union(records[range.BottomRight.Row].Cells[range.BottomRight.Column].GetBounds());
            if (bounds.IsEmpty)
            {
                return bounds;
            }
            Point offset = _grid.TranslatePoint(new Point(0, 0), AdornedElement);
            bounds.Offset(offset.X, offset.Y);
            return bounds;
        }

        private Rect GetHandleBounds(Rect selectionBounds)
        {
            return new Rect(selectionBounds.Right - HandleSize / 2, selectionBounds.Bottom - HandleSize / 2, HandleSize, HandleSize);
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            Rect bounds = GetSelectionBounds();
            if (bounds.IsEmpty)
            {
                return;
            }
            Brush brush = new SolidColorBrush(Color);
            drawingContext.DrawRectangle(null, new Pen(brush, 2), bounds);
            drawingContext.DrawRectangle(brush, null, GetHandleBounds(bounds));
        }

        protected override HitTestResult HitTestCore(PointHitTestParameters hitTestParameters)
        {
            if (IsMouseCaptured)
            {
                return new PointHitTestResult(this, hitTestParameters.HitPoint);
            }
            Rect bounds = GetSelectionBounds();
            if (!bounds.IsEmpty && GetHandleBounds(bounds).Contains(hitTestParameters.HitPoint))
            {
                return new PointHitTestResult(this, hitTestParameters.HitPoint);
            }
            return null;
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            CellRange range = _grid.SelectedItems.Cells.GetSelectionRange();
            if (range.IsEmpty)
            {
                return;
            }
            _dragAnchor = range.TopLeft;
            _dragRange = new CellRange(range.TopLeft.Row, range.BottomRight.Row, _dragAnchor.Column, _dragAnchor.Column);
            CaptureMouse();
            e.Handled = true;
            if (DragSelectionStarted != null)
            {
                DragSelectionStarted(new DragSelectionStartedEventArgs(_dragRange));
            }
        }

        /// <summary>
        /// The block follows the mouse along the anchor's column.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (!IsMouseCaptured)
            {
                return;
            }
            Cell cell = _grid.GetUnderlyingCell(e.GetPosition(_grid));
            if (cell == null || cell.Field.Index != _dragAnchor.Column)
            {
                return;
            }
            CellRange range = new CellRange(_dragAnchor.Row, cell.Record.Index, _dragAnchor.Column, _dragAnchor.Column);
            if (range.StartRow == _dragRange.StartRow && range.EndRow == _dragRange.EndRow)
            {
                return;
            }
            _dragRange = range;
            CellRange selection = range;
            selection.Normalize();
            _grid.Records.SelectCellRange(selection);
            InvalidateVisual();
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            if (!IsMouseCaptured)
            {
                return;
            }
            ReleaseMouseCapture();
            e.Handled = true;
            CellRange range = _dragRange;
            _dragRange = CellRange.Empty;
            if (DragSelectionCompleted != null)
            {
                DragSelectionCompleted(new DragSelectionEndedEventArgs(range));
            }
        }

        public void Dispose()
        {
            if (IsMouseCaptured)
            {
                ReleaseMouseCapture();
            }
        }
    }
}
