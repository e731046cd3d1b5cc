using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// A password input whose Password can be bound (a PasswordBox's cannot).
    /// </summary>
    public class RMPasswordBox : UserControl
    {
        public static readonly DependencyProperty PasswordProperty = DependencyProperty.Register(
            "Password", typeof(string), typeof(RMPasswordBox),
            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, PasswordPropertyChangedCallback));

        private readonly PasswordBox passwordBox = new PasswordBox();

        public RMPasswordBox()
        {
            this.Content = this.passwordBox;
            this.passwordBox.PasswordChanged += (sender, e) => this.Password = this.passwordBox.Password;
            this.GotFocus += (sender, e) => this.passwordBox.Focus();
        }

        public string Password
        {
            get { return (string)this.GetValue(PasswordProperty); }
            set { this.SetValue(PasswordProperty, value); }
        }

        private static void PasswordPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            PasswordBox box = ((RMPasswordBox)sender).passwordBox;
            string password = (string)e.NewValue ?? string.Empty;
            if (box.Password != password)
            {
                box.Password = password;
            }
        }
    }
}
