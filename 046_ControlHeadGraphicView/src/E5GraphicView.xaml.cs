using System.Windows.Controls;

namespace ControlHeadGraphicView
{
    /// <summary>
    /// The E5 page's picture; the head's art is not in the tree, so the picture is blank.
    /// </summary>
    public partial class E5GraphicView : UserControl
    {
        public E5GraphicView()
        {
            InitializeComponent();
        }
    }
}
