using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the dialog for the given context.
    /// </summary>
    public class ShowImportPCRFirmwaresDialogRequestedEvent : CompositePresentationEvent<ImportPCRFirmwaresContext> { }
}
