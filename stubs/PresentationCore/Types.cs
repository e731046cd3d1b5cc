// Stand-in for WPF's PresentationCore, which Mono does not have. WPF does not run there; but the
// Radio Management client's behaviours (on the Microsoft.Xaml.Behaviors stand-in) derive from
// Animatable, and Mono resolves a class's bases when it loads it: the tests load those classes,
// and WCF's configuration then reads the attributes of every loaded type. On Windows the
// framework's own assembly is loaded instead.
namespace System.Windows.Media.Animation
{
    public abstract class Animatable : Freezable
    {
    }
}

// UI.Lib's SaveFieldWithFocus (207), which the BL test client's save and clean commands call first,
// asks for the element with keyboard focus: under Mono no WPF element shows, so none has it.
namespace System.Windows
{
    public interface IInputElement
    {
    }
}

namespace System.Windows.Input
{
    public static class Keyboard
    {
        public static IInputElement FocusedElement
        {
            get { return null; }
        }
    }
}

// The home set editor's save (005's HomeSetUiService) shows the wait cursor until the dispatcher is
// idle: under Mono no WPF element shows, so the cursor set is only kept.
namespace System.Windows.Input
{
    public static class Mouse
    {
        public static Cursor OverrideCursor { get; set; }
    }

    public static class Cursors
    {
        public static Cursor Wait { get; } = new Cursor();
    }
}
