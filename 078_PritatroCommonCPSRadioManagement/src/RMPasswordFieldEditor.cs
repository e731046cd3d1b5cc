using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Editor of a password field (IStringEdit): the text is typed hidden; while the eye button
    /// (IsShowingEyeButton) is held down it is shown. A text that does not match Mask is not
    /// written to the field.
    /// </summary>
    public class RMPasswordFieldEditor : RMCellPresentableFieldEditor
    {
        public static readonly DependencyProperty MaskProperty = DependencyProperty.Register(
            "Mask", typeof(string), typeof(RMPasswordFieldEditor), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty IsShowingEyeButtonProperty = DependencyProperty.Register(
            "IsShowingEyeButton", typeof(bool), typeof(RMPasswordFieldEditor), new FrameworkPropertyMetadata(false));

        private readonly PasswordBox passwordBox = new PasswordBox();
        private readonly TextBox shownText = new TextBox { IsReadOnly = true, Visibility = Visibility.Collapsed };
        private bool updating;

        public RMPasswordFieldEditor()
        {
            TextBlock label = new TextBlock { Margin = new Thickness(0, 0, 5, 0), VerticalAlignment = VerticalAlignment.Center };
            label.SetBinding(TextBlock.TextProperty, new Binding("Label") { Source = this });
            label.SetBinding(UIElement.VisibilityProperty, new Binding("IsEditorOnly") { Source = this, Converter = new InverseBoolToVisibility() });
            RMButton eye = new RMButton { Content = "\U0001F441", Margin = new Thickness(2, 0, 0, 0) };
            eye.SetBinding(UIElement.VisibilityProperty, new Binding("IsShowingEyeButton") { Source = this, Converter = new BooleanToVisibilityConverter() });
            eye.PreviewMouseLeftButtonDown += (sender, e) => this.ShowText(true);
            eye.PreviewMouseLeftButtonUp += (sender, e) => this.ShowText(false);
            eye.MouseLeave += (sender, e) => this.ShowText(false);
            this.passwordBox.PasswordChanged += this.PasswordBox_PasswordChanged;
            this.DataContextChanged += (sender, e) => this.ShowFieldText();

            DockPanel panel = new DockPanel();
            DockPanel.SetDock(label, Dock.Left);
            DockPanel.SetDock(eye, Dock.Right);
            panel.Children.Add(label);
            panel.Children.Add(eye);
            panel.Children.Add(this.passwordBox);
            panel.Children.Add(this.shownText);
            this.Content = panel;
        }

        public string Mask
        {
            get { return (string)this.GetValue(MaskProperty); }
            set { this.SetValue(MaskProperty, value); }
        }

        public bool IsShowingEyeButton
        {
            get { return (bool)this.GetValue(IsShowingEyeButtonProperty); }
            set { this.SetValue(IsShowingEyeButtonProperty, value); }
        }

        public override void SetFocus()
        {
            this.passwordBox.Focus();
        }

        public override void HideBorder()
        {
            this.passwordBox.BorderThickness = new Thickness(0);
            this.passwordBox.Background = System.Windows.Media.Brushes.Transparent;
        }

        private void ShowFieldText()
        {
            IStringEdit field = this.DataContext as IStringEdit;
            this.updating = true;
            this.passwordBox.Password = field == null ? string.Empty : field.Text ?? string.Empty;
            this.updating = false;
        }

        private void ShowText(bool show)
        {
            this.shownText.Text = this.passwordBox.Password;
            this.shownText.Visibility = show ? Visibility.Visible : Visibility.Collapsed;
            this.passwordBox.Visibility = show ? Visibility.Collapsed : Visibility.Visible;
        }

        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            IStringEdit field = this.DataContext as IStringEdit;
            string password = this.passwordBox.Password;
            if (this.updating || field == null || !RMMaskedInput.MatchesMask(this.Mask, password)
                || (field.MaxLength > 0 && password.Length > field.MaxLength))
            {
                return;
            }

            field.Text = password;
        }
    }
}
