using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers start renaming the given query group.
    /// </summary>
    public class RenameQueryGroupRequestedEvent : CompositePresentationEvent<QueryGroup> { }
}
