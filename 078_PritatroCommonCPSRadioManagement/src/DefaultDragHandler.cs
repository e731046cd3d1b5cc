/*
 * Acts as the single drag source used by the drag-and-drop attached behaviour. It shows a floating
 * DragWindow with the dragged item when a drag starts, and closes that window when the drag is
 * cancelled or dropped. Only one window is held at a time, because showing a new one first closes
 * any previous one.
 */
using System;
using Infragistics.Controls.Menus;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public class DefaultDragHandler : IDragSource
    {
        private DragWindow dragWindow;
        private static DefaultDragHandler _instance;

        /// <summary>
        /// A drag may start only when a source element is recorded and that element is both visible
        /// and enabled.
        /// </summary>
        public bool CanStartDrag(DragInfo dragInfo)
        {
            if (dragInfo.VisualSource != null && dragInfo.VisualSource.IsVisible && dragInfo.VisualSource.IsEnabled)
            {
                return true;
            }

            return false;
        }

        public void DragCancelled()
        {
            CloseDragWindow();
        }

        public void Dropped(DragInfo dropInfo)
        {
            CloseDragWindow();
        }

        public virtual void StartDrag(DragInfo dragInfo)
        {
            ShowDragDropWindow(dragInfo);
        }

        public bool TryCatchOccurredException(Exception exception)
        {
            return false;
        }

        private void ShowDragDropWindow(DragInfo dragInfo)
        {
            // Closing first keeps the single dragWindow field from losing track of a window that
            // is still open.
            CloseDragWindow();

            dragWindow = new DragWindow(dragInfo.DragItem);
            dragWindow.Show();
        }

        private void CloseDragWindow()
        {
            try
            {
                if (dragWindow != null)
                {
                    dragWindow.Close();
                    dragWindow = null;
                }
            }
            catch { }
        }

        private void UpdateDragWindowLoaction()
        {
            try
            {
                if (dragWindow != null)
                {
                    dragWindow.UpdateWindowLocation();
                }
            }
            catch { }
        }

        private DefaultDragHandler() { }

        /// <summary>
        /// Built on first access and then reused, so every caller shares the one window reference.
        /// </summary>
        public static DefaultDragHandler Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new DefaultDragHandler();
                }

                return _instance;
            }
        }
    }
}
