using System.Windows;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Xaml.Behaviors;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// The action of a view's InteractionRequestTrigger that shows the request's dialog: a modal
    /// window over the view's window, holding WindowContent with the request's notification (the
    /// dialog's view model) as its data context. A view model that is IPopupWindowActionAware is
    /// handed the window, so it can close it; the request's callback runs once it is closed.
    /// </summary>
    public class PopupWindowAction : TriggerAction<FrameworkElement>
    {
        public static readonly DependencyProperty WindowContentProperty =
            DependencyProperty.Register("WindowContent", typeof(FrameworkElement), typeof(PopupWindowAction), null);

        public FrameworkElement WindowContent
        {
            get { return (FrameworkElement)GetValue(WindowContentProperty); }
            set { SetValue(WindowContentProperty, value); }
        }

        protected override void Invoke(object parameter)
        {
            InteractionRequestedEventArgs args = parameter as InteractionRequestedEventArgs;
            if (args == null || WindowContent == null)
            {
                return;
            }
            FrameworkElement content = WindowContent;
            content.DataContext = args.Context;
            Window window = new Window
            {
                Title = args.Context.Title,
                Content = content,
                SizeToContent = SizeToContent.WidthAndHeight,
                ResizeMode = ResizeMode.NoResize,
                Owner = Window.GetWindow(AssociatedObject),
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };
            IPopupWindowActionAware aware = args.Context as IPopupWindowActionAware;
            if (aware != null)
            {
                aware.Notification = args.Context;
                aware.Window = window;
            }
            window.Closed += (sender, e) =>
            {
                window.Content = null;
                args.Callback();
            };
            window.ShowDialog();
        }
    }
}
