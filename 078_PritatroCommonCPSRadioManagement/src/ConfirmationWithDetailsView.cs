using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// A confirmation asked with a message, its details folded under it, and OK and Cancel.
    /// </summary>
    public class ConfirmationWithDetailsView : Window
    {
        private ConfirmationWithDetailsView(string message, string details, string title)
        {
            Title = title;
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Owner = Application.Current == null ? null : Application.Current.MainWindow;

            RMButton ok = new RMButton { Content = "OK", IsDefault = true, MinWidth = 75, Margin = new Thickness(0, 0, 6, 0) };
            ok.Click += (sender, e) => DialogResult = true;
            RMButton cancel = new RMButton { Content = "Cancel", IsCancel = true, MinWidth = 75 };
            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(0, 10, 0, 0) };
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);

            StackPanel content = new StackPanel { Margin = new Thickness(10), MaxWidth = 480 };
            content.Children.Add(new TextBlock { Text = message, TextWrapping = TextWrapping.Wrap });
            content.Children.Add(new Expander { Header = "Details", Margin = new Thickness(0, 8, 0, 0), Content = new TextBlock { Text = details, TextWrapping = TextWrapping.Wrap } });
            content.Children.Add(buttons);
            Content = content;
        }

        /// <summary>
        /// Asks the user; true when the user confirms.
        /// </summary>
        public static bool Show(string message, string details, string title)
        {
            return new ConfirmationWithDetailsView(message, details, title).ShowDialog() == true;
        }
    }
}
