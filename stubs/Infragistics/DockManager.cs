// Part of the Infragistics WPF v12.1 stand-in (see DataPresenter.cs): the dock manager, its split
// and tab group panes and their tabs, on the plain WPF DockPanel, StackPanel, TabControl and
// TabItem. The split panes dock at their initial location around the manager's content, which
// fills the rest; panes don't float, and an unpinned pane flies out only as the manager's
// CurrentFlyoutPane.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/DockManager", "Infragistics.Windows.DockManager")]

namespace Infragistics.Windows.DockManager
{
    public enum InitialPaneLocation
    {
        DockedLeft,
        DockedRight,
        DockedTop,
        DockedBottom
    }

    /// <summary>
    /// Docks its panes around its content (its last child) and keeps the active pane.
    /// </summary>
    public class XamDockManager : DockPanel
    {
        public static readonly DependencyProperty InitialLocationProperty = DependencyProperty.RegisterAttached(
            "InitialLocation", typeof(InitialPaneLocation), typeof(XamDockManager),
            new PropertyMetadata(InitialPaneLocation.DockedLeft, (d, e) => SetDock((UIElement)d, ToDock((InitialPaneLocation)e.NewValue))));

        private readonly ObservableCollection<SplitPane> panes = new ObservableCollection<SplitPane>();

        public XamDockManager()
        {
            panes.CollectionChanged += OnPanesChanged;
        }

        public event RoutedPropertyChangedEventHandler<ContentPane> ActivePaneChanged;

        public ObservableCollection<SplitPane> Panes
        {
            get { return panes; }
        }

        public ContentPane ActivePane { get; private set; }

        public ContentPane CurrentFlyoutPane { get; internal set; }

        public static InitialPaneLocation GetInitialLocation(DependencyObject element)
        {
            return (InitialPaneLocation)element.GetValue(InitialLocationProperty);
        }

        public static void SetInitialLocation(DependencyObject element, InitialPaneLocation value)
        {
            element.SetValue(InitialLocationProperty, value);
        }

        /// <summary>
        /// The nearest dock manager that holds the element, or null.
        /// </summary>
        public static XamDockManager GetDockManager(DependencyObject element)
        {
            DependencyObject parent = element == null ? null : LogicalTreeHelper.GetParent(element);
            while (parent != null && !(parent is XamDockManager))
            {
                parent = LogicalTreeHelper.GetParent(parent);
            }
            return parent as XamDockManager;
        }

        internal void SetActivePane(ContentPane pane)
        {
            ContentPane oldPane = ActivePane;
            if (oldPane == pane)
            {
                return;
            }
            ActivePane = pane;
            ActivePaneChanged?.Invoke(this, new RoutedPropertyChangedEventArgs<ContentPane>(oldPane, pane));
        }

        private static Dock ToDock(InitialPaneLocation location)
        {
            switch (location)
            {
                case InitialPaneLocation.DockedRight:
                    return Dock.Right;
                case InitialPaneLocation.DockedTop:
                    return Dock.Top;
                case InitialPaneLocation.DockedBottom:
                    return Dock.Bottom;
                default:
                    return Dock.Left;
            }
        }

        // The panes stay the first children, so the content added after them fills the rest.
        private void OnPanesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (SplitPane pane in e.OldItems)
                {
                    Children.Remove(pane);
                }
            }
            if (e.NewItems != null)
            {
                int index = e.NewStartingIndex;
                foreach (SplitPane pane in e.NewItems)
                {
                    SetDock(pane, ToDock(GetInitialLocation(pane)));
                    Children.Insert(index++, pane);
                }
            }
        }
    }

    /// <summary>
    /// Panes stacked in one docked area.
    /// </summary>
    public class SplitPane : StackPanel
    {
    }

    /// <summary>
    /// Panes shown as tabs; the tab picked activates its pane.
    /// </summary>
    public class TabGroupPane : TabControl
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new PaneTabItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is PaneTabItem;
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            ContentPane pane = item as ContentPane;
            if (pane != null)
            {
                ((PaneTabItem)element).SetBinding(HeaderedContentControl.HeaderProperty, new System.Windows.Data.Binding("Header") { Source = pane });
            }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            ContentPane pane = SelectedItem as ContentPane;
            if (pane != null && IsLoaded)
            {
                XamDockManager.GetDockManager(pane)?.SetActivePane(pane);
            }
        }
    }

    public static class ContentPaneCommands
    {
        public static readonly RoutedCommand Flyout = new RoutedCommand("Flyout", typeof(ContentPane));

        public static readonly RoutedCommand FlyIn = new RoutedCommand("FlyIn", typeof(ContentPane));
    }

    /// <summary>
    /// A pane of the dock manager, shown in a tab; it becomes the manager's active pane when it is
    /// activated or takes the keyboard focus.
    /// </summary>
    public class ContentPane : HeaderedContentControl
    {
        public static readonly DependencyProperty IsPinnedProperty = DependencyProperty.Register(
            "IsPinned", typeof(bool), typeof(ContentPane), new PropertyMetadata(true));

        public bool IsPinned
        {
            get { return (bool)GetValue(IsPinnedProperty); }
            set { SetValue(IsPinnedProperty, value); }
        }

        public bool IsActivePane
        {
            get
            {
                XamDockManager manager = XamDockManager.GetDockManager(this);
                return manager != null && manager.ActivePane == this;
            }
        }

        /// <summary>
        /// Shows the pane (its tab picked) and makes it the active pane.
        /// </summary>
        public bool Activate()
        {
            TabGroupPane group = LogicalTreeHelper.GetParent(this) as TabGroupPane;
            if (group != null)
            {
                group.SelectedItem = this;
            }
            XamDockManager manager = XamDockManager.GetDockManager(this);
            manager?.SetActivePane(this);
            Focus();
            return manager != null;
        }

        /// <summary>
        /// Flyout makes the pane its manager's flown-out pane; FlyIn takes it back. Other commands
        /// are not handled.
        /// </summary>
        public bool ExecuteCommand(RoutedCommand command)
        {
            XamDockManager manager = XamDockManager.GetDockManager(this);
            if (manager == null)
            {
                return false;
            }
            if (command == ContentPaneCommands.Flyout)
            {
                manager.CurrentFlyoutPane = this;
                return true;
            }
            if (command == ContentPaneCommands.FlyIn)
            {
                if (manager.CurrentFlyoutPane == this)
                {
                    manager.CurrentFlyoutPane = null;
                }
                return true;
            }
            return false;
        }

        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnIsKeyboardFocusWithinChanged(e);
            if ((bool)e.NewValue)
            {
                XamDockManager.GetDockManager(this)?.SetActivePane(this);
            }
        }
    }

    /// <summary>
    /// The tab of a pane: its content is the pane.
    /// </summary>
    public class PaneTabItem : TabItem
    {
        public ContentPane Pane
        {
            get { return Content as ContentPane; }
        }
    }
}
