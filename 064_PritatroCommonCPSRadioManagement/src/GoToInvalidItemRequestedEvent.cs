using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers select the invalid item at the given path in the configuration editor.
    /// </summary>
    public class GoToInvalidItemRequestedEvent : CompositePresentationEvent<RfGuiPath> { }
}
