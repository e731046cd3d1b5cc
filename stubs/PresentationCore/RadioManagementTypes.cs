// The WPF core types that the Radio Management client's assemblies name in their members, for Mono
// only (see Types.cs and PresentationFramework's RadioManagementTypes.cs).

namespace System.Windows.Input
{
    public class KeyboardFocusChangedEventArgs
    {
    }

    public class KeyEventArgs
    {
    }

    public class MouseButtonEventArgs : MouseEventArgs
    {
    }
}

namespace System.Windows
{
    public enum Visibility
    {
        Visible,
        Hidden,
        Collapsed
    }

    public struct FontWeight
    {
    }

    public class RoutedEventArgs : EventArgs
    {
    }
}

// The bases, event arguments, handlers and values that the Radio Management client's controls, the
// Infragistics and behaviours stand-ins and the modules' views name in their members and bases
// (found by loading each of the client's assemblies under Mono). A class derives from what the
// classes loaded on it need: the behaviours' Behavior<T> takes a DependencyObject.
namespace System.Windows
{
    public abstract class RoutedEvent
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public delegate void DragEventHandler(object sender, DragEventArgs e);

    public delegate void GiveFeedbackEventHandler(object sender, GiveFeedbackEventArgs e);

    public delegate void QueryContinueDragEventHandler(object sender, QueryContinueDragEventArgs e);

    public class DragEventArgs : RoutedEventArgs
    {
    }

    public class GiveFeedbackEventArgs : RoutedEventArgs
    {
    }

    public class QueryContinueDragEventArgs : RoutedEventArgs
    {
    }

    public class DataObjectPastingEventArgs : RoutedEventArgs
    {
    }

    [Flags]
    public enum DragDropEffects
    {
        Scroll = int.MinValue,
        All = -2147483645,
        None = 0,
        Copy = 1,
        Move = 2,
        Link = 4
    }

    public class FreezableCollection<T> : Media.Animation.Animatable
        where T : DependencyObject
    {
        protected override Freezable CreateInstanceCore()
        {
            return new FreezableCollection<T>();
        }
    }

    public class UIElement : Media.Visual
    {
    }
}

namespace System.Windows.Media
{
    public abstract class Visual : DependencyObject
    {
    }

    public abstract class Brush : Animation.Animatable
    {
    }
}

namespace System.Windows.Media.Imaging
{
    public abstract class BitmapFrame
    {
    }

    public sealed class BitmapImage
    {
    }
}

namespace System.Windows.Automation.Peers
{
    public abstract class AutomationPeer
    {
    }
}

namespace System.Windows.Markup
{
    public class XmlLanguage
    {
    }
}

namespace System.Windows.Input
{
    public delegate void MouseEventHandler(object sender, MouseEventArgs e);

    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);

    public delegate void MouseWheelEventHandler(object sender, MouseWheelEventArgs e);

    public delegate void TextCompositionEventHandler(object sender, TextCompositionEventArgs e);

    public class MouseEventArgs : RoutedEventArgs
    {
    }

    public class MouseWheelEventArgs : MouseEventArgs
    {
    }

    public class TextCompositionEventArgs : RoutedEventArgs
    {
    }

    public sealed class Cursor
    {
    }

    public sealed class InputBindingCollection
    {
    }

    public class RoutedCommand
    {
    }
}

namespace System.Windows.Media
{
    public abstract class DrawingContext
    {
    }
}

// The WPF types that the fields and properties of the other assemblies the tests load name.
namespace System.Windows
{
    public enum FlowDirection
    {
        LeftToRight,
        RightToLeft
    }
}

namespace System.Windows.Input
{
    public enum InputType
    {
        Keyboard,
        Mouse
    }

    public class KeyGesture
    {
    }

    public class MouseGesture
    {
    }

    public class RoutedUICommand : RoutedCommand
    {
    }
}

namespace System.Windows.Media
{
    public struct Color
    {
    }

    public sealed class Pen
    {
    }

    public sealed class TranslateTransform
    {
    }
}
