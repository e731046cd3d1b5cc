/*
 * A widget that carries an icon image, a shortcut name and a package name, with no change
 * notification.
 */
using System.Windows.Media.Imaging;

namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
    public class ShortcutWidget : WidgetBase
    {
        public BitmapImage Icon { get; set; }
        public string ShortcutName { get; set; }
        public string PackageName { get; set; }
    }
}
