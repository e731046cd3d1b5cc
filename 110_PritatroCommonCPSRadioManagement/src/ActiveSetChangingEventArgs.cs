using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Event argument used when Set is changing
    /// </summary>
    public class ActiveSetChangingEventArgs : EventArgs
    {
        /// <summary>
        /// Target Set
        /// </summary>
        public Set NewSet { get; set; }

        /// <summary>
        /// Whether cancel the action
        /// </summary>
        public bool IsCancelled { get; set; }
    }
}
