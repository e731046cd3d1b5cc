using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event indicates to reset option filter and selected items.
	/// </summary>
	public class ResetOptionFilterForJobViewEvent : CompositePresentationEvent<bool> { }
}
