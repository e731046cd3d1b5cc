using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that the association between the left view and the details views has changes.
    /// </summary>
    public class OutputPaneItemChangedEvent : CompositePresentationEvent<KeyValuePair<Pritatro.CommonCPS.RadioManagement.UIModels.DockPanelNames, Int32>> { }
}
