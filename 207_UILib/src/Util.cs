using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace UI.Lib
{
    public static class Util
    {
        /// <summary>
        /// Writes the text being typed in the focused text box to the field it is bound to, as
        /// leaving the box would.
        /// </summary>
        public static void SaveFieldWithFocus()
        {
            TextBox box = Keyboard.FocusedElement as TextBox;
            if (box == null)
            {
                return;
            }
            BindingExpression binding = box.GetBindingExpression(TextBox.TextProperty);
            if (binding != null)
            {
                binding.UpdateSource();
            }
        }
    }
}
