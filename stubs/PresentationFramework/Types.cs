// Stand-in for WPF's PresentationFramework, which Mono does not have. WPF does not run there; but
// the BL test client (201), a Windows Forms program, implements IPureUIController, whose main
// window is a WPF Window, and loads the command types of Client.Commands (037), whose dialogs are
// WPF windows with named controls. Mono resolves those types when it loads the classes, so this
// assembly names them, with no members: nothing calls them under Mono. On Windows the framework's
// own assembly (strong-named, from the GAC) is loaded instead.
namespace System.Windows
{
    public class Window
    {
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
}
