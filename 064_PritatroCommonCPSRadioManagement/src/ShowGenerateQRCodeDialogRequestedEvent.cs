using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the QR code dialog for the given context.
    /// </summary>
    public class ShowGenerateQRCodeDialogRequestedEvent : CompositePresentationEvent<GenerateQRCodeContext> { }
}
