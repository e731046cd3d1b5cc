using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays CPS Help.
	/// </summary>
	public class ShowHelpWindowRequestedEvent : CompositePresentationEvent<string> { }
}
