namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using Infragistics.Controls.Menus;
    using Infragistics.Windows.Editors;
    using Infragistics.Windows.Editors.Events;
    using Pritatro.CommonCPS.RadioManagement.UIModels;

    /// <summary>
    /// RMTreeComboEditor.
    /// </summary>
    public class RMTreeComboEditor : XamTextEditor
    {
        #region Static Read-Only Dependency Property Consts

        /// <summary>
        /// dependency property for CurrentGroup
        /// </summary>
        public static readonly DependencyProperty CurrentGroupProperty = DependencyProperty.Register("CurrentGroup", typeof(Group), typeof(RMTreeComboEditor));

        /// <summary>
        /// dependency property for ItemsSource
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable<Group>), typeof(RMTreeComboEditor));

        /// <summary>
        /// dependency property for NodeLayout
        /// </summary>
        public static readonly DependencyProperty NodeLayoutsProperty =
            DependencyProperty.Register(
            "NodeLayouts",
            typeof(NodeLayoutCollection),
            typeof(RMTreeComboEditor),
            new PropertyMetadata(new NodeLayoutCollection(), OnNodeLayoutsChanged));

        #endregion

        #region " Events "

        /// <summary>
        /// Edit control's SelectedItemChanged event.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<object> SelectedItemChanged;
        #endregion

        #region " Constructors "

        /// <summary>
        /// static constructor for RMTreeComboEditor
        /// </summary>
        static RMTreeComboEditor()
        {
            // Points the default style key at this type, so the theme style for RMTreeComboEditor
            // is used instead of XamTextEditor's. That style supplies the parts looked up by name
            // below: DropDownTree, Popup, EditModeTextBox and ToggleButtonContentMode.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RMTreeComboEditor), new FrameworkPropertyMetadata(typeof(RMTreeComboEditor)));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RMTreeComboEditor"/> class.
        /// </summary>
        public RMTreeComboEditor()
        {
            this.SetValue(NodeLayoutsProperty, new NodeLayoutCollection());
        }
        #endregion

        #region " Properties "

        /// <summary>
        /// Gets or sets dependency property for CurrentGroup
        /// </summary>
        public Group CurrentGroup
        {
            get { return (Group)this.GetValue(CurrentGroupProperty); }
            set { this.SetValue(CurrentGroupProperty, value); }
        }

        /// <summary>
        /// Gets or sets dependency property for ItemsSource
        /// </summary>
        public new IEnumerable ItemsSource
        {
            // This hides the base ItemsSource and is stored in its own property. The property type
            // is IEnumerable<Group>, so SetValue rejects other IEnumerable values with an
            // exception.
            get { return (IEnumerable<Group>)this.GetValue(ItemsSourceProperty); }
            set { this.SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// Gets or sets dependency property for NodeLayouts
        /// </summary>
        public NodeLayoutCollection NodeLayouts
        {
            get
            {
                // Each editor sets its own NodeLayoutCollection in its constructor, so instances
                // do not share one.
                return (NodeLayoutCollection)this.GetValue(NodeLayoutsProperty);
            }

            set
            {
                this.SetValue(NodeLayoutsProperty, value);
            }
        }

        /// <summary>
        /// OnNodeLayoutsChanged
        /// </summary>
        /// <param name="d">d.</param>
        /// <param name="e">e.</param>
        private static void OnNodeLayoutsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as RMTreeComboEditor).VerifyNodeLayoutState();
        }

        #endregion

        #region " Helpers "

        /// <summary>
        /// VerifyNodeLayoutState
        /// </summary>
        private void VerifyNodeLayoutState()
        {
            // The tree lives in EditTemplate and may not exist yet, so OnEditModeStarted copies
            // the layouts again. Clearing first makes the tree mirror NodeLayouts instead of
            // accumulating entries.
            var tree = this.GetTreeIfExists();
            if (this.NodeLayouts != null && tree != null)
            {
                tree.GlobalNodeLayouts.Clear();
                foreach (var nodeLayout in this.NodeLayouts)
                {
                    tree.GlobalNodeLayouts.Add(nodeLayout);
                }
            }
        }

        /// <summary>
        /// get tree if exists
        /// </summary>
        /// <returns>tree if exist</returns>
        private XamDataTree GetTreeIfExists()
        {
            // Returns null when there is no EditTemplate or no element named DropDownTree in it.
            return this.EditTemplate?.FindName("DropDownTree", this) as XamDataTree;
        }

        /// <summary>
        /// FindGroupNode
        /// </summary>
        /// <param name="nodes">nodes</param>
        /// <param name="selectedGroup">selected group</param>
        /// <returns>xam data tree node</returns>
        private XamDataTreeNode FindGroupNode(XamDataTreeNodesCollection nodes, Group selectedGroup)
        {
            // Depth-first search: it checks this level first, then recurses into children and
            // returns the first match. Nodes are matched by Group ID, not by reference. Every
            // node's Data must be a Group, or the cast throws.
            XamDataTreeNode result = nodes.FirstOrDefault(n => ((Group)n.Data).ID == selectedGroup.ID);
            if (result != null)
            {
                return result;
            }

            foreach (var node in nodes.Where(n => n.Nodes != null && n.Nodes.Count > 0))
            {
                result = this.FindGroupNode(node.Nodes, selectedGroup);
                if (result != null)
                {
                    return result;
                }
            }

            return null;
        }

        /// <summary>
        /// expanded paths groups
        /// </summary>
        /// <param name="node">
        /// The node.
        /// </param>
        private void ExpandPathToNode(XamDataTreeNode node)
        {
            while (node != null)
            {
                // Expands the node itself and each ancestor via Manager.ParentNode, so the
                // selected group is visible in the tree.
                node.IsExpanded = true;
                node = node.Manager.ParentNode;
            }
        }

        /// <summary>
        /// OnApplyTemplate
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The toggle button belongs to the normal Template, not EditTemplate, so it is hooked
            // only when the template is applied outside edit mode.
            if (!this.IsInEditMode)
            {
                var toggleButtonContentMode = this.Template?.FindName("ToggleButtonContentMode", this) as ToggleButton;
                if (toggleButtonContentMode != null)
                {
                    toggleButtonContentMode.Click += this.ToggleButtonContentMode_Click;
                }
            }
        }

        /// <summary>
        /// OnEditModeStarting
        /// </summary>
        /// <param name="args">args</param>
        protected override void OnEditModeStarting(EditModeStartingEventArgs args)
        {
            if (this.IsReadOnly)
            {
                // Cancel is set before base runs, so a read-only editor never enters edit mode and
                // never opens the drop-down.
                args.Cancel = true;
            }

            base.OnEditModeStarting(args);
        }

        /// <summary>
        /// OnEditModeStarted
        /// </summary>
        /// <param name="args">args</param>
        protected override void OnEditModeStarted(EditModeStartedEventArgs args)
        {
            base.OnEditModeStarted(args);
            // The edit template, and with it the tree, exists only once edit mode has started, so
            // layouts are copied here.
            this.VerifyNodeLayoutState();

            var tree = this.GetTreeIfExists();

            tree.Loaded += this.Tree_Loaded;
            var editModeTextBox = this.EditTemplate?.FindName("EditModeTextBox", this) as TextBox;
            editModeTextBox.PreviewMouseUp += this.EditModeTextBox_PreviewMouseUp;
        }

        /// <summary>
        /// xam data tree loaded
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">parameter</param>
        private void Tree_Loaded(object sender, RoutedEventArgs e)
        {
            var tree = (XamDataTree)sender;
            // The selection handler is detached while the selection is set from CurrentGroup. That
            // keeps the setup from raising SelectedItemChanged or closing the popup. It is
            // reattached at the end of this method.
            tree.SelectedNodesCollectionChanged -= this.DropDownTree_SelectedNodesCollectionChanged;

            // this logic set the focus node in xamtree
            if (this.CurrentGroup != null && tree.Nodes != null)
            {
                var groupNode = this.FindGroupNode(tree.Nodes, this.CurrentGroup);
                tree.SelectionSettings.SelectedNodes.Clear();
                if (groupNode != null)
                {
                    this.ExpandPathToNode(groupNode);
                    tree.SelectionSettings.SelectedNodes.Add(groupNode);
                }
            }
            tree.NodeExpansionChanging += (object s, CancellableNodeExpansionChangedEventArgs eventArgs) =>
            {
                tree.CaptureMouse();
            };
            tree.SelectedNodesCollectionChanged += this.DropDownTree_SelectedNodesCollectionChanged;
        }

        /// <summary>
        /// PreviewMouseUp
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">parameter</param>
        private void EditModeTextBox_PreviewMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var popup = (Popup)this.EditTemplate.FindName("Popup", this);
            // Each mouse-up in the edit text box toggles the popup, opening or closing it.
            popup.IsOpen = !popup.IsOpen;
        }

        /// <summary>
        /// SelectedNodesCollectionChanged of XamDataTree
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">NodeSelectionEventArgs</param>
        private void DropDownTree_SelectedNodesCollectionChanged(object sender, NodeSelectionEventArgs e)
        {
            if (((XamDataTree)sender).SelectionSettings.SelectedNodes.Count == 0 || ((XamDataTree)sender).SelectionSettings.SelectedNodes[0] == null)
            {
                return;
            }

            // Both values are the Group data of the first node, or null when there is none.
            object oldValue = e.OriginalSelectedNodes.FirstOrDefault()?.Data;
            object newValue = e.CurrentSelectedNodes.FirstOrDefault()?.Data;
            if (this.SelectedItemChanged != null)
            {
                this.SelectedItemChanged(this, new RoutedPropertyChangedEventArgs<object>(oldValue, newValue));
            }

            // The Popup exists only in EditTemplate, so it is closed only while in edit mode.
            if (this.IsInEditMode)
            {
                var popup = (Popup)this.EditTemplate.FindName("Popup", this);
                popup.IsOpen = false;
            }
        }

        /// <summary>
        /// handles toggle button click on edit such that it starts edit mode
        /// and opens the popup
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">parameter</param>
        private void ToggleButtonContentMode_Click(object sender, RoutedEventArgs e)
        {
            // The popup opens only if StartEditMode succeeds. OnEditModeStarting cancels that for
            // a read-only editor.
            if (this.StartEditMode())
            {
                var popup = this.EditTemplate?.FindName("Popup", this) as Popup;
                if (popup != null)
                {
                    popup.IsOpen = true;
                }
            }
        }
        #endregion
    }
}
