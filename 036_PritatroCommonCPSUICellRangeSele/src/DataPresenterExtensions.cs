/*
 * Extension helpers that map between points, cell presenters, cells and CellRange blocks on the
 * grid. Hit testing walks up the visual tree to the enclosing CellValuePresenter. The range
 * helpers turn a selection into a range built from its first and last cell, and turn a
 * single-column range back into a selection with one cell per row. Bounds are returned in the
 * grid's own coordinate space.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter;

namespace Pritatro.CommonCPS.UI.CellRangeSelect
{
    public static class DataPresenterExtensions
    {
        /// <summary>
        /// Returns null when the point is not over a cell.
        /// </summary>
        public static Cell GetUnderlyingCell(this DataPresenterBase dataPresenter, Point point)
        {
            CellValuePresenter presenter = dataPresenter.GetUnderlyingCellValuePresenter(point);

            return (presenter != null) ? presenter.Record.Cells[presenter.Field] : null;
        }

        /// <summary>
        /// Climbs from the hit visual through its parents; a hit on text inside a cell returns that
        /// cell's presenter. Returns null when nothing is hit or no ancestor is a
        /// CellValuePresenter.
        /// </summary>
        public static CellValuePresenter GetUnderlyingCellValuePresenter(this DataPresenterBase dataPresenter, Point point)
        {
            CellValuePresenter presenter = null;

            HitTestResult hitTestResult = VisualTreeHelper.HitTest(dataPresenter, point);

            if (hitTestResult != null)
            {
                DependencyObject parent = hitTestResult.VisualHit;
                while (parent != null)
                {
                    presenter = parent as CellValuePresenter;

                    if (presenter != null)
                    {
                        break;
                    }

                    parent = VisualTreeHelper.GetParent(parent);
                }
            }

            return presenter;
        }

        /// <summary>
        /// Selects the cells in the sepcified the range
        /// </summary>
        /// <param name="records"></param>
        /// <param name="range"></param>
        public static void SelectCellRange(this DataRecordCollection records, CellRange range)
        {
            // Ranges spanning several columns throw; an empty or zero-height range returns without
            // touching the selection.
            if (!range.IsSingleColumnRange)
            {
                throw new ArgumentException("Multi-column ranges not supported", "range");
            }

            if (range.IsEmpty || range.Height == 0)
            {
                return;
            }

            // One cell per row: with StartRow 3 and Height 4, it takes records 3, 4, 5 and 6 in
            // StartColumn.
            Cell[] cells = new Cell[range.Height];

            int rowIndex = range.StartRow;
            int colIndex = range.StartColumn;

            for (int i = 0, j = range.Height; i < j; i++)
            {
                cells[i] = records[rowIndex].Cells[colIndex];

                rowIndex++;
            }

            // Clearing first makes the range replace the previous selection rather than add to it.
            records.DataPresenter.SelectedItems.Cells.Clear();
            records.DataPresenter.SelectedItems.Cells.AddRange(cells);
        }

        /// <summary>
        /// Gets the selection range that represents the block of currently selected cells
        /// </summary>
        /// <param name="selectedCells"></param>
        /// <returns></returns>
        public static CellRange GetSelectionRange(this SelectedCellCollection selectedCells)
        {
            // The range spans only the first and last cells in the collection, and the cells
            // between them are not checked. Any exception from the CellRange constructor yields
            // Empty.
            if (selectedCells.Count == 0)
            {
                return CellRange.Empty;
            }

            Cell upperLeft = selectedCells[0];
            Cell lowerRight = selectedCells[selectedCells.Count - 1];
            try
            {
                return new CellRange(upperLeft.Record.Index, lowerRight.Record.Index, upperLeft.Field.Index, lowerRight.Field.Index);
            }
            catch
            {
                return CellRange.Empty;
            }
        }

        /// <summary>
        /// Returns the record index of every selected cell in collection order, with repeats when
        /// several cells share a record.
        /// </summary>
        public static List<int> GetSelectionIndexes(this SelectedCellCollection selectedCells)
        {
            List<int> indexList = new List<int>();
            foreach (Cell currentCell in selectedCells)
            {
                indexList.Add(currentCell.Record.Index);
            }
            return indexList;
        }

        /// <summary>
        /// Returns Rect.Empty when no presenter exists for the cell.
        /// </summary>
        public static Rect GetBounds(this Cell cell)
        {
            CellValuePresenter presenter = CellValuePresenter.FromCell(cell);

            if (presenter == null)
            {
                return Rect.Empty;
            }

            return GetBounds(presenter);
        }

        /// <summary>
        /// Builds the position from the record index and the field index.
        /// </summary>
        public static CellPosition GetCellPosition(this CellValuePresenter presenter)
        {
            return new CellPosition(presenter.Record.Index, presenter.Field.Index);
        }

        /// <summary>
        /// Takes the descendant bounds in the presenter's own space and shifts them by the
        /// presenter's origin in the grid. For example, local bounds (0,0,80,20) with the presenter
        /// at (120,40) give (120,40,80,20).
        /// </summary>
        public static Rect GetBounds(this CellValuePresenter presenter)
        {
            Rect rect = VisualTreeHelper.GetDescendantBounds(presenter);

            Point point = presenter.TranslatePoint(new Point(0, 0), presenter.DataPresenter);

            rect.Offset(point.X, point.Y);

            return rect;
        }
    }
}
