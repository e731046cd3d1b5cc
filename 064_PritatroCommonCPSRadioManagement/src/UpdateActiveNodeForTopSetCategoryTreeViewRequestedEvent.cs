using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers make the given set category the active node of the top sets tree.
    /// </summary>
    public class UpdateActiveNodeForTopSetCategoryTreeViewRequestedEvent : CompositePresentationEvent<SetCategory> { }
}
