using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// The event handler to show the copy and paste warning message.
    /// </summary>
    public class ShowCopyPasteWarningDialogRequestedEvent : CompositePresentationEvent<CopyPasteWarningContext> { }
}
