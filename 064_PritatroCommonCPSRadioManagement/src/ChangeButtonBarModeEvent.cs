using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that the button mode have been changed to display given buttons.
    /// </summary>
    public class ChangeButtonBarModeEvent : CompositePresentationEvent<ButtonBarModeEnum> { }
}
