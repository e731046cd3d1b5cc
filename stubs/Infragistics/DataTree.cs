// Stand-in for the Infragistics WPF data tree (XamDataTree, Infragistics.Controls.Menus, not
// served), with the members the Radio Management views call, built on the plain WPF TreeView. A node
// is made for each item of ItemsSource, and under it for each item of the collection that the
// node layout of the item's type names by its Key (TargetTypeName is the type's name); a node shows
// the item's DisplayMemberPath property, or the item itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using Infragistics.Controls.Menus;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Grids")]

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Menus")]

namespace Infragistics.Controls.Menus
{
    public class NodeLayout : DependencyObject
    {
        public string Key { get; set; }

        public string TargetTypeName { get; set; }

        public string DisplayMemberPath { get; set; }
    }

    public class NodeLayoutCollection : ObservableCollection<NodeLayout>
    {
    }

    public class NodeLayoutManager
    {
        internal NodeLayoutManager(XamDataTreeNode parentNode)
        {
            this.ParentNode = parentNode;
        }

        public XamDataTreeNode ParentNode { get; private set; }
    }

    public class XamDataTreeNodesCollection : ObservableCollection<XamDataTreeNode>
    {
    }

    /// <summary>
    /// The data context of a node's template: the node and the item it shows.
    /// </summary>
    public class XamDataTreeNodeDataContext
    {
        public XamDataTreeNode Node { get; set; }

        public object Data { get; set; }
    }

    public partial class XamDataTreeNode : INotifyPropertyChanged
    {
        private bool isExpanded;
        private bool isSelected;

        internal XamDataTreeNode(XamDataTree tree, object data, XamDataTreeNode parent)
        {
            this.Tree = tree;
            this.Data = data;
            this.Manager = new NodeLayoutManager(parent);
            this.Nodes = new XamDataTreeNodesCollection();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public object Data { get; private set; }

        public NodeLayoutManager Manager { get; private set; }

        public XamDataTreeNodesCollection Nodes { get; private set; }

        public bool HasChildren
        {
            get { return this.Nodes.Count > 0; }
        }

        public XamDataTreeNodeControl Control { get; internal set; }

        public bool IsActive
        {
            get { return this.Tree.ActiveNode == this; }
            set { if (value) { this.Tree.ActiveNode = this; } }
        }

        public bool IsExpanded
        {
            get { return this.isExpanded; }
            set
            {
                if (this.isExpanded != value && this.Tree.OnNodeExpansionChanging(this))
                {
                    this.isExpanded = value;
                    this.OnPropertyChanged("IsExpanded");
                    this.Tree.OnNodeExpansionChanged(this);
                }
            }
        }

        public bool IsSelected
        {
            get { return this.isSelected; }
            set
            {
                if (this.isSelected != value)
                {
                    this.isSelected = value;
                    IList<XamDataTreeNode> selected = this.Tree.SelectionSettings.SelectedNodes;
                    if (value && !selected.Contains(this))
                    {
                        selected.Add(this);
                    }
                    else if (!value)
                    {
                        selected.Remove(this);
                    }

                    this.OnPropertyChanged("IsSelected");
                }
            }
        }

        internal XamDataTree Tree { get; private set; }

        private void OnPropertyChanged(string name)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    public class SelectedNodesCollection : ObservableCollection<XamDataTreeNode>
    {
        protected override void ClearItems()
        {
            List<XamDataTreeNode> nodes = new List<XamDataTreeNode>(this);
            base.ClearItems();
            foreach (XamDataTreeNode node in nodes)
            {
                node.IsSelected = false;
            }
        }

        protected override void InsertItem(int index, XamDataTreeNode item)
        {
            if (!this.Contains(item))
            {
                base.InsertItem(index, item);
                item.IsSelected = true;
            }
        }

        protected override void RemoveItem(int index)
        {
            XamDataTreeNode node = this[index];
            base.RemoveItem(index);
            node.IsSelected = false;
        }
    }

    public class TreeSelectionSettings : DependencyObject
    {
        public TreeSelectionSettings()
        {
            this.SelectedNodes = new SelectedNodesCollection();
        }

        public SelectedNodesCollection SelectedNodes { get; private set; }
    }

    public class InitializeNodeEventArgs : EventArgs
    {
        public XamDataTreeNode Node { get; internal set; }
    }

    public class ActiveNodeChangingEventArgs : CancelEventArgs
    {
        public XamDataTreeNode NewActiveTreeNode { get; internal set; }
    }

    public class ActiveNodeChangedEventArgs : EventArgs
    {
        public XamDataTreeNode NewActiveTreeNode { get; internal set; }
    }

    public class NodeExpansionChangedEventArgs : EventArgs
    {
        public XamDataTreeNode Node { get; internal set; }
    }

    /// <summary>
    /// The item that draws a node in the tree.
    /// </summary>
    public partial class XamDataTreeNodeControl : TreeViewItem
    {
        public XamDataTreeNode Node { get; internal set; }
    }

    public partial class XamDataTree : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IEnumerable), typeof(XamDataTree), new FrameworkPropertyMetadata(null, OnItemsSourceChanged));

