using System;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that a request was sent to go to Radio
    /// </summary>
    public class GoToRadioViewRequestedEvent : Microsoft.Practices.Prism.Events.CompositePresentationEvent<Object> { }
}
