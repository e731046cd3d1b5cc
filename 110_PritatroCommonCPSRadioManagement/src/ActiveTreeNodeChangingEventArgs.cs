using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Contains information about the ActiveTreeNodeChanging event
    /// </summary>
    public class ActiveTreeNodeChangingEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets whether or not to cancel switching the active node
        /// </summary>
        public bool IsCancelled
        {
            // Setting this to true asks the raiser to keep the current node active; the shown code
            // only stores the flag.
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the new active node
        /// </summary>
        public TreeViewNode NewTreeViewNode
        {
            get;
            set;
        }
    }
}
