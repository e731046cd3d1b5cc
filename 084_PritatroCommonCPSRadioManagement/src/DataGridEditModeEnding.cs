namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    using System.Windows;
    using System.Windows.Input;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.DataPresenter.Events;
    using Microsoft.Practices.Prism.Commands;

    /// <summary>
    /// Attached command of a data grid, run when a cell's edit mode ends, with { data item, field
    /// name, new value } (null when the edit changed nothing). The fill managers' cell value setters
    /// (CommandCellValueSetter) read it from the grid and run it for every filled cell.
    /// </summary>
    public static class DataGridEditModeEnding
    {
        public static readonly DependencyProperty CommandProperty
            = DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(DataGridEditModeEnding), new PropertyMetadata(OnSetCommandCallback));

        private static readonly DependencyProperty DataGridEditModeEndingCommandBehaviorProperty
            = DependencyProperty.RegisterAttached("DataGridEditModeEndingCommandBehavior", typeof(DataGridEditModeEndingCommandBehavior), typeof(DataGridEditModeEnding), null);

        private static void OnSetCommandCallback(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            var dataGrid = (DataPresenterBase)dependencyObject;
            // One behavior per grid, so a command set again does not hook the grid's event twice.
            var behavior = dataGrid.GetValue(DataGridEditModeEndingCommandBehaviorProperty) as DataGridEditModeEndingCommandBehavior;
            if (behavior == null)
            {
                behavior = new DataGridEditModeEndingCommandBehavior(dataGrid);
                dataGrid.SetValue(DataGridEditModeEndingCommandBehaviorProperty, behavior);
            }
            behavior.Command = e.NewValue as ICommand;
        }

        public static ICommand GetCommand(DataPresenterBase dataGrid)
        {
            return dataGrid.GetValue(CommandProperty) as ICommand;
        }

        public static void SetCommand(DataPresenterBase dataGrid, ICommand command)
        {
            dataGrid.SetValue(CommandProperty, command);
        }
    }

    public class DataGridEditModeEndingCommandBehavior : CommandBehaviorBase<DataPresenterBase>
    {
        public DataGridEditModeEndingCommandBehavior(DataPresenterBase dataGrid)
            : base(dataGrid)
        {
            dataGrid.EditModeEnding += dataGrid_EditModeEnding;
        }

        private void dataGrid_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            // Runs before the cell takes the new value, so the row still holds the stored one that
            // the save commands check against.
            CommandParameter = Controls.Utility.GetParametersForDataGridEditModeEndingEvent(e);
            ExecuteCommand();
        }
    }
}
