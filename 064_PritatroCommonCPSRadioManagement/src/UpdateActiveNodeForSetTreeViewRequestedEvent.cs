using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers make the given set the active node of the sets tree.
    /// </summary>
    public class UpdateActiveNodeForSetTreeViewRequestedEvent : CompositePresentationEvent<Set> { }
}
