/*
 * Makes a right-click on a XamDataTree node act on that node. The preview handler walks up the
 * visual tree from the clicked element to the owning node. With no server connection it swallows
 * the click and raises the tree's connection-lost event; otherwise it updates selection and
 * activation according to the Activate and Select flags set by CustomRightMouseDown.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

using Infragistics.Controls.Menus;
using Microsoft.Xaml.Behaviors;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.Controls.Behaviors.DataTree
{
    public class CustomRightMouseDownBehaviour : Behavior<XamDataTree>
    {
        public bool Activate { get; internal set; }
        public bool Select { get; internal set; }

        public bool CanBeDetached
        {
            get { return !Activate && !Select; }
        }

        protected override void OnAttached()
        {
            AssociatedObject.PreviewMouseRightButtonDown += Tree_PreviewMouseRightButtonDown;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.PreviewMouseRightButtonDown -= Tree_PreviewMouseRightButtonDown;
        }

        private void Tree_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            XamDataTreeNode nodeClicked = GetContainingNode(e.OriginalSource as DependencyObject);
            if (nodeClicked != null)
            {
                if (!RuntimeInfo.IsConnected)
                {
                    e.Handled = true;
                    var rmDataTree = sender as RMDataTree;
                    rmDataTree?.RaiseConnectionToServerLostEvent(rmDataTree, null);
                    return;
                }

                Tree_PreviewNodeRigthButtonDown((XamDataTree)sender, nodeClicked);
            }
        }

        private void Tree_PreviewNodeRigthButtonDown(XamDataTree tree, XamDataTreeNode nodeClicked)
        {
            // Right-clicking a node that is already selected leaves the selection alone, so a
            // multi-selection survives. Otherwise the old selection is cleared, unless Ctrl is
            // held, in which case the node is added to it.
            if (!tree.SelectionSettings.SelectedNodes.Contains(nodeClicked))
            {
                if (!Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
                {
                    tree.SelectionSettings.SelectedNodes.Clear();
                }

                if (Activate)
                {
                    nodeClicked.IsActive = true;
                }
                if (Select)
                {
                    nodeClicked.IsSelected = true;
                }
            }
        }

        private static XamDataTreeNode GetContainingNode(DependencyObject current)
        {
            if (current == null)
                return null;

            var node = current as XamDataTreeNodeControl;

            // Recursion stops at the first XamDataTreeNodeControl ancestor, or returns null once
            // the top of the visual tree is passed.
            return node?.Node ?? GetContainingNode(VisualTreeHelper.GetParent(current));
        }
    }
}
