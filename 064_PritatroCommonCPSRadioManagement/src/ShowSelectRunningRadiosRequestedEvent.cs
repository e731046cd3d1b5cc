using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{

    /// <summary>
	/// This event displays the Select Running Radios Dialog.
	/// </summary>
    public class ShowSelectRunningRadiosRequestedEvent : CompositePresentationEvent<SelectRunningRadiosContext> { }
}
