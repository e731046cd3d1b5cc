using Microsoft.Practices.Prism.Events;
using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that the active main module changing.
    /// </summary>
    public class ActiveMainModuleChangingEvent : CompositePresentationEvent<List<Boolean>> { }
}
