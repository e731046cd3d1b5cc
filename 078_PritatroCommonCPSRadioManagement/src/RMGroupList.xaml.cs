/*
 * A WPF user control that shows a tree of Group objects next to two toggle buttons, MyDevices and
 * UnassignedGroup. It keeps one of these three as the current choice in the SelectedGroup
 * dependency property. Picking a tree node, checking a button or receiving a
 * SelectGroupInGroupsView event writes or applies a selection. The change callback and
 * GroupsTreeSourceChangedKeepNodeSelection then decide which node is active and which button is
 * checked: a null ID maps to MyDevices and Guid.Empty maps to the unassigned entry. Renames and
 * drag-and-drop moves are passed to the bound commands, and expanded node IDs live in a static
 * list that every instance shares.
 */
using Infragistics.Controls.Menus;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Infragistics.Controls.Menus.Primitives;
using Infragistics.DragDrop;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public partial class RMGroupList : UserControl
    {
        #region private fields
        /// <summary>
        /// Static, so every instance of the control reads and writes the same list. It holds IDs of
        /// expanded groups that have children, is updated in GroupTree_OnNodeExpansionChanged, and
        /// loses IDs no longer in the tree inside RestoreExpandedGroup.
        /// </summary>
        private static readonly List<Guid> ListExpandedNodes = new List<Guid>();
        #endregion

        #region dependency properties
        /// <summary>
        /// Copied to the tree's EditingSettings.AllowEditing in RMGroupList_OnLoaded, so a change
        /// made after Loaded reaches the tree only on the next Loaded event.
        /// </summary>
        public static readonly DependencyProperty AllowEditProperty =
            DependencyProperty.Register("AllowEdit", typeof(bool), typeof(RMGroupList), new FrameworkPropertyMetadata(true));

        /// <summary>
        /// When true (the default), expansion changes are recorded and reapplied on tree load and
        /// on every reselection through GroupsTreeSourceChangedKeepNodeSelection.
        /// </summary>
        public static readonly DependencyProperty AllowRestoreExpandedNodesProperty =
            DependencyProperty.Register("AllowRestoreExpandedNodes", typeof(bool), typeof(RMGroupList), new FrameworkPropertyMetadata(true));

        public static readonly DependencyProperty GroupsProperty =
            DependencyProperty.Register("Groups", typeof(ObservableCollection<Group>), typeof(RMGroupList), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty AllowDragAndDropProperty =
            DependencyProperty.Register("AllowDragAndDrop", typeof(bool), typeof(RMGroupList), new FrameworkPropertyMetadata(false));

        /// <summary>
        /// The change callback re-synchronises the tree's active node and the two toggle buttons
        /// each time the value changes.
        /// </summary>
        public static readonly DependencyProperty SelectedGroupProperty =
    DependencyProperty.Register("SelectedGroup", typeof(Group), typeof(RMGroupList), new FrameworkPropertyMetadata(null, SelectedGroupPropertyChangedCallback));

        public static readonly DependencyProperty RenameCommandProperty =
            DependencyProperty.Register("RenameCommand", typeof(ICommand), typeof(RMGroupList));

        public static readonly DependencyProperty SelectedGroupChangedCommadProperty =
            DependencyProperty.Register("SelectedGroupChangedCommad", typeof(ICommand), typeof(RMGroupList), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty UpdateCommandProperty =
            DependencyProperty.Register("UpdateCommand", typeof(ICommand), typeof(RMGroupList));

        public static readonly DependencyProperty RefreshCommandProperty =
            DependencyProperty.Register("RefreshCommand", typeof(ICommand), typeof(RMGroupList));
        #endregion

        #region ctor

        public RMGroupList()
        {
            InitializeComponent();

            // Handled at control level, so Ctrl plus wheel anywhere inside the control zooms it.
            PreviewMouseWheel += ScrollViewer_PreviewMouseWheel;

            // The handler queues the work onto the UI dispatcher before touching the tree.
            ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<SelectGroupInGroupsView>().Subscribe(OnSelectGroupInGroupsView);
        }
        #endregion

        #region public properties

        public bool AllowEdit
        {
            get
            {
                return (bool)GetValue(AllowEditProperty);
            }
            set
            {
                SetValue(AllowEditProperty, value);
            }
        }

        public bool AllowRestoreExpandedNodes
        {
            get
            {
                return (bool)GetValue(AllowRestoreExpandedNodesProperty);
            }
            set
            {
                SetValue(AllowRestoreExpandedNodesProperty, value);
            }
        }

        public ObservableCollection<Group> Groups
        {
            get { return (ObservableCollection<Group>)GetValue(GroupsProperty); }
            set { SetValue(GroupsProperty, value); }
        }

        public bool AllowDragAndDrop
        {
            get { return (bool)GetValue(AllowDragAndDropProperty); }
            set { SetValue(AllowDragAndDropProperty, value); }
        }

        public Group SelectedGroup
        {
            get
            {
                return (Group)GetValue(SelectedGroupProperty);
            }
            set
            {
                // Skips SetValue when Equals reports the same group, so assigning an equal
                // instance through this setter fires no change callback. Bindings call SetValue
                // directly and bypass this check.
                if (!Equals(value, GetValue(SelectedGroupProperty)))
                    SetValue(SelectedGroupProperty, value);
            }
        }

        /// <summary>
        /// Handles three cases in order. An empty tree with a null selection or null ID checks
        /// MyDevices. An empty tree with a Guid.Empty ID checks UnassignedGroup. Otherwise the tree
        /// selection is rebuilt, but only when both the old and the new value are Groups, so going
        /// from null to a real group does nothing here.
        /// </summary>
        private static void SelectedGroupPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RMGroupList groups = (RMGroupList)sender;

            // SelectedGroup?.ID == null is true both when SelectedGroup is null and when its ID is
            // null.
            if (groups.GroupTree.Nodes.Count == 0 && (groups.SelectedGroup?.ID == null))
            {
                groups.MyDevices.IsChecked = true;
                groups.UnassignedGroup.IsChecked = false;
                return;
            }

            if (groups.GroupTree.Nodes.Count == 0 && (groups.SelectedGroup?.ID == Guid.Empty))
            {
                groups.UnassignedGroup.IsChecked = true;
                groups.MyDevices.IsChecked = false;
                return;
            }

            if (e.NewValue as Group != null && e.OldValue as Group != null)
            {
                GroupsTreeSourceChangedKeepNodeSelection(groups.GroupTree, e.NewValue as Group, groups.MyDevices,
                    groups.AllowRestoreExpandedNodes, groups.UnassignedGroup);
            }
        }

        /// <summary>
        /// Finds the node for groupToSelect, optionally re-expands stored nodes, reloads the search
        /// cache, then either checks one button or activates the node. A missing node with a
        /// Guid.Empty ID checks UnassignedGroup. A missing node with any other ID, including a null
        /// ID or null group, checks MyDevices. A found node becomes active and both buttons are
        /// cleared.
        /// </summary>
        private static void GroupsTreeSourceChangedKeepNodeSelection(RMDataTree groupTree, Group groupToSelect, RMToggleButton myDeviceButton, bool allowRestoreExpandedNodes,
            RMToggleButton unassignedDevicesButton)
        {
            // A null group or null ID skips the search and leaves newSelectedNode null.
            var newSelectedNode = groupToSelect?.ID != null ? GetNode(groupTree.Nodes, (Guid)groupToSelect.ID) : null;

            if (allowRestoreExpandedNodes)
            {
                RestoreExpandedGroup(groupTree);
            }

            RMSearchBox.LoadSearchCache();
            // groupToSelect?.ID != Guid.Empty is also true for a null group, so a null group ends
            // here with MyDevices checked.
            if (newSelectedNode == null && groupToSelect?.ID != Guid.Empty)
            {
                myDeviceButton.IsChecked = true;
                unassignedDevicesButton.IsChecked = false;
                return;
            }

            if (newSelectedNode == null && groupToSelect?.ID == Guid.Empty)
            {
                unassignedDevicesButton.IsChecked = true;
                myDeviceButton.IsChecked = false;
                return;
            }

            SetActiveNode(newSelectedNode, groupTree);
            myDeviceButton.IsChecked = false;
            unassignedDevicesButton.IsChecked = false;
        }

        /// <summary>
        ///  Selected and active meet side-by-side but not essentialy the same...
        ///  More info: https://www.infragistics.com/community/forums/f/ultimate-ui-for-wpf/36534/xamdatatree-true-selectnode-and-setactivenode/170920#170920
        /// </summary>
        private static void SetActiveNode(XamDataTreeNode node, RMDataTree tree)
        {
            // Clearing SelectedNodes first leaves this node as the only selected one; expanding it
            // shows its child groups.
            tree.SelectionSettings.SelectedNodes.Clear();
            node.IsExpanded = true;
            node.IsSelected = true;
            tree.ActiveNode = node;
        }

        public ICommand RenameCommand
        {
            get { return GetValue(RenameCommandProperty) as ICommand; }
            set { SetValue(RenameCommandProperty, value); }
        }

        public ICommand SelectedGroupChangedCommad
        {
            get { return (ICommand)GetValue(SelectedGroupChangedCommadProperty); }
            set { SetValue(SelectedGroupChangedCommadProperty, value); }
        }

        public ICommand UpdateCommand
        {
            get { return GetValue(UpdateCommandProperty) as ICommand; }
            set { SetValue(UpdateCommandProperty, value); }
        }

        public ICommand RefreshCommand
        {
            get { return GetValue(RefreshCommandProperty) as ICommand; }
            set { SetValue(RefreshCommandProperty, value); }
        }

        /// <summary>
        /// Starts inline editing on the active node. The edit finishes in GroupTree_EditModeEnding,
        /// which passes the new name to RenameCommand.
        /// </summary>
        public void PrepareRename(Group group)
        {
            GroupTree.EnterEditMode(GroupTree.ActiveNode);
        }

        /// <summary>
        /// Called by TryDeselectActualNode, so an open edit is closed before the node loses
        /// selection.
        /// </summary>
        public void EndEditMode()
        {
            GroupTree.ExitEditMode(true);
        }

        #endregion

        #region private methods
        /// <summary>
        /// Depth-first search that checks each node before its descendants; the first match in tree
        /// order wins. Returns null when no node in the collection or below it has the ID.
        /// </summary>
        private static XamDataTreeNode GetNode(XamDataTreeNodesCollection collection, Guid id)
        {
            XamDataTreeNode selectedNode = null;
            foreach (XamDataTreeNode n in collection)
            {
                if ((n.Data as Group).ID == id)
                    return n;
                selectedNode = GetNode(n.Nodes, id);
                if (selectedNode != null)
                    break;
            }
            return selectedNode;
        }

        /// <summary>
        /// A right-click on a node makes it active and selected, so the context menu acts on it. A
        /// right-click on blank tree area clears the current node instead.
        /// </summary>
        private void GroupTree_ContextMenuOpening(object sender, MouseButtonEventArgs e)
        {
            if (!(sender is XamDataTree))
                return;

            // Walks up the visual tree from the clicked element to its node control; a click
            // outside any node gives null.
            var node = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(XamDataTreeNodeControl), true) as XamDataTreeNodeControl;
            if (node?.Node == null)
            {
                TryDeselectActualNode();
                return;
            }

            node.Node.IsActive = true;
            node.Node.IsSelected = true;
        }

        /// <summary>
        /// A right-click on the MyDevices button also clears the tree's current node.
        /// </summary>
        private void ContextMenuOpeningOnMyDevicesButton(object sender, MouseButtonEventArgs e)
        {
            TryDeselectActualNode();
        }

        private void TryDeselectActualNode()
        {
            // if context menu opening on empty place for groups then deselect an actual node
            var selectedNode = GroupTree.ActiveNode;
            if (selectedNode != null)
            {
                // Any open rename ends before the node is deselected.
                EndEditMode();
                selectedNode.IsSelected = false;
                selectedNode.IsActive = false;
            }
        }

        /// <summary>
        /// Trims the entered name. Only a successful Execute returns early. An empty result, an
        /// unchanged name, a refused CanExecute or an exception from the command all reset the text
        /// box. Example: "  North " on a group shown as "North" trims to "North" and counts as
        /// unchanged.
        /// </summary>
        private void GroupTree_EditModeEnding(object sender, TreeExitEditingEventArgs e)
        {
            var newGroupName = e.NewValue as string;
            if (newGroupName != null)
            {
                newGroupName = newGroupName.Trim();
                if (newGroupName != string.Empty && newGroupName != e.Node.Data.ToString())
                {
                    try
                    {
                        if (RenameCommand.CanExecute(newGroupName))
                        {
                            RenameCommand.Execute(newGroupName);
                            return;
                        }
                    }
                    catch
                    {
                    }

                }
            }
            // Restores the shown text from Data.ToString(), the same value the new name was
            // compared with.
            var textBox = e.Node.Control.Content as TextBox;
            textBox.Text = e.Node.Data.ToString();
        }

        /// <summary>
        /// Maps the tree's active node to SelectedGroup; losing the active node gives a new Group()
        /// instead of null.
        /// </summary>
        private void GroupTree_SelectedGroupChanged(object sender, ActiveNodeChangedEventArgs e)
        {
            if (e.NewActiveTreeNode != null)
            {
                Group newGroup = e.NewActiveTreeNode.Data as Group;

                // Fixed PH-25281: Newly assigned ID is not saved
                if (newGroup.ID == SelectedGroup?.ID)
                    return;

                // Setting the property runs the change callback, which can call SetActiveNode on
                // the same node again. The ID check above then returns and ends that loop.
                SelectedGroup = newGroup;
            }
            else
            {
                SelectedGroup = new Group();
            }
        }

        /// <summary>
        /// Does the same matching as GroupsTreeSourceChangedKeepNodeSelection but does not reload
        /// the search cache. It leaves the buttons untouched when the tree is empty or
        /// SelectedGroup is null.
        /// </summary>
        private void GroupTree_OnLoaded(object sender, RoutedEventArgs e)
        {
            if(AllowRestoreExpandedNodes)
            {
                RestoreExpandedGroup(GroupTree);
            }

            //try to restore selected node
            if (!GroupTree.Nodes.Any() || SelectedGroup == null)
                return;

            var node = SelectedGroup.ID != null ? GetNode(GroupTree.Nodes, (Guid)SelectedGroup.ID) : null;

            if (node == null)
            {
                // A null ID also reaches the else branch and checks MyDevices.
                if (SelectedGroup.ID == Guid.Empty)
                {
                    UnassignedGroup.IsChecked = true;
                    MyDevices.IsChecked = false;
                }
                else
                {
                    MyDevices.IsChecked = true;
                    UnassignedGroup.IsChecked = false;
                }

                return;
            }

            MyDevices.IsChecked = false;
            UnassignedGroup.IsChecked = false;

            SetActiveNode(node, GroupTree);
        }

        /// <summary>
        /// Recursively sets every descendant but not the node passed in; callers expand that node
        /// themselves when needed.
        /// </summary>
        private void SetNodeExpandedState(XamDataTreeNode node, bool expandNode)
        {
            foreach (var item in node.Nodes)
            {
                item.IsExpanded = expandNode;
                SetNodeExpandedState(item, expandNode);
            }
        }

        private void GroupTree_OnGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            SelectText(e.NewFocus as TextBox);
        }

        /// <summary>
        /// When user rename group via F2 or context menu (F0PH-16675)
        /// </summary>
        private void SelectText(TextBox textBox)
        {
            textBox?.SelectAll();
        }

        /// <summary>
        /// Static because it reads the control from sender. Only wheel events with a Ctrl key held
        /// zoom, by e.Delta. The event is not marked handled, so normal scrolling also continues.
        /// </summary>
        private static void ScrollViewer_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            RMGroupList list = sender as RMGroupList;
            if (list != null)
            {
                if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                {
                    Utility.ZoomInOut(list, e.Delta);
                }
            }
        }

        /// <summary>
        /// Checking MyDevices clears the tree selection and sets SelectedGroup to a new Group().
        /// The early return skips this when the current ID is already null.
        /// </summary>
        private void MyDevice_OnChecked(object sender, RoutedEventArgs e)
        {
            // Prevent refresh Device list to slow operation when ID ID of group is null
            if (SelectedGroup?.ID == null)
                return;

            GroupTree.SelectionSettings.SelectedNodes.Clear();
            GroupTree.ActiveNode = null;
            SelectedGroup = new Group();
        }

        /// <summary>
        /// With no SelectedGroup the button is unchecked again at once. Otherwise the tree
        /// selection is cleared and SelectedGroup becomes a group built from Guid.Empty, which the
        /// rest of the control treats as the unassigned entry.
        /// </summary>
        private void Unassigned_OnChecked(object sender, RoutedEventArgs e) //when ID = 00000
        {
            if (SelectedGroup == null)
                UnassignedGroup.IsChecked = false;
            else
            {
                GroupTree.SelectionSettings.SelectedNodes.Clear();
                GroupTree.ActiveNode = null;
                SelectedGroup = new Group(Guid.Empty);
            }
        }

        /// <summary>
        /// Re-checks the button while the selected ID is Guid.Empty, so it cannot be turned off
        /// directly while the unassigned entry is chosen; in every other case it stays unchecked.
        /// </summary>
        private void Unassigned_OnUnchecked(object sender, RoutedEventArgs e)
        {
            // Prevent refresh Device list to slow operation when group selected is nul; but ID of group is not equal Guid.Empty
            if (SelectedGroup?.ID == null || SelectedGroup?.ID != Guid.Empty)
            {
                UnassignedGroup.IsChecked = false;
                return;
            }
            UnassignedGroup.IsChecked = true;
        }

        /// <summary>
        /// MyDevices is checked again while the selection has a null ID, so it stays on until
        /// another group is chosen.
        /// </summary>
        private void MyDevice_OnUnchecked(object sender, RoutedEventArgs e)
        {
            // Prevent refresh Device list to slow operation when ID ID of group is null
            if (SelectedGroup?.ID == null)
                MyDevices.IsChecked = true;
        }

        private void GroupTree_OnKeyDown(object sender, KeyEventArgs e)
        {
            var groupTree = sender as RMDataTree;
            if (groupTree?.ActiveNode == null)
                return;

            //allow expand(Num *) / collapse(Num /) current node including children
            if (e.Key == Key.Multiply)
            {
                groupTree.ActiveNode.IsExpanded = true;
                SetNodeExpandedState(groupTree.ActiveNode, true);
            }
            else if (e.Key == Key.Divide)
            {
                // Divide collapses only the descendants; the active node itself keeps its expanded
                // state.
                SetNodeExpandedState(groupTree.ActiveNode, false);
            }
        }

        /// <summary>
        /// A drop onto a node makes the source its child. A drop before or after a node uses that
        /// node's parent as the new parent. Refused drops are marked handled and the source keeps
        /// its parent.
        /// </summary>
        private void GroupTree_OnNodeDragDrop(object sender, TreeDropEventArgs e)
        {
            var targetNode = (e.DragDropEventArgs.DropTarget as XamDataTreeNodeControl)?.Node;
            var sourceNode = (e.DragDropEventArgs.DragSource as XamDataTreeNodeControl)?.Node;

            if (targetNode != null && sourceNode != null)
            {
                var sourceGroup = sourceNode.Data as Group;
                var targetGroup = targetNode.Data as Group;

                if (e.DropDestination != TreeDropDestination.OnNode)
                    targetGroup = targetGroup.Parent;

                if (DisableDropOperation(sourceGroup, targetGroup))
                {
                    e.Handled = true;
                    return;
                }

                // Only the Parent property changes here; GroupTree_OnNodeDragEnd then passes the
                // moved group to UpdateCommand and RefreshCommand.
                sourceGroup.Parent = targetGroup;
            }
        }

        /// <summary>
        /// Refuses the drop when the source already has that parent, including two nulls when a
        /// root group is dropped beside another root group. It also refuses when the group
        /// service's ancestry check on target and source returns true.
        /// </summary>
        private bool DisableDropOperation(Group sourceGroup, Group targetGroup)
        {
            return sourceGroup.Parent?.ID == targetGroup?.ID ||
                ServiceContainer.Instance.GroupService.CheckIfTheGroupIsParentOrAncestor(targetGroup, sourceGroup);
        }

        //for restore expanded groups
        private void GroupTree_OnNodeExpansionChanged(object sender, NodeExpansionChangedEventArgs e)
        {
            if(!AllowRestoreExpandedNodes)
            {
                return;
            }

            // Expansion records only groups with at least one child. Collapse removes the ID in
            // every case, and Remove on an absent ID changes nothing.
            Group node = e.Node.Data as Group;

            if (e.Node.IsExpanded)
            {
                // The Contains check keeps duplicate IDs out of the shared list.
                if (!ListExpandedNodes.Contains((Guid)node.ID) && node.Children.Any()) //check sub-group
                {
                    ListExpandedNodes.Add((Guid)node.ID);
                }
            }
            else
            {
                ListExpandedNodes.Remove((Guid)node.ID);
            }
        }

        //refresh tree (used after add, edit, drag&drop, delete)
        private static void RestoreExpandedGroup(RMDataTree tree)
        {
            // IDs missing from the current tree are collected here and removed after the loop,
            // because removing from ListExpandedNodes while enumerating it would throw.
            List<Guid> invalidNodes = new List<Guid>();

            // An empty tree returns early, so the stored IDs survive until the tree has nodes
            // again.
            if (!tree.Nodes.Any())
            {
                return;
            }

            foreach (var groupId in ListExpandedNodes)
            {
                var node = GetNode(tree.Nodes, groupId);
                if(node == null)
                {
                    invalidNodes.Add(groupId);
                }
                else
                {
                    node.IsExpanded = true;
                }
            }

            foreach (var groupId in invalidNodes)
            {
                ListExpandedNodes.Remove(groupId);
            }
        }

        /// <summary>
        /// If either end is not a tree node, the drag is cancelled when the arguments allow it and
        /// no command runs. Otherwise the moved group goes to UpdateCommand and then
        /// RefreshCommand.
        /// </summary>
        private void GroupTree_OnNodeDragEnd(object sender, DragDropEventArgs e)
        {
            var targetNode = (e.DropTarget as XamDataTreeNodeControl)?.Node;
            var sourceNode = (e.DragSource as XamDataTreeNodeControl)?.Node;
            if (targetNode == null || sourceNode == null)
            {
                // cancel dragging after Drop event
                var cancelArgs = e as DragDropCancelEventArgs;
                if (cancelArgs != null)
                    cancelArgs.Cancel = true;
                return;
            }

            var group = sourceNode.Data as Group;

            try
            {
                UpdateCommand.Execute(group);
                RefreshCommand.Execute(group);
            }
            catch
            {
                // If either command throws, the node's text box is reset to the group's text.
                var textBox = sourceNode.Control.Content as TextBox;
                textBox.Text = sourceNode.Data.ToString();
            }
        }

        private void RMGroupList_OnLoaded(object sender, RoutedEventArgs e)
        {
            GroupTree.EditingSettings.AllowEditing = AllowEdit;
        }
        /// <summary>
        /// Queued on the application dispatcher so the tree work runs on the UI thread. Unlike the
        /// property callback, this path applies the group to the tree and buttons without assigning
        /// SelectedGroup.
        /// </summary>
        private void OnSelectGroupInGroupsView(Group group)
        {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            GroupsTreeSourceChangedKeepNodeSelection(GroupTree, group, MyDevices, AllowRestoreExpandedNodes, UnassignedGroup)));
        }
        #endregion
    }
}
