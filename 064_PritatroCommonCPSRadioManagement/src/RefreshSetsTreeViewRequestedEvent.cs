using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers refresh the sets tree for the given set category.
    /// </summary>
    public class RefreshSetsTreeViewRequestedEvent : CompositePresentationEvent<SetCategory> { }
}
