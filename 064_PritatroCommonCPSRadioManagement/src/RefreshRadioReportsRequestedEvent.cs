using System;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that a request was sent to refresh Radio Reports
    /// </summary>
    public class RefreshRadioReportsRequestedEvent : Microsoft.Practices.Prism.Events.CompositePresentationEvent<Object> { }
}