        private readonly TreeView view = new TreeView();
        private XamDataTreeNode activeNode;

        public XamDataTree()
        {
            this.Nodes = new XamDataTreeNodesCollection();
            this.GlobalNodeLayouts = new NodeLayoutCollection();
            this.SelectionSettings = new TreeSelectionSettings();
            this.view.SelectedItemChanged += (sender, e) =>
            {
                XamDataTreeNodeControl item = e.NewValue as XamDataTreeNodeControl;
                if (item != null)
                {
                    this.ActiveNode = item.Node;
                }
            };
            this.Template = new ControlTemplate(typeof(XamDataTree)) { VisualTree = new FrameworkElementFactory(typeof(ContentPresenter)) };
            this.view.ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(Infragistics.Controls.Menus.Primitives.NodesPanel)));
            this.AddVisualChild(this.view);
        }

        public event EventHandler<InitializeNodeEventArgs> InitializeNode;

        public event EventHandler<ActiveNodeChangingEventArgs> ActiveNodeChanging;

        public event EventHandler<ActiveNodeChangedEventArgs> ActiveNodeChanged;

        public event EventHandler<NodeExpansionChangedEventArgs> NodeExpansionChanged;

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)this.GetValue(ItemsSourceProperty); }
            set { this.SetValue(ItemsSourceProperty, value); }
        }

        public XamDataTreeNodesCollection Nodes { get; private set; }

        public NodeLayoutCollection GlobalNodeLayouts { get; private set; }

        public TreeSelectionSettings SelectionSettings { get; set; }

        /// <summary>
        /// The node with the focus; setting it raises ActiveNodeChanging, which may cancel, then
        /// ActiveNodeChanged.
        /// </summary>
        public XamDataTreeNode ActiveNode
        {
            get
            {
                return this.activeNode;
            }

            set
            {
                if (this.activeNode == value)
                {
                    return;
                }

                ActiveNodeChangingEventArgs changing = new ActiveNodeChangingEventArgs { NewActiveTreeNode = value };
                this.ActiveNodeChanging?.Invoke(this, changing);
                if (changing.Cancel)
                {
                    return;
                }

                this.activeNode = value;
                if (value != null && value.Control != null)
                {
                    value.Control.IsSelected = true;
                }

                this.ActiveNodeChanged?.Invoke(this, new ActiveNodeChangedEventArgs { NewActiveTreeNode = value });
            }
        }

        protected override int VisualChildrenCount
        {
            get { return 1; }
        }

        /// <summary>
        /// Makes the tree's nodes again from ItemsSource.
        /// </summary>
        public void RefreshNodes()
        {
            this.activeNode = null;
            this.SelectionSettings.SelectedNodes.Clear();
            this.Nodes.Clear();
            this.view.Items.Clear();
            if (this.ItemsSource == null)
            {
                return;
            }

            foreach (object data in this.ItemsSource)
            {
                XamDataTreeNode node = this.CreateNode(data, null);
                this.Nodes.Add(node);
                this.view.Items.Add(node.Control);
            }
        }

        internal void OnNodeExpansionChanged(XamDataTreeNode node)
        {
            if (node.Control != null)
            {
                node.Control.IsExpanded = node.IsExpanded;
            }

            this.NodeExpansionChanged?.Invoke(this, new NodeExpansionChangedEventArgs { Node = node });
        }

        protected override Visual GetVisualChild(int index)
        {
            return this.view;
        }

        protected override Size MeasureOverride(Size constraint)
        {
            this.view.Measure(constraint);
            return this.view.DesiredSize;
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            this.view.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new Infragistics.AutomationPeers.XamDataTreeAutomationPeer(this);
        }

        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            XamDataTree tree = (XamDataTree)d;
            INotifyCollectionChanged oldItems = e.OldValue as INotifyCollectionChanged;
            INotifyCollectionChanged newItems = e.NewValue as INotifyCollectionChanged;
            if (oldItems != null)
            {
                oldItems.CollectionChanged -= tree.ItemsSource_CollectionChanged;
            }

            if (newItems != null)
            {
                newItems.CollectionChanged += tree.ItemsSource_CollectionChanged;
            }

            tree.RefreshNodes();
        }

        private void ItemsSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.RefreshNodes();
        }

        private NodeLayout FindLayout(object data)
        {
            foreach (NodeLayout layout in this.GlobalNodeLayouts)
            {
                if (layout.TargetTypeName == data.GetType().Name)
                {
                    return layout;
                }
            }

            return null;
        }

        private XamDataTreeNode CreateNode(object data, XamDataTreeNode parent)
        {
            XamDataTreeNode node = new XamDataTreeNode(this, data, parent);
            NodeLayout layout = data == null ? null : this.FindLayout(data);
            XamDataTreeNodeControl control = new XamDataTreeNodeControl { Node = node };
            if (layout != null && !string.IsNullOrEmpty(layout.DisplayMemberPath))
            {
                control.SetBinding(HeaderedItemsControl.HeaderProperty, new Binding(layout.DisplayMemberPath) { Source = data });
            }
            else
            {
                control.Header = data;
            }

            control.Expanded += (sender, e) => { if (e.OriginalSource == control) { node.IsExpanded = true; } };
            control.Collapsed += (sender, e) => { if (e.OriginalSource == control) { node.IsExpanded = false; } };
            node.Control = control;
            IEnumerable children = layout == null || string.IsNullOrEmpty(layout.Key)
                ? null
                : data.GetType().GetProperty(layout.Key)?.GetValue(data, null) as IEnumerable;
            if (children != null)
            {
                foreach (object child in children)
                {
                    XamDataTreeNode childNode = this.CreateNode(child, node);
                    node.Nodes.Add(childNode);
                    control.Items.Add(childNode.Control);
                }
            }

            this.InitializeNode?.Invoke(this, new InitializeNodeEventArgs { Node = node });
            return node;
        }
    }
}

namespace Infragistics.AutomationPeers
{
    /// <summary>
    /// The tree's automation peer; it keeps the peers of the nodes it has handed out.
    /// </summary>
    public class XamDataTreeAutomationPeer : FrameworkElementAutomationPeer
    {
        private readonly Dictionary<XamDataTreeNode, AutomationPeer> _peersCache = new Dictionary<XamDataTreeNode, AutomationPeer>();

        public XamDataTreeAutomationPeer(XamDataTree owner)
            : base(owner)
        {
        }

        protected override List<AutomationPeer> GetChildrenCore()
        {
            List<AutomationPeer> children = new List<AutomationPeer>();
            foreach (XamDataTreeNode node in ((XamDataTree)this.Owner).Nodes)
            {
                AutomationPeer peer;
                if (!this._peersCache.TryGetValue(node, out peer) && node.Control != null)
                {
                    peer = UIElementAutomationPeer.CreatePeerForElement(node.Control);
                    this._peersCache[node] = peer;
                }

                if (peer != null)
                {
                    children.Add(peer);
                }
            }

            return children;
        }
    }
}
