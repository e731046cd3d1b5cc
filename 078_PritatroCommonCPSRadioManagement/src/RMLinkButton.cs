using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// A button drawn as a link: its content alone, without the button's frame, under the hand
    /// cursor.
    /// </summary>
    public class RMLinkButton : Button
    {
        public RMLinkButton()
        {
            Cursor = Cursors.Hand;
            Foreground = Brushes.Blue;
            FrameworkElementFactory border = new FrameworkElementFactory(typeof(Border));
            border.SetValue(Border.BackgroundProperty, Brushes.Transparent);
            border.AppendChild(new FrameworkElementFactory(typeof(ContentPresenter)));
            Template = new ControlTemplate(typeof(RMLinkButton)) { VisualTree = border };
        }

        /// <summary>
        /// The collection field's editor whose link this is; null for a link to a place in the
        /// editor (its Tag).
        /// </summary>
        public RMLinkFieldEditor RMLinkFieldEditor { get; set; }
    }
}
