// Stand-in for the theme assembly of the Infragistics WPF controls v12.1 (not served): the resource
// keys the pages name, each a key of a brush that the theme adds to the application's resources.
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Themes
{
    /// <summary>
    /// Brush keys of the theme. <see cref="Apply"/> puts a brush under each key.
    /// </summary>
    public static class WpfResx
    {
        public static readonly ComponentResourceKey BlueBrushKey = new ComponentResourceKey(typeof(WpfResx), "BlueBrush");

        public static readonly ComponentResourceKey GlobalViridianLightBrushKey = new ComponentResourceKey(typeof(WpfResx), "GlobalViridianLightBrush");

        /// <summary>
        /// Adds the theme's brushes to the resources given (an application's or a window's).
        /// </summary>
        public static void Apply(ResourceDictionary resources)
        {
            resources[BlueBrushKey] = Brushes.Blue;
            resources[GlobalViridianLightBrushKey] = new SolidColorBrush(Color.FromRgb(0xE0, 0xF0, 0xEC));
        }
    }
}
