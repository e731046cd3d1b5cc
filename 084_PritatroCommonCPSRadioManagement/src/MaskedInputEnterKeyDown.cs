/*
 * Binds an ICommand to an RMMaskedInput so that pressing Enter runs it. The Command change
 * callback finds or creates a MaskedInputEnterKeyDownCommandBehavior, gives it the new command and
 * stores it in a private attached property. Later assignments reuse the same behavior and its
 * single KeyDown subscription.
 */
namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    using System.Windows;
    using System.Windows.Input;
    using Pritatro.CommonCPS.RadioManagement.Controls;

    public static class MaskedInputEnterKeyDown
    {
        public static readonly DependencyProperty CommandProperty
          = DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(MaskedInputEnterKeyDown),
            new PropertyMetadata(OnSetCommandCallback));

        static readonly DependencyProperty MaskedInputEnterKeyDownCommandBehaviorProperty
            = DependencyProperty.RegisterAttached(
                "MaskedInputEnterKeyDownCommandBehavior",
                typeof(MaskedInputEnterKeyDownCommandBehavior),
                typeof(MaskedInputEnterKeyDown),
                null);

        private static void OnSetCommandCallback(DependencyObject dependencyObject,
                                                 DependencyPropertyChangedEventArgs e)
        {
            // This is a direct cast, so attaching Command to any other element type throws
            // InvalidCastException.
            RMMaskedInput maskedInput = (RMMaskedInput)dependencyObject;
            MaskedInputEnterKeyDownCommandBehavior behavior =
                maskedInput.GetValue(MaskedInputEnterKeyDownCommandBehaviorProperty) as MaskedInputEnterKeyDownCommandBehavior;
            if (behavior == null)
            {
                behavior = new MaskedInputEnterKeyDownCommandBehavior(maskedInput);
            }
            // Setting Command to null or to a non-ICommand leaves the behavior subscribed, but
            // with a null Command.
            behavior.Command = e.NewValue as ICommand;

            // This runs on every call, so for a reused behavior it stores the same instance again.
            maskedInput.SetValue(MaskedInputEnterKeyDownCommandBehaviorProperty, behavior);
        }

        public static ICommand GetCommand(RMMaskedInput maskedInput)
        {
            return maskedInput.GetValue(CommandProperty) as ICommand;
        }

        public static void SetCommand(RMMaskedInput maskedInput, ICommand command)
        {
            maskedInput.SetValue(CommandProperty, command);
        }
    }
}
