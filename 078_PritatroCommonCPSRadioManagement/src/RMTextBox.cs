using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public class RMTextBox : TextBox
    {
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(RMTextBox), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Run when Enter is pressed in the box, once its text is written to its source.
        /// </summary>
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        static RMTextBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RMTextBox),
                new FrameworkPropertyMetadata(typeof(RMTextBox)));
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
        }

        public RMTextBox()
        {
            PreviewKeyUp += RMTextBox_PreviewKeyUp;
        }

        private void RMTextBox_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            // Enter writes Text to its bound source at once, whatever UpdateSourceTrigger says.
            // Without a binding nothing is written.
            if (e.Key == Key.Return)
            {
                var bindingExpression = GetBindingExpression(TextProperty);

                bindingExpression?.UpdateSource();

                if (Command != null && Command.CanExecute(null))
                {
                    Command.Execute(null);
                }
            }
        }
    }
}
