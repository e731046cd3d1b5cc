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
    // The behaviours' trigger actions (084) act on it.
    public class FrameworkElement : UIElement
    {
        // UI.Lib's SaveFieldWithFocus (207) names it for the focused text box, which Mono never has.
        public Data.BindingExpression GetBindingExpression(DependencyProperty dp)
        {
            throw new NotSupportedException("WPF does not run under Mono");
        }
    }

    public struct GridLength
    {
    }

    public class FrameworkContentElement : DependencyObject
    {
    }

    // The Radio Management client's view caches (147) start loading on the application's
    // dispatcher; WindowsBase's dispatcher runs under Mono.
    public class Application : Threading.DispatcherObject
    {
        public Application()
        {
            // Mono's dispatcher object finds the dispatcher of the thread that made it, once the
            // thread has one.
            Threading.Dispatcher.CurrentDispatcher.VerifyAccess();
            Current = this;
        }

        public static Application Current { get; private set; }

        // The application's own values (the editor's start says whether it runs from the command line)
        public Collections.IDictionary Properties { get; } = new Collections.Hashtable();
    }

    // The editor's start (219) takes it in its OnStartup; its tests run the start's jobs under Mono.
    public class StartupEventArgs : EventArgs
    {
    }

    public class Window : Controls.ContentControl
    {
        public bool? ShowDialog()
        {
            throw new NotSupportedException("WPF does not run under Mono");
        }

        // The Radio Management client's dialogs (084's PopoupViewModelBase) close the window they
        // were shown in, which under Mono is none.
        public void Close()
        {
            throw new NotSupportedException("WPF does not run under Mono");
        }
    }
}

namespace System.Windows.Controls
{
    // AllFeatures' pages and AcpUI's controls derive from or hold these; the editor's tests load
    // them under Mono, and WCF's configuration then reads the attributes of every loaded type.
    public class StackPanel : Panel
    {
    }

    public class CheckBox : Primitives.ToggleButton
    {
    }

    public class ContentControl : Control
    {
    }

    public class Control : FrameworkElement
    {
    }

    public class DataGrid : ItemsControl
    {
    }

    public class DataGridRow : Control
    {
    }

    public class DockPanel : Panel
    {
    }

    public class Expander : HeaderedContentControl
    {
    }

    public class GroupBox : HeaderedContentControl
    {
    }

    public class ListBox : ItemsControl
    {
    }

    public class ScrollViewer : ContentControl
    {
    }

    public class TextBlock : FrameworkElement
    {
    }

    public class ToolBar : ItemsControl
    {
    }

    public class TreeViewItem : ItemsControl
    {
    }

    public class UserControl : ContentControl
    {
    }

    public class Button : ContentControl
    {
    }

    public class ComboBox : ItemsControl
    {
    }

    public class Grid : Panel
    {
    }

    public class Label : ContentControl
    {
    }

