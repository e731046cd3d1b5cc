using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event indicates to refresh the groups tree.
	/// </summary>
	public class RefreshGroupsTree : CompositePresentationEvent<object> { }
}
