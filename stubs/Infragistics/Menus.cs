// Part of the Infragistics WPF v12.1 stand-in (see DataTree.cs): the menu item, and the data tree's
// selection events, expansion cancelling, in-place editing of a node's text and node drag and drop,
// on the plain WPF TreeView. A node being edited shows a TextBox; Enter or leaving it ends the
// edit (Escape cancels it). Where DragDropSettings allow it, a node dragged onto another raises
// NodeDragDrop, then NodeDragEnd.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.DragDrop;

namespace Infragistics.Controls.Menus
{
    public class XamMenuItem : MenuItem
    {
        /// <summary>
        /// Whether the keyboard reaches the item; one it does not is skipped.
        /// </summary>
        public bool IsKeyboardNavigable
        {
            get { return Focusable; }
            set { Focusable = value; }
        }
    }

    /// <summary>
    /// A context menu on the plain WPF ContextMenu; Opened is raised with the Infragistics arguments.
    /// </summary>
    public class XamContextMenu : ContextMenu
    {
        public new event EventHandler<OpenedEventArgs> Opened;

        protected override void OnOpened(RoutedEventArgs e)
        {
            base.OnOpened(e);
            Opened?.Invoke(this, new OpenedEventArgs());
        }
    }

    public class OpenedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Holds the context menu of the element it is attached to through ContextMenuService.Manager;
    /// the menu opens below that element.
    /// </summary>
    public class ContextMenuManager : DependencyObject
    {
        private XamContextMenu contextMenu;

        private UIElement target;

        public XamContextMenu ContextMenu
        {
            get { return contextMenu; }
            set { contextMenu = value; Attach(target); }
        }

        internal void Attach(UIElement element)
        {
            target = element;
            if (contextMenu != null && target != null)
            {
                contextMenu.PlacementTarget = target;
                contextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
            }
        }
    }

    public static class ContextMenuService
    {
        public static readonly DependencyProperty ManagerProperty = DependencyProperty.RegisterAttached(
            "Manager", typeof(ContextMenuManager), typeof(ContextMenuService),
            new PropertyMetadata(null, (d, e) => ((ContextMenuManager)e.NewValue)?.Attach(d as UIElement)));

        public static ContextMenuManager GetManager(DependencyObject element)
        {
            return (ContextMenuManager)element.GetValue(ManagerProperty);
        }

        public static void SetManager(DependencyObject element, ContextMenuManager value)
        {
            element.SetValue(ManagerProperty, value);
        }
    }

    public class TreeEditingSettings : DependencyObject
    {
        public bool AllowEditing { get; set; }
    }

    public class TreeDragDropSettings : Freezable
    {
        public static readonly DependencyProperty AllowDragDropProperty = DependencyProperty.Register(
            "AllowDragDrop", typeof(bool), typeof(TreeDragDropSettings));

        /// <summary>
        /// Whether nodes may be dragged onto other nodes.
        /// </summary>
        public bool AllowDragDrop
        {
            get { return (bool)GetValue(AllowDragDropProperty); }
            set { SetValue(AllowDragDropProperty, value); }
        }

        protected override Freezable CreateInstanceCore()
        {
            return new TreeDragDropSettings();
        }
    }

    public class NodeSelectionEventArgs : EventArgs
    {
        public ReadOnlyCollection<XamDataTreeNode> OriginalSelectedNodes { get; internal set; }

        public ReadOnlyCollection<XamDataTreeNode> CurrentSelectedNodes { get; internal set; }
    }

    public class CancellableNodeExpansionChangedEventArgs : CancelEventArgs
    {
        public XamDataTreeNode Node { get; internal set; }
    }

    public class TreeExitEditingEventArgs : CancelEventArgs
    {
        public XamDataTreeNode Node { get; internal set; }

        public object NewValue { get; internal set; }
    }

    public enum TreeDropDestination
    {
        BeforeNode,
        OnNode,
        AfterNode
    }

    public class TreeDropEventArgs : EventArgs
    {
        public DragDropEventArgs DragDropEventArgs { get; internal set; }

        public TreeDropDestination DropDestination { get; internal set; }

        public bool Handled { get; set; }
    }

    public partial class XamDataTreeNodeControl
    {
        /// <summary>
        /// What the node shows: its text, or the TextBox while it is edited.
        /// </summary>
        public object Content
        {
            get { return Header; }
            set { Header = value; }
        }
    }

    public partial class XamDataTreeNode
    {
        public bool IsEditing { get; internal set; }
    }

    public partial class XamDataTree
    {
        private readonly TreeEditingSettings editingSettings = new TreeEditingSettings();
        private List<XamDataTreeNode> selectionSnapshot = new List<XamDataTreeNode>();
        private SelectedNodesCollection watchedSelection;
        private EventHandler<NodeSelectionEventArgs> selectedNodesCollectionChanged;
        private XamDataTreeNode editedNode;
        private object editedHeader;
        private XamDataTreeNodeControl dragSource;
        private Point dragStart;

        public event EventHandler<CancellableNodeExpansionChangedEventArgs> NodeExpansionChanging;

        public event EventHandler<TreeExitEditingEventArgs> NodeExitingEditMode;

        public event EventHandler<TreeDropEventArgs> NodeDragDrop;

        public event EventHandler<DragDropEventArgs> NodeDragEnd;

        /// <summary>
        /// Raised after the selected nodes changed, with the selection before and after.
        /// </summary>
        public event EventHandler<NodeSelectionEventArgs> SelectedNodesCollectionChanged
        {
            add
            {
                WatchSelection();
                selectedNodesCollectionChanged += value;
            }
            remove
            {
                selectedNodesCollectionChanged -= value;
            }
        }

