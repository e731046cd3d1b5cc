/*
 * Carries the previously active Set and the newly active Set to handlers of an active-set change.
 */
using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class ActiveSetChangedEventArgs : EventArgs
    {
        public Set OldSet { get; set; }

        public Set NewSet { get; set; }

        public ActiveSetChangedEventArgs(Set oldSet, Set newSet)
        {
            OldSet = oldSet;
            NewSet = newSet;
        }
    }
}
