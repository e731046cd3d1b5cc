using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the Add OTAP Authentication Key dialog for the given context.
    /// </summary>
    public class ShowAddPCROTAPKeyDialogRequestedEvent : CompositePresentationEvent<AddPCROTAPKeyContext> { }
}
