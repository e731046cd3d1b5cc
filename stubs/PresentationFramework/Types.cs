// Stand-in for WPF's PresentationFramework, which Mono does not have. WPF does not run there; but
// the BL test client (201), a Windows Forms program, implements IPureUIController, whose main
// window is a WPF Window, and loads the command types of Client.Commands (037), whose dialogs are
// WPF windows with named controls. Mono resolves those types when it loads the classes, and the
// members a method names when it compiles the method, even on a branch that opens no window (a
// command's batch run), so this assembly names them. Nothing shows a window under Mono: a member
// that is called throws. On Windows the framework's own assembly (strong-named, from the GAC) is
// loaded instead.
namespace System.Windows
{
    public class Window
    {
        public bool? ShowDialog()
        {
            throw new NotSupportedException("WPF does not run under Mono");
        }
    }
}

namespace System.Windows.Controls
{
    public class Button
    {
    }

    public class ComboBox
    {
    }

    public class Grid
    {
    }

    public class Label
    {
    }

    public class TextBox
    {
    }

    // The editor's feature pages (006, on AcpUI's page base) are loaded with AllFeatures, whose
    // features the editor's tests use under Mono.
    public class Page
    {
    }
}

namespace System.Windows.Markup
{
    public interface IStyleConnector
    {
        void Connect(int connectionId, object target);
    }
}

namespace System.Windows.Data
{
    // The Radio Management client's converters (079) implement these; their tests call them
    // under Mono.
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, Globalization.CultureInfo culture);

        object ConvertBack(object value, Type targetType, object parameter, Globalization.CultureInfo culture);
    }

    public interface IMultiValueConverter
    {
        object Convert(object[] values, Type targetType, object parameter, Globalization.CultureInfo culture);

        object[] ConvertBack(object value, Type[] targetTypes, object parameter, Globalization.CultureInfo culture);
    }
}
