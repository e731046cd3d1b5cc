/*
 * Exposes three attached properties for a XamMenuItem (Command, CommandParameter and
 * IsDelayExecuteCommand) and connects them to a MenuItemClickCommandBehavior. Each Command change
 * builds a new behavior from the current parameter and delay flag and stores it in a private
 * attached property. Later changes to the delay flag are pushed into that stored behavior.
 */
namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    using System.Windows;
    using System.Windows.Input;
    using Infragistics.Controls.Menus;

    public static class MenuItemClick
    {
        public static readonly DependencyProperty CommandProperty
            = DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(MenuItemClick),
                new PropertyMetadata(OnSetCommandCallback));

        /// <summary>
        /// This value is copied into the behavior only when Command changes, so it must be set
        /// before Command to reach the click handler.
        /// </summary>
        public static readonly DependencyProperty CommandParameterProperty
            = DependencyProperty.RegisterAttached("CommandParameter", typeof(object), typeof(MenuItemClick));

        static readonly DependencyProperty MenuItemClickCommandBehaviorProperty =
            DependencyProperty.RegisterAttached("MenuItemClickCommandBehavior", typeof(MenuItemClickCommandBehavior),
                typeof(MenuItemClick), null);

        private static void OnSetCommandCallback(DependencyObject dependencyObject,
                                                 DependencyPropertyChangedEventArgs e)
        {
            XamMenuItem menuItemControl = (XamMenuItem)dependencyObject;
            // A new behavior replaces any stored one on every Command change. It takes the
            // parameter and the delay flag as they are at this moment.
            MenuItemClickCommandBehavior behavior = new MenuItemClickCommandBehavior(menuItemControl)
            {
                Command = e.NewValue as ICommand,
                CommandParameter = menuItemControl.GetValue(CommandParameterProperty),
                IsDelayExecuteCommand = GetIsDelayExecuteCommand(menuItemControl)
            };

            menuItemControl.SetValue(MenuItemClickCommandBehaviorProperty, behavior);
        }

        public static ICommand GetCommand(XamMenuItem menuItem)
        {
            return menuItem.GetValue(CommandProperty) as ICommand;
        }

        public static object GetCommandParameter(XamMenuItem menuItem)
        {
            return menuItem.GetValue(CommandParameterProperty);
        }

        public static bool GetIsDelayExecuteCommand(DependencyObject obj)
        {
            // The property is registered as bool with a default of false, so an item that never
            // set it returns false.
            return (bool)obj.GetValue(IsDelayExecuteCommandProperty);
        }

        public static void SetIsDelayExecuteCommand(DependencyObject obj, bool value)
        {
            obj.SetValue(IsDelayExecuteCommandProperty, value);
        }

        public static void SetCommand(XamMenuItem menuItem, ICommand command)
        {
            menuItem.SetValue(CommandProperty, command);
        }

        public static void SetCommandParameter(XamMenuItem menuItem, object commandParameter)
        {
            menuItem.SetValue(CommandParameterProperty, commandParameter);
        }

        /// <summary>
        /// With false, a click runs the command at once. With true, the behavior queues
        /// ExecuteCommand on the item's dispatcher at ApplicationIdle priority.
        /// </summary>
        public static readonly DependencyProperty IsDelayExecuteCommandProperty
            = DependencyProperty.RegisterAttached("IsDelayExecuteCommand", typeof(bool), typeof(MenuItemClick),
                                                  new PropertyMetadata(false, OnIsDelayExecuteCommand));

        private static void OnIsDelayExecuteCommand(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Infragistics.Controls.Menus.XamMenuItem element = (Infragistics.Controls.Menus.XamMenuItem)d;
            MenuItemClickCommandBehavior behavior = element.GetValue(MenuItemClick.MenuItemClickCommandBehaviorProperty) as MenuItemClickCommandBehavior;
            // No behavior exists until Command is set, so a flag set earlier is picked up through
            // GetIsDelayExecuteCommand in the Command callback. This branch covers changes made
            // afterwards.
            if (behavior != null)
            {
                behavior.IsDelayExecuteCommand = (bool)e.NewValue;
            }
        }

    }
}
