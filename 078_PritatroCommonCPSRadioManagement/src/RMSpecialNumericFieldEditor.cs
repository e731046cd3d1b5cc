using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// A free numeric value typed in decimal (MyDecTB), not bound to a field: the caller reads
    /// MyDecTB.Text. Only digits are accepted.
    /// </summary>
    public class RMSpecialNumericFieldEditor : UserControl
    {
        public RMSpecialNumericFieldEditor()
        {
            MyDecTB = new RMTextBox();
            MyDecTB.PreviewTextInput += (sender, e) => e.Handled = !e.Text.All(char.IsDigit);
            this.Content = MyDecTB;
        }

        public TextBox MyDecTB { get; private set; }
    }
}
