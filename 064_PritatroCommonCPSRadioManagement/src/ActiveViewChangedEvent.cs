using Microsoft.Practices.Prism.Events;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that the active view changed.
    /// </summary>
    public class ActiveViewChangedEvent : CompositePresentationEvent<Dictionary<string, string>> { }
}
