// Stand-in for the ribbon part of the WPF ribbon/dock control library that the tuner's XAML maps
// as assembly AcpWpfRibbon (the library is not served). It holds only the members the tuner uses,
// built on the plain WPF controls: the window, the ribbon with its tabs and bars, the drop-down
// button and the colour schemes.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

namespace DevComponents.WpfRibbon
{
    /// <summary>
    /// Colour schemes of the ribbon.
    /// </summary>
    public enum eRibbonVisualStyle
    {
        Silver,
        Black,
        Police,
        Fire,
        Military,
        FullColor
    }

    /// <summary>
    /// The window that hosts a ribbon.
    /// </summary>
    public class RibbonWindow : Window
    {
    }

    /// <summary>
    /// The ribbon: a tab control whose tabs hold the ribbon bars.
    /// </summary>
    public class Ribbon : TabControl
    {
        /// <summary>
        /// Paints the ribbon in the base colour of the style.
        /// </summary>
        public void ChangeColorScheme(eRibbonVisualStyle style)
        {
            ChangeColorScheme(style, StyleColor(style));
        }

        /// <summary>
        /// Paints the ribbon in the given base colour.
        /// </summary>
        public void ChangeColorScheme(eRibbonVisualStyle style, Color baseColor)
        {
            Background = new SolidColorBrush(baseColor);
        }

        /// <summary>
        /// The base colour of each style.
        /// </summary>
        public static Color StyleColor(eRibbonVisualStyle style)
        {
            switch (style)
            {
                case eRibbonVisualStyle.Black:
                    return Colors.DimGray;
                case eRibbonVisualStyle.Police:
                    return Colors.SteelBlue;
                case eRibbonVisualStyle.Fire:
                    return Colors.IndianRed;
                case eRibbonVisualStyle.Military:
                    return Colors.DarkOliveGreen;
                case eRibbonVisualStyle.FullColor:
                    return Colors.Gold;
                default:
                    return Colors.Silver;
            }
        }
    }

    /// <summary>
    /// A ribbon tab; the bars written inside it are laid out side by side.
    /// </summary>
    [ContentProperty("Bars")]
    public class RibbonTab : TabItem
    {
        private readonly StackPanel panel = new StackPanel { Orientation = Orientation.Horizontal };

        public RibbonTab()
        {
            Content = panel;
        }

        public IList Bars
        {
            get { return panel.Children; }
        }
    }

    /// <summary>
    /// A panel of ribbon bars inside a tab.
    /// </summary>
    public class RibbonBarPanel : StackPanel
    {
        public RibbonBarPanel()
        {
            Orientation = Orientation.Horizontal;
        }
    }

    /// <summary>
    /// A titled group of buttons and controls.
    /// </summary>
    public class RibbonBar : ToolBar
    {
    }

    /// <summary>
    /// A button with a header that opens its child buttons as a drop-down and raises Click.
    /// </summary>
    public class ButtonDropDown : MenuItem
    {
    }
}
