/*
 * Exposes an ICommand as an attached property on an RMConfigurationList and runs it each time the
 * list raises EditRequested. The first set of the property creates an
 * EditConfigurationRequestedCommandBehavior, which subscribes to the event and is kept in a
 * private attached property. Any later set only replaces that behavior's command.
 */
using System.Windows;
using System.Windows.Input;
using Infragistics.Controls.Menus;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    public static class EditConfigurationRequested
    {
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(EditConfigurationRequested),
                                                    new PropertyMetadata(OnSetCommandCallback));

        /// <summary>
        /// Registered without metadata, so its default is null, which the callback reads as "no
        /// behavior yet".
        /// </summary>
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
            // Like the tree behaviors, the first set of Command creates and attaches a behavior;
            // later sets only update its command.
            var configurationList = (RMConfigurationList)dependencyObject;

            var behavior = configurationList.GetValue(EditConfigurationRequestedCommandBehaviorProperty) as EditConfigurationRequestedCommandBehavior;
            if (behavior == null)
            {
                behavior = new EditConfigurationRequestedCommandBehavior(configurationList);

                // The behavior is stored so that later sets reuse it.
                configurationList.SetValue(EditConfigurationRequestedCommandBehaviorProperty, behavior);
            }

            // A null or non-ICommand value leaves the behavior with a null command.
            behavior.Command = e.NewValue as ICommand;
        }
    }

    public class EditConfigurationRequestedCommandBehavior : CommandBehaviorBase<RMConfigurationList>
    {

        public EditConfigurationRequestedCommandBehavior(RMConfigurationList configurationList)
            : base(configurationList)
        {
            configurationList.EditRequested += configurationList_EditRequested;
        }

        /// <summary>
        /// The sender and event args are ignored, and no CommandParameter is set anywhere in this
        /// class, so the command receives whatever the base class holds by default.
        /// </summary>
        void configurationList_EditRequested(object sender, RoutedEventArgs e)
        {
            ExecuteCommand();
        }
    }
}
