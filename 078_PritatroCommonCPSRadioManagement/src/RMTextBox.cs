using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public class RMTextBox : TextBox
    {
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
            // Without a binding nothing happens.
            if (e.Key == Key.Return)
            {
                var bindingExpression = GetBindingExpression(TextProperty);

                bindingExpression?.UpdateSource();
            }
        }
    }
}
