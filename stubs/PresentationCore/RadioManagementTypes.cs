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

    public class MouseButtonEventArgs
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

    public class RoutedEventArgs
    {
    }
}
