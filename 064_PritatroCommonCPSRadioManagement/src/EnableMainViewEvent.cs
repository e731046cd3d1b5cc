using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event indicates a request to enable the view.
	/// </summary>
    public class EnableMainViewEvent : CompositePresentationEvent<object> { }
}
