namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.DataPresenter.Events;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.UI.CellRangeFill;
    using NetSystem = System;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Threading;

    /// <summary>
    /// This class manages enabling and disabling sort on a grid
    /// </summary>
    /// <typeparam name="TItem">The type of item in the grid</typeparam>
    public class GridSorting<TItem> : IGridSorting
    {
        /// <summary>
        /// Initializes a new instance of the GridSorting class
        /// </summary>
        /// <param name="grid">The grid to worry about sorting on</param>
        public GridSorting(XamDataGrid grid)
        {
            if (grid == null)
            {
                throw new NetSystem.ArgumentNullException("grid");
            }
            // The constructor only stores the grid. It does not hook the grid's Sorting event.
            this.Grid = grid;
            // Sorting starts out enabled.
            this.IsEnabled = true;
        }

        /// <summary>
        /// Enables sorting for the grid
        /// </summary>
        /// <param name="refresh">Whether to refresh the items collection</param>
        public void Enable(bool refresh)
        {
            if (!this.IsEnabled)
            {
                this.Grid.Sorting -= this.OnGridSorting;
                this.IsEnabled = true;
            }
            if (refresh)
            {
                this.Grid.Items.Refresh();
            }
        }

        /// <summary>
        /// Disables sorting for the grid
        /// </summary>
        public void Disable()
        {
            if (this.IsEnabled)
            {
                this.Grid.Sorting += this.OnGridSorting;
                this.IsEnabled = false;
            }
        }

        /// <summary>
        /// Handler for when the default sorting behavior of the grid tries to sort items
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event args</param>
        private void OnGridSorting(object sender, SortingEventArgs e)
        {
            // Both Cancel and Handled are set, so the grid neither sorts nor passes the event on.
            // Disable subscribes it and Enable lets it go.
            e.Cancel = true;
            e.Handled = true;
        }

        /// <summary>
        /// Gets whether sorting is enabled or not
        /// </summary>
        public bool IsEnabled { get; private set; }

        /// <summary>
        /// Gets the grid being worked on
        /// </summary>
        public DataPresenterBase Grid { get; private set; }

        /// <summary>
        /// Gets the sort command that was executing sorting when sorting is enabled. This property relies on the
        /// ICommandPublisher interface to get references to sorting commands.
        /// </summary>
        public ICommand SortCommand { get; private set; }

        /// <summary>
        /// Gets the OrderBy options when sorting was disabled. This can be used to restore the sorting when
        /// sorting is re-enabled.
        /// </summary>
        public OrderByOption[] OldOrderByOptions { get; private set; }
    }
}
