namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    using System.Windows;
    using System.Windows.Input;
    using Infragistics.Windows.DataPresenter;

    /// <summary>
    /// Attached command of a data grid, run when a cell's edit mode starts. The fill managers' cell
    /// value setters (CommandCellValueSetter) read it from the grid and run it for every filled cell.
    /// </summary>
    public static class DataGridEditModeStarted
    {
        public static readonly DependencyProperty CommandProperty
            = DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(DataGridEditModeStarted), null);

        public static ICommand GetCommand(DataPresenterBase dataGrid)
        {
            return dataGrid.GetValue(CommandProperty) as ICommand;
        }

        public static void SetCommand(DataPresenterBase dataGrid, ICommand command)
        {
            dataGrid.SetValue(CommandProperty, command);
        }
    }
}
