using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event displays ShowMismatchOptionsDialog.
    /// </summary>
    public class ShowMismatchOptionsRequestedEvent : CompositePresentationEvent<ShowMismatchOptionsContext> { }
}
