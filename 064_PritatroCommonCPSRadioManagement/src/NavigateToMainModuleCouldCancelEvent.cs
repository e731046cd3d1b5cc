using Microsoft.Practices.Prism.Events;
using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that a request was sent to go to target main module, and the active main module could cancel before it go to target main view.
    /// The first member of List is target main module name;The second member is current view pane name.
    /// </summary>
    public class NavigateToMainModuleCouldCancelEvent : CompositePresentationEvent<List<String>> { }
}
