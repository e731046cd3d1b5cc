/*
 * Attaches an ICommand to a XamDataGrid. When the command is set, the change callback creates one
 * GridSortByColumnBehavior for the grid the first time and keeps it in a private attached
 * property. Later sets only swap the command on that stored behavior, which handles the grid's
 * sorting.
 */
namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    using System.Windows;
    using System.Windows.Input;
    using Infragistics.Windows.DataPresenter;

    public class GridSort
    {
        public static readonly DependencyProperty CommandProperty
          = DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(GridSort),
            new PropertyMetadata(OnSetCommandCallback));

        public static ICommand GetCommand(XamDataGrid grid)
        {
            return grid.GetValue(CommandProperty) as ICommand;
        }

        public static void SetCommand(XamDataGrid grid, ICommand command)
        {
            grid.SetValue(CommandProperty, command);
        }

        static readonly DependencyProperty GridSortByColumnBehaviorrProperty
            = DependencyProperty.RegisterAttached(
                "GridSortByColumnBehavior",
                typeof(GridSortByColumnBehavior),
                typeof(GridSort),
                null);

        private static void OnSetCommandCallback(DependencyObject dependencyObject,
                                                 DependencyPropertyChangedEventArgs e)
        {
            XamDataGrid element = dependencyObject as XamDataGrid;
            // Reading back the stored behavior first means a second assignment of Command does not
            // build another behavior or subscribe to Sorting again.
            GridSortByColumnBehavior behavior = element.GetValue(GridSortByColumnBehaviorrProperty) as GridSortByColumnBehavior;
            if (behavior == null)
            {
                behavior = new GridSortByColumnBehavior(element);
                element.SetValue(GridSortByColumnBehaviorrProperty, behavior);
            }
            // Any value that is not an ICommand becomes null here.
            behavior.Command = e.NewValue as ICommand;
        }
    }
}
