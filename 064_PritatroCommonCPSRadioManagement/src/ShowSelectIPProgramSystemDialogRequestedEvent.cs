using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event displays the dialog that assigns an IP programming system to radios.
    /// </summary>
    public class ShowSelectIPProgramSystemDialogRequestedEvent : CompositePresentationEvent<SelectIPProgramSystemContext> { }
}
