/*
 * Lets XAML bind an ICommand to a ListBox's selection changes. Setting Command runs the callback,
 * which reuses the ListBoxSelectionChangedCommandBehavior kept in a private attached property or
 * creates and stores a new one. Each ListBox therefore subscribes to SelectionChanged once,
 * however often its command changes.
 */
namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public static class ListBoxSelectionChanged
    {
        public static readonly DependencyProperty CommandProperty
            = DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(ListBoxSelectionChanged),
                new PropertyMetadata(OnCheckChangedCommandCallback));

        /// <summary>
        /// Only the callback reads or writes this. WPF identifies it by the registered string,
        /// which differs from the field name.
        /// </summary>
        static readonly DependencyProperty ListBoxSelectionChangedCommandBehavior =
            DependencyProperty.RegisterAttached("FieldCheckedCommandBehavior", typeof(ListBoxSelectionChangedCommandBehavior),
                typeof(ListBoxSelectionChanged), null);

        private static void OnCheckChangedCommandCallback(DependencyObject dependencyObject,
                                                          DependencyPropertyChangedEventArgs e)
        {
            // This is a direct cast, so attaching Command to anything other than a ListBox throws
            // InvalidCastException.
            ListBox listBox = (ListBox)dependencyObject;
            ListBoxSelectionChangedCommandBehavior behavior =
                listBox.GetValue(ListBoxSelectionChangedCommandBehavior) as ListBoxSelectionChangedCommandBehavior;
            if (behavior != null)
            {
                // An existing behavior just receives the new command, and a value that is not an
                // ICommand becomes null.
                behavior.Command = e.NewValue as ICommand;
                return;
            }

            behavior = new ListBoxSelectionChangedCommandBehavior(listBox) { Command = e.NewValue as ICommand };
            listBox.SetValue(ListBoxSelectionChangedCommandBehavior, behavior);
        }

        public static ICommand GetCommand(ListBox listBox)
        {
            return listBox.GetValue(CommandProperty) as ICommand;
        }

        public static void SetCommand(ListBox listBox, ICommand command)
        {
            listBox.SetValue(CommandProperty, command);
        }
    }
}
