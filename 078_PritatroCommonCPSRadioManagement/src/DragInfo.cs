/*
 * Holds the state of one pending or running drag: the start point, the source element, the dragged
 * item, the effects and the data. A single shared instance is handed out through Instance. Clear
 * installs a fresh object for the next Instance read. Format always reflects the shared drag data
 * format.
 */
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public class DragInfo
    {
        private static DragInfo _instance;

        private DragInfo()
        {
        }

        public static DragInfo Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new DragInfo();
                }

                return _instance;
            }
        }

        /// <summary>
        /// This does not reset the current object's properties; it only replaces the static
        /// instance, so callers holding the old reference keep seeing its old values.
        /// </summary>
        public void Clear()
        {
            _instance = new DragInfo();
        }

        public string Format
        {
            get { return DragDropExtention.Format; }
        }

        public Point DragStartPoint
        {
            get;
            internal set;
        }

        public DragDropEffects Effects
        {
            get;
            internal set;
        }

        public UIElement VisualSource
        {
            get;
            internal set;
        }

        public UIElement DragItem
        {
            get;
            internal set;
        }

        /// <summary>
        /// Unlike the other properties, the setter is public; the drag source stores the
        /// handler-supplied data here.
        /// </summary>
        public object Data
        {
            get;
            set;
        }
    }
}
