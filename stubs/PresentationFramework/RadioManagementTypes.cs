// The WPF types that the Radio Management client's assemblies name in their members, for Mono only
// (see Types.cs): the bootstrapper (080) puts the modules' assemblies into its MEF catalog, which
// reads every type's members, and the client's tests compose that catalog under Mono.

namespace System.Windows.Controls
{
    public class RadioButton : Primitives.ToggleButton
    {
    }

    public class SelectionChangedEventArgs : RoutedEventArgs
    {
    }

    public class Slider : Control
    {
    }

    // 142's serial number rule derives from it; WCF's configuration reads every type of the
    // assemblies the tests load.
    public abstract class ValidationRule
    {
        public abstract ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo);
    }

    public class ValidationResult
    {
        public ValidationResult(bool isValid, object errorContent)
        {
        }
    }
}

namespace System.Windows.Documents
{
    public class FlowDocument
    {
    }

    public class TableRow
    {
    }
}

namespace System.Windows
{
    public class RoutedPropertyChangedEventArgs<T> : RoutedEventArgs
    {
    }

    public class SizeChangedEventArgs : RoutedEventArgs
    {
    }
}

// The bases, event arguments, handlers and values that the Radio Management client's controls, the
// Infragistics and behaviours stand-ins and the modules' views name in their members and bases
// (found by loading each of the client's assemblies under Mono). A control derives from what the
// classes loaded on it need: the behaviours' Behavior<T> takes a DependencyObject.
namespace System.Windows
{
    public delegate void RoutedPropertyChangedEventHandler<T>(object sender, RoutedPropertyChangedEventArgs<T> e);

    public enum HorizontalAlignment
    {
        Left,
        Center,
        Right,
        Stretch
    }

    public enum VerticalAlignment
    {
        Top,
        Center,
        Bottom,
        Stretch
    }

    public class ResourceDictionary
    {
    }

    public class Style
    {
    }

    public class ComponentResourceKey
    {
    }
}

namespace System.Windows.Controls
{
    public delegate void ContextMenuEventHandler(object sender, ContextMenuEventArgs e);

    public delegate void TextChangedEventHandler(object sender, TextChangedEventArgs e);

    public sealed class ContextMenuEventArgs : RoutedEventArgs
    {
    }

    public class TextChangedEventArgs : RoutedEventArgs
    {
    }

    public class DataGridColumnEventArgs : EventArgs
    {
    }

    public class DataGridSortingEventArgs : DataGridColumnEventArgs
    {
    }

    public class DataGridCellEditEndingEventArgs : EventArgs
    {
    }

    public class DataGridRowEventArgs : EventArgs
    {
    }

    public enum Dock
    {
        Left,
        Top,
        Right,
        Bottom
    }

    public class ItemsControl : Control
    {
    }

    public sealed class ItemCollection
    {
    }

    public class TreeView : ItemsControl
    {
    }

    public class ListBoxItem : ContentControl
    {
    }

    public abstract class Panel : FrameworkElement
    {
    }

    public class WrapPanel : Panel
    {
    }

    public class Canvas : Panel
    {
    }

    public class Border : FrameworkElement
    {
    }

    public class Image : FrameworkElement
    {
    }

    public class GridSplitter : Control
    {
    }

    public sealed class PasswordBox : Control
    {
    }

    public class DatePicker : Control
    {
    }

    public class ColumnDefinition : FrameworkContentElement
    {
    }

    public class DataTemplateSelector
    {
    }

    public class StyleSelector
    {
    }

    public abstract class DataGridColumn : DependencyObject
    {
    }

    public class DataGridTextColumn : DataGridColumn
    {
    }
}

namespace System.Windows.Controls.Primitives
{
    public class ToggleButton : ContentControl
    {
    }
}

namespace System.Windows.Data
{
    public class Binding
    {
    }

    public class MultiBinding
    {
    }
}

namespace System.Windows.Documents
{
    public class AdornerLayer : FrameworkElement
    {
    }
}

namespace System.Windows.Media.Animation
{
    public class Storyboard
    {
    }
}

namespace System.Windows
{
    public abstract class FrameworkTemplate
    {
    }

    public class DataTemplate : FrameworkTemplate
    {
    }

    public class FrameworkElementFactory
    {
    }
}

namespace System.Windows.Controls
{
    public class ControlTemplate : FrameworkTemplate
    {
    }

    public class SelectedCellsChangedEventArgs : EventArgs
    {
    }
}

namespace System.Windows.Controls.Primitives
{
    public class UniformGrid : Panel
    {
    }
}

// The WPF types that the fields, bases and properties of the other assemblies the tests load name
// (their pages and controls; WCF's configuration reads every type of every assembly loaded).
namespace System.Windows.Controls
{
    public class ListView : ListBox
    {
    }

    public class Frame : ContentControl
    {
    }

    public class FlowDocumentReader : Control
    {
    }

    public class HeaderedItemsControl : ItemsControl
    {
    }

    public class Viewbox : FrameworkElement
    {
    }
}

namespace System.Windows.Controls.Primitives
{
    public interface IScrollInfo
    {
    }

    public class Popup : FrameworkElement
    {
    }

    public class RepeatButton : Control
    {
    }
}

namespace System.Windows.Documents
{
    public class Paragraph : FrameworkContentElement
    {
    }
}

namespace System.Windows.Shapes
{
    public abstract class Shape : FrameworkElement
    {
    }

    public sealed class Ellipse : Shape
    {
    }

    public sealed class Path : Shape
    {
    }

    public sealed class Rectangle : Shape
    {
    }
}

namespace Microsoft.Win32
{
    public abstract class FileDialog
    {
    }
}
