using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Subscribers show the radios a saved home set changes and set IsConfirmed.
    /// </summary>
    public class ShowSaveHomeSetConfirmationDialogRequestedEvent : CompositePresentationEvent<SaveHomeSetConfirmationContext> { }
}
