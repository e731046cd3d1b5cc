using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that items have changed in the background of the output panel.
    /// </summary>
    public class OutputPaneBackgroundWorkEvent : CompositePresentationEvent<KeyValuePair<Pritatro.CommonCPS.RadioManagement.UIModels.DockPanelNames, Pritatro.CommonCPS.RadioManagement.UIModels.OutputPaneBackgroundWorkStatus>> { }
}
