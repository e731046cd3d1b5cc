using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event indicates a request to edit group name.
	/// </summary>
    public class RenameGroupRequestedEvent : CompositePresentationEvent<Group> { }
}
