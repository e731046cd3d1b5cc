using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event opens the teleport editor on a set.
    /// </summary>
    public class ShowTelePortSetEditorRequestedEvent : CompositePresentationEvent<Set> { }
}