    public class TextBox : Control
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextBox));
    }

    // The Infragistics stand-in's menu item and pane tab derive from these.
    public class MenuItem : ItemsControl
    {
    }

    public class TabItem : HeaderedContentControl
    {
    }

    // The Radio Management client's bootstrapper (080) puts the modules' assemblies into its MEF
    // catalog, which loads every type and the members of each part; the client's tests compose it
    // under Mono.
    public class ProgressBar : Control
    {
    }

    // Named or derived from by the Radio Management client's controls and stand-ins.
    public class ContextMenu : ItemsControl
    {
    }

    public class TabControl : ItemsControl
    {
    }

    public class HeaderedContentControl : ContentControl
    {
    }

    // The editor's feature pages (006, on AcpUI's page base) are loaded with AllFeatures, whose
    // features the editor's tests use under Mono.
    public class Page : FrameworkElement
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
    // The binding of the focused text box in UI.Lib's SaveFieldWithFocus (207).
    public abstract class BindingExpressionBase
    {
        public virtual void UpdateSource()
        {
            throw new NotSupportedException("WPF does not run under Mono");
        }
    }

    public sealed class BindingExpression : BindingExpressionBase
    {
    }

    // The converters of the grid add-ons (035, 078) carry it; WCF's configuration reads the
    // attributes of every loaded type.
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ValueConversionAttribute : Attribute
    {
        public ValueConversionAttribute(Type sourceType, Type targetType)
        {
        }
    }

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

    // The Radio Management modules' view models (108) show their rows through a collection's
    // default view.
    public class CollectionViewSource
    {
        public static ComponentModel.ICollectionView GetDefaultView(object source) => new CollectionView((Collections.IEnumerable)source);
    }

    // The view over a collection, which the Radio Management client's view cache view (147)
    // derives from; the server's events reach the cache behind the active view through it, and
    // the search (073's FilterCommand) shows only the rows its filter keeps.
    public class CollectionView : ComponentModel.ICollectionView
    {
        public CollectionView(Collections.IEnumerable collection)
        {
            this.SourceCollection = collection;
        }

        public Collections.IEnumerable SourceCollection { get; }

        public event Collections.Specialized.NotifyCollectionChangedEventHandler CollectionChanged;

        public event EventHandler CurrentChanged;

        public event ComponentModel.CurrentChangingEventHandler CurrentChanging;

        public Collections.IEnumerator GetEnumerator() => this.Filter == null
            ? this.SourceCollection.GetEnumerator()
            : Linq.Enumerable.Where(Linq.Enumerable.Cast<object>(this.SourceCollection), item => this.Filter(item)).GetEnumerator();

        public bool Contains(object item) => throw new NotSupportedException();

        public Globalization.CultureInfo Culture { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public Predicate<object> Filter { get; set; }

        public bool CanFilter => true;

        public bool CanGroup => false;

        public bool CanSort => false;

        public ComponentModel.SortDescriptionCollection SortDescriptions => throw new NotSupportedException();

        public Collections.ObjectModel.ObservableCollection<ComponentModel.GroupDescription> GroupDescriptions => throw new NotSupportedException();

        public Collections.ObjectModel.ReadOnlyObservableCollection<object> Groups => throw new NotSupportedException();

        public bool IsEmpty => throw new NotSupportedException();

        public object CurrentItem => throw new NotSupportedException();

        public int CurrentPosition => throw new NotSupportedException();

        public bool IsCurrentAfterLast => throw new NotSupportedException();

        public bool IsCurrentBeforeFirst => throw new NotSupportedException();

        public IDisposable DeferRefresh() => throw new NotSupportedException();

        public void Refresh() => throw new NotSupportedException();

        public bool MoveCurrentTo(object item) => throw new NotSupportedException();

        public bool MoveCurrentToFirst() => throw new NotSupportedException();

        public bool MoveCurrentToLast() => throw new NotSupportedException();

        public bool MoveCurrentToNext() => throw new NotSupportedException();

        public bool MoveCurrentToPrevious() => throw new NotSupportedException();

        public bool MoveCurrentToPosition(int position) => throw new NotSupportedException();
    }
}

namespace System.Windows.Automation.Peers
{
    public class FrameworkElementAutomationPeer : AutomationPeer
    {
    }
}

namespace System.Windows.Documents
{
    public class Hyperlink
    {
    }

    // CellRangeSelect's selection frame (036), loaded with the grid add-ons' tests.
    public class Adorner : FrameworkElement
    {
    }
}

// The home set editor's save command (073) tells of a set it refuses in a message box; Mono loads
// the types when it compiles the command, even for a save that shows none.
namespace System.Windows
{
    public enum MessageBoxButton
    {
        OK
    }

    public enum MessageBoxResult
    {
    }

    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText, string caption)
        {
            throw new NotSupportedException("WPF does not run under Mono");
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            throw new NotSupportedException("WPF does not run under Mono");
        }
    }
}
