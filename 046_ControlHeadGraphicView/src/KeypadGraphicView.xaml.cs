using System.Windows.Controls;

namespace ControlHeadGraphicView
{
    /// <summary>
    /// The Keypad page's picture; the head's art is not in the tree, so the picture is blank.
    /// </summary>
    public partial class KeypadGraphicView : UserControl
    {
        public KeypadGraphicView()
        {
            InitializeComponent();
        }
    }
}
