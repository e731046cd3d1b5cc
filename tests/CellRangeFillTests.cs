using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.UI.CellRangeFill;
using Pritatro.CommonCPS.UI.CellRangeFill.Constraints;
using Pritatro.CommonCPS.UI.CellRangeFill.UndoRedo;
using Pritatro.CommonCPS.UI.CellRangeSelect;
using Xunit;

namespace Tests
{
    // The grid add-on's fill (035) over the records of a grid's device column, as the Radio
    // Management views bind it: an Int32 series filler, the column's setter and range constraint,
    // the undo and commit queues. The queues are static, so these tests share one collection.
    [Collection("Cell range fill")]
    public class CellRangeFillTests
    {
        public class Device
        {
            public int DeviceID { get; set; }
            public int Committed { get; set; }
        }

        private class DeviceIdSetter : CellValueSetterBase
        {
            public DeviceIdSetter(ICellEditabilityResolver resolver) : base(resolver) { }

            public override bool CanSetValue(Cell cell, object value) { return true; }

            public override void SetValue(Cell cell, object value, bool supressNotification, bool commit, bool refresh)
            {
                cell.Value = value;
                if (commit)
                    ((Device)cell.Record.DataItem).Committed = (int)value;
            }

            public override bool TrySetValue(Cell cell, object value, bool supressNotification, bool commit, bool refresh, out Exception ex)
            {
                ex = null;
                SetValue(cell, value, supressNotification, commit, refresh);
                return true;
            }
        }

        private class ReadOnlyRows : ICellEditabilityResolver
        {
            private readonly int[] rows;
            public ReadOnlyRows(params int[] rows) { this.rows = rows; }
            public bool CanEdit(Cell cell) { return !rows.Contains(cell.Record.Index); }
        }

        private static DataRecordCollection Grid(params int[] ids)
        {
            var fields = new FieldCollection { new Field { Name = "DeviceID" } };
            return new DataRecordCollection(null, ids.Select(id => new Device { DeviceID = id }).ToList(), fields);
        }

        private static int[] Ids(DataRecordCollection records)
        {
            return records.Select(r => ((Device)r.DataItem).DeviceID).ToArray();
        }

        private static void Fill(DataRecordCollection records, CellRange range, FillDirection direction, ICellEditabilityResolver resolver)
        {
            UndoManager.Reset();
            CommitManager.Reset();
            var filler = new Int32CellRangeSeriesFiller("Fill Series", false);
            filler.Execute(new CellRangeFillParameter(records, "DeviceID", range, direction, new DeviceIdSetter(resolver),
                new Int32CellValueRangeConstraint(0, 16777211), typeof(SetCellValueTask), new List<int>()));
        }

        [Fact]
        public void SeriesFillsDownFromTheTopCellCountingReadOnlyCellsAndIsUndoneOrCommitted()
        {
            var records = Grid(5, 0, 0, 0, 0);
            Fill(records, new CellRange(0, 4, 0, 0), FillDirection.Down, new ReadOnlyRows(2));

            Assert.Equal(new[] { 5, 6, 0, 8, 9 }, Ids(records));
            Assert.True(UndoManager.CanUndo);
            UndoManager.Undo();
            Assert.Equal(new[] { 5, 0, 0, 0, 0 }, Ids(records));

            Fill(records, new CellRange(0, 4, 0, 0), FillDirection.Down, new ReadOnlyRows());
            CommitManager.CommitAll();
            Assert.Equal(new[] { 0, 6, 7, 8, 9 }, records.Select(r => ((Device)r.DataItem).Committed).ToArray());
        }

        [Fact]
        public void SeriesUpwardsStopsAtTheColumnsLimit()
        {
            // Selected from the bottom (row 3, the anchor) up to row 0: the series runs upwards and
            // stops where it would pass the constraint's maximum.
            var records = Grid(1, 2, 3, 16777210);
            var range = new CellRange(3, 0, 0, 0);
            Assert.Equal(CellRangeOrder.Descending, range.RowOrder);

            Fill(records, range, FillDirection.Up, new ReadOnlyRows());

            Assert.Equal(new[] { 1, 2, 16777211, 16777210 }, Ids(records));
        }

        [Fact]
        public void AnchorWithoutAValueFailsTheFillBeforeAnyCellChanges()
        {
            var records = Grid(0, 0);
            UndoManager.Reset();
            var filler = new Int32CellRangeSeriesFiller("Fill Series", false);
            var fields = new FieldCollection { new Field { Name = "Missing" } };
            var noValues = new DataRecordCollection(null, records.Select(r => r.DataItem).ToList(), fields);

            Assert.Throws<InvalidOperationException>(() => filler.Execute(new CellRangeFillParameter(noValues, "Missing", new CellRange(0, 1, 0, 0),
                FillDirection.Down, new DeviceIdSetter(new ReadOnlyRows()), null, typeof(SetCellValueTask), new List<int>())));
            Assert.False(UndoManager.CanUndo);
        }
    }
}
