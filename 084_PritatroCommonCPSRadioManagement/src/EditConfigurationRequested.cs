using System.Windows;
using System.Windows.Input;
using Infragistics.Controls.Menus;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// Attached property that forwards the configuration list's EditRequested event to a command
    /// with no parameter.
    /// </summary>
    public static class EditConfigurationRequested
    {
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(EditConfigurationRequested),
                                                    new PropertyMetadata(OnSetCommandCallback));

        private static readonly DependencyProperty EditConfigurationRequestedCommandBehaviorProperty =
            DependencyProperty.RegisterAttached("EditConfigurationRequestedCommandBehavior", typeof(EditConfigurationRequestedCommandBehavior),
                                                                typeof(EditConfigurationRequested));


        public static ICommand GetCommand(RMConfigurationList configurationList)
        {
            return configurationList.GetValue(CommandProperty) as ICommand;
        }

        public static void SetCommand(RMConfigurationList configurationList, ICommand command)
        {
            configurationList.SetValue(CommandProperty, command);
        }

        private static void OnSetCommandCallback(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            // Unlike the tree behaviors, every change of Command creates and attaches a new
            // behavior, so each set adds one more EditRequested handler.
            var configurationList = (RMConfigurationList)dependencyObject;

            var behavior = new EditConfigurationRequestedCommandBehavior(configurationList)
                               {
                                   Command = e.NewValue as ICommand
                               };

            // The newest behavior replaces the stored one, but earlier behaviors stay subscribed
            // to the list and keep running their commands.
            configurationList.SetValue(EditConfigurationRequestedCommandBehaviorProperty, behavior);
        }
    }

    public class EditConfigurationRequestedCommandBehavior : CommandBehaviorBase<RMConfigurationList>
    {

        public EditConfigurationRequestedCommandBehavior(RMConfigurationList configurationList)
            : base(configurationList)
        {
            configurationList.EditRequested += configurationList_EditRequested;
        }

        void configurationList_EditRequested(object sender, RoutedEventArgs e)
        {
            // CommandParameter is never set, so the command always receives its default parameter.
            ExecuteCommand();
        }
    }
}
