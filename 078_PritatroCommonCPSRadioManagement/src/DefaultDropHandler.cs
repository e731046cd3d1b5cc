/*
 * Acts as the single drop target that draws a drop adorner over a tree's nodes panel while
 * something is dragged over it. DragOver picks a highlight adorner when the pointer is over a tree
 * node control, and an insert adorner otherwise. It then rebuilds the adorner with the current
 * DropInfo. DetatchAdorner is called from outside on drag leave and on mouse moves without a
 * pressed button. Drop does nothing here; drop results reach listeners through the TargetDropped
 * event of the attached behaviour.
 */
using Infragistics.Controls.Menus;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public class DefaultDropHandler : IDropTarget
    {
        private DropTargetAdorner dropAdorner;
        private static DefaultDropHandler _instance;

        public void DragOver(DropInfo dropInfo, System.Windows.DragEventArgs e)
        {
            if (!CanAcceptData(dropInfo))
            {
                return;
            }

            // Example: hovering over a XamDataTreeNodeControl selects Highlight, while hovering
            // between or outside nodes selects Insert.
            bool isOnItem = dropInfo.TargetItem is XamDataTreeNodeControl;
            dropInfo.DropTargetAdornerType = isOnItem ? DropTargetAdorners.Highlight : DropTargetAdorners.Insert;
            CreateAdorner(dropInfo);
        }

        public void DetatchAdorner()
        {
            if (dropAdorner != null)
            {
                try
                {
                    dropAdorner.Detatch();
                    dropAdorner = null;
                }
                catch { }
            }
        }

        private void CreateAdorner(DropInfo dropInfo)
        {
            // DetatchAdorner normally sets the field to null. As a result, the type check below
            // usually sees no adorner and creates a fresh one on each drag-over.
            DetatchAdorner();

            if (dropInfo.VisualTarget != null)
            {
                // The adorner attaches to the first NodesPanel found under the target; without
                // such a panel no adorner is drawn.
                var panel = Helpers.GetVisualDescendent<Infragistics.Controls.Menus.Primitives.NodesPanel>(dropInfo.VisualTarget);
                if (panel != null)
                {
                    if (dropInfo.DropTargetAdornerType == null)
                    {
                        dropAdorner = null;
                    }
                    else if (!dropInfo.DropTargetAdornerType.IsInstanceOfType(dropAdorner))
                    {
                        dropAdorner = DropTargetAdorner.Create(dropInfo.DropTargetAdornerType, panel);
                    }

                    if (dropAdorner != null)
                    {
                        // Passing the current DropInfo and invalidating makes the adorner redraw
                        // at the latest target and mouse position.
                        dropAdorner.DropInfo = dropInfo;
                        dropAdorner.InvalidateVisual();
                    }
                }
            }
        }

        /// <summary>
        /// Only a null DropInfo is rejected.
        /// </summary>
        private static bool CanAcceptData(DropInfo dropInfo)
        {
            if (dropInfo == null)
            {
                return false;
            }

            return true;
        }

        public void Drop(DropInfo dropInfo)
        { }

        private DefaultDropHandler() { }

        public static DefaultDropHandler Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new DefaultDropHandler();
                }

                return _instance;
            }
        }
    }
}
