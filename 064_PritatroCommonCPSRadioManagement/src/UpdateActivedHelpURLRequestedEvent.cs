using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
	/// This event indicates that a request to change the Help URL with the current User Action.
	/// </summary>
	public class UpdateActivedHelpURLRequestedEvent : CompositePresentationEvent<String> { }
}
