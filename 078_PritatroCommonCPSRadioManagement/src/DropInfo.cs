using System;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Shared state of the running drop, obtained through Instance, as DragInfo is for the drag:
    /// the element dragged over, the item under the mouse, whether its target accepts the data and
    /// the adorner that shows where it would go.
    /// </summary>
    public class DropInfo
    {
        private static DropInfo _instance;

        private DropInfo()
        {
        }

        public static DropInfo Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new DropInfo();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Replaces the object that Instance returns with a blank one.
        /// </summary>
        public void Clear()
        {
            _instance = new DropInfo();
        }

        public UIElement VisualTarget { get; set; }

        public UIElement TargetItem { get; set; }

        public Point CurrentMouseLocation { get; set; }

        public bool IsDataAccepted { get; set; }

        /// <summary>
        /// Type of the DropTargetAdorner to show; null shows none.
        /// </summary>
        public Type DropTargetAdornerType { get; set; }
    }
}
