/*
 * Event arguments that carry a proposed SetCategory and a settable IsCancelled flag for handlers.
 */
using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class ActiveSetCategoryChangingEventArgs : EventArgs
    {
        public bool IsCancelled { get; set; }
        public SetCategory NewSetCategory { get; set; }
    }
}
