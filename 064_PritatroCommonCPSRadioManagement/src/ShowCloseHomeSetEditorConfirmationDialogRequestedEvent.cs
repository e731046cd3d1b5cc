using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers ask what to do with the home set editor's changes and set IsConfirmed.
    /// </summary>
    public class ShowCloseHomeSetEditorConfirmationDialogRequestedEvent : CompositePresentationEvent<CloseHomeSetEditorConfirmationContext> { }
}