        public TreeEditingSettings EditingSettings
        {
            get { return editingSettings; }
        }

        public static readonly DependencyProperty DragDropSettingsProperty = DependencyProperty.Register(
            "DragDropSettings", typeof(TreeDragDropSettings), typeof(XamDataTree));

        /// <summary>
        /// Whether nodes may be dragged; none, while it is not set.
        /// </summary>
        public TreeDragDropSettings DragDropSettings
        {
            get { return (TreeDragDropSettings)GetValue(DragDropSettingsProperty); }
            set { SetValue(DragDropSettingsProperty, value); }
        }

        /// <summary>
        /// Shows the node's text in a TextBox when editing is allowed.
        /// </summary>
        public void EnterEditMode(XamDataTreeNode node)
        {
            if (node == null || node.Control == null || !editingSettings.AllowEditing)
            {
                return;
            }
            ExitEditMode(false);
            editedNode = node;
            editedHeader = node.Control.Header;
            TextBox box = new TextBox { Text = node.Data == null ? string.Empty : node.Data.ToString() };
            box.KeyDown += (s, e) =>
            {
                if (e.Key == Key.Enter || e.Key == Key.Escape)
                {
                    ExitEditMode(e.Key == Key.Escape);
                    e.Handled = true;
                }
            };
            box.LostKeyboardFocus += (s, e) => ExitEditMode(false);
            node.Control.Content = box;
            node.IsEditing = true;
            box.Focus();
            box.SelectAll();
        }

        /// <summary>
        /// Ends the edit: unless cancelled, NodeExitingEditMode gets the new text; then the node shows
        /// its data again.
        /// </summary>
        public void ExitEditMode(bool cancel)
        {
            XamDataTreeNode node = editedNode;
            if (node == null)
            {
                return;
            }
            editedNode = null;
            TextBox box = node.Control.Content as TextBox;
            if (!cancel && box != null)
            {
                NodeExitingEditMode?.Invoke(this, new TreeExitEditingEventArgs { Node = node, NewValue = box.Text });
            }
            node.IsEditing = false;
            node.Control.Content = editedHeader;
        }

        internal bool OnNodeExpansionChanging(XamDataTreeNode node)
        {
            CancellableNodeExpansionChangedEventArgs args = new CancellableNodeExpansionChangedEventArgs { Node = node };
            NodeExpansionChanging?.Invoke(this, args);
            return !args.Cancel;
        }

        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonDown(e);
            dragSource = DragDropSettings == null || !DragDropSettings.AllowDragDrop ? null
                : Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(XamDataTreeNodeControl), true) as XamDataTreeNodeControl;
            dragStart = e.GetPosition(this);
        }

        /// <summary>
        /// Starts dragging the pressed node once the mouse moved far enough.
        /// </summary>
        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            base.OnPreviewMouseMove(e);
            if (dragSource == null || editedNode != null || e.LeftButton != MouseButtonState.Pressed)
            {
                return;
            }
            Vector moved = e.GetPosition(this) - dragStart;
            if (Math.Abs(moved.X) > SystemParameters.MinimumHorizontalDragDistance || Math.Abs(moved.Y) > SystemParameters.MinimumVerticalDragDistance)
            {
                XamDataTreeNodeControl source = dragSource;
                dragSource = null;
                AllowDrop = true;
                System.Windows.DragDrop.DoDragDrop(source, new DataObject(typeof(XamDataTreeNodeControl), source), DragDropEffects.Move);
            }
        }

        protected override void OnDrop(DragEventArgs e)
        {
            base.OnDrop(e);
            XamDataTreeNodeControl source = e.Data.GetData(typeof(XamDataTreeNodeControl)) as XamDataTreeNodeControl;
            XamDataTreeNodeControl target = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(XamDataTreeNodeControl), true) as XamDataTreeNodeControl;
            if (source == null)
            {
                return;
            }
            DragDropCancelEventArgs args = new DragDropCancelEventArgs { DragSource = source, DropTarget = target };
            TreeDropEventArgs drop = new TreeDropEventArgs { DragDropEventArgs = args, DropDestination = TreeDropDestination.OnNode };
            if (target != null && target != source)
            {
                NodeDragDrop?.Invoke(this, drop);
            }
            if (!drop.Handled)
            {
                NodeDragEnd?.Invoke(this, args);
            }
            e.Handled = true;
        }

        private void WatchSelection()
        {
            if (watchedSelection == SelectionSettings.SelectedNodes)
            {
                return;
            }
            watchedSelection = SelectionSettings.SelectedNodes;
            selectionSnapshot = watchedSelection.ToList();
            watchedSelection.CollectionChanged += OnSelectedNodesChanged;
        }

        private void OnSelectedNodesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            List<XamDataTreeNode> before = selectionSnapshot;
            selectionSnapshot = watchedSelection.ToList();
            selectedNodesCollectionChanged?.Invoke(this, new NodeSelectionEventArgs
            {
                OriginalSelectedNodes = before.AsReadOnly(),
                CurrentSelectedNodes = selectionSnapshot.AsReadOnly()
            });
        }
    }
}

namespace Infragistics.DragDrop
{
    /// <summary>
    /// A drag of one element onto another.
    /// </summary>
    public class DragDropEventArgs : EventArgs
    {
        public UIElement DragSource { get; internal set; }

        public UIElement DropTarget { get; internal set; }
    }

    public class DragDropCancelEventArgs : DragDropEventArgs
    {
        public bool Cancel { get; set; }
    }
}

namespace Infragistics.Controls.Menus.Primitives
{
    /// <summary>
    /// The panel that lays out a data tree's nodes.
    /// </summary>
    public class NodesPanel : StackPanel
    {
    }
}
