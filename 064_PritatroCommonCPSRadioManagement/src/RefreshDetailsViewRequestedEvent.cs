using System;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that a request was sent to refresh the datagrid.
    /// </summary>
    public class RefreshDetailsViewRequestedEvent : Microsoft.Practices.Prism.Events.CompositePresentationEvent<Object> { }
}
