/*
 * Replaces the grid's built-in sorting with a command. Each sort request is cancelled, and the
 * clicked field's direction is kept as a string in its Tag. The command then runs with the field
 * name, that direction and the index of the single selected record.
 */
namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using Microsoft.Practices.Prism.Commands;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.Controls.Events;

    public class GridSortByColumnBehavior : CommandBehaviorBase<XamDataGrid>
    {
        public GridSortByColumnBehavior(XamDataGrid grid)
            : base(grid)
        {
            grid.Sorting += new EventHandler<Infragistics.Windows.DataPresenter.Events.SortingEventArgs>(grid_Sorting);
        }

        private void grid_Sorting(object sender, Infragistics.Windows.DataPresenter.Events.SortingEventArgs e)
        {
            // Cancelling stops the grid from sorting its own records, so the sort is left to the
            // command that receives the parameters below.
            e.Cancel = true;

            XamDataGrid grid = sender as XamDataGrid;

            // Clears the Tag of the first other field in the first layout that still has one, so
            // moving to a new column resets the previous column's direction.
            var lastSortedColName = grid.FieldLayouts[0].Fields
                                        .FirstOrDefault(f => f.Name != e.Field.Name
                                            && f.Tag != null);
            if (lastSortedColName != null)
            {
                lastSortedColName.Tag = null;
            }

            // A tagged field toggles, with "Ascending" becoming "Descending" and back. An untagged
            // field takes the direction the grid proposed in the event.
            if (e.Field.Tag != null)
            {
                if ((string)e.Field.Tag == ListSortDirection.Ascending.ToString())
                {
                    e.Field.Tag = ListSortDirection.Descending.ToString();
                }
                else if ((string)e.Field.Tag == ListSortDirection.Descending.ToString())
                {
                    e.Field.Tag = ListSortDirection.Ascending.ToString();
                }
            }
            else
            {
                if (e.SortDescription.Direction == ListSortDirection.Ascending)
                {
                    e.Field.Tag = ListSortDirection.Ascending.ToString();
                }
                else
                {
                    e.Field.Tag = ListSortDirection.Descending.ToString();
                }
            }

            // The third element is the selected record's Index only when exactly one record is
            // selected, otherwise -1; for example, two selected rows give -1.
            object[] parameter = new object[3] { e.Field.Name, e.Field.Tag, grid.SelectedItems.Records.Count == 1 ? grid.SelectedItems.Records[0].Index : -1 };
            this.CommandParameter = parameter;
            ExecuteCommand();
        }
    }
}
