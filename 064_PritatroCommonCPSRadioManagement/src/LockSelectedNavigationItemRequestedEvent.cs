using System;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that to lock/unlock the selection item of NavigationTree.
    /// </summary>
    public class LockSelectedNavigationItemRequestedEvent : Microsoft.Practices.Prism.Events.CompositePresentationEvent<Object> { }
}
