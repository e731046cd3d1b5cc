using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event displays CPS Help(compiled version).
	/// </summary>
	public class ShowHelpInConfigViewRequestedEvent : CompositePresentationEvent<string>
    {
    }
}
