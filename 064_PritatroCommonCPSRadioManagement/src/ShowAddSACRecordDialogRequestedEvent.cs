using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the Add SAC Record dialog for the given context.
    /// </summary>
    public class ShowAddSACRecordDialogRequestedEvent : CompositePresentationEvent<AddSACRecordContext> { }
}
