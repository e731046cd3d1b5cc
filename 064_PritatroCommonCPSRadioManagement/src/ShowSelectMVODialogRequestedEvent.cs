using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the Select MVO dialog for the context's radios.
    /// </summary>
    public class ShowSelectMVODialogRequestedEvent : CompositePresentationEvent<SelectMVOContext> { }
}
